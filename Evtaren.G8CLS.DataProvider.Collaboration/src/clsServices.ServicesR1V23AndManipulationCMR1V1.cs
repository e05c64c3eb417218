/*
 * Two Collaboration service methods, both reporting through stringStatus, where "SUCCESS" means go
 * on and anything else makes the method stop early. PCL0905A0_ServicesR1V23 turns one service
 * DataRow into the positional OracleParameter array for the "PCL0905A0.service" procedure.
 * PCL0905_ServiceManipulationCMR1V1 is the batch path: it opens a connection and begins a
 * transaction on objODBManager. For each row with a DML indicator it gets parameters from
 * PCL0905A0_ServicesCMR1V1 and saves them with SaveData. It commits once, then returns the primary
 * ID kept in the shared stringPrimaryID field.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using System.Configuration;
using Oracle.DataAccess.Types;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {
        /// <summary>
        /// Fills an 85-slot array where array position, not the order of assignment, decides where
        /// each value sits. Slot 0 is the return value, slots 1 to 34 and 50 to 84 are set here,
        /// and slots from 35 and from 53 are left to the shared helpers. On any failed helper it
        /// returns null and keeps that helper's status and output; an exception is routed to
        /// objCommonFunction.Exception, so the caller only ever sees null plus a status.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesR1V23(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Set before the try, so the out value is assigned even on the null-returning paths.
            stringCommandText = "PCL0905A0.service";
            try
            {
                // Index 0 stays empty until the end of the try; slots the code here never writes,
                // and the helpers do not fill, remain null.
                OracleParameter[] objOraclPara = new OracleParameter[85];

                objOraclPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclPara[1].Value = stringInfo[1];

                objOraclPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only inserts ("I", case-sensitive) can get a generated ID; updates and other
                // indicators always pass the row's existing id.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // A new ID is generated only when the CountryLocSeq setting exists and is not
                    // "Y"; when the setting is missing or equals "Y", the id column is passed
                    // through unchanged.
                    if (ConfigurationManager.AppSettings["CountryLocSeq"] != null && ConfigurationManager.AppSettings["CountryLocSeq"].ToString() != "Y")
                    {
                        // If sequence generation fails, the method returns null straight away,
                        // before any later slot is built.
                        objOraclPara[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objOraclPara[2].Value = objDataRow["id"].ToString();
                }
                else
                    objOraclPara[2].Value = objDataRow["id"].ToString();

                objOraclPara[3] = new OracleParameter("p_sequence_no", OracleDbType.Double);
                objOraclPara[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                objOraclPara[4] = new OracleParameter("p_response_period", OracleDbType.Date);
                // DBNull.ToString() is also "", so both empty and null cells send a null date to
                // the procedure.
                if (objDataRow["response_period"].ToString() == "")
                    objOraclPara[4].Value = null;
                else
                {
                    // Non-empty dates are converted by the common function; a conversion failure
                    // stops the build with its status.
                    objOraclPara[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOraclPara[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclPara[5].Value = objDataRow["base_uom_id"].ToString();

                objOraclPara[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclPara[6].Value = objDataRow["description"].ToString();

                objOraclPara[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOraclPara[7].Value = objDataRow["optionality"].ToString();

                objOraclPara[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOraclPara[8].Value = objDataRow["storage_frequency"].ToString();

                objOraclPara[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclPara[9].Value = objDataRow["remarks"].ToString();

                objOraclPara[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);
                objOraclPara[10].Value = objDataRow["serl_be_id"].ToString();

                objOraclPara[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double);
                objOraclPara[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                objOraclPara[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);
                objOraclPara[12].Value = objDataRow["serl_level_id"].ToString();

                objOraclPara[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);
                objOraclPara[13].Value = objDataRow["serl_id"].ToString();

                objOraclPara[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOraclPara[14].Value = objDataRow["variable_service"].ToString();

                objOraclPara[15] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOraclPara[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOraclPara[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclPara[16].Value = objDataRow["becur_id"].ToString();

                objOraclPara[17] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOraclPara[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOraclPara[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclPara[18].Value = objDataRow["contact_person"].ToString();

                objOraclPara[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);
                objOraclPara[19].Value = objDataRow["service_point_flag"].ToString();

                objOraclPara[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);
                objOraclPara[20].Value = objDataRow["service_type"].ToString();

                objOraclPara[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);
                objOraclPara[21].Value = objDataRow["quotation_type"].ToString();

                objOraclPara[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);
                objOraclPara[22].Value = objDataRow["freight_type"].ToString();

                objOraclPara[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);
                objOraclPara[23].Value = objDataRow["billing_type"].ToString();

                objOraclPara[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);
                objOraclPara[24].Value = objDataRow["allocation_by"].ToString();
                objOraclPara[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraclPara[25].Value = objDataRow["short_name"].ToString();

                objOraclPara[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclPara[26].Value = objDataRow["level1"].ToString();

                objOraclPara[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclPara[27].Value = objDataRow["level2"].ToString();

                objOraclPara[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclPara[28].Value = objDataRow["level3"].ToString();

                objOraclPara[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclPara[29].Value = objDataRow["level4"].ToString();

                objOraclPara[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclPara[30].Value = objDataRow["level5"].ToString();

                objOraclPara[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);
                objOraclPara[31].Value = objDataRow["ser_lot_id"].ToString();

                objOraclPara[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);
                objOraclPara[32].Value = objDataRow["gl_code"].ToString();

                objOraclPara[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);
                objOraclPara[33].Value = objDataRow["tax_id"].ToString();

                objOraclPara[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);
                objOraclPara[34].Value = objDataRow["billing_method"].ToString();

                // This method itself writes nothing between 35 and 49; those slots hold whatever
                // ReferenceFieldInfo places starting at index 35.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOraclPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclPara[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclPara[50].Value = objDataRow["delmark"].ToString();
                objOraclPara[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Constant values, not row data: every call marks the gateway status "UNSEND" and
                // the data source "APPLICATION".
                objOraclPara[51].Value = "UNSEND";
                objOraclPara[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclPara[52].Value = "APPLICATION";

                // As with the reference fields, slots 53 to 58 are only what AuditTrialInfo writes
                // from index 53.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOraclPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclPara[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOraclPara[59].Value = objDataRow["pricing_type"].ToString();

                objOraclPara[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraclPara[60].Value = objDataRow["serg_id"].ToString();

                objOraclPara[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                objOraclPara[61].Value = objDataRow["besert_id"].ToString();

                objOraclPara[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                objOraclPara[62].Value = objDataRow["global_description"].ToString();

                objOraclPara[63] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objOraclPara[63].Value = objDataRow["billing_frequency"].ToString();

                objOraclPara[64] = new OracleParameter("p_check_mandatory_flag", OracleDbType.Varchar2);
                objOraclPara[64].Value = objDataRow["check_mandatory_flag"].ToString();

                objOraclPara[65] = new OracleParameter("p_partial_picking_flag", OracleDbType.Varchar2);
                objOraclPara[65].Value = objDataRow["partial_picking_flag"].ToString();

                objOraclPara[66] = new OracleParameter("p_full_picking_flag", OracleDbType.Varchar2);
                objOraclPara[66].Value = objDataRow["full_picking_flag"].ToString();

                objOraclPara[67] = new OracleParameter("p_beser_group_1", OracleDbType.Varchar2);
                objOraclPara[67].Value = objDataRow["beser_group_1"].ToString();

                objOraclPara[68] = new OracleParameter("p_beser_group_2", OracleDbType.Varchar2);
                objOraclPara[68].Value = objDataRow["beser_group_2"].ToString();

                objOraclPara[69] = new OracleParameter("p_stock_type", OracleDbType.Varchar2);
                objOraclPara[69].Value = objDataRow["stock_type"].ToString();

                objOraclPara[70] = new OracleParameter("p_prd_sub_category", OracleDbType.Varchar2);
                objOraclPara[70].Value = objDataRow["prd_sub_category"].ToString();

                objOraclPara[71] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOraclPara[71].Value = objDataRow["dep_id"].ToString();

                objOraclPara[72] = new OracleParameter("p_based_on_uom", OracleDbType.Varchar2);
                objOraclPara[72].Value = objDataRow["based_on_uom"].ToString();

                objOraclPara[73] = new OracleParameter("p_times_of_qty", OracleDbType.Double);
                // Same conversion rule as the other Double slots, so an empty times_of_qty aborts
                // the whole build through the catch.
                objOraclPara[73].Value = Convert.ToDouble(objDataRow["times_of_qty"].ToString());

                objOraclPara[74] = new OracleParameter("p_group_by_required_flag", OracleDbType.Varchar2);
                objOraclPara[74].Value = objDataRow["group_by_required_flag"].ToString();

                objOraclPara[75] = new OracleParameter("p_barcode_scan_flag", OracleDbType.Varchar2);
                objOraclPara[75].Value = objDataRow["barcode_scan_flag"].ToString();

                objOraclPara[76] = new OracleParameter("p_invoice_category", OracleDbType.Varchar2);
                objOraclPara[76].Value = objDataRow["invoice_category"].ToString();

                objOraclPara[77] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclPara[77].Value = "COLLABORATION";

                objOraclPara[78] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y" and p_commit always "N", whatever the row's indicator.
                objOraclPara[78].Value = "Y";
                objOraclPara[79] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclPara[79].Value = objDataRow["rowid"].ToString();

                objOraclPara[80] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclPara[80].Value = "N";

                // The three error slots are InputOutput, seeded from the class's current error
                // fields, with sizes of 100, 4000 and 4000 characters for what the procedure
                // writes back.
                objOraclPara[81] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclPara[81].Direction = ParameterDirection.InputOutput;
                objOraclPara[81].Value = stringErrorCode;

                objOraclPara[82] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclPara[82].Direction = ParameterDirection.InputOutput;
                objOraclPara[82].Value = stringErrorMsg;

                objOraclPara[83] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclPara[83].Direction = ParameterDirection.InputOutput;
                objOraclPara[83].Value = stringErrorDetails;

                objOraclPara[84] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is passed as given, with a size of 1.
                objOraclPara[84].Value = objDataRow["dml_indicator"].ToString();

                // Created last but placed at index 0, so the function's return value is the first
                // entry of the array.
                objOraclPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclPara[0].Direction = ParameterDirection.ReturnValue;

                // Success clears the output array, so callers get results only on failure paths.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclPara;
            }

            catch (Exception objException)
            {
                // Any exception, such as a missing column or an unparsable number, is handed to
                // the common handler, which sets the out values before null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the final status string, or null if an exception was caught. On success, the
        /// output array has three slots, and only slot 0 is set, to the primary ID.
        /// </summary>
        public String PCL0905_ServiceManipulationCMR1V1(DataSet objDataSet, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            try
            {
                // Without an open connection nothing else runs; the status from OpenConnection is
                // returned unchanged.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is taken from the manager's connection right after opening, and
                // it is committed only once the loop finishes.
                OracleTransaction objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Only the first table of the DataSet is read, and rows are processed in their
                // table order.
                for (int intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    DataRow objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // Rows with an empty or DBNull indicator are skipped. DataTable column lookup
                    // falls back to a case-insensitive match, so "DML_INDICATOR" here and
                    // "dml_indicator" in the builder resolve to the same column.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        String stringCommandText;

                        // The builder's array is stored on the manager as shared state, and
                        // SaveData, called next, works with it; each row replaces the previous
                        // row's parameters.
                        objODBManager.OraclParameters = PCL0905A0_ServicesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // SaveData writes the saved row's key into the shared stringPrimaryID
                        // field, so after the loop it holds the last saved row's value. A failure
                        // returns at once, and Commit is never reached.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }
                }
                // Reached only if every processed row built and saved with "SUCCESS"; if no row
                // had an indicator, it still commits, and stringStatus is the one left by
                // OpenConnection.
                objOraclTransaction.Commit();

                // With zero rows saved, slot 0 holds whatever stringPrimaryID held before this
                // call.
                stringOutputResult = new String[3];
                stringOutputResult[0] = stringPrimaryID;

                return stringStatus;
            }
            catch (Exception objException)
            {
                // Unlike the early returns, which pass back the failing status, an exception
                // yields null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit path: success, an early status return, or an exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
