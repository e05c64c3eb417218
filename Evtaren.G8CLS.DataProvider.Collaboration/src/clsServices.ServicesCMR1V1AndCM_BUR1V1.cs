/*
 * Builds the Oracle parameter arrays for the PCL0905A0.service and PSC0905A0.service stored calls
 * from one DataRow of service data. It also runs the PSC0905A0 call for each marked row of a
 * DataSet inside one transaction. Both builders fill a fixed-size array slot by slot from the row
 * and from stringInfo, and leave two index ranges for ReferenceFieldInfo and AuditTrialInfo1 to
 * fill. They then add InputOutput error slots and a return-value slot at index 0. Every method
 * reports through the stringStatus/stringOutputResult out pair, and a builder returns null when
 * that status is not "SUCCESS". PSC0905_ServiceManipulationCM_BUR1V1 opens the connection, starts
 * the transaction, hands each built array to objODBManager.OraclParameters before calling
 * SaveData, and commits only after every row has succeeded.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using System.Configuration;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {

        /// <summary>
        /// Returns the 73-slot parameter array for PCL0905A0.service together with the command
        /// text. On an insert for the business entity configured as HQ_BE_ID, it generates a new id
        /// instead of taking the row's id. The row's own dml_indicator is passed through at slot
        /// 71. Any failed helper call returns null, and the helper's status and result are left in
        /// the out parameters. Any exception, including a numeric cell that cannot be parsed, is
        /// routed through objCommonFunction.Exception and also returns null.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try so the out parameter is set even on the
            // null-returning paths.
            stringCommandText = "PCL0905A0.service";

            try
            {
                // Slot 0 is reserved for the return value and is filled last. The array index, not
                // the order of assignment, fixes each parameter's position, so new parameters must
                // keep their index.
                OracleParameter[] OraclPara = new OracleParameter[73];

                OraclPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies the business entity id, not a row column, so every row in
                // a call shares it.
                OraclPara[1].Value = stringInfo[1];

                OraclPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);

                // Both conditions must hold. For example, a row with "I" under the HQ entity gets
                // a generated id, while an "I" row under any other entity, or a "U" row under HQ,
                // keeps the row's id. A missing HQ_BE_ID key makes AppSettings return null, and
                // the ToString call then throws into the catch.
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
                {
                    // GenerateSequences sets its own status. A non-"SUCCESS" result aborts the
                    // build before any further slot is filled.
                    OraclPara[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    OraclPara[2].Value = objDataRow["id"].ToString();

                OraclPara[3] = new OracleParameter("p_sequence_no", OracleDbType.Number);
                OraclPara[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());               

                OraclPara[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // An empty response_period is sent as a null value rather than converted, so
                // ConvertToOracleDate only sees non-empty text.
                if (objDataRow["response_period"].ToString() == "")
                    OraclPara[4].Value = null;
                else
                {
                    // ConvertToOracleDate overwrites stringStatus. The early return keeps its
                    // failure result for the caller instead of the "SUCCESS" set at the end.
                    OraclPara[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }              

                OraclPara[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                OraclPara[5].Value = objDataRow["base_uom_id"].ToString();

                OraclPara[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                OraclPara[6].Value = objDataRow["description"].ToString();

                OraclPara[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                OraclPara[7].Value = objDataRow["optionality"].ToString();

                OraclPara[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                OraclPara[8].Value = objDataRow["storage_frequency"].ToString();

                OraclPara[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                OraclPara[9].Value = objDataRow["remarks"].ToString();

                OraclPara[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                OraclPara[10].Value = objDataRow["serl_be_id"].ToString();

                OraclPara[11] = new OracleParameter("p_serl_level_no", OracleDbType.Number);
                OraclPara[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                OraclPara[12]  = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                OraclPara[12]. Value = objDataRow["serl_level_id"].ToString(); 

                OraclPara[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                OraclPara[13].Value = objDataRow["serl_id"].ToString();

                OraclPara[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                OraclPara[14].Value = objDataRow["variable_service"].ToString();

                OraclPara[15] = new OracleParameter("p_exrate", OracleDbType.Number);
                OraclPara[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                OraclPara[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                OraclPara[16].Value = objDataRow["becur_id"].ToString();

                OraclPara[17] = new OracleParameter("p_unit_price", OracleDbType.Number);
                OraclPara[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());               

                OraclPara[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                OraclPara[18].Value = objDataRow["contact_person"].ToString();

                OraclPara[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                OraclPara[19].Value = objDataRow["service_point_flag"].ToString();

                OraclPara[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                OraclPara[20].Value = objDataRow["service_type"].ToString();

                OraclPara[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                OraclPara[21].Value = objDataRow["quotation_type"].ToString();

                OraclPara[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                OraclPara[22].Value = objDataRow["freight_type"].ToString();

                OraclPara[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                OraclPara[23].Value = objDataRow["billing_type"].ToString();

                OraclPara[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                OraclPara[24].Value = objDataRow["allocation_by"].ToString();

                OraclPara[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                OraclPara[25].Value = objDataRow["short_name"].ToString();

                OraclPara[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                OraclPara[26].Value = objDataRow["level1"].ToString();

                OraclPara[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                OraclPara[27].Value = objDataRow["level2"].ToString();

                OraclPara[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                OraclPara[28].Value = objDataRow["level3"].ToString();

                OraclPara[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                OraclPara[29].Value = objDataRow["level4"].ToString();

                OraclPara[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                OraclPara[30].Value = objDataRow["level5"].ToString();

                OraclPara[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                OraclPara[31].Value = objDataRow["ser_lot_id"].ToString(); 
                
                OraclPara[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                OraclPara[32].Value = objDataRow["gl_code"].ToString();

                OraclPara[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                OraclPara[33].Value = objDataRow["tax_id"].ToString();

                OraclPara[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                OraclPara[34].Value = objDataRow["billing_method"].ToString();                               

                // ReferenceFieldInfo is given start index 35 and the array itself. Nothing in this
                // method assigns slots 35 to 49, so that range is left for this call to fill.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, OraclPara,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;



                OraclPara[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                OraclPara[50].Value = objDataRow["delmark"].ToString();

                OraclPara[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and g_data_source are constants, so every row is sent as "UNSEND"
                // from "APPLICATION" whatever the row holds.
                OraclPara[51].Value = "UNSEND";

                OraclPara[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                OraclPara[52].Value = "APPLICATION";

                // AuditTrialInfo1 starts at index 53. Slots 53 to 58 are not assigned here, and
                // pricing_type resumes at 59.
                objCommonFunction.AuditTrialInfo1(53, objDataRow, stringInfo, OraclPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;





                OraclPara[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                OraclPara[59].Value = objDataRow["pricing_type"].ToString();

                OraclPara[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                OraclPara[60].Value = objDataRow["serg_id"].ToString();

                OraclPara[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                OraclPara[61].Value = objDataRow["besert_id"].ToString();

                OraclPara[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                OraclPara[62].Value = objDataRow["global_description"].ToString();


                // p_sync_status exists only in this builder. It pushes g_module_name and every
                // later slot one index higher than in PSC0905A0_ServicesCM_BUR1V1.
                OraclPara[63] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                OraclPara[63].Value = objDataRow["sync_status"].ToString();


                OraclPara[64] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                OraclPara[64].Value = "COLLABORATION";

                OraclPara[65] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id and p_commit are fixed at "Y" and "N". The only commit in this
                // document is the explicit OraclTransaction.Commit in the manipulation method.
                OraclPara[65].Value = "Y";

                OraclPara[66] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid comes from the row as text and is passed alongside the id.
                OraclPara[66].Value = objDataRow["rowid"].ToString();              

                OraclPara[67] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                OraclPara[67].Value = "N";


                // The three error slots are InputOutput, with sizes 100, 4000 and 4000, so the
                // procedure can write codes and messages back into them. Their starting values
                // come from the class members stringErrorCode, stringErrorMsg and
                // stringErrorDetails.
                OraclPara[68] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclPara[68].Direction = ParameterDirection.InputOutput;
                OraclPara[68].Value = stringErrorCode;


                OraclPara[69] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclPara[69].Direction = ParameterDirection.InputOutput;
                OraclPara[69].Value = stringErrorMsg;

                OraclPara[70] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclPara[70].Direction = ParameterDirection.InputOutput;
                OraclPara[70].Value = stringErrorDetails;

                // Unlike the PSC builder, the row's own dml_indicator is passed, limited to one
                // character.
                OraclPara[71] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                OraclPara[71].Value = objDataRow["dml_indicator"].ToString();

                // p_id_1 is an Output slot of size 950 that holds the id written back by the
                // procedure. The value assigned from stringPrimaryID is only its starting content.
                OraclPara[72] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                OraclPara[72].Direction = ParameterDirection.Output;
                OraclPara[72].Value = stringPrimaryID;
                
                // The return-value parameter sits at index 0 but is created after the others.
                // Moving it changes the position of every other parameter.
                OraclPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclPara[0].Direction = ParameterDirection.ReturnValue;


                // "SUCCESS" is set only after every slot is built. Any earlier return leaves the
                // status from the helper that failed.
                stringStatus = "SUCCESS";
                stringOutputResult = null;



                return OraclPara;
            }
            catch (Exception ErrorException)
            {
                // Exception fills stringStatus and stringOutputResult from the caught error, and
                // the null return tells the caller that no array was built.
                objCommonFunction.Exception(stringInfo, ErrorException, out stringStatus, out stringOutputResult);
                ErrorException = null;
                return null;
            }
            finally
            {
            }
        }       

        /// <summary>
        /// Saves every row of the first table that has a DML indicator through PSC0905A0.service
        /// within one transaction on objODBManager's connection. It returns the last status, which
        /// is "SUCCESS" when all rows are saved or the table has no marked rows. The first failing
        /// row ends the loop before Commit is reached. An exception returns null, and the
        /// connection is disposed in every case.
        /// </summary>
        public string PSC0905_ServiceManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction OraclTransaction;

            DataRow objDataRow;

            string stringCommandText;

            try
            {
                // OpenConnection must succeed before objOraclConnection can start a transaction.
                // Its failure status is returned as is.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                try
                {
                    // Errors raised while starting the transaction are caught here, separately
                    // from the outer catch, so they can carry their own message.
                    OraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception ErrorException)
                {
                    objCommonFunction.Exception(stringInfo, ErrorException, out stringStatus, out stringOutputResult);
                    ErrorException = null;
                    // Element 1 of the result filled by Exception is replaced with a connection
                    // message before the status is returned.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }

                // Only Tables[0] is read. Rows are processed in table order, and an empty table
                // goes straight to Commit.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows whose DML_INDICATOR is empty are skipped entirely. DataRow column
                    // lookup ignores case, so this reads the same column the builder reads as
                    // dml_indicator.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The built array is stored on objODBManager.OraclParameters, and SaveData
                        // is then called with the matching command text. The two calls must stay
                        // in this order for each row.
                        objODBManager.OraclParameters = PSC0905A0_ServicesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;                        
                             // A SaveData failure on any row returns at once. Earlier rows in the
                             // loop are not followed by Commit.
                             objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit runs only after every marked row has passed both the build and the save
                // checks.
                OraclTransaction.Commit();

                // At this point stringStatus holds the last "SUCCESS" from SaveData, or from
                // OpenConnection when no row was marked.
                return stringStatus;
            }
            catch (Exception ErrorException)
            {
                // Unlike the early returns, an exception here returns null rather than a status
                // string. Exception still fills the out parameters.
                objCommonFunction.Exception(stringInfo, ErrorException, out stringStatus, out stringOutputResult);
                ErrorException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every path, including the early returns inside the
                // loop and the exception path.
                objODBManager.DisposeConnection(stringInfo);
                OraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }

        /// <summary>
        /// Returns the 71-slot parameter array for PSC0905A0.service. Compared with
        /// PCL0905A0_ServicesCM_BUR1V1, the id always comes from the row, there is no p_sync_status
        /// or p_id_1 slot, and p_dml_indicator is fixed at "I". Failures return null with the
        /// helper's status, and exceptions go through objCommonFunction.Exception.
        /// </summary>
        public OracleParameter[] PSC0905A0_ServicesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0905A0.service";

            try
            {
                // With no p_sync_status, the slots from g_module_name onward sit one index lower
                // than in the 73-slot builder. Slot 70 is the last one.
                OracleParameter[] OraclPara = new OracleParameter[71];

                OraclPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclPara[1].Value = stringInfo[1];

                OraclPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);                
                // No sequence is generated here, so an empty id cell is passed as an empty string.
                OraclPara[2].Value = objDataRow["id"].ToString();

                OraclPara[3] = new OracleParameter("p_sequence_no", OracleDbType.Number);
                OraclPara[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                OraclPara[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // As in the other builder, an empty response_period becomes a null value and only
                // non-empty text is converted.
                if (objDataRow["response_period"].ToString() == "")
                    OraclPara[4].Value = null;
                else
                {
                    OraclPara[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                OraclPara[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                OraclPara[5].Value = objDataRow["base_uom_id"].ToString();

                OraclPara[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                OraclPara[6].Value = objDataRow["description"].ToString();

                OraclPara[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                OraclPara[7].Value = objDataRow["optionality"].ToString();

                OraclPara[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                OraclPara[8].Value = objDataRow["storage_frequency"].ToString();

                OraclPara[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                OraclPara[9].Value = objDataRow["remarks"].ToString();

                OraclPara[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                OraclPara[10].Value = objDataRow["serl_be_id"].ToString();

                OraclPara[11] = new OracleParameter("p_serl_level_no", OracleDbType.Number);
                OraclPara[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                OraclPara[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                OraclPara[12].Value = objDataRow["serl_level_id"].ToString();

                OraclPara[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                OraclPara[13].Value = objDataRow["serl_id"].ToString();

                OraclPara[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                OraclPara[14].Value = objDataRow["variable_service"].ToString();

                OraclPara[15] = new OracleParameter("p_exrate", OracleDbType.Number);
                OraclPara[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                OraclPara[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                OraclPara[16].Value = objDataRow["becur_id"].ToString();

                OraclPara[17] = new OracleParameter("p_unit_price", OracleDbType.Number);

                OraclPara[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                OraclPara[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                OraclPara[18].Value = objDataRow["contact_person"].ToString();

                OraclPara[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                OraclPara[19].Value = objDataRow["service_point_flag"].ToString();

                OraclPara[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                OraclPara[20].Value = objDataRow["service_type"].ToString();

                OraclPara[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                OraclPara[21].Value = objDataRow["quotation_type"].ToString();

                OraclPara[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                OraclPara[22].Value = objDataRow["freight_type"].ToString();

                OraclPara[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                OraclPara[23].Value = objDataRow["billing_type"].ToString();

                OraclPara[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                OraclPara[24].Value = objDataRow["allocation_by"].ToString();

                OraclPara[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                OraclPara[25].Value = objDataRow["short_name"].ToString();

                OraclPara[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                OraclPara[26].Value = objDataRow["level1"].ToString();

                OraclPara[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                OraclPara[27].Value = objDataRow["level2"].ToString();

                OraclPara[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                OraclPara[28].Value = objDataRow["level3"].ToString();

                OraclPara[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                OraclPara[29].Value = objDataRow["level4"].ToString();

                OraclPara[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                OraclPara[30].Value = objDataRow["level5"].ToString();

                OraclPara[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                OraclPara[31].Value = objDataRow["ser_lot_id"].ToString();

                OraclPara[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                OraclPara[32].Value = objDataRow["gl_code"].ToString();

                OraclPara[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                OraclPara[33].Value = objDataRow["tax_id"].ToString();

                OraclPara[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                OraclPara[34].Value = objDataRow["billing_method"].ToString();

                // ReferenceFieldInfo fills from index 35. Slots 35 to 49 are not assigned in this
                // method.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, OraclPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                OraclPara[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                OraclPara[50].Value = objDataRow["delmark"].ToString();

                OraclPara[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                OraclPara[51].Value = "UNSEND";

                OraclPara[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                OraclPara[52].Value = "APPLICATION";

                // AuditTrialInfo1 fills from index 53, and 59 is the next slot assigned here.
                objCommonFunction.AuditTrialInfo1(53, objDataRow, stringInfo, OraclPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                OraclPara[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                OraclPara[59].Value = objDataRow["pricing_type"].ToString();

                OraclPara[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                OraclPara[60].Value = objDataRow["serg_id"].ToString();

                OraclPara[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                OraclPara[61].Value = objDataRow["besert_id"].ToString();

                OraclPara[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                OraclPara[62].Value = objDataRow["global_description"].ToString();

                // g_module_name is at 63 here but at 64 in the PCL builder. Each array's indexes
                // must match its own procedure.
                OraclPara[63] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                OraclPara[63].Value = "COLLABORATION";

                OraclPara[64] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                OraclPara[64].Value = "Y";

                OraclPara[65] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                OraclPara[65].Value = objDataRow["rowid"].ToString();

                // p_commit is "N" and p_update_id is "Y" for every row, as in the other builder.
                OraclPara[66] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                OraclPara[66].Value = "N";

                // These error slots take indexes 67 to 69 and are InputOutput with the same sizes
                // as the other builder's error slots.
                OraclPara[67] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclPara[67].Direction = ParameterDirection.InputOutput;
                OraclPara[67].Value = stringErrorCode;


                OraclPara[68] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclPara[68].Direction = ParameterDirection.InputOutput;
                OraclPara[68].Value = stringErrorMsg;

                OraclPara[69] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclPara[69].Direction = ParameterDirection.InputOutput;
                OraclPara[69].Value = stringErrorDetails;

                OraclPara[70] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The DML indicator is the constant "I" rather than the row's value. A row marked
                // "U" or "D" still reaches the procedure with "I".
                OraclPara[70].Value = "I";


                // The return value sits at index 0, ahead of all the input slots, as in the other
                // builder.
                OraclPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclPara[0].Direction = ParameterDirection.ReturnValue;


                // "SUCCESS" is reported only when every helper call has succeeded and every slot
                // has been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;


                return OraclPara;
            }
            catch (Exception ErrorException)
            {
                // A FormatException from a numeric cell or a missing column lands here. The caller
                // in the manipulation loop then sees a non-"SUCCESS" status and stops.
                objCommonFunction.Exception(stringInfo, ErrorException, out stringStatus, out stringOutputResult);
                ErrorException = null;
                return null;
            }
            finally
            {

            }
        }





    }
}
