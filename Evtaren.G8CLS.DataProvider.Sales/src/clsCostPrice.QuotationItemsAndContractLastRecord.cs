/*
 * Prepares calls to two Oracle database procedures that work on quotation data. The first method
 * copies one DataRow of quotation item values into a fixed 96-slot OracleParameter array. Along
 * the way it converts numeric and date columns, hands two blocks of slots to helpers on
 * objCommonFunction, and returns the unexecuted array with the procedure name for the caller to
 * run. The second method builds its own parameter array, sets the command on the shared
 * objODBManager, executes it and returns the DataSet it gets back. Both methods report through
 * stringStatus and stringOutputResult, return null on any failure, and take p_qtn_be_id from
 * stringInfo[1].
 */
using System;
using System.Data;

using System.Security.Cryptography;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Builds the parameters for one quotation item row but executes nothing; the caller gets
        /// the array plus the procedure name through stringCommandText. Every column named below
        /// must exist in objDataRow's table, because a missing column throws, lands in the catch
        /// and makes the method return null. stringInfo needs at least two elements, since index 1
        /// is read first.
        /// </summary>
        public OracleParameter[] PBL0105A6_QuotationItemsRIV1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try, so this out value is set on every path, including the early
            // null returns.
            stringCommandText = "PBL0105A6.quotation_items";
            OracleParameter[] OracleParamCollection;
            try
            {
                // Valid indices are 0 to 95, and each index is that parameter's position in the
                // returned array. Inserting a parameter in the middle shifts every later position,
                // including the start offsets 50 and 68 handed to the helpers further down.
                OracleParamCollection = new OracleParameter[96]; ;
                OracleParamCollection[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                OracleParamCollection[1].Value = stringInfo[1];
                OracleParamCollection[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                OracleParamCollection[2].Value = objDataRow["qtn_id"].ToString();
                OracleParamCollection[3] = new OracleParameter("p_qtni_id", OracleDbType.Varchar2);
                OracleParamCollection[3].Value = objDataRow["qtni_id"].ToString();
                OracleParamCollection[4] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                OracleParamCollection[4].Value = objDataRow["berev_id"].ToString();
                OracleParamCollection[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                OracleParamCollection[5].Value = objDataRow["base_uom_id"].ToString();
                OracleParamCollection[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                OracleParamCollection[6].Value = objDataRow["bei_id"].ToString();
                OracleParamCollection[7] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString() != null && objDataRow["qty"].ToString() != "")
                    OracleParamCollection[7].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                else
                    OracleParamCollection[7].Value = DBNull.Value;
                OracleParamCollection[8] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString() != null && objDataRow["length"].ToString() != "")
                    OracleParamCollection[8].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    OracleParamCollection[8].Value = DBNull.Value;
                OracleParamCollection[9] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString() != null && objDataRow["width"].ToString() != "")
                    OracleParamCollection[9].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    OracleParamCollection[9].Value = DBNull.Value;
                OracleParamCollection[10] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString() != null && objDataRow["height"].ToString() != "")
                    OracleParamCollection[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    OracleParamCollection[10].Value = DBNull.Value;
                OracleParamCollection[11] = new OracleParameter("p_volume", OracleDbType.Varchar2);
                if (objDataRow["volume"].ToString() != null && objDataRow["volume"].ToString() != "")
                    OracleParamCollection[11].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    OracleParamCollection[11].Value = DBNull.Value;
                OracleParamCollection[12] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString() != null && objDataRow["net_weight"].ToString() != "")
                    OracleParamCollection[12].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    OracleParamCollection[12].Value = DBNull.Value;
                OracleParamCollection[13] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString() != null && objDataRow["gross_weight"].ToString() != "")
                    OracleParamCollection[13].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    OracleParamCollection[13].Value = DBNull.Value;
                OracleParamCollection[14] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                OracleParamCollection[14].Value = objDataRow["trans_status"].ToString();
                OracleParamCollection[15] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                OracleParamCollection[15].Value = objDataRow["beiqt_id"].ToString();
                OracleParamCollection[16] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                OracleParamCollection[16].Value = objDataRow["remarks"].ToString();
                OracleParamCollection[17] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                OracleParamCollection[17].Value = objDataRow["beprim_id"].ToString();
                OracleParamCollection[18] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                OracleParamCollection[18].Value = objDataRow["bedism_id"].ToString();
                OracleParamCollection[19] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                OracleParamCollection[19].Value = objDataRow["becur_id"].ToString();
                OracleParamCollection[20] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() != null && objDataRow["unit_price"].ToString() != "")
                    OracleParamCollection[20].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    OracleParamCollection[20].Value = DBNull.Value;

                OracleParamCollection[21] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() != null && objDataRow["net_amt"].ToString() != "")
                    OracleParamCollection[21].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                else
                    OracleParamCollection[21].Value = DBNull.Value;
                OracleParamCollection[22] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() != null && objDataRow["exrate"].ToString() != "")
                    OracleParamCollection[22].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    OracleParamCollection[22].Value = DBNull.Value;
                OracleParamCollection[23] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() != null && objDataRow["disc_amt"].ToString() != "")
                    OracleParamCollection[23].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else
                    OracleParamCollection[23].Value = DBNull.Value;
                OracleParamCollection[24] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() != null && objDataRow["gross_amt"].ToString() != "")
                    OracleParamCollection[24].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else
                    OracleParamCollection[24].Value = DBNull.Value;
                OracleParamCollection[25] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                OracleParamCollection[25].Value = objDataRow["ext_sys_ref_no"].ToString();

                
                // Dates are converted by ConvertToOracleDate using stringInfo, which reports
                // through the same out parameters. Any status other than "SUCCESS" abandons the
                // array, leaving stringStatus and stringOutputResult as the helper set them. An
                // empty cell sends a plain null here rather than DBNull.Value.
                OracleParamCollection[26] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() != "")
                {
                    OracleParamCollection[26].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    OracleParamCollection[26].Value = null;

                OracleParamCollection[27] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                OracleParamCollection[27].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                OracleParamCollection[28] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                OracleParamCollection[28].Value = objDataRow["becomm_id"].ToString();
                OracleParamCollection[29] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                if (objDataRow["qty_processed"].ToString() != null && objDataRow["qty_processed"].ToString() != "")
                    OracleParamCollection[29].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
                else
                    OracleParamCollection[29].Value = DBNull.Value;
                OracleParamCollection[30] = new OracleParameter(" p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() != null && objDataRow["tax_amt"].ToString() != "")
                    OracleParamCollection[30].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                else
                    OracleParamCollection[30].Value = DBNull.Value;
                OracleParamCollection[31] = new OracleParameter(" p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() != null && objDataRow["cost_price"].ToString() != "")
                    OracleParamCollection[31].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                else
                    OracleParamCollection[31].Value = DBNull.Value;
                OracleParamCollection[32] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() != null && objDataRow["taxable_amt"].ToString() != "")
                    OracleParamCollection[32].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                else
                    OracleParamCollection[32].Value = DBNull.Value;
                OracleParamCollection[33] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() != null && objDataRow["local_amt"].ToString() != "")
                    OracleParamCollection[33].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                else
                    OracleParamCollection[33].Value = DBNull.Value;
                OracleParamCollection[34] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() != null && objDataRow["total_amt"].ToString() != "")
                    OracleParamCollection[34].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                else
                    OracleParamCollection[34].Value = DBNull.Value;
                OracleParamCollection[35] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                OracleParamCollection[35].Value = objDataRow["tax_allowed"].ToString();
                OracleParamCollection[36] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                OracleParamCollection[36].Value = objDataRow["tax_inclusive"].ToString();
                OracleParamCollection[37] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                OracleParamCollection[37].Value = objDataRow["process_status"].ToString();
                OracleParamCollection[38] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                OracleParamCollection[38].Value = objDataRow["trans_type"].ToString();
                OracleParamCollection[39] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                OracleParamCollection[39].Value = objDataRow["approval_status"].ToString();
                OracleParamCollection[40] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                OracleParamCollection[40].Value = objDataRow["becus_id"].ToString();
                OracleParamCollection[41] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                OracleParamCollection[41].Value = objDataRow["besup_id"].ToString();
                OracleParamCollection[42] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                OracleParamCollection[42].Value = objDataRow["besp_id"].ToString();
                OracleParamCollection[43] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                OracleParamCollection[43].Value = objDataRow["beo_id"].ToString();
                OracleParamCollection[44] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Same date handling as for ext_sys_ref_date: a conversion failure returns null
                // before any later slot is built.
                if (objDataRow["trans_date"].ToString() != "")
                {
                
                    OracleParamCollection[44].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    OracleParamCollection[44].Value = null; 


                OracleParamCollection[45] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                OracleParamCollection[45].Value = objDataRow["trans_id_1"].ToString();
                OracleParamCollection[46] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                OracleParamCollection[46].Value = objDataRow["trans_id_2"].ToString();
                OracleParamCollection[47] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                OracleParamCollection[47].Value = objDataRow["trans_id_3"].ToString();
                OracleParamCollection[48] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                OracleParamCollection[48].Value = objDataRow["trans_be_id"].ToString();
                OracleParamCollection[49] = new OracleParameter("p_description", OracleDbType.Varchar2);
                OracleParamCollection[49].Value = objDataRow["description"].ToString();
           
                // This method does not assign slots 50 to 64. The helper receives the start index
                // 50, the row, stringInfo and the array itself, so whatever it writes lands
                // directly in this array. Its status is checked like the date conversions, and a
                // failure discards everything built so far.
                objCommonFunction.ReferenceFieldInfo(50, objDataRow, stringInfo, OracleParamCollection, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The next three slots take constant values rather than row columns, so every row
                // sent through this method carries the same p_delmark, p_gw_status and
                // g_data_source regardless of its content.
                OracleParamCollection[65] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                OracleParamCollection[65].Value = "N";

                OracleParamCollection[66] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                OracleParamCollection[66].Value = "UNSEND";
                OracleParamCollection[67] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                OracleParamCollection[67].Value = "APPLICATION";
                // Second helper block: the helper gets start index 68, and this method's next own
                // slot is 74, leaving 68 to 73 unassigned here. A status other than "SUCCESS"
                // again returns null.
                objCommonFunction.AuditTrialInfo(68, objDataRow, stringInfo, OracleParamCollection, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                OracleParamCollection[74] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                OracleParamCollection[74].Value = objDataRow["trans_uom_id"].ToString();
                OracleParamCollection[75] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                OracleParamCollection[75].Value = objDataRow["color_id"].ToString();
                OracleParamCollection[76] = new OracleParameter("p_cv_rate", OracleDbType.Varchar2);
                // Parsed as a double when present, using the numeric pattern above; empty or
                // DBNull cells send DBNull.Value.
                if (objDataRow["cv_rate"].ToString() != null && objDataRow["cv_rate"].ToString() != "")
                    OracleParamCollection[76].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    OracleParamCollection[76].Value = DBNull.Value;
                OracleParamCollection[77] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                OracleParamCollection[77].Value = objDataRow["weight_uom_id"].ToString();
                 OracleParamCollection[78] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                OracleParamCollection[78].Value = objDataRow["volume_uom_id"].ToString();
                OracleParamCollection[79] = new OracleParameter("p_qty_2", OracleDbType.Double);
                // Only the empty-string test is used here, and an empty cell sends a plain null
                // rather than DBNull.Value.
                if (objDataRow["qty_2"].ToString() != "")
                    OracleParamCollection[79].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                else
                    OracleParamCollection[79].Value = null;
                OracleParamCollection[80] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                // Unlike the other numeric columns, an empty tare_weight sends 0 instead of a
                // null. For example a DBNull cell gives "" with length 0, so the procedure
                // receives 0, while "3.2" is parsed to 3.2.
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    OracleParamCollection[80].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    OracleParamCollection[80].Value = 0;


                
                OracleParamCollection[81] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                OracleParamCollection[81].Value = objDataRow["bepdtt_id"].ToString();
                OracleParamCollection[82] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                OracleParamCollection[82].Value = objDataRow["brand_id"].ToString();
                OracleParamCollection[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                OracleParamCollection[83].Value = objDataRow["becty_id"].ToString();
                OracleParamCollection[84] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                OracleParamCollection[84].Value = objDataRow["speci_id"].ToString();
                OracleParamCollection[85] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                OracleParamCollection[85].Value = objDataRow["spec_id"].ToString();
                OracleParamCollection[86] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                OracleParamCollection[86].Value = objDataRow["sizes"].ToString();

                // The tail mixes constants with row values. Module name, p_update_id and p_commit
                // are fixed, so every call passes "SALES", "Y" and "N". p_rowid and
                // p_dml_indicator come from the row's columns of those names.
                OracleParamCollection[87] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                OracleParamCollection[87].Value = "SALES";
                OracleParamCollection[88] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                OracleParamCollection[88].Value = "Y";
                OracleParamCollection[89] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                OracleParamCollection[89].Value = objDataRow["rowid"].ToString();
                OracleParamCollection[90] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                OracleParamCollection[90].Value = "N";
                // Output slots with explicit sizes: 100 characters for the code, 4000 each for
                // message and details, and 50 for p_id at index 95. Their Value is seeded from the
                // class fields of matching names, and any results the procedure returns come back
                // in slots 91, 92, 93 and 95.
                OracleParamCollection[91] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OracleParamCollection[91].Direction = ParameterDirection.Output;
                OracleParamCollection[91].Value = stringErrorCode;
                OracleParamCollection[92] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OracleParamCollection[92].Direction = ParameterDirection.Output;
                OracleParamCollection[92].Value = stringErrorMsg;
                OracleParamCollection[93] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OracleParamCollection[93].Direction = ParameterDirection.Output;
                OracleParamCollection[93].Value = stringErrorDetails;
                OracleParamCollection[94] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Input only, with a declared size of one character, taken as text from the row's
                // dml_indicator column.
                OracleParamCollection[94].Value = objDataRow["dml_indicator"].ToString();
                OracleParamCollection[95] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                OracleParamCollection[95].Direction = ParameterDirection.Output;
                OracleParamCollection[95].Value = stringPrimaryID;
                // Created last but placed at index 0, so it still occupies the first position of
                // the array. A ReturnValue direction with size 255 means the command is a function
                // whose string result comes back in this slot.
                OracleParamCollection[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OracleParamCollection[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when every conversion and both helpers reported success;
                // stringOutputResult is cleared so the caller sees no leftover helper output.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return OracleParamCollection;
            }
            catch (Exception stringException)
            {
                objCommonFunction.Exception(stringInfo, stringException, out stringStatus, out stringOutputResult);
                stringException = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not affect the caller. The return expression was
                // already evaluated before finally runs, so the caller still receives the array.
                OracleParamCollection = null;
            }
        }

        /// <summary>
        /// Runs a stored procedure for the quotation whose key is stringId, with the
        /// business-entity value taken from stringInfo[1]. It returns the DataSet produced by
        /// objODBManager, or null when the manager reports failure or anything throws.
        /// </summary>
        public DataSet PBL0105A1_GetContractLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This initial DataSet is replaced by the one GetDataAdapter returns, so it only
            // matters if execution never reaches that call.
            DataSet objDataSet = new DataSet();
            try
            {
                // Command text and type are shared fields of objODBManager, not arguments. They
                // must be set before GetDataAdapter reads them, and another call changing them in
                // between would redirect this one.
                objODBManager._stringCommand = "PBL0105A1.get_quotation_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Array order is fixed by this initializer and the index-based setup below depends
                // on it: 0 is the return value, 1 and 2 are inputs, 3 to 5 are the three ref
                // cursors, 6 is the module name and 7 to 9 are error slots.
                OracleParameter[] OracleParamCollection = 
                { 
                    new OracleParameter("returnValue", OracleDbType.Varchar2,255), 
                    new OracleParameter ("p_qtn_be_id", OracleDbType.Varchar2,950),  
                    new OracleParameter ("p_qtn_id", OracleDbType.Varchar2,950), 
                    new OracleParameter ("p_cursor", OracleDbType.RefCursor,500),
                    new OracleParameter ("p_cursor_1", OracleDbType.RefCursor,500),
                    new OracleParameter ("p_cursor_2", OracleDbType.RefCursor,500),
                    new OracleParameter ("g_module_name", OracleDbType.Varchar2),
                    new OracleParameter ("p_error_code", OracleDbType.Varchar2,100),
                    new OracleParameter ("p_error_msg", OracleDbType.Varchar2,4000),
                    new OracleParameter ("p_error_details", OracleDbType.Varchar2,4000)
                };
                // Every slot except the module name gets an explicit direction; index 6 keeps the
                // default Input.
                OracleParamCollection[0].Direction = ParameterDirection.ReturnValue;

                OracleParamCollection[1].Direction = ParameterDirection.Input;
                OracleParamCollection[1].Value = stringInfo[1];
                OracleParamCollection[2].Direction = ParameterDirection.Input;
                OracleParamCollection[2].Value = stringId;

                // The three ref cursors are outputs, so results come back through them rather than
                // through any input value.
                OracleParamCollection[3].Direction = ParameterDirection.Output;
                OracleParamCollection[4].Direction = ParameterDirection.Output;
                OracleParamCollection[5].Direction = ParameterDirection.Output;

                OracleParamCollection[6].Value = "SALES";
                // Unlike the item method, the error slots here are InputOutput. The seeded field
                // values are therefore sent in as well as read back, within the 100, 4000 and 4000
                // character sizes.
                OracleParamCollection[7].Direction = ParameterDirection.InputOutput;
                OracleParamCollection[7].Value = stringErrorCode;
                OracleParamCollection[8].Direction = ParameterDirection.InputOutput;
                OracleParamCollection[8].Value = stringErrorMsg;
                OracleParamCollection[9].Direction = ParameterDirection.InputOutput;
                OracleParamCollection[9].Value = stringErrorDetails;

                // Execution happens here; the manager receives the array with stringInfo and
                // reports its outcome through the same out parameters this method returns.
                objDataSet = objODBManager.GetDataAdapter(OracleParamCollection, stringInfo, out stringStatus, out stringOutputResult);

                // On a failed status the manager's stringStatus and stringOutputResult pass
                // straight to the caller, and the DataSet is dropped.
                if (stringStatus != "SUCCESS")
                    return null;

                OracleParamCollection = null;
                return objDataSet;
            }
            catch (Exception stringException)
            {
                // Any throw, including a stringInfo shorter than two elements, is passed to the
                // shared Exception helper, which sets the out parameters before null is returned.
                objCommonFunction.Exception(stringInfo, stringException, out stringStatus, out stringOutputResult);
                stringException = null;
                return null;
            }
            finally
            {
                // Only the local reference is cleared. The returned DataSet was captured before
                // finally ran, so the caller still receives it.
                objDataSet = null;
            }
        }
    }
}
