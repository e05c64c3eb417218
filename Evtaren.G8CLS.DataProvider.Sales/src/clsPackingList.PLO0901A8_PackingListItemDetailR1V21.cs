/*
 * Turns one packing list item detail row into the Oracle parameter array for the stored procedure
 * PLO0901A8.pack_list_item_detail, and hands back the array together with the procedure name. Text
 * columns pass through as strings, numeric columns are parsed to doubles, and date columns go
 * through objCommonFunction.ConvertToOracleDate. Two blocks of slots are filled by the shared
 * helpers ReferenceFieldInfo and AuditTrialInfo, which write into the same array at fixed start
 * indexes. If a helper reports a status other than SUCCESS, or if anything throws, the method
 * returns null with the status and messages set by that helper or by the exception handler.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
//Application Specific
using Evtaren.G8CLS.DataProvider.Sales;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsPackingList
    {
        //----------------------------------------
        public OracleParameter[] PLO0901A8_PackingListItemDetailR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        //----------------------------------------
        {
            // The command text is set before anything can fail, so even a null return leaves the
            // caller with the procedure name.
            stringCommandText = "PLO0901A8.pack_list_item_detail";
            // Every exit path below reassigns this array: through a helper's out parameter,
            // through the exception handler, or by setting it to null on success.
            stringOutputResult = new string[3];
            try
            { 
            // Slots 1 to 106 hold the procedure arguments and slot 0 holds the return value, which
            // is created last, so the size must grow if a parameter is added. When a command binds
            // by position, as ODP.NET does unless BindByName is set, the index order has to match
            // the procedure's parameter order.
            OracleParameter[] oraParam1 = new OracleParameter[107]; 
            oraParam1[1] = new OracleParameter("p_pal_be_id", OracleDbType.Varchar2); 
            // The first argument comes from the caller's info array, not from the row. stringInfo
            // needs at least two entries, or this index throws and the catch block returns null.
            oraParam1[1].Value = stringInfo[1];
            oraParam1[2] = new OracleParameter("p_pal_id", OracleDbType.Varchar2); 
            // Each row lookup is by column name, so a row missing any listed column throws and
            // ends in the catch block. ToString turns a DBNull value into an empty string, which
            // text parameters pass on unchanged.
            oraParam1[2].Value = objDataRow["pal_id"].ToString();
            oraParam1[3] = new OracleParameter("p_pali_id", OracleDbType.Varchar2); 
            oraParam1[3].Value = objDataRow["pali_id"].ToString();
            oraParam1[4] = new OracleParameter("p_palid_id", OracleDbType.Varchar2); 
            oraParam1[4].Value = objDataRow["palid_id"].ToString();
            oraParam1[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); 
            oraParam1[5].Value = objDataRow["bei_id"].ToString();
            oraParam1[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); 
            oraParam1[6].Value = objDataRow["base_uom_id"].ToString();
            oraParam1[7] = new OracleParameter("p_berev_id", OracleDbType.Varchar2); 
            oraParam1[7].Value = objDataRow["berev_id"].ToString();
            oraParam1[8] = new OracleParameter("p_carton_label", OracleDbType.Double); 
            oraParam1[8].Value = Convert.ToDouble(objDataRow["carton_label"].ToString());
            oraParam1[9] = new OracleParameter("p_qty", OracleDbType.Double); 
            oraParam1[9].Value = Convert.ToDouble(objDataRow["qty"].ToString());
            oraParam1[10] = new OracleParameter("p_height", OracleDbType.Double); 
            oraParam1[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
            oraParam1[11] = new OracleParameter("p_width", OracleDbType.Double); 
            oraParam1[11].Value = Convert.ToDouble(objDataRow["width"].ToString());
            oraParam1[12] = new OracleParameter("p_length", OracleDbType.Double); 
            oraParam1[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
            oraParam1[13] = new OracleParameter("p_volume", OracleDbType.Double); 
            oraParam1[13].Value = Convert.ToDouble(objDataRow["volume"].ToString());
            oraParam1[14] = new OracleParameter("p_serial_no", OracleDbType.Varchar2); 
            oraParam1[14].Value = objDataRow["serial_no"].ToString();

            // Each date column follows one pattern: an empty value binds as a null date, otherwise
            // the text is converted by ConvertToOracleDate, which also reports a status.
            oraParam1[15] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
            if (objDataRow["stock_in_date"].ToString() == "")
            { oraParam1[15].Value = null; }
            else
            {
                // The helper overwrites stringStatus and stringOutputResult through its out
                // parameters, and these are the values passed back if the conversion fails.
                oraParam1[15].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // A null array paired with a non-SUCCESS status is how this method signals
                // failure; the parameters built so far are dropped.
                if (stringStatus != "SUCCESS") { return null; }
            }

            oraParam1[16] = new OracleParameter("p_unit_price", OracleDbType.Double); 
            oraParam1[16].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
            oraParam1[17] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); 
            oraParam1[17].Value = objDataRow["trans_status"].ToString();
            oraParam1[18] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2); 
            oraParam1[18].Value = objDataRow["beloc_id"].ToString();
            oraParam1[19] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); 
            oraParam1[19].Value = objDataRow["bezont_id"].ToString();
            oraParam1[20] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2); 
            oraParam1[20].Value = objDataRow["beiqt_id"].ToString();
            oraParam1[21] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2); 
            oraParam1[21].Value = objDataRow["trans_id_1"].ToString();
            oraParam1[22] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2); 
            oraParam1[22].Value = objDataRow["trans_id_2"].ToString();
            oraParam1[23] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2); 
            oraParam1[23].Value = objDataRow["trans_id_3"].ToString();
            oraParam1[24] = new OracleParameter("p_description", OracleDbType.Varchar2); 
            oraParam1[24].Value = objDataRow["description"].ToString();
            oraParam1[25] = new OracleParameter("p_marks", OracleDbType.Varchar2); 
            oraParam1[25].Value = objDataRow["marks"].ToString();
            oraParam1[26] = new OracleParameter("p_lot_no", OracleDbType.Varchar2); 
            oraParam1[26].Value = objDataRow["lot_no"].ToString();

            // Same empty-to-null handling as stock_in_date; a failed conversion stops the method
            // at this column, before any later column is read.
            oraParam1[27] = new OracleParameter("p_mfg_date", OracleDbType.Date);
            if (objDataRow["mfg_date"].ToString() == "")
            { oraParam1[27].Value = null; }
            else
            {
                oraParam1[27].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
            }

            oraParam1[28] = new OracleParameter("p_expiry_date", OracleDbType.Date);
            if (objDataRow["expiry_date"].ToString() == "")
            { oraParam1[28].Value = null; }
            else
            {
                oraParam1[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
            }

            oraParam1[29] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
            if (objDataRow["maintenance_date"].ToString() == "")
            { oraParam1[29].Value = null; }
            else
            {
                oraParam1[29].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
            }

            oraParam1[30] = new OracleParameter("p_becon_id", OracleDbType.Varchar2); 
            oraParam1[30].Value = objDataRow["becon_id"].ToString();
            oraParam1[31] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2); 
            oraParam1[31].Value = objDataRow["in_wo_id"].ToString();
            oraParam1[32] = new OracleParameter("p_cv_rate", OracleDbType.Double); 
            oraParam1[32].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
            oraParam1[33] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); 
            oraParam1[33].Value = objDataRow["trans_msg"].ToString();

            oraParam1[34] = new OracleParameter("p_archive_date", OracleDbType.Date);
            if (objDataRow["archive_date"].ToString() == "")
            { oraParam1[34].Value = null; }
            else
            {
                oraParam1[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
            }

            oraParam1[35] = new OracleParameter("p_archive_status", OracleDbType.Varchar2); 
            oraParam1[35].Value = objDataRow["archive_status"].ToString();
            oraParam1[36] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2); 
            oraParam1[36].Value = objDataRow["archive_remarks"].ToString();
            oraParam1[37] = new OracleParameter("p_archive_method", OracleDbType.Varchar2); 
            oraParam1[37].Value = objDataRow["archive_method"].ToString();
            oraParam1[38] = new OracleParameter("p_qty_required", OracleDbType.Double); 
            oraParam1[38].Value = Convert.ToDouble(objDataRow["qty_required"].ToString());
            oraParam1[39] = new OracleParameter("p_qty_picked", OracleDbType.Double); 
            oraParam1[39].Value = Convert.ToDouble(objDataRow["qty_picked"].ToString());
            oraParam1[40] = new OracleParameter("p_qty_balance", OracleDbType.Double); 
            oraParam1[40].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
            oraParam1[41] = new OracleParameter("p_gross_weight", OracleDbType.Double); 
            oraParam1[41].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
            oraParam1[42] = new OracleParameter("p_net_weight", OracleDbType.Double); 
            oraParam1[42].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
            oraParam1[43] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2); 
            oraParam1[43].Value = objDataRow["trans_be_id"].ToString();
            oraParam1[44] = new OracleParameter("p_ext_trans_type", OracleDbType.Varchar2); 
            oraParam1[44].Value = objDataRow["ext_trans_type"].ToString();
            oraParam1[45] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2); 
            oraParam1[45].Value = objDataRow["trans_id_4"].ToString();
            oraParam1[46] = new OracleParameter("p_viconnect_status", OracleDbType.Varchar2); 
            oraParam1[46].Value = objDataRow["viconnect_status"].ToString();
            oraParam1[47] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); 
            oraParam1[47].Value = objDataRow["document_attached"].ToString();
            oraParam1[48] = new OracleParameter("p_email_ack_status", OracleDbType.Varchar2); 
            oraParam1[48].Value = objDataRow["email_ack_status"].ToString();

            oraParam1[49] = new OracleParameter("p_confirm_date", OracleDbType.Date);
            if (objDataRow["confirm_date"].ToString() == "")
            { oraParam1[49].Value = null; }
            else
            {
                oraParam1[49].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
            }

            oraParam1[50] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); 
            oraParam1[50].Value = objDataRow["dep_id"].ToString();
            oraParam1[51] = new OracleParameter("p_bl_no", OracleDbType.Varchar2); 
            oraParam1[51].Value = objDataRow["bl_no"].ToString();
            oraParam1[52] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2); 
            oraParam1[52].Value = objDataRow["invoice_no"].ToString();
            oraParam1[53] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2); 
            oraParam1[53].Value = objDataRow["bonded_lot_no"].ToString();
            oraParam1[54] = new OracleParameter("p_container_no", OracleDbType.Varchar2); 
            oraParam1[54].Value = objDataRow["container_no"].ToString();
            oraParam1[55] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2); 
            oraParam1[55].Value = objDataRow["vessel_name"].ToString();
            oraParam1[56] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2); 
            oraParam1[56].Value = objDataRow["inv_attr_1"].ToString();
            oraParam1[57] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2); 
            oraParam1[57].Value = objDataRow["inv_attr_2"].ToString();
            oraParam1[58] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2); 
            oraParam1[58].Value = objDataRow["inv_attr_3"].ToString();
            // ReferenceFieldInfo receives the array and the start index 59 and writes its own
            // parameters into it. Slots 59 to 73 are set nowhere else in this method, so their
            // contents depend entirely on that helper.
            objCommonFunction.ReferenceFieldInfo(59, objDataRow, stringInfo, oraParam1, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") { return null; }
            // Slots 74 to 76 carry fixed values that never come from the row.
            oraParam1[74] = new OracleParameter("p_delmark", OracleDbType.Varchar2); 
            oraParam1[74].Value = "Y";
            oraParam1[75] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); 
            oraParam1[75].Value = "UNSEND";
            oraParam1[76] = new OracleParameter("g_data_source", OracleDbType.Varchar2); 
            oraParam1[76].Value = "APPLICATION";
            // AuditTrialInfo works the same way from index 77, and slots 77 to 82 are left for it;
            // its status is checked before any later slot is built.
            objCommonFunction.AuditTrialInfo(77, objDataRow, stringInfo, oraParam1, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") { return null; }
            oraParam1[83] = new OracleParameter("p_batch_no", OracleDbType.Varchar2); 
            oraParam1[83].Value = objDataRow["batch_no"].ToString();
            oraParam1[84] = new OracleParameter("p_tare_weight", OracleDbType.Double); 
            // tare_weight has no empty-value fallback, unlike the two sequence numbers below, so
            // an empty tare_weight ends in the catch block.
            oraParam1[84].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
            oraParam1[85] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2); 
            oraParam1[85].Value = objDataRow["wh_ref_no"].ToString();
            oraParam1[86] = new OracleParameter("p_coo", OracleDbType.Varchar2); 
            oraParam1[86].Value = objDataRow["coo"].ToString();
            oraParam1[87] = new OracleParameter("p_coa", OracleDbType.Varchar2); 
            oraParam1[87].Value = objDataRow["coa"].ToString();
            oraParam1[88] = new OracleParameter("p_warrant_no", OracleDbType.Varchar2); 
            oraParam1[88].Value = objDataRow["warrant_no"].ToString();
            oraParam1[89] = new OracleParameter("p_prev_warrant_no", OracleDbType.Varchar2); 
            oraParam1[89].Value = objDataRow["prev_warrant_no"].ToString();
            oraParam1[90] = new OracleParameter("p_inv_attr_4", OracleDbType.Varchar2); 
            oraParam1[90].Value = objDataRow["inv_attr_4"].ToString();
            oraParam1[91] = new OracleParameter("p_inv_attr_5", OracleDbType.Varchar2); 
            oraParam1[91].Value = objDataRow["inv_attr_5"].ToString();
            oraParam1[92] = new OracleParameter("p_inv_attr_6", OracleDbType.Varchar2); 
            oraParam1[92].Value = objDataRow["inv_attr_6"].ToString();
            oraParam1[93] = new OracleParameter("p_lot_no_seq", OracleDbType.Double); 
            // Only these two numeric columns treat an empty value as 0 instead of throwing. For
            // example, an empty lot_no_seq binds 0, while "3" binds 3.0.
            if (objDataRow["lot_no_seq"].ToString().Length > 0)
                oraParam1[93].Value = Convert.ToDouble(objDataRow["lot_no_seq"].ToString());
            else
                oraParam1[93].Value = 0;                   // Defalut Value For Lot No Seq
            oraParam1[94] = new OracleParameter("p_warrant_no_seq", OracleDbType.Double); 
            if (objDataRow["warrant_no_seq"].ToString().Length > 0)
                oraParam1[94].Value = Convert.ToDouble(objDataRow["warrant_no_seq"].ToString());
            else
                oraParam1[94].Value = 0;                   // Default Value For Warant No Seq
            oraParam1[95] = new OracleParameter("p_s_no", OracleDbType.Varchar2); 
            oraParam1[95].Value = objDataRow["s_no"].ToString();
            oraParam1[96] = new OracleParameter("p_cpn", OracleDbType.Varchar2); 
            oraParam1[96].Value = objDataRow["cpn"].ToString();
            oraParam1[97] = new OracleParameter("p_carton_no", OracleDbType.Varchar2); 
            oraParam1[97].Value = objDataRow["carton_no"].ToString();
            // Like slots 74 to 76, slots 98, 99 and 101 are constants, so p_commit is "N" on every
            // call built here.
            oraParam1[98] = new OracleParameter("g_module_name", OracleDbType.Varchar2); 
            oraParam1[98].Value = "OPERATION";
            oraParam1[99] = new OracleParameter("p_update_id", OracleDbType.Varchar2); 
            oraParam1[99].Value = "Y";
            oraParam1[100] = new OracleParameter("p_rowid", OracleDbType.Varchar2); 
            oraParam1[100].Value = objDataRow["rowid"].ToString();
            oraParam1[101] = new OracleParameter("p_commit", OracleDbType.Varchar2); 
            oraParam1[101].Value = "N";
            // The three error parameters are InputOutput with sizes of 100, 4000 and 4000
            // characters, which caps what the procedure can write back into each. Their starting
            // values come from stringErrorCode, stringErrorMsg and stringErrorDetails.
            oraParam1[102] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); 
            oraParam1[102].Direction = ParameterDirection.InputOutput; 
            oraParam1[102].Value = stringErrorCode;
            oraParam1[103] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
            oraParam1[103].Direction = ParameterDirection.InputOutput;
            oraParam1[103].Value = stringErrorMsg;
            oraParam1[104] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
            oraParam1[104].Direction = ParameterDirection.InputOutput; 
            oraParam1[104].Value = stringErrorDetails;
            oraParam1[105] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
            oraParam1[105].Value = objDataRow["dml_indicator"].ToString();
            // p_id is output only, so stringPrimaryID is not sent to the procedure. After the
            // command runs, the procedure's value, up to 50 characters, is read from this
            // parameter.
            oraParam1[106] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); 
            oraParam1[106].Direction = ParameterDirection.Output; 
            oraParam1[106].Value = stringPrimaryID;
            // The return-value parameter fills slot 0 last; its Varchar2 size of 255 caps the
            // length of the function result that can be read back.
            oraParam1[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
            oraParam1[0].Direction = ParameterDirection.ReturnValue;
            // Success is signalled by the SUCCESS status with a null output result, the same
            // status text checked after each helper call above.
            stringStatus = "SUCCESS"; stringOutputResult = null; return oraParam1;
            }
            catch (Exception ex)
            { objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult); ex = null; return null; }
        }//End of PLO0901A8_PackingListItemDetailR1V21//
    }//End of clsPackingList class
}
