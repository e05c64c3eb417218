/*
 * Turns rows of service data into Oracle stored-procedure parameter arrays and saves them.
 * PCL0905A0_ServicesR2V1 and PCL0905A0_ServicesR3V1 each map one DataRow onto a 71-slot
 * OracleParameter array and hand back a command text through an out parameter.
 * PCL0905_ServiceManipulationR3V1 opens a connection through objODBManager and starts a
 * transaction. It then builds and saves every row of the first table once per business unit,
 * commits at the end, and disposes the connection in its finally block. Every step reports through
 * the stringStatus out parameter, and any value other than "SUCCESS" stops the chain at once.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.ServerEngine;



namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        /// <summary>
        /// Builds the parameter array for saving one service row. A row marked "I" gets a freshly
        /// generated id, and any other row keeps its own id. The dml_indicator from the row is
        /// passed through unchanged. On failure the method returns null, and stringStatus and
        /// stringOutputResult come from whichever helper failed, so callers must check the status
        /// before using the array.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try block, so this out parameter is assigned even
            // when the catch path returns null.
            stringCommandText = "PCL0905A0.service";
            try
            {
                // Indexes 0 to 70 are filled partly by explicit assignments and partly by the
                // ReferenceFieldInfo and AuditTrialInfo1 calls, which write into this same array
                // from the start index they are given.
                OracleParameter[] stringTemp = new OracleParameter[71];
                // The business-unit id is read from stringInfo[1], not from the row. This lets a
                // caller send the same row to different units by changing that element between
                // calls.
                stringTemp[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); stringTemp[1].Value = stringInfo[1];
                stringTemp[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Insert rows get a new id from GenerateSequences. If that call fails, the method
                // returns null at once and leaves the rest of the array unbuilt. Every other
                // indicator reuses objDataRow["id"].
                if (objDataRow["dml_indicator"].ToString() == "I")
                { stringTemp[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; }
                else stringTemp[2].Value = objDataRow["id"].ToString();
                stringTemp[3] = new OracleParameter("p_sequence_no", OracleDbType.Double); stringTemp[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());
                // An empty response_period is sent as a null date, while a non-empty one goes
                // through ConvertToOracleDate. A conversion failure aborts the build with that
                // helper's status.
                stringTemp[4] = new OracleParameter("p_response_period", OracleDbType.Date); if (objDataRow["response_period"].ToString() == "") stringTemp[4].Value = null;
                else { stringTemp[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; }
                // Plain text columns are copied with ToString, so a null column is sent as an
                // empty string, not as a database null.
                stringTemp[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); stringTemp[5].Value = objDataRow["base_uom_id"].ToString();
                stringTemp[6] = new OracleParameter("p_description", OracleDbType.Varchar2); stringTemp[6].Value = objDataRow["description"].ToString();
                stringTemp[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2); stringTemp[7].Value = objDataRow["optionality"].ToString();
                stringTemp[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2); stringTemp[8].Value = objDataRow["storage_frequency"].ToString();
                stringTemp[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2); stringTemp[9].Value = objDataRow["remarks"].ToString();
                stringTemp[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2); stringTemp[10].Value = objDataRow["serl_be_id"].ToString();
                stringTemp[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double); stringTemp[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());
                stringTemp[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2); stringTemp[12].Value = objDataRow["serl_level_id"].ToString();
                stringTemp[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2); stringTemp[13].Value = objDataRow["serl_id"].ToString();
                stringTemp[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2); stringTemp[14].Value = objDataRow["variable_service"].ToString();
                stringTemp[15] = new OracleParameter("p_exrate", OracleDbType.Double); stringTemp[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                stringTemp[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); stringTemp[16].Value = objDataRow["becur_id"].ToString();
                stringTemp[17] = new OracleParameter("p_unit_price", OracleDbType.Double); stringTemp[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                stringTemp[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); stringTemp[18].Value = objDataRow["contact_person"].ToString();
                stringTemp[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2); stringTemp[19].Value = objDataRow["service_point_flag"].ToString();
                stringTemp[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2); stringTemp[20].Value = objDataRow["service_type"].ToString();
                stringTemp[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2); stringTemp[21].Value = objDataRow["quotation_type"].ToString();
                stringTemp[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2); stringTemp[22].Value = objDataRow["freight_type"].ToString();
                stringTemp[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2); stringTemp[23].Value = objDataRow["billing_type"].ToString();
                stringTemp[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2); stringTemp[24].Value = objDataRow["allocation_by"].ToString();
                stringTemp[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2); stringTemp[25].Value = objDataRow["short_name"].ToString();
                stringTemp[26] = new OracleParameter("p_level1", OracleDbType.Varchar2); stringTemp[26].Value = objDataRow["level1"].ToString();
                stringTemp[27] = new OracleParameter("p_level2", OracleDbType.Varchar2); stringTemp[27].Value = objDataRow["level2"].ToString();
                stringTemp[28] = new OracleParameter("p_level3", OracleDbType.Varchar2); stringTemp[28].Value = objDataRow["level3"].ToString();
                stringTemp[29] = new OracleParameter("p_level4", OracleDbType.Varchar2); stringTemp[29].Value = objDataRow["level4"].ToString();
                stringTemp[30] = new OracleParameter("p_level5", OracleDbType.Varchar2); stringTemp[30].Value = objDataRow["level5"].ToString();
                stringTemp[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2); stringTemp[31].Value = objDataRow["ser_lot_id"].ToString();
                stringTemp[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2); stringTemp[32].Value = objDataRow["gl_code"].ToString();
                stringTemp[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2); stringTemp[33].Value = objDataRow["tax_id"].ToString();
                stringTemp[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2); stringTemp[34].Value = objDataRow["billing_method"].ToString();
                // ReferenceFieldInfo fills slots starting at 35, and the next explicit assignment
                // is index 50. Any change to the number of reference parameters must keep these
                // two ranges from overlapping.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, stringTemp, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                stringTemp[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2); stringTemp[50].Value = objDataRow["delmark"].ToString();
                // p_gw_status and g_data_source are fixed literals here, not values taken from the
                // row.
                stringTemp[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); stringTemp[51].Value = "UNSEND";
                stringTemp[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2); stringTemp[52].Value = "APPLICATION";
                //AUDIT TRIAL INFO.
                objCommonFunction.AuditTrialInfo1(53, objDataRow, stringInfo, stringTemp, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                
                stringTemp[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2); stringTemp[59].Value = objDataRow["pricing_type"].ToString();
                stringTemp[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2); stringTemp[60].Value = objDataRow["serg_id"].ToString();


                stringTemp[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2); stringTemp[61].Value = objDataRow["besert_id"].ToString();
                stringTemp[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2); stringTemp[62].Value = objDataRow["global_description"].ToString();

                // The module name and the p_update_id flag are constants that the row cannot
                // override.
                stringTemp[63] = new OracleParameter("g_module_name", OracleDbType.Varchar2); stringTemp[63].Value = "COLLABORATION";
                stringTemp[64] = new OracleParameter("p_update_id", OracleDbType.Varchar2); stringTemp[64].Value = "Y";


                // The row's rowid is passed along with its id. For an insert row it is whatever
                // the column holds, often an empty string.
                stringTemp[65] = new OracleParameter("p_rowid", OracleDbType.Varchar2); stringTemp[65].Value = objDataRow["rowid"].ToString();
                // p_commit is always "N". In the manipulation method below, the commit is made by
                // objOracleTransaction.Commit after all rows are saved.
                stringTemp[66] = new OracleParameter("p_commit", OracleDbType.Varchar2); stringTemp[66].Value = "N";

                // The three error parameters are InputOutput and start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes 100, 4000 and
                // 4000 set how much text the procedure can hand back.
                stringTemp[67] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); stringTemp[67].Direction = ParameterDirection.InputOutput; stringTemp[67].Value = stringErrorCode;
                stringTemp[68] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); stringTemp[68].Direction = ParameterDirection.InputOutput; stringTemp[68].Value = stringErrorMsg;
                stringTemp[69] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); stringTemp[69].Direction = ParameterDirection.InputOutput; stringTemp[69].Value = stringErrorDetails;

                // The declared size of 1 matches single-letter indicators such as "I", which the
                // id branch above tests for.
                stringTemp[70] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); stringTemp[70].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but stored at index 0, so it heads
                // the array the command receives.
                stringTemp[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); stringTemp[0].Direction = ParameterDirection.ReturnValue;
                // Success clears stringOutputResult to null, so callers can tell a clean build
                // from a failed one that filled it.
                stringStatus = "SUCCESS"; stringOutputResult = null; return stringTemp;
            }
            catch (Exception exception) { objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult); exception = null; return null; }
            finally { }
        }

        /// <summary>
        /// Saves every row of objDataSet.Tables[0] once for each business unit inside a single
        /// transaction. For example, 2 units and 3 rows give 6 SaveData calls, and each row is sent
        /// twice with a different p_be_id but the same id. Commit is reached only if all of them
        /// report "SUCCESS"; any failure returns early without committing.
        /// </summary>
        public string PCL0905_ServiceManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objRow;

            string stringMessage;
            int intCount;
            // stringUser holds the caller's original stringInfo[1] so that the finally block can
            // put it back after the loop has overwritten it.
            string stringUser = "";
            try
            {
                stringUser = stringInfo[1];
                // If the connection cannot be opened, the method returns that status before any
                // transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is begun on the connection opened just above and is committed
                // only at the end of both loops.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                foreach (string strBusinessUnit in stringBusinessUnits)
                {
                    // stringInfo is the caller's own array, and this assignment is what makes each
                    // builder call send the current unit as p_be_id.
                    stringInfo[1] = strBusinessUnit;
                    for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                    {
                        objRow = objDataSet.Tables[0].Rows[intCount];
                        // The builder's parameters are stored in OraclParameters before SaveData
                        // runs, and its command text comes back in stringMessage and is passed to
                        // SaveData. These two calls must stay in this order for each row.
                        objODBManager.OraclParameters = PCL0905A0_ServicesR3V1(objRow, stringInfo, out stringMessage, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                        // A failing SaveData returns its status straight away. Rows saved earlier
                        // are then left uncommitted, because Commit is skipped.
                        objODBManager.SaveData(stringMessage, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit runs only after every unit-and-row pair has been saved successfully.
                objOracleTransaction.Commit();
                // This normally returns the "SUCCESS" from the last SaveData. If there are no
                // business units or no rows, it returns the status left by OpenConnection.
                return stringStatus;
            }
            catch (Exception exception) { objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult); exception = null; return null; }
            finally
            {
                // The connection is disposed on every exit path: success, early failure return, or
                // exception.
                objODBManager.DisposeConnection(stringInfo);
                // Restoring stringInfo[1] undoes the per-unit overwrites, so the caller sees its
                // original value again after the call.
                objOracleTransaction = null; objRow = null; stringInfo[1] = stringUser; stringMessage = null; intCount = 0;
            }
        }

        /// <summary>
        /// Builds the parameter array used by the manipulation method. It differs from the R2V1
        /// builder in three ways: it never generates an id, it always sends "I" as the DML
        /// indicator, and it returns "PSC0905A0.service" as the command text.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This command text is what PCL0905_ServiceManipulationR3V1 receives in stringMessage
            // and passes to SaveData.
            stringCommandText = "PSC0905A0.service";
            try
            {
                OracleParameter[] stringTemp = new OracleParameter[71];
                stringTemp[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); stringTemp[1].Value = stringInfo[1];
                // The id comes straight from the row with no sequence call, so rows given to this
                // builder must already carry their id.
                stringTemp[2] = new OracleParameter("p_id", OracleDbType.Varchar2); stringTemp[2].Value = objDataRow["id"].ToString();
                // As in the builder above, an empty or non-numeric value in any numeric column
                // throws here and ends in a null return through the catch block.
                stringTemp[3] = new OracleParameter("p_sequence_no", OracleDbType.Double); stringTemp[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());
                // A blank response_period is sent as a null date, and a failed ConvertToOracleDate
                // aborts the build with that helper's status.
                stringTemp[4] = new OracleParameter("p_response_period", OracleDbType.Date); if (objDataRow["response_period"].ToString() == "") stringTemp[4].Value = null;
                else { stringTemp[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; }
                stringTemp[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); stringTemp[5].Value = objDataRow["base_uom_id"].ToString();
                stringTemp[6] = new OracleParameter("p_description", OracleDbType.Varchar2); stringTemp[6].Value = objDataRow["description"].ToString();
                stringTemp[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2); stringTemp[7].Value = objDataRow["optionality"].ToString();
                stringTemp[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2); stringTemp[8].Value = objDataRow["storage_frequency"].ToString();
                stringTemp[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2); stringTemp[9].Value = objDataRow["remarks"].ToString();
                stringTemp[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2); stringTemp[10].Value = objDataRow["serl_be_id"].ToString();
                stringTemp[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double); stringTemp[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());
                stringTemp[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2); stringTemp[12].Value = objDataRow["serl_level_id"].ToString();
                stringTemp[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2); stringTemp[13].Value = objDataRow["serl_id"].ToString();
                stringTemp[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2); stringTemp[14].Value = objDataRow["variable_service"].ToString();
                stringTemp[15] = new OracleParameter("p_exrate", OracleDbType.Double); stringTemp[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                stringTemp[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); stringTemp[16].Value = objDataRow["becur_id"].ToString();
                stringTemp[17] = new OracleParameter("p_unit_price", OracleDbType.Double); stringTemp[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                stringTemp[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2); stringTemp[18].Value = objDataRow["contact_person"].ToString();
                stringTemp[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2); stringTemp[19].Value = objDataRow["service_point_flag"].ToString();
                stringTemp[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2); stringTemp[20].Value = objDataRow["service_type"].ToString();
                stringTemp[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2); stringTemp[21].Value = objDataRow["quotation_type"].ToString();
                stringTemp[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2); stringTemp[22].Value = objDataRow["freight_type"].ToString();
                stringTemp[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2); stringTemp[23].Value = objDataRow["billing_type"].ToString();
                stringTemp[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2); stringTemp[24].Value = objDataRow["allocation_by"].ToString();
                stringTemp[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2); stringTemp[25].Value = objDataRow["short_name"].ToString();
                stringTemp[26] = new OracleParameter("p_level1", OracleDbType.Varchar2); stringTemp[26].Value = objDataRow["level1"].ToString();
                stringTemp[27] = new OracleParameter("p_level2", OracleDbType.Varchar2); stringTemp[27].Value = objDataRow["level2"].ToString();
                stringTemp[28] = new OracleParameter("p_level3", OracleDbType.Varchar2); stringTemp[28].Value = objDataRow["level3"].ToString();
                stringTemp[29] = new OracleParameter("p_level4", OracleDbType.Varchar2); stringTemp[29].Value = objDataRow["level4"].ToString();
                stringTemp[30] = new OracleParameter("p_level5", OracleDbType.Varchar2); stringTemp[30].Value = objDataRow["level5"].ToString();
                stringTemp[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2); stringTemp[31].Value = objDataRow["ser_lot_id"].ToString();
                stringTemp[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2); stringTemp[32].Value = objDataRow["gl_code"].ToString();
                stringTemp[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2); stringTemp[33].Value = objDataRow["tax_id"].ToString();
                stringTemp[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2); stringTemp[34].Value = objDataRow["billing_method"].ToString();
                // Reference parameters start at index 35, just as in the R2V1 builder, so both
                // arrays keep the same layout.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, stringTemp, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                stringTemp[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2); stringTemp[50].Value = objDataRow["delmark"].ToString();
                stringTemp[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); stringTemp[51].Value = "UNSEND";
                stringTemp[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2); stringTemp[52].Value = "APPLICATION";
                //AUDIT TRIAL INFO.
                objCommonFunction.AuditTrialInfo1(53, objDataRow, stringInfo, stringTemp, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                
                stringTemp[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2); stringTemp[59].Value = objDataRow["pricing_type"].ToString();
                stringTemp[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2); stringTemp[60].Value = objDataRow["serg_id"].ToString();


                stringTemp[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2); stringTemp[61].Value = objDataRow["besert_id"].ToString();
                stringTemp[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2); stringTemp[62].Value = objDataRow["global_description"].ToString();

                stringTemp[63] = new OracleParameter("g_module_name", OracleDbType.Varchar2); stringTemp[63].Value = "COLLABORATION";
                stringTemp[64] = new OracleParameter("p_update_id", OracleDbType.Varchar2); stringTemp[64].Value = "Y";


                stringTemp[65] = new OracleParameter("p_rowid", OracleDbType.Varchar2); stringTemp[65].Value = objDataRow["rowid"].ToString();
                // As in the other builder, p_commit is "N" and the commit is made by the
                // manipulation method's transaction.
                stringTemp[66] = new OracleParameter("p_commit", OracleDbType.Varchar2); stringTemp[66].Value = "N";

                // The error parameters are seeded from the same shared class fields as in the R2V1
                // builder, with the same sizes.
                stringTemp[67] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); stringTemp[67].Direction = ParameterDirection.InputOutput; stringTemp[67].Value = stringErrorCode;
                stringTemp[68] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); stringTemp[68].Direction = ParameterDirection.InputOutput; stringTemp[68].Value = stringErrorMsg;
                stringTemp[69] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); stringTemp[69].Direction = ParameterDirection.InputOutput; stringTemp[69].Value = stringErrorDetails;

                // The indicator is always "I", whatever dml_indicator the row carries, so every
                // row is sent as an insert.
                stringTemp[70] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); stringTemp[70].Value = "I";

                // As before, the return-value slot at index 0 is filled last, and success then
                // clears stringOutputResult.
                stringTemp[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); stringTemp[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS"; stringOutputResult = null; return stringTemp;
            }
            catch (Exception exception) { objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult); exception = null; return null; }
            finally { }
        }
    }
}
