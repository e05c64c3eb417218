using System;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Data;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
           /// <summary>
           /// Builds the parameters for one order row: slot 0 is the return value and slots 1 to
           /// 181 are inputs and outputs. On success it returns the array and sets stringStatus to
           /// SUCCESS. If a conversion or helper fails, or anything throws, it returns null, and
           /// stringStatus and stringOutputResult hold what the failing step set. The command text
           /// is PBL0133C0.pos_orders in every case.
           /// </summary>
           public OracleParameter[] PBL0133C0_POSOrdersR1V21_Sync(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the command text is assigned even when the method returns
            // null.
            stringCommandText = "PBL0133C0.pos_orders";
            try
            {
                // Slot 0 holds the return value and is filled last. Slots 1 to 181 are filled in
                // the procedure's parameter order. This method never creates slots 46 to 60 or 64
                // to 69; those are left to the two helper calls that receive the array and a start
                // index. A new field must take a free slot and must match the position the
                // procedure expects.
                OracleParameter[] ACMGEN = new OracleParameter[182];
                ACMGEN[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
                // This value comes from stringInfo rather than the row. stringInfo must hold at
                // least nine entries, because stringInfo[8] is read on every call further down. A
                // shorter array throws and ends in the catch.
                ACMGEN[1].Value = stringInfo[1];
                ACMGEN[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                // ToString on DBNull gives an empty string, so text fields are never sent as a
                // .NET null. The empty string reaches Oracle, which treats an empty VARCHAR2 as
                // NULL.
                ACMGEN[2].Value = objDataRow["pord_id"].ToString();
                ACMGEN[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                ACMGEN[3].Value = objDataRow["betrnt_betrn_id"].ToString();
                ACMGEN[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                ACMGEN[4].Value = objDataRow["betrnt_id"].ToString();
                ACMGEN[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                ACMGEN[5].Value = objDataRow["trans_type"].ToString();
                ACMGEN[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // DBNull.ToString() returns an empty string, so both DBNull and an empty value
                // become a null date. If the column is missing, the DataRow indexer throws and
                // control ends in the catch.
                if (objDataRow["trans_date"].ToString() == "") ACMGEN[6].Value = null;
                else
                {
                    ACMGEN[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed date conversion returns null at once. stringStatus and
                    // stringOutputResult keep what the converter set, and the parameters built so
                    // far are discarded.
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                ACMGEN[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "")
                {
                    // When order_date is empty and stringInfo[8] starts with FPS0101R2V21,
                    // trans_date is converted and sent in its place. In every other case an empty
                    // order_date is sent as null. The same fallback is used for ext_sys_ref_date
                    // and delivery_date.
                    if (stringInfo[8].StartsWith("FPS0101R2V21"))
                    {
                        ACMGEN[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        ACMGEN[7].Value = null;
                }
                else
                {
                    ACMGEN[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                ACMGEN[8].Value = objDataRow["becus_id"].ToString();
                ACMGEN[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                ACMGEN[9].Value = objDataRow["besup_id"].ToString();
                ACMGEN[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                ACMGEN[10].Value = objDataRow["besp_id"].ToString();
                ACMGEN[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                ACMGEN[11].Value = objDataRow["beo_id"].ToString();
                ACMGEN[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                ACMGEN[12].Value = objDataRow["becus_po_id"].ToString();
                ACMGEN[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                ACMGEN[13].Value = objDataRow["beprim_id"].ToString();
                ACMGEN[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                ACMGEN[14].Value = objDataRow["bedc_id"].ToString();
                ACMGEN[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                ACMGEN[15].Value = objDataRow["besal_id"].ToString();
                ACMGEN[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                ACMGEN[16].Value = objDataRow["becur_id"].ToString();
                ACMGEN[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                ACMGEN[17].Value = objDataRow["qtn_id"].ToString();
                ACMGEN[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "") ACMGEN[18].Value = null;
                else ACMGEN[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                ACMGEN[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                ACMGEN[19].Value = objDataRow["ext_sys_ref_no"].ToString();
                ACMGEN[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    // Uses the same trans_date fallback and the same stringInfo[8] prefix test as
                    // order_date.
                    if (stringInfo[8].StartsWith("FPS0101R2V21"))
                    {
                        ACMGEN[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        ACMGEN[20].Value = null;
                }
                else
                {
                    ACMGEN[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                ACMGEN[21].Value = objDataRow["trans_status"].ToString();
                ACMGEN[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                ACMGEN[22].Value = objDataRow["bill_to"].ToString();
                ACMGEN[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                ACMGEN[23].Value = objDataRow["billing_address"].ToString();
                ACMGEN[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                ACMGEN[24].Value = objDataRow["bill_to_telephone"].ToString();
                ACMGEN[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                ACMGEN[25].Value = objDataRow["bill_to_zipcode"].ToString();
                ACMGEN[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                ACMGEN[26].Value = objDataRow["bill_to_fax"].ToString();
                ACMGEN[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                ACMGEN[27].Value = objDataRow["bill_to_email_id"].ToString();
                ACMGEN[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                ACMGEN[28].Value = objDataRow["bill_to_contact_person"].ToString();
                ACMGEN[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                ACMGEN[29].Value = objDataRow["ship_to"].ToString();
                ACMGEN[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                ACMGEN[30].Value = objDataRow["shipping_address"].ToString();
                ACMGEN[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                ACMGEN[31].Value = objDataRow["ship_to_zipcode"].ToString();
                ACMGEN[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                ACMGEN[32].Value = objDataRow["ship_to_telephone"].ToString();
                ACMGEN[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                ACMGEN[33].Value = objDataRow["ship_to_fax"].ToString();
                ACMGEN[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                ACMGEN[34].Value = objDataRow["ship_to_email_id"].ToString();
                ACMGEN[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                ACMGEN[35].Value = objDataRow["ship_to_contact_person"].ToString();
                ACMGEN[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                ACMGEN[36].Value = objDataRow["bepytt_id"].ToString();
                ACMGEN[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                ACMGEN[37].Value = objDataRow["invoice_no"].ToString();
                ACMGEN[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                // order_priority is parsed as a number and defaults to 0 when empty, like the main
                // amounts.
                ACMGEN[38].Value = objDataRow["ordered_by"].ToString();
                ACMGEN[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                {
                    // Uses the same trans_date fallback and the same stringInfo[8] prefix test as
                    // order_date.
                    if (stringInfo[8].StartsWith("FPS0101R2V21"))
                    {
                        ACMGEN[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        ACMGEN[39].Value = null;
                }
                else
                {
                    ACMGEN[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                ACMGEN[40].Value = objDataRow["batch_id"].ToString();
                ACMGEN[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                ACMGEN[41].Value = objDataRow["process_status"].ToString();
                ACMGEN[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                ACMGEN[42].Value = objDataRow["remarks"].ToString();
                ACMGEN[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                ACMGEN[43].Value = objDataRow["posted"].ToString();
                ACMGEN[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                ACMGEN[44].Value = objDataRow["picking_no"].ToString();
                ACMGEN[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                ACMGEN[45].Value = objDataRow["credit_terms"].ToString();
                // Fills the reference-field slots starting at index 46. A non-SUCCESS status stops
                // the build and returns null, the same as a failed date conversion.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, ACMGEN, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Only the Value of slot 48 is written here, so ReferenceFieldInfo must already
                // have created that slot. If the slot were null, this line would throw and the
                // catch would return null. It runs after the helper, so for the FPS0101R2V21 case
                // the helper's value is replaced with bedc_id.
                if (stringInfo[8].StartsWith("FPS0101R2V21")) ACMGEN[48].Value = objDataRow["bedc_id"].ToString();

                ACMGEN[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                ACMGEN[61].Value = objDataRow["delmark"].ToString();

                ACMGEN[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // GW_STATUS may be absent from the source table, and then the value defaults to
                // UNSEND. DataTable column lookup by name ignores case, so a lower-case gw_status
                // column also matches.
                if (objDataRow.Table.Columns.Contains("GW_STATUS")) ACMGEN[62].Value = objDataRow["GW_STATUS"].ToString();
                else ACMGEN[62].Value = "UNSEND";

                ACMGEN[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                // Always APPLICATION on this path, whatever the row holds.
                ACMGEN[63].Value = "APPLICATION";
                // Both audit helpers start filling at slot 64. Which one runs depends on the same
                // FPS0101R2V21 prefix that governs the date fallbacks and slot 48.
                if (stringInfo[8].StartsWith("FPS0101R2V21"))
                {
                    objCommonFunction.AuditTrialInfoSync(64, objDataRow, stringInfo, ACMGEN, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, ACMGEN, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //ADDITIONAL FIELDS
                ACMGEN[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                ACMGEN[70].Value = objDataRow["dep_id"].ToString();
                ACMGEN[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                ACMGEN[71].Value = objDataRow["document_attached"].ToString();
                ACMGEN[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                ACMGEN[72].Value = objDataRow["approval_code"].ToString();
                ACMGEN[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                // From here on, an empty date is always sent as null whatever the prefix. The
                // trans_date fallback applies only to the order, ext_sys_ref and delivery dates.
                if (objDataRow["approval_date"].ToString() == "")
                    ACMGEN[73].Value = null;
                else
                {
                    ACMGEN[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                ACMGEN[74].Value = objDataRow["approval_status"].ToString();
                ACMGEN[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    ACMGEN[75].Value = null;
                else
                {
                    ACMGEN[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                ACMGEN[76].Value = objDataRow["archive_method"].ToString();
                ACMGEN[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                ACMGEN[77].Value = objDataRow["archive_remarks"].ToString();
                ACMGEN[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                ACMGEN[78].Value = objDataRow["archive_status"].ToString();
                ACMGEN[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                ACMGEN[79].Value = objDataRow["becba_id"].ToString();
                ACMGEN[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                ACMGEN[80].Value = objDataRow["becda_id"].ToString();
                ACMGEN[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                ACMGEN[81].Value = objDataRow["becomm_id"].ToString();
                ACMGEN[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                ACMGEN[82].Value = objDataRow["becons_id"].ToString();
                ACMGEN[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                ACMGEN[83].Value = objDataRow["bectyl_becty_id"].ToString();
                ACMGEN[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                ACMGEN[84].Value = objDataRow["bectyl_id"].ToString();
                ACMGEN[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                ACMGEN[85].Value = objDataRow["becty_id"].ToString();
                ACMGEN[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                ACMGEN[86].Value = objDataRow["becty_id_1"].ToString();
                ACMGEN[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                ACMGEN[87].Value = objDataRow["bedism_id"].ToString();
                ACMGEN[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                ACMGEN[88].Value = objDataRow["besloc_id"].ToString();
                ACMGEN[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                ACMGEN[89].Value = objDataRow["bete_id"].ToString();
                ACMGEN[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                ACMGEN[90].Value = objDataRow["betra_id"].ToString();
                ACMGEN[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                ACMGEN[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                ACMGEN[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                ACMGEN[92].Value = objDataRow["betrnt_id_1"].ToString();
                ACMGEN[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                ACMGEN[93].Value = objDataRow["bett_id"].ToString();
                ACMGEN[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                    ACMGEN[94].Value = null;
                else
                {
                    ACMGEN[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                // credit_limit is sent as text unchanged, so neither the numeric parsing nor the
                // empty-to-null or empty-to-zero rules apply to it.
                ACMGEN[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                ACMGEN[95].Value = objDataRow["credit_limit"].ToString();
                ACMGEN[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "")
                    ACMGEN[96].Value = null;
                else
                {
                    ACMGEN[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                ACMGEN[97].Value = objDataRow["cus_po_no"].ToString();
                ACMGEN[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                ACMGEN[98].Value = objDataRow["delivery_address"].ToString();
                ACMGEN[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                ACMGEN[99].Value = objDataRow["delivery_city"].ToString();
                ACMGEN[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                ACMGEN[100].Value = objDataRow["delivery_name"].ToString();
                ACMGEN[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                ACMGEN[101].Value = objDataRow["delivery_telephone"].ToString();
                ACMGEN[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                ACMGEN[102].Value = objDataRow["delivery_time"].ToString();
                ACMGEN[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                ACMGEN[103].Value = objDataRow["delivery_zip_code"].ToString();
                ACMGEN[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    ACMGEN[104].Value = null;
                else
                {
                    ACMGEN[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                ACMGEN[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                ACMGEN[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                ACMGEN[106].Value = objDataRow["foc"].ToString();
                ACMGEN[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                ACMGEN[107].Value = objDataRow["internal_ref_no"].ToString();
                ACMGEN[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                ACMGEN[108].Value = objDataRow["order_selection"].ToString();
                ACMGEN[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                ACMGEN[109].Value = objDataRow["our_ref"].ToString();
                ACMGEN[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                ACMGEN[110].Value = objDataRow["printed_by"].ToString();
                ACMGEN[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                    ACMGEN[111].Value = null;
                else
                {
                    ACMGEN[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                ACMGEN[112].Value = objDataRow["print_status"].ToString();
                ACMGEN[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    ACMGEN[113].Value = null;
                else
                {
                    ACMGEN[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                ACMGEN[114].Value = objDataRow["route_be_id"].ToString();
                ACMGEN[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                ACMGEN[115].Value = objDataRow["route_trans_id"].ToString();
                ACMGEN[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                ACMGEN[116].Value = objDataRow["serg_id"].ToString();
                ACMGEN[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                ACMGEN[117].Value = objDataRow["shift_name"].ToString();
                ACMGEN[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                ACMGEN[118].Value = objDataRow["stock_availability"].ToString();
                ACMGEN[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                ACMGEN[119].Value = objDataRow["tax_allowed"].ToString();
                ACMGEN[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                ACMGEN[120].Value = objDataRow["tax_inclusive"].ToString();
                ACMGEN[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                ACMGEN[121].Value = objDataRow["template_flag"].ToString();
                ACMGEN[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                ACMGEN[122].Value = objDataRow["terms"].ToString();
                ACMGEN[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                ACMGEN[123].Value = objDataRow["trans_msg"].ToString();
                ACMGEN[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                ACMGEN[124].Value = objDataRow["wo_be_id"].ToString();
                ACMGEN[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                ACMGEN[125].Value = objDataRow["wo_id"].ToString();
                ACMGEN[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                ACMGEN[126].Value = objDataRow["your_ref"].ToString();
                ACMGEN[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "") ACMGEN[127].Value = null;
                else ACMGEN[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                ACMGEN[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "") ACMGEN[128].Value = null;
                else ACMGEN[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
                ACMGEN[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                // The presence of the r_ column decides, not its value. For example, if r_disc_amt
                // exists and holds "" while disc_amt holds "5", the result is null and disc_amt is
                // never read. The same column-presence rule applies to the gross, net, taxable,
                // tax and total amounts below.
                if (objDataRow.Table.Columns.Contains("r_disc_amt"))
                {
                    if (objDataRow["r_disc_amt"].ToString() == "") ACMGEN[129].Value = null;
                    else ACMGEN[129].Value = Convert.ToDouble(objDataRow["r_disc_amt"].ToString());
                }
                else
                {
                    if (objDataRow["disc_amt"].ToString() == "") ACMGEN[129].Value = null;
                    else ACMGEN[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }
                ACMGEN[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "") ACMGEN[130].Value = null;
                else ACMGEN[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                ACMGEN[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "") ACMGEN[131].Value = null;
                else ACMGEN[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                ACMGEN[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                // Unlike the discount amount, an empty gross amount becomes 0 rather than null.
                // For example, if r_gross_amt is present and empty, 0 is sent even when gross_amt
                // holds "150". Gross, local, net, order priority, other discount, taxable, tax and
                // total amounts all default to 0. The remaining numeric fields default to null.
                if (objDataRow.Table.Columns.Contains("r_gross_amt"))
                {
                    if (objDataRow["r_gross_amt"].ToString() == "") ACMGEN[132].Value = 0;
                    else ACMGEN[132].Value = Convert.ToDouble(objDataRow["r_gross_amt"].ToString());
                }
                else
                {
                    if (objDataRow["gross_amt"].ToString() == "") ACMGEN[132].Value = 0;
                    else ACMGEN[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }
                ACMGEN[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "") ACMGEN[133].Value = 0;
                else ACMGEN[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                ACMGEN[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("r_net_amt"))
                {
                    if (objDataRow["r_net_amt"].ToString() == "") ACMGEN[134].Value = 0;
                    else ACMGEN[134].Value = Convert.ToDouble(objDataRow["r_net_amt"].ToString());
                }
                else
                {
                    if (objDataRow["net_amt"].ToString() == "") ACMGEN[134].Value = 0;
                    else ACMGEN[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                }
                ACMGEN[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "") ACMGEN[135].Value = 0;
                else ACMGEN[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
                ACMGEN[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString() == "") ACMGEN[136].Value = 0;
                else ACMGEN[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                ACMGEN[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("r_taxable_amt"))
                {
                    if (objDataRow["r_taxable_amt"].ToString() == "") ACMGEN[137].Value = 0;
                    else ACMGEN[137].Value = Convert.ToDouble(objDataRow["r_taxable_amt"].ToString());
                }
                else
                {
                    if (objDataRow["taxable_amt"].ToString() == "") ACMGEN[137].Value = 0;
                    else ACMGEN[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }
                ACMGEN[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("r_tax_amt"))
                {
                    if (objDataRow["r_tax_amt"].ToString() == "") ACMGEN[138].Value = 0;
                    else ACMGEN[138].Value = Convert.ToDouble(objDataRow["r_tax_amt"].ToString());
                }
                else
                {
                    if (objDataRow["tax_amt"].ToString() == "") ACMGEN[138].Value = 0;
                    else ACMGEN[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                }
                ACMGEN[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("r_total_amt"))
                {
                    if (objDataRow["r_total_amt"].ToString() == "") ACMGEN[139].Value = 0;
                    else ACMGEN[139].Value = Convert.ToDouble(objDataRow["r_total_amt"].ToString());
                }
                else
                {
                    if (objDataRow["total_amt"].ToString() == "") ACMGEN[139].Value = 0;
                    else ACMGEN[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }
                ACMGEN[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                ACMGEN[140].Value = objDataRow["receipt_no"].ToString();
                ACMGEN[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    ACMGEN[141].Value = null;
                else
                {
                    ACMGEN[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                ACMGEN[142].Value = objDataRow["receipt_time"].ToString();
                ACMGEN[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                ACMGEN[143].Value = objDataRow["receipt_user_id"].ToString();
                ACMGEN[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                ACMGEN[144].Value = objDataRow["passport"].ToString();
                ACMGEN[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                ACMGEN[145].Value = objDataRow["flight_no"].ToString();
                ACMGEN[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                ACMGEN[146].Value = objDataRow["nationality"].ToString();
                ACMGEN[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                ACMGEN[147].Value = objDataRow["project_id"].ToString();
                ACMGEN[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                // The local taxable, tax and total amounts default to null when empty, unlike
                // local_amt above, which defaults to 0.
                if (objDataRow["local_taxable_amt"].ToString() == "") ACMGEN[148].Value = null;
                else ACMGEN[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                ACMGEN[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "") ACMGEN[149].Value = null;
                else ACMGEN[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
                ACMGEN[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "") ACMGEN[150].Value = null;
                else ACMGEN[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
                ACMGEN[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                ACMGEN[151].Value = objDataRow["order_status"].ToString();
                ACMGEN[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                ACMGEN[152].Value = objDataRow["approved_by"].ToString();
                ACMGEN[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                ACMGEN[153].Value = objDataRow["approve_remarks"].ToString();
                ACMGEN[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                ACMGEN[154].Value = objDataRow["approval_reason"].ToString();
                ACMGEN[155] = new OracleParameter("p_installation_date", OracleDbType.Date);
                if (objDataRow["installation_date"].ToString() == "")
                    ACMGEN[155].Value = null;
                else
                {
                    ACMGEN[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["installation_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                ACMGEN[156] = new OracleParameter("p_buyer_id", OracleDbType.Varchar2);
                ACMGEN[156].Value = objDataRow["buyer_id"].ToString();
                ACMGEN[157] = new OracleParameter("p_consumer_name", OracleDbType.Varchar2);
                ACMGEN[157].Value = objDataRow["consumer_name"].ToString();
                ACMGEN[158] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                ACMGEN[158].Value = objDataRow["tax_type"].ToString();
                ACMGEN[159] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                ACMGEN[159].Value = objDataRow["disc_methods"].ToString();
                ACMGEN[160] = new OracleParameter("p_round_down_amt", OracleDbType.Double);
                if (objDataRow["round_down_amt"].ToString() == "") ACMGEN[160].Value = null;
                else ACMGEN[160].Value = Convert.ToDouble(objDataRow["round_down_amt"].ToString());
                ACMGEN[161] = new OracleParameter("p_round_down_tol_amt", OracleDbType.Double);
                if (objDataRow["round_down_tol_amt"].ToString() == "") ACMGEN[161].Value = null;
                else ACMGEN[161].Value = Convert.ToDouble(objDataRow["round_down_tol_amt"].ToString());
                ACMGEN[162] = new OracleParameter("p_amount_received", OracleDbType.Double);
                if (objDataRow["amount_received"].ToString() == "") ACMGEN[162].Value = null;
                else ACMGEN[162].Value = Convert.ToDouble(objDataRow["amount_received"].ToString());
                ACMGEN[163] = new OracleParameter("p_balance_amount", OracleDbType.Double);
                if (objDataRow["balance_amount"].ToString() == "") ACMGEN[163].Value = null;
                else ACMGEN[163].Value = Convert.ToDouble(objDataRow["balance_amount"].ToString());
                ACMGEN[164] = new OracleParameter("p_so_type", OracleDbType.Varchar2);
                ACMGEN[164].Value = objDataRow["so_type"].ToString();
                ACMGEN[165] = new OracleParameter("p_house_type", OracleDbType.Varchar2);
                ACMGEN[165].Value = objDataRow["house_type"].ToString();
                ACMGEN[166] = new OracleParameter("p_return_pos_id", OracleDbType.Varchar2);
                ACMGEN[166].Value = objDataRow["return_pos_id"].ToString();
                ACMGEN[167] = new OracleParameter("p_payment_mode", OracleDbType.Varchar2);
                ACMGEN[167].Value = objDataRow["payment_mode"].ToString();
                ACMGEN[168] = new OracleParameter("p_weight", OracleDbType.Double);
                if (objDataRow["weight"].ToString() == "") ACMGEN[168].Value = null;
                else ACMGEN[168].Value = Convert.ToDouble(objDataRow["weight"].ToString());
                ACMGEN[169] = new OracleParameter("p_service_charge", OracleDbType.Double);
                if (objDataRow["service_charge"].ToString() == "") ACMGEN[169].Value = null;
                else ACMGEN[169].Value = Convert.ToDouble(objDataRow["service_charge"].ToString());
                ACMGEN[170] = new OracleParameter("p_reference_no", OracleDbType.Varchar2);
                ACMGEN[170].Value = objDataRow["reference_no"].ToString();
                ACMGEN[171] = new OracleParameter("p_postal_flag", OracleDbType.Varchar2);
                ACMGEN[171].Value = objDataRow["postal_flag"].ToString();
                ACMGEN[172] = new OracleParameter("p_postal_flag_1", OracleDbType.Varchar2);
                ACMGEN[172].Value = objDataRow["postal_flag_1"].ToString();
                // These flags are fixed on every call: module SALES, update flag Y and commit flag
                // N. None of them come from the row.
                ACMGEN[173] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                ACMGEN[173].Value = "SALES";
                ACMGEN[174] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                ACMGEN[174].Value = "Y";
                ACMGEN[175] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry a rowid column. If it is absent, the indexer throws and the
                // whole build returns null.
                ACMGEN[175].Value = objDataRow["rowid"].ToString();
                ACMGEN[176] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                ACMGEN[176].Value = "N";
                // ODP.NET needs an explicit Size for Output and InputOutput Varchar2 parameters.
                // The sizes of 100 and 4000 characters cap the error code and error texts that
                // come back.
                ACMGEN[177] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                ACMGEN[177].Direction = ParameterDirection.Output;
                ACMGEN[177].Value = stringErrorCode;
                ACMGEN[178] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // InputOutput direction means the current stringErrorMsg is sent in and replaced
                // by the procedure's value after execution. The same holds for p_error_details
                // below.
                ACMGEN[178].Direction = ParameterDirection.InputOutput;
                ACMGEN[178].Value = stringErrorMsg;
                ACMGEN[179] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                ACMGEN[179].Direction = ParameterDirection.InputOutput;
                ACMGEN[179].Value = stringErrorDetails;
                ACMGEN[180] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Taken from the row, unlike the fixed flags above, and bound with a size of one
                // character.
                ACMGEN[180].Value = objDataRow["dml_indicator"].ToString();
                // This parameter is output only, up to 50 characters, so the Value assigned on the
                // next lines is not sent to the procedure.
                ACMGEN[181] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                ACMGEN[181].Direction = ParameterDirection.Output;
                ACMGEN[181].Value = stringPrimaryID;
                // Kept at index 0 with direction ReturnValue. When ODP.NET binds by position, the
                // return-value parameter has to come first, and the remaining order must match the
                // procedure's parameter list.
                ACMGEN[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                ACMGEN[0].Direction = ParameterDirection.ReturnValue;
                // Reached only when every conversion and helper succeeded. The out parameters are
                // reset here because the helpers assigned them along the way. stringOutputResult
                // becomes an array of three null entries, replacing whatever the helpers left.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return ACMGEN;
            }
            catch (Exception exception)
            {
                // Any exception, such as a missing column, an unparsable number, a short
                // stringInfo array or a throwing helper, is turned into a status and output by
                // this call. The caller then gets null instead of a partly filled array.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {

            }
        }
    }
}
