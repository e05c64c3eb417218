/*
 * Saves and reads service-provider records through Oracle stored procedures. Each manipulation
 * method opens a connection on the shared manager and starts a transaction. For each row of the
 * first table that carries a dml_indicator, it asks a matching builder for the parameter array,
 * stores that array on the manager and calls SaveData with the command text the builder returns;
 * the commit is reached only after every such row returns SUCCESS. The R1V1 and R1V14 pairs differ
 * only in the extra ap_invoice_frequency slot. The two read methods set the command name and type
 * on the manager, build their parameters and take a DataSet back from GetDataAdapter, with errors
 * going out through stringStatus and stringOutputResult.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsServiceProvider
    {
        /// <summary>
        /// Every method of an instance goes through this one manager: the read methods write
        /// _stringCommand and _objCommandType onto it, and the save loops write OraclParameters.
        /// Those values stay on it until the next call replaces them, so each method must set
        /// everything it needs before calling into it.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Turns any caught exception into the status and output values, and fills the
        /// reference-field and audit-trail slots of the save parameters.
        /// </summary>
        clsCommonFunction objCommonFunction;
        //======================================================================
        public clsServiceProvider()
        {
            // Both objects must exist before any method runs, since every method uses them without
            // a null check.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsServiceProvider()
        {
        }
        //======================================================================
        string stringErrorCode;
        /// <summary>
        /// These and stringErrorCode are sent as the starting values of the InputOutput error
        /// parameters. No method here assigns them, so each starts as null, and nothing here copies
        /// what the procedure writes back into these fields.
        /// </summary>
        string stringErrorMsg;
        string stringErrorDetails;
        //======================================================================
        public string PCL0902_ServiceProviderManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can clear them; the finally only
            // assigns to them and never reads them.
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCounter;

            try
            {
                // OpenConnection sets stringStatus, and any value other than the exact text
                // SUCCESS stops here; the finally still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is begun on the connection the manager has just opened, so this
                // must follow OpenConnection; SaveData is not passed this transaction object.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read. With zero rows the loop does not
                // run, the empty transaction commits, and the method returns the SUCCESS left by
                // OpenConnection.
                for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // Rows whose dml_indicator is empty are passed over, including DBNull, since
                    // its ToString gives an empty string. Any other value sends the row on, and
                    // the indicator itself travels to the procedure in the last slot of the array.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's array is stored on the manager before SaveData, which
                        // receives only the command text, so this assignment must come first. A
                        // builder failure returns its status and Commit is never reached.
                        objODBManager.OraclParameters = PCL0902A0_ServiceProviderR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // For example, with three flagged rows and a failure on the second, the
                        // method returns here: the first row's work was done inside the open
                        // transaction, but Commit is never called.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Reached only after every flagged row has been built and saved with SUCCESS.
                objTransaction.Commit();
                // If any row was saved, stringStatus here holds the SUCCESS of the last SaveData.
                return stringStatus;
            }
            catch (System.Exception ex)
            {
                // Exception sets both out parameters from the caught exception, while the method
                // itself returns null. After a throw, callers must therefore read stringStatus
                // rather than the return value.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit: success, each early return and the catch.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }//end

        // ======================================================================
        public OracleParameter[] PCL0902A0_ServiceProviderR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The same procedure name is returned for every row; the row's dml_indicator is sent
            // as a parameter instead of choosing a different command.
            stringCommandText = "PCL0902A0.service_provider";

            try
            {
                // The array has 78 slots: 0 holds the return value and 1 to 77 the procedure
                // arguments, in the order the array is handed over. Slots 35 to 49 and 53 to 58
                // are not set in this method and are left to the two helper calls below.
                OracleParameter[] objParam = new OracleParameter[78];

                // stringInfo must have at least two elements; a shorter array throws, and the
                // catch turns that into a null return.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                // Each objDataRow lookup throws if the table lacks that column, so the DataSet
                // must carry every column named here; a DBNull value becomes an empty string
                // through ToString.
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objParam[2].Value = objDataRow["id"].ToString();
                objParam[3] = new OracleParameter("p_spl_level_id", OracleDbType.Varchar2); objParam[3].Value = objDataRow["spl_level_id"].ToString();
                objParam[4] = new OracleParameter("p_spl_be_id", OracleDbType.Varchar2); objParam[4].Value = objDataRow["spl_be_id"].ToString();
                objParam[5] = new OracleParameter("p_spl_id", OracleDbType.Varchar2); objParam[5].Value = objDataRow["spl_id"].ToString();
                // The value goes in as text under OracleDbType.Double; an empty column goes in as
                // null.
                objParam[6] = new OracleParameter("p_spl_level_no", OracleDbType.Double); objParam[6].Value = objDataRow["spl_level_no"].ToString() != "" ? objDataRow["spl_level_no"].ToString() : null;
                objParam[7] = new OracleParameter("p_name", OracleDbType.Varchar2); objParam[7].Value = objDataRow["name"].ToString();
                objParam[8] = new OracleParameter("p_address", OracleDbType.Varchar2); objParam[8].Value = objDataRow["address"].ToString();
                objParam[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objParam[9].Value = objDataRow["telephone"].ToString();
                objParam[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objParam[10].Value = objDataRow["telephone_mobile"].ToString();
                objParam[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objParam[11].Value = objDataRow["facsimile"].ToString();
                objParam[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objParam[12].Value = objDataRow["contact_person"].ToString();
                objParam[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2); objParam[13].Value = objDataRow["registration_no"].ToString();
                objParam[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double); if (objDataRow["working_days_per_week"].ToString() == "") objParam[14].Value = 0; else objParam[14].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
                objParam[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objParam[15].Value = objDataRow["telephone_2"].ToString();
                objParam[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objParam[16].Value = objDataRow["telephone_mobile_2"].ToString();
                objParam[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objParam[17].Value = objDataRow["facsimile_2"].ToString();
                objParam[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objParam[18].Value = objDataRow["contact_person_2"].ToString();
                objParam[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2); objParam[19].Value = objDataRow["cpf_reference_no"].ToString();
                objParam[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objParam[20].Value = objDataRow["website_address"].ToString();
                objParam[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objParam[21].Value = objDataRow["email_address"].ToString();
                objParam[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objParam[22].Value = objDataRow["email_address_2"].ToString();
                objParam[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objParam[23].Value = objDataRow["bezon_id"].ToString();
                objParam[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); objParam[24].Value = objDataRow["bezont_id"].ToString();
                objParam[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objParam[25].Value = objDataRow["becty_id"].ToString();
                objParam[26] = new OracleParameter("p_city", OracleDbType.Varchar2); objParam[26].Value = objDataRow["city"].ToString();
                objParam[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objParam[27].Value = objDataRow["zip_code"].ToString();
                objParam[28] = new OracleParameter("p_bespt_id", OracleDbType.Varchar2); objParam[28].Value = objDataRow["bespt_id"].ToString();
                objParam[29] = new OracleParameter("p_level1", OracleDbType.Varchar2); objParam[29].Value = objDataRow["level1"].ToString();
                objParam[30] = new OracleParameter("p_level2", OracleDbType.Varchar2); objParam[30].Value = objDataRow["level2"].ToString();
                objParam[31] = new OracleParameter("p_level3", OracleDbType.Varchar2); objParam[31].Value = objDataRow["level3"].ToString();
                objParam[32] = new OracleParameter("p_level4", OracleDbType.Varchar2); objParam[32].Value = objDataRow["level4"].ToString();
                objParam[33] = new OracleParameter("p_level5", OracleDbType.Varchar2); objParam[33].Value = objDataRow["level5"].ToString();
                objParam[34] = new OracleParameter("p_sp_lot_id", OracleDbType.Varchar2); objParam[34].Value = objDataRow["sp_lot_id"].ToString();
                // The helper receives the array and the first free slot, 35. Because the explicit
                // slots resume at 50, this call has 35 to 49 to itself; any status other than
                // SUCCESS returns null with the status the helper set.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParam[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParam[50].Value = objDataRow["delmark"].ToString();
                // This value and g_data_source are fixed text, the same for every row, and are not
                // read from the DataRow.
                objParam[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[51].Value = "UNSEND";
                objParam[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[52].Value = "APPLICATION";
                // Starts at slot 53, and the explicit slots resume at 59, which leaves 53 to 58 to
                // this call; it is checked the same way as ReferenceFieldInfo.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParam[59] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objParam[59].Value = objDataRow["becur_id"].ToString();
                objParam[60] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); objParam[60].Value = objDataRow["credit_terms"].ToString();
                objParam[61] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objParam[61].Value = objDataRow["bepytt_id"].ToString();
                objParam[62] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objParam[62].Value = objDataRow["gst_allowed"].ToString();
                objParam[63] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objParam[63].Value = objDataRow["billing_address"].ToString();
                objParam[64] = new OracleParameter("p_district", OracleDbType.Varchar2); objParam[64].Value = objDataRow["district"].ToString();
                objParam[65] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objParam[65].Value = objDataRow["bectyl_id"].ToString();
                objParam[66] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); objParam[66].Value = objDataRow["sl_id"].ToString();
                objParam[67] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); objParam[67].Value = objDataRow["tax_type"].ToString();
                objParam[68] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2); objParam[68].Value = objDataRow["party_grp_id"].ToString();
                objParam[69] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objParam[69].Value = objDataRow["billing_name"].ToString();
                // Slots 70 to 73 are constants, except p_rowid, which is taken from the row's
                // rowid column.
                objParam[70] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[70].Value = "COLLABORATION";
                objParam[71] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[71].Value = "Y";
                objParam[72] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[72].Value = objDataRow["rowid"].ToString();
                objParam[73] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[73].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000 so the
                // procedure can write text back into them; their starting values come from the
                // class fields.
                objParam[74] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[74].Direction = ParameterDirection.InputOutput; objParam[74].Value = stringErrorCode;
                objParam[75] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[75].Direction = ParameterDirection.InputOutput; objParam[75].Value = stringErrorMsg;
                objParam[76] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[76].Direction = ParameterDirection.InputOutput; objParam[76].Value = stringErrorDetails;
                // The last argument slot; the save loop has already ensured this value is not
                // empty.
                objParam[77] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParam[77].Value = objDataRow["dml_indicator"].ToString();

                // Set last but stored at slot 0, so the return-value parameter comes first in the
                // array.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when both helper calls also returned SUCCESS, so a caller checking
                // this status knows the whole array was filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
            }
            catch (System.Exception ex)
            {
                // The array being built is discarded; the caller sees null together with the
                // status Exception set.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }//end

        // ======================================================================
        public DataSet PCL0902A1_GetServiceProviderListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet objDataSet = new DataSet();
            // Set before the try so intTotal has a value on every exit, including a null return.
            intTotal = 0;
            try
            {
                // Command name and type are written onto the shared manager, because
                // GetDataAdapter receives only the parameters and stringInfo.
                objODBManager._stringCommand = "PCL0902A1.get_service_providers_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight slots with no return-value entry, unlike the arrays of the save and
                // last-record methods.
                objParam = new OracleParameter[8];

                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                // intRecordFrom, intRecordTo, the condition and the order-by text go to the
                // procedure as given, with no range or content check here.
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[4].Value = stringOrderBy;
                // p_count is Output, so the 0 placed in Value is not what is read back; after the
                // call its Value holds what the procedure wrote.
                objParam[5] = new OracleParameter("p_count", OracleDbType.Int32); objParam[5].Direction = ParameterDirection.Output; objParam[5].Value = intTotal;
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // On failure null is returned and intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;

                // The count comes back as an object and its text is parsed. If that text is not an
                // integer, TryParse sets intTotal to 0 rather than throwing; a text of 57 gives
                // intTotal 57.
                int.TryParse(objParam[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing locals here does not reach the caller: the DataSet to return is already
                // taken before the finally runs, and stringOrderBy is only this method's copy of
                // the reference.
                stringOrderBy = null;
                objParam = null;
                objDataSet = null;
                objParam = null;
            }
        }//end


        //======================================================================
        public DataSet PCL0902A1_GetServiceProviderLastRecordR1V1(string stringID, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet objDataSet = new DataSet();
            try
            {
                // As in the list method, the procedure is selected by setting the name and command
                // type on the shared manager before GetDataAdapter.
                objODBManager._stringCommand = "PCL0902A1.get_service_providers_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam = new OracleParameter[9];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); objParam[1].Direction = ParameterDirection.Input; objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); objParam[2].Direction = ParameterDirection.Input; objParam[2].Value = stringID;
                objParam[3] = new OracleParameter("p_type", OracleDbType.Varchar2, 950); objParam[3].Direction = ParameterDirection.Input; objParam[3].Value = stringType;
                // Here the cursor is InputOutput, whereas the list method declares its cursor
                // Output.
                objParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[4].Direction = ParameterDirection.InputOutput;
                objParam[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objParam[5].Direction = ParameterDirection.Input; objParam[5].Value = "COLLOBORATION";
                objParam[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[6].Direction = ParameterDirection.InputOutput; objParam[6].Value = stringErrorCode;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorMsg;
                objParam[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;

                // stringStatus from GetDataAdapter is passed straight out without a check, and the
                // DataSet is returned as it came, so callers must test the status themselves.
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // As in the list method, these assignments clear locals only and do not change the
                // DataSet already being returned.
                objParam = null;
                objDataSet = null;
                objParam = null;
            }
        }//end
        // ======================================================================
        // ======================================================================
        public string PCL0902_ServiceProviderManipulationR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intCounter;

            try
            {
                // Same steps as PCL0902_ServiceProviderManipulationR1V1: open, begin a
                // transaction, save each flagged row, commit only if all succeed, and dispose the
                // connection in the finally.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // This loop must call the R1V14 builder; pairing it with the R1V1 builder
                        // would send the 78-slot layout without ap_invoice_frequency.
                        objODBManager.OraclParameters = PCL0902A0_ServiceProviderR1V14(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // As in the R1V1 loop, reached only when every flagged row returned SUCCESS; an
                // early return leaves the transaction uncommitted.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }
        }//end

        // ======================================================================
        public OracleParameter[] PCL0902A0_ServiceProviderR1V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0902A0.service_provider";

            try
            {
                // 79 slots, one more than R1V1: ap_invoice_frequency takes slot 70 and every later
                // argument moves up by one, so g_module_name goes from 70 to 71 and
                // p_dml_indicator from 77 to 78.
                OracleParameter[] objParam = new OracleParameter[79];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objParam[2].Value = objDataRow["id"].ToString();
                objParam[3] = new OracleParameter("p_spl_level_id", OracleDbType.Varchar2); objParam[3].Value = objDataRow["spl_level_id"].ToString();
                objParam[4] = new OracleParameter("p_spl_be_id", OracleDbType.Varchar2); objParam[4].Value = objDataRow["spl_be_id"].ToString();
                objParam[5] = new OracleParameter("p_spl_id", OracleDbType.Varchar2); objParam[5].Value = objDataRow["spl_id"].ToString();
                objParam[6] = new OracleParameter("p_spl_level_no", OracleDbType.Double); objParam[6].Value = objDataRow["spl_level_no"].ToString() != "" ? objDataRow["spl_level_no"].ToString() : null;
                objParam[7] = new OracleParameter("p_name", OracleDbType.Varchar2); objParam[7].Value = objDataRow["name"].ToString();
                objParam[8] = new OracleParameter("p_address", OracleDbType.Varchar2); objParam[8].Value = objDataRow["address"].ToString();
                objParam[9] = new OracleParameter("p_telephone", OracleDbType.Varchar2); objParam[9].Value = objDataRow["telephone"].ToString();
                objParam[10] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2); objParam[10].Value = objDataRow["telephone_mobile"].ToString();
                objParam[11] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); objParam[11].Value = objDataRow["facsimile"].ToString();
                objParam[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); objParam[12].Value = objDataRow["contact_person"].ToString();
                objParam[13] = new OracleParameter("p_registration_no", OracleDbType.Varchar2); objParam[13].Value = objDataRow["registration_no"].ToString();
                objParam[14] = new OracleParameter("p_working_days_per_week", OracleDbType.Double); if (objDataRow["working_days_per_week"].ToString() == "") objParam[14].Value = 0; else objParam[14].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
                objParam[15] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2); objParam[15].Value = objDataRow["telephone_2"].ToString();
                objParam[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2); objParam[16].Value = objDataRow["telephone_mobile_2"].ToString();
                objParam[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2); objParam[17].Value = objDataRow["facsimile_2"].ToString();
                objParam[18] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2); objParam[18].Value = objDataRow["contact_person_2"].ToString();
                objParam[19] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2); objParam[19].Value = objDataRow["cpf_reference_no"].ToString();
                objParam[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2); objParam[20].Value = objDataRow["website_address"].ToString();
                objParam[21] = new OracleParameter("p_email_address", OracleDbType.Varchar2); objParam[21].Value = objDataRow["email_address"].ToString();
                objParam[22] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2); objParam[22].Value = objDataRow["email_address_2"].ToString();
                objParam[23] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objParam[23].Value = objDataRow["bezon_id"].ToString();
                objParam[24] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); objParam[24].Value = objDataRow["bezont_id"].ToString();
                objParam[25] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objParam[25].Value = objDataRow["becty_id"].ToString();
                objParam[26] = new OracleParameter("p_city", OracleDbType.Varchar2); objParam[26].Value = objDataRow["city"].ToString();
                objParam[27] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); objParam[27].Value = objDataRow["zip_code"].ToString();
                objParam[28] = new OracleParameter("p_bespt_id", OracleDbType.Varchar2); objParam[28].Value = objDataRow["bespt_id"].ToString();
                objParam[29] = new OracleParameter("p_level1", OracleDbType.Varchar2); objParam[29].Value = objDataRow["level1"].ToString();
                objParam[30] = new OracleParameter("p_level2", OracleDbType.Varchar2); objParam[30].Value = objDataRow["level2"].ToString();
                objParam[31] = new OracleParameter("p_level3", OracleDbType.Varchar2); objParam[31].Value = objDataRow["level3"].ToString();
                objParam[32] = new OracleParameter("p_level4", OracleDbType.Varchar2); objParam[32].Value = objDataRow["level4"].ToString();
                objParam[33] = new OracleParameter("p_level5", OracleDbType.Varchar2); objParam[33].Value = objDataRow["level5"].ToString();
                objParam[34] = new OracleParameter("p_sp_lot_id", OracleDbType.Varchar2); objParam[34].Value = objDataRow["sp_lot_id"].ToString();
                // The helper ranges do not move with the extra argument: 35 to 49 here and 53 to
                // 58 below, exactly as in the R1V1 builder.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParam[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParam[50].Value = objDataRow["delmark"].ToString();
                objParam[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[51].Value = "UNSEND";
                objParam[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[52].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParam[59] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objParam[59].Value = objDataRow["becur_id"].ToString();
                objParam[60] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); objParam[60].Value = objDataRow["credit_terms"].ToString();
                objParam[61] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objParam[61].Value = objDataRow["bepytt_id"].ToString();
                objParam[62] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objParam[62].Value = objDataRow["gst_allowed"].ToString();
                objParam[63] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objParam[63].Value = objDataRow["billing_address"].ToString();
                objParam[64] = new OracleParameter("p_district", OracleDbType.Varchar2); objParam[64].Value = objDataRow["district"].ToString();
                objParam[65] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objParam[65].Value = objDataRow["bectyl_id"].ToString();
                objParam[66] = new OracleParameter("p_sl_id", OracleDbType.Varchar2); objParam[66].Value = objDataRow["sl_id"].ToString();
                objParam[67] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); objParam[67].Value = objDataRow["tax_type"].ToString();
                objParam[68] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2); objParam[68].Value = objDataRow["party_grp_id"].ToString();
                objParam[69] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objParam[69].Value = objDataRow["billing_name"].ToString();
                // The only argument that is not in the R1V1 builder; like the others it reads a
                // column, so the DataSet must also carry ap_invoice_frequency.
                objParam[70] = new OracleParameter("p_ap_invoice_frequency", OracleDbType.Varchar2); objParam[70].Value = objDataRow["ap_invoice_frequency"].ToString();
                objParam[71] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[71].Value = "COLLABORATION";
                objParam[72] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[72].Value = "Y";
                objParam[73] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[73].Value = objDataRow["rowid"].ToString();
                objParam[74] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[74].Value = "N";
                // The error slots shift to 75, 76 and 77; any code reading them back from this
                // array must use these numbers, not the R1V1 positions 74 to 76.
                objParam[75] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[75].Direction = ParameterDirection.InputOutput; objParam[75].Value = stringErrorCode;
                objParam[76] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[76].Direction = ParameterDirection.InputOutput; objParam[76].Value = stringErrorMsg;
                objParam[77] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[77].Direction = ParameterDirection.InputOutput; objParam[77].Value = stringErrorDetails;
                objParam[78] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParam[78].Value = objDataRow["dml_indicator"].ToString();

                // As in the R1V1 builder, the return value is set last but placed first, at slot
                // 0.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
            }
            catch (System.Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }//end
    }//end of class
}//end of namespace
