/*
 * Builds the complete positional parameter array for one packing-list item row, ready to be bound
 * to the stored routine named in stringCommandText. Values come mostly from named columns of the
 * DataRow, with the business-entity id taken from stringInfo[1] and several flags fixed in code.
 * Indexes 64–78 and 82–87 are not set here; they are left to the shared ReferenceFieldInfo and
 * AuditTrialInfo helpers on objCommonFunction, which receive the same array and a starting index.
 * Every helper reports through stringStatus, and anything other than "SUCCESS" stops the build and
 * returns null. On success the array is returned with stringStatus "SUCCESS" and
 * stringOutputResult null.
 */
using System;
using System.Data;

using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsPackingList
    {
        public OracleParameter[] PLO0901A2_PackingListItemR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // Out parameters must be assigned on every path, including early returns. This
            // placeholder is later overwritten by a helper's output or cleared to null on success.
            stringOutputResult = new string[3];
            // Assigned before the try block, so the command text is still set when the method
            // returns null.
            stringCommandText = "PLO0901A2.packing_list_items";

            try
            {

                // The array index is the binding position, and 100 slots cover indexes 0 through
                // 99. Adding a parameter means choosing a free index or shifting the later ones
                // and growing the array.
                OracleParameter[] objParam = new OracleParameter[100];

                // This value comes from the caller's context array, not from the row.
                objParam[1] = new OracleParameter("p_pal_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_pal_id", OracleDbType.Varchar2); objParam[2].Value = objDataRow["pal_id"].ToString();
                objParam[3] = new OracleParameter("p_pali_id", OracleDbType.Varchar2); objParam[3].Value = objDataRow["pali_id"].ToString();
                objParam[4] = new OracleParameter("p_box_label", OracleDbType.Varchar2); objParam[4].Value = objDataRow["box_label"].ToString();
                // Numeric columns are converted from their string form, so empty or DBNull values
                // throw rather than becoming zero. The parsing uses the current culture's number
                // format.
                objParam[5] = new OracleParameter("p_qty", OracleDbType.Double); objParam[5].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objParam[6] = new OracleParameter("p_height", OracleDbType.Double); objParam[6].Value = Convert.ToDouble(objDataRow["height"].ToString());
                objParam[7] = new OracleParameter("p_width", OracleDbType.Double); objParam[7].Value = Convert.ToDouble(objDataRow["width"].ToString());
                objParam[8] = new OracleParameter("p_volume", OracleDbType.Double); objParam[8].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                objParam[9] = new OracleParameter("p_length", OracleDbType.Double); objParam[9].Value = Convert.ToDouble(objDataRow["length"].ToString());
                objParam[10] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objParam[10].Value = objDataRow["trans_status"].ToString();
                objParam[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2); objParam[11].Value = objDataRow["beo_id"].ToString();
                objParam[12] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2); objParam[12].Value = objDataRow["bepf_id"].ToString();
                objParam[13] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); objParam[13].Value = objDataRow["besp_id"].ToString();
                objParam[14] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objParam[14].Value = objDataRow["becus_id"].ToString();
                objParam[15] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objParam[15].Value = objDataRow["besup_id"].ToString();
                objParam[16] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2); objParam[16].Value = objDataRow["trans_id_1"].ToString();
                objParam[17] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2); objParam[17].Value = objDataRow["trans_id_2"].ToString();
                objParam[18] = new OracleParameter("p_description", OracleDbType.Varchar2); objParam[18].Value = objDataRow["description"].ToString();
                objParam[19] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objParam[19].Value = objDataRow["remarks"].ToString();
                objParam[20] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); objParam[20].Value = objDataRow["trans_msg"].ToString();
                // Date columns get special handling. An empty string, which includes DBNull, is
                // sent as a null value; anything else goes through ConvertToOracleDate.
                objParam[21] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "") objParam[21].Value = null;
                else
                {
                    // The helper sets stringStatus and stringOutputResult, so a failed conversion
                    // leaves its own status and message for the caller when the method returns
                    // null on the next line.
                    objParam[21].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParam[22] = new OracleParameter("p_archive_status", OracleDbType.Varchar2); objParam[22].Value = objDataRow["archive_status"].ToString();
                objParam[23] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2); objParam[23].Value = objDataRow["archive_remarks"].ToString();
                objParam[24] = new OracleParameter("p_archive_method", OracleDbType.Varchar2); objParam[24].Value = objDataRow["archive_method"].ToString();
                objParam[25] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[25].Value = objDataRow["condition"].ToString();
                objParam[26] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2); objParam[26].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objParam[27] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); objParam[27].Value = objDataRow["wo_id"].ToString();
                objParam[28] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2); objParam[28].Value = objDataRow["wo_be_id"].ToString();
                objParam[29] = new OracleParameter("p_gross_weight", OracleDbType.Double); objParam[29].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                objParam[30] = new OracleParameter("p_net_weight", OracleDbType.Double); objParam[30].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                objParam[31] = new OracleParameter("p_becda_id", OracleDbType.Varchar2); objParam[31].Value = objDataRow["becda_id"].ToString();
                objParam[32] = new OracleParameter("p_reference_no", OracleDbType.Varchar2); objParam[32].Value = objDataRow["reference_no"].ToString();
                objParam[33] = new OracleParameter("p_shipped", OracleDbType.Varchar2); objParam[33].Value = objDataRow["shipped"].ToString();
                objParam[34] = new OracleParameter("p_box_weight", OracleDbType.Double); objParam[34].Value = Convert.ToDouble(objDataRow["box_weight"].ToString());
                objParam[35] = new OracleParameter("p_becba_id", OracleDbType.Varchar2); objParam[35].Value = objDataRow["becba_id"].ToString();
                objParam[36] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objParam[36].Value = objDataRow["delivery_address"].ToString();
                objParam[37] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2); objParam[37].Value = objDataRow["delivery_name"].ToString();
                objParam[38] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2); objParam[38].Value = objDataRow["delivery_telephone"].ToString();
                objParam[39] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objParam[39].Value = objDataRow["billing_name"].ToString();
                objParam[40] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2); objParam[40].Value = objDataRow["billing_telephone"].ToString();
                objParam[41] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objParam[41].Value = objDataRow["billing_address"].ToString();
                objParam[42] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2); objParam[42].Value = objDataRow["delivery_city"].ToString();
                objParam[43] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2); objParam[43].Value = objDataRow["delivery_zip_code"].ToString();
                objParam[44] = new OracleParameter("p_billing_city", OracleDbType.Varchar2); objParam[44].Value = objDataRow["billing_city"].ToString();
                objParam[45] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2); objParam[45].Value = objDataRow["billing_zip_code"].ToString();
                objParam[46] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objParam[46].Value = objDataRow["becty_id"].ToString();
                objParam[47] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objParam[47].Value = objDataRow["becty_id_1"].ToString();
                objParam[48] = new OracleParameter("p_maximum_weight", OracleDbType.Double); objParam[48].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                objParam[49] = new OracleParameter("p_loading_point", OracleDbType.Varchar2); objParam[49].Value = objDataRow["loading_point"].ToString();
                objParam[50] = new OracleParameter("p_staging_point", OracleDbType.Varchar2); objParam[50].Value = objDataRow["staging_point"].ToString();
                objParam[51] = new OracleParameter("p_viconnect_status", OracleDbType.Varchar2); objParam[51].Value = objDataRow["viconnect_status"].ToString();
                objParam[52] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); objParam[52].Value = objDataRow["document_attached"].ToString();
                objParam[53] = new OracleParameter("p_email_ack_status", OracleDbType.Varchar2); objParam[53].Value = objDataRow["email_ack_status"].ToString();
                // Same empty-means-null rule as archive_date. A failed conversion here also
                // returns null before any later slot is filled.
                objParam[54] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "") objParam[54].Value = null;
                else
                {
                    objParam[54].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParam[55] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); objParam[55].Value = objDataRow["dep_id"].ToString();
                objParam[56] = new OracleParameter("p_bl_no", OracleDbType.Varchar2); objParam[56].Value = objDataRow["bl_no"].ToString();
                objParam[57] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2); objParam[57].Value = objDataRow["invoice_no"].ToString();
                objParam[58] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2); objParam[58].Value = objDataRow["bonded_lot_no"].ToString();
                objParam[59] = new OracleParameter("p_container_no", OracleDbType.Varchar2); objParam[59].Value = objDataRow["container_no"].ToString();
                objParam[60] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2); objParam[60].Value = objDataRow["vessel_name"].ToString();
                objParam[61] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2); objParam[61].Value = objDataRow["inv_attr_1"].ToString();
                objParam[62] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2); objParam[62].Value = objDataRow["inv_attr_2"].ToString();
                objParam[63] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2); objParam[63].Value = objDataRow["inv_attr_3"].ToString();
                // The helper is told to start at index 64. The next slot set here is 79, so
                // indexes 64–78 are left to it, and it reads its values from the same row and
                // stringInfo.
                objCommonFunction.ReferenceFieldInfo(64, objDataRow, stringInfo, objParam , out stringStatus, out stringOutputResult);
                // Stops before slots 79 and onward are filled if the reference-field step did not
                // report success.
                if (stringStatus != "SUCCESS") return null;

                // These three values are constants sent on every call rather than taken from the
                // row.
                objParam[79] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParam[79].Value = "Y";
                objParam[80] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[80].Value = "UNSEND";
                objParam[81] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[81].Value = "APPLICATION";

                // Audit fields start at index 82. Since this method resumes at 88, indexes 82–87
                // are left to this helper.
                objCommonFunction.AuditTrialInfo(82, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                // As with the reference fields, a non-SUCCESS status returns null before the
                // remaining slots are filled.
                if (stringStatus != "SUCCESS") return null;
                
                
                // Follows the same numeric conversion rule as the other weights, so an empty
                // tare_weight throws.
                objParam[88] = new OracleParameter("p_tare_weight", OracleDbType.Double); objParam[88].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                objParam[89] = new OracleParameter("p_s_no", OracleDbType.Varchar2); objParam[89].Value = objDataRow["s_no"].ToString();
                objParam[90] = new OracleParameter("p_carton_no", OracleDbType.Varchar2); objParam[90].Value = objDataRow["carton_no"].ToString();

                // Another constant, sent the same on every call regardless of the row.
                objParam[91] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[91].Value = "OPERATION";


                // p_update_id and p_commit are fixed flags. Only p_rowid comes from the row, from
                // its rowid column.
                objParam[92] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[92].Value = "Y";
                objParam[93] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[93].Value = objDataRow["rowid"].ToString();
                objParam[94] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[94].Value = "N";
                // These three parameters are sent in and read back. The sizes (100, 4000, 4000)
                // cap how long the returned strings can be. Their starting values come from the
                // class members stringErrorCode, stringErrorMsg and stringErrorDetails.
                objParam[95] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[95].Direction = ParameterDirection.InputOutput; objParam[95].Value = stringErrorCode;
                objParam[96] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[96].Direction = ParameterDirection.InputOutput; objParam[96].Value = stringErrorMsg;
                objParam[97] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[97].Direction = ParameterDirection.InputOutput; objParam[97].Value = stringErrorDetails;
                // Size 1 limits the bound value to a single character taken from the row's
                // dml_indicator column.
                objParam[98] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParam[98].Value = objDataRow["dml_indicator"].ToString();
                // As an Output parameter, p_id is only written by the routine, up to 50
                // characters. The value assigned here is not sent as input.
                objParam[99] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objParam[99].Direction = ParameterDirection.Output; objParam[99].Value = stringPrimaryID;

                // Filled last but stored at index 0, so the return value heads the array ahead of
                // the 99 routine arguments. Its size of 255 bounds the returned string.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;
                // On success stringOutputResult becomes null, so callers see null here rather than
                // the three-element array created at entry.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objParam;
            }
            catch (Exception oExp)
            {
                // Any exception in the build lands here, such as a missing column, a failed number
                // conversion or a stringInfo with fewer than two elements. The Exception helper
                // sets stringStatus and stringOutputResult, and the method returns null.
                objCommonFunction.Exception(stringInfo, oExp, out stringStatus, out stringOutputResult);
                oExp = null;
                return null;
            }
            finally
            { }


        }
    }
}
