/*
 * Turns rows of service data into the parameter list for the Oracle routine "PCL0905A0.service",
 * and saves a batch of such rows inside one transaction. The builder fills a 75-slot
 * OracleParameter array with fixed positions. Slot 0 is the return value, slots 1 to 74 are inputs
 * or error outputs, and two blocks are filled by objCommonFunction helpers. The batch method opens
 * the connection on the shared objODBManager and begins a transaction. For each marked row it
 * places the built array in objODBManager.OraclParameters, calls SaveData and commits at the end.
 * Every step reports through a stringStatus out value and stops at the first one that is not
 * "SUCCESS".
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsServices
    {

        /// <summary>
        /// Returns the filled parameter array, or null when any step fails; in that case
        /// stringStatus and stringOutputResult carry the failure details set by the helper that
        /// failed. The positions in the array are the binding order, so a new parameter must keep
        /// its slot relative to the helper blocks.
        /// </summary>
        public OracleParameter[] PCL0905A0_ServicesR1V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PCL0905A0.service";


            try
            {
                // Index 0 is reserved for the return value and is assigned last; indexes 1 to 74
                // are filled in the order below.
                OracleParameter[] objOracleParameter = new OracleParameter[75];


                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);  //1
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);   //2
                // A new id is generated only when all three hold: the row is an insert ("I"),
                // stringInfo[0] begins with one of the five listed prefixes, and the CountryLocSeq
                // app setting exists and equals "Y". For example, an insert with stringInfo[0]
                // "G8CLSR1V11" matches no prefix, so the id comes from the row. An update with
                // "G8CLSR1V12" also keeps the row's id.
                if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[0].StartsWith("G8CLSR1V9") || stringInfo[0].StartsWith("G8CLSR1V10") || stringInfo[0].StartsWith("G8CLSR1V12") || stringInfo[0].StartsWith("G8CLSR1V13") || stringInfo[0].StartsWith("G8CLSR1V14")) && System.Configuration.ConfigurationManager.AppSettings["CountryLocSeq"] != null && System.Configuration.ConfigurationManager.AppSettings["CountryLocSeq"].ToString() == "Y")
                {
                    // The generated sequence value replaces the row's id. A failed generation ends
                    // the build with a null result and the generator's status.
                    objOracleParameter[2].Value = objCommonFunction.GenerateSequences("SERVICE", "SERVICE", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_sequence_no", OracleDbType.Double);  //3
                objOracleParameter[3].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

                objOracleParameter[4] = new OracleParameter("p_response_period", OracleDbType.Date);   //4
                // A null or blank response_period in the row gives an empty string here, so the
                // date parameter is bound as null rather than converted.
                if (objDataRow["response_period"].ToString() == "")
                    objOracleParameter[4].Value = null;
                else
                {
                    // The text is turned into an Oracle date by the common helper. A conversion
                    // failure stops the build with that helper's status.
                    objOracleParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);  //5
                objOracleParameter[5].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_description", OracleDbType.Varchar2);   //6
                objOracleParameter[6].Value = objDataRow["description"].ToString();

                objOracleParameter[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);   //7
                objOracleParameter[7].Value = objDataRow["optionality"].ToString();

                objOracleParameter[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);  //8
                objOracleParameter[8].Value = objDataRow["storage_frequency"].ToString();

                objOracleParameter[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);   //9
                objOracleParameter[9].Value = objDataRow["remarks"].ToString();

                objOracleParameter[10] = new OracleParameter("p_serl_be_id", OracleDbType.Varchar2);  //10
                objOracleParameter[10].Value = objDataRow["serl_be_id"].ToString();

                objOracleParameter[11] = new OracleParameter("p_serl_level_no", OracleDbType.Double);  //11
                objOracleParameter[11].Value = Convert.ToDouble(objDataRow["serl_level_no"].ToString());

                objOracleParameter[12] = new OracleParameter("p_serl_level_id", OracleDbType.Varchar2);   //12
                objOracleParameter[12].Value = objDataRow["serl_level_id"].ToString();

                objOracleParameter[13] = new OracleParameter("p_serl_id", OracleDbType.Varchar2);   //13
                objOracleParameter[13].Value = objDataRow["serl_id"].ToString();

                objOracleParameter[14] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);   //14
                objOracleParameter[14].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[15] = new OracleParameter("p_exrate", OracleDbType.Double);  //15
                objOracleParameter[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);  //16
                objOracleParameter[16].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_unit_price", OracleDbType.Double);  //17
                objOracleParameter[17].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);  //18
                objOracleParameter[18].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[19] = new OracleParameter("p_service_point_flag", OracleDbType.Varchar2);   //19
                objOracleParameter[19].Value = objDataRow["service_point_flag"].ToString();

                objOracleParameter[20] = new OracleParameter("p_service_type", OracleDbType.Varchar2);  //20
                objOracleParameter[20].Value = objDataRow["service_type"].ToString();

                objOracleParameter[21] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2);   //21
                objOracleParameter[21].Value = objDataRow["quotation_type"].ToString();

                objOracleParameter[22] = new OracleParameter("p_freight_type", OracleDbType.Varchar2);   //22
                objOracleParameter[22].Value = objDataRow["freight_type"].ToString();

                objOracleParameter[23] = new OracleParameter("p_billing_type", OracleDbType.Varchar2);   //23
                objOracleParameter[23].Value = objDataRow["billing_type"].ToString();

                objOracleParameter[24] = new OracleParameter("p_allocation_by", OracleDbType.Varchar2);   //24
                objOracleParameter[24].Value = objDataRow["allocation_by"].ToString();

                objOracleParameter[25] = new OracleParameter("p_short_name", OracleDbType.Varchar2);  //25
                objOracleParameter[25].Value = objDataRow["short_name"].ToString();

                objOracleParameter[26] = new OracleParameter("p_level1", OracleDbType.Varchar2);  //26
                objOracleParameter[26].Value = objDataRow["level1"].ToString();

                objOracleParameter[27] = new OracleParameter("p_level2", OracleDbType.Varchar2);  //27
                objOracleParameter[27].Value = objDataRow["level2"].ToString();

                objOracleParameter[28] = new OracleParameter("p_level3", OracleDbType.Varchar2);  //28
                objOracleParameter[28].Value = objDataRow["level3"].ToString();

                objOracleParameter[29] = new OracleParameter("p_level4", OracleDbType.Varchar2);  //29
                objOracleParameter[29].Value = objDataRow["level4"].ToString();

                objOracleParameter[30] = new OracleParameter("p_level5", OracleDbType.Varchar2);  //30
                objOracleParameter[30].Value = objDataRow["level5"].ToString();

                objOracleParameter[31] = new OracleParameter("p_ser_lot_id", OracleDbType.Varchar2);  //31
                objOracleParameter[31].Value = objDataRow["ser_lot_id"].ToString();

                objOracleParameter[32] = new OracleParameter("p_gl_code", OracleDbType.Varchar2);  //32
                objOracleParameter[32].Value = objDataRow["gl_code"].ToString();

                objOracleParameter[33] = new OracleParameter("p_tax_id", OracleDbType.Varchar2);  //33
                objOracleParameter[33].Value = objDataRow["tax_id"].ToString();

                objOracleParameter[34] = new OracleParameter("p_billing_method", OracleDbType.Varchar2);  //34
                objOracleParameter[34].Value = objDataRow["billing_method"].ToString();

                // The helper receives starting index 35 together with the array and fills the
                // reference-field slots itself. Nothing in this method sets slots 35 to 49, so the
                // helper must cover that whole range before slot 50.
                objCommonFunction.ReferenceFieldInfo(35, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);//15 parameters
                if (stringStatus != "SUCCESS")
                    return null;


                // The delete mark is copied as text from the row with no check on its value.
                objOracleParameter[50] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["delmark"].ToString();

                objOracleParameter[51] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The next three values are constants, not row data: the gateway status always
                // starts as "UNSEND" and the data source is always "APPLICATION".
                objOracleParameter[51].Value = "UNSEND";

                objOracleParameter[52] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[52].Value = "APPLICATION";

                // The audit helper starts at index 53 and must fill slots up to 58, since this
                // method resumes at slot 59.
                objCommonFunction.AuditTrialInfo(53, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);//6 parameters
                if (stringStatus != "SUCCESS")
                    return null;


                objOracleParameter[59] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["pricing_type"].ToString();

                objOracleParameter[60] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["serg_id"].ToString();

                objOracleParameter[61] = new OracleParameter("p_besert_id", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["besert_id"].ToString();


                objOracleParameter[62] = new OracleParameter("p_global_description", OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["global_description"].ToString();

                objOracleParameter[63] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["billing_frequency"].ToString();

                objOracleParameter[64] = new OracleParameter("p_check_mandatory_flag", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["check_mandatory_flag"].ToString();

                objOracleParameter[65] = new OracleParameter("p_partial_picking_flag", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["partial_picking_flag"].ToString();

                objOracleParameter[66] = new OracleParameter("p_full_picking_flag", OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["full_picking_flag"].ToString();

                objOracleParameter[67] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[67].Value = "COLLABORATION";

                // The module name, the update flag "Y" and the commit flag "N" are fixed for every
                // row. The only Commit in this code is the one the batch method makes on its
                // transaction after all rows are saved.
                objOracleParameter[68] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[68].Value = "Y";

                // The row's rowid is passed through unchanged, so an update row must carry it.
                objOracleParameter[69] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["rowid"].ToString();

                objOracleParameter[70] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[70].Value = "N";

                // The three error parameters are InputOutput, with sizes 100, 4000 and 4000 that
                // cap what the routine can write back. They are seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails values.
                objOracleParameter[71] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[71].Direction = ParameterDirection.InputOutput;
                objOracleParameter[71].Value = stringErrorCode;

                objOracleParameter[72] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[72].Direction = ParameterDirection.InputOutput;
                objOracleParameter[72].Value = stringErrorMsg;

                objOracleParameter[73] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[73].Direction = ParameterDirection.InputOutput;
                objOracleParameter[73].Value = stringErrorDetails;

                // The DML indicator is limited to one character, matching the "I" test used for id
                // generation.
                objOracleParameter[74] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[74].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 has Direction ReturnValue with size 255, so the routine's result of up to
                // 255 characters comes back here.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); //0
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The status is set to success only after every slot is built; the earlier returns
                // leave the helpers' status in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Any exception, such as a bad number or a missing column, is handed to the common
                // exception helper, which sets both out values. The caller receives null instead
                // of an array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves every marked row of the first table as one unit and returns the final status
        /// string, or null after an exception.
        /// </summary>
        public string PCL0905_ServiceManipulationR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringCommandText;
            int intLoopCounter;

            try
            {
                // If the connection cannot be opened, the status is returned before any
                // transaction is started.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is opened on the connection owned by objODBManager, so every
                // SaveData call below runs against that same connection.
                objTrans = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read, and rows are handled in their table order.
                for (intLoopCounter = 0; intLoopCounter < objDataSet.Tables[0].Rows.Count; intLoopCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intLoopCounter];

                    // Rows with an empty dml_indicator are skipped entirely. With no marked rows
                    // the method commits nothing changed and returns the "SUCCESS" left by
                    // OpenConnection.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The array is stored on objODBManager.OraclParameters rather than passed
                        // to SaveData. It must therefore be replaced for each row immediately
                        // before the save that uses it.
                        objODBManager.OraclParameters = PCL0905A0_ServicesR1V12(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The first row that fails stops the loop and returns its status. Commit
                        // is not reached, and the finally block still disposes the connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // Commit runs only after every marked row has built and saved successfully; the
                // returned status is the one from the last SaveData.
                objTrans.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // On an exception the method returns null, and the status and details come only
                // through the out values set by the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path: normal, early return or
                // exception.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringCommandText = null;
                intLoopCounter = 0;
            }
        }

    }
}
