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
           /// The caller must treat a null result as failure and read stringStatus and
           /// stringOutputResult. A non-null array is returned only when every conversion and
           /// helper call reported "SUCCESS". objDataRow must carry every column read below except
           /// GW_STATUS and the optional r_ amount columns, which are tested with Columns.Contains
           /// first. Indexing a missing column throws ArgumentException, which the catch block
           /// turns into a null return.
           /// </summary>
           public OracleParameter[] PBL0133C0_POSOrdersR1V21_Sync(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try block, so the out parameter already holds the
            // routine name on every exit path, including early null returns and exceptions.
            stringCommandText = "PBL0133C0.pos_orders";
            try
            {
                // Index 0 is reserved for the return value, which is created last. Indexes 1 to
                // 181 follow the routine's parameter order; this order matters whenever the
                // executing command binds by position. Any slot that neither this method nor a
                // helper fills stays null, because that is the array's default.
                OracleParameter[] objParam = new OracleParameter[182];
                objParam[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
                // The business-entity value comes from the caller context rather than the row. A
                // stringInfo shorter than two elements throws IndexOutOfRangeException, which ends
                // in the catch block.
                objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                // DataRow values are turned into text with ToString, and DBNull.ToString() yields
                // an empty string. So a null column reaches every Varchar2 parameter as "" rather
                // than as a null reference.
                objParam[2].Value = objDataRow["pord_id"].ToString();
                objParam[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["betrnt_betrn_id"].ToString();
                objParam[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["betrnt_id"].ToString();
                objParam[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["trans_type"].ToString();
                objParam[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Dates follow one pattern: an empty text value binds null, and anything else is
                // converted. Because DBNull also prints as "", a database null and a blank string
                // are treated the same.
                if (objDataRow["trans_date"].ToString() == "") objParam[6].Value = null;
                else
                {
                    // Each converter call overwrites stringStatus and stringOutputResult. On
                    // anything other than "SUCCESS" the method returns at once, so the helper's
                    // status reaches the caller and no later parameter is built.
                    objParam[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParam[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                // order_date has a fallback. When it is empty and stringInfo[8] starts with
                // "FPS0101R2V21", trans_date is converted in its place; for example, an empty
                // order_date with a trans_date of the same row yields that trans_date. For any
                // other stringInfo[8], an empty order_date binds null.
                if (objDataRow["order_date"].ToString() == "")
                {
                    if (stringInfo[8].StartsWith("FPS0101R2V21"))
                    {
                        // This converts trans_date, not order_date, so a failure here reports the
                        // trans_date text as the value that could not be converted.
                        objParam[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objParam[7].Value = null;
                }
                else
                {
                    objParam[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParam[8].Value = objDataRow["becus_id"].ToString();
                objParam[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParam[9].Value = objDataRow["besup_id"].ToString();
                objParam[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objParam[10].Value = objDataRow["besp_id"].ToString();
                objParam[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objParam[11].Value = objDataRow["beo_id"].ToString();
                objParam[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                objParam[12].Value = objDataRow["becus_po_id"].ToString();
                objParam[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objParam[13].Value = objDataRow["beprim_id"].ToString();
                objParam[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParam[14].Value = objDataRow["bedc_id"].ToString();
                objParam[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objParam[15].Value = objDataRow["besal_id"].ToString();
                objParam[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParam[16].Value = objDataRow["becur_id"].ToString();
                objParam[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objParam[17].Value = objDataRow["qtn_id"].ToString();
                objParam[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "") objParam[18].Value = null;
                else objParam[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objParam[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objParam[19].Value = objDataRow["ext_sys_ref_no"].ToString();
                objParam[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                // ext_sys_ref_date gets the same prefix-dependent fallback to trans_date as
                // order_date. It is one of three date fields with this fallback; delivery_date is
                // the third, and all later dates bind null when empty.
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    if (stringInfo[8].StartsWith("FPS0101R2V21"))
                    {
                        objParam[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objParam[20].Value = null;
                }
                else
                {
                    // A non-empty ext_sys_ref_date always wins over the fallback, whatever
                    // stringInfo[8] holds.
                    objParam[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[21].Value = objDataRow["trans_status"].ToString();
                objParam[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                objParam[22].Value = objDataRow["bill_to"].ToString();
                objParam[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objParam[23].Value = objDataRow["billing_address"].ToString();
                objParam[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                objParam[24].Value = objDataRow["bill_to_telephone"].ToString();
                objParam[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                objParam[25].Value = objDataRow["bill_to_zipcode"].ToString();
                objParam[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                objParam[26].Value = objDataRow["bill_to_fax"].ToString();
                objParam[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                objParam[27].Value = objDataRow["bill_to_email_id"].ToString();
                objParam[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                objParam[28].Value = objDataRow["bill_to_contact_person"].ToString();
                objParam[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                objParam[29].Value = objDataRow["ship_to"].ToString();
                objParam[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                objParam[30].Value = objDataRow["shipping_address"].ToString();
                objParam[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                objParam[31].Value = objDataRow["ship_to_zipcode"].ToString();
                objParam[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                objParam[32].Value = objDataRow["ship_to_telephone"].ToString();
                objParam[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                objParam[33].Value = objDataRow["ship_to_fax"].ToString();
                objParam[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                objParam[34].Value = objDataRow["ship_to_email_id"].ToString();
                objParam[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                objParam[35].Value = objDataRow["ship_to_contact_person"].ToString();
                objParam[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objParam[36].Value = objDataRow["bepytt_id"].ToString();
                objParam[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objParam[37].Value = objDataRow["invoice_no"].ToString();
                objParam[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                objParam[38].Value = objDataRow["ordered_by"].ToString();
                objParam[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                // delivery_date is the last date with the trans_date fallback. With the
                // "FPS0101R2V21" prefix, an empty delivery date still reaches the routine as the
                // transaction date.
                if (objDataRow["delivery_date"].ToString() == "")
                {
                    if (stringInfo[8].StartsWith("FPS0101R2V21"))
                    {
                        objParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                        objParam[39].Value = null;
                }
                else
                {
                    objParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                objParam[40].Value = objDataRow["batch_id"].ToString();
                objParam[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objParam[41].Value = objDataRow["process_status"].ToString();
                objParam[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[42].Value = objDataRow["remarks"].ToString();
                objParam[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objParam[43].Value = objDataRow["posted"].ToString();
                objParam[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                objParam[44].Value = objDataRow["picking_no"].ToString();
                objParam[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objParam[45].Value = objDataRow["credit_terms"].ToString();
                // The reference-field helper receives 46 as its starting index and writes into
                // objParam directly. The next slot this method sets itself is 61, so the helper's
                // output and the audit range below must not collide with the fixed indexes used
                // here.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // This line depends on slot 48 already existing after ReferenceFieldInfo; if it
                // did not, the property access would throw and the catch would return null. It
                // must run after the helper, because it replaces whatever the helper placed there
                // with bedc_id for callers whose stringInfo[8] carries the prefix.
                if (stringInfo[8].StartsWith("FPS0101R2V21")) objParam[48].Value = objDataRow["bedc_id"].ToString();

                objParam[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[61].Value = objDataRow["delmark"].ToString();

                objParam[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // DataColumnCollection.Contains matches column names case-insensitively, so a
                // lowercase gw_status column is also found. When the column is absent, the status
                // defaults to "UNSEND", so rows from tables without that column still bind a
                // value.
                if (objDataRow.Table.Columns.Contains("GW_STATUS")) objParam[62].Value = objDataRow["GW_STATUS"].ToString();
                else objParam[62].Value = "UNSEND";

                objParam[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                // The data source is a fixed literal, independent of the row and of stringInfo.
                objParam[63].Value = "APPLICATION";
                // The audit fields start at index 64 in both branches. The prefix on stringInfo[8]
                // selects AuditTrialInfoSync, and any other value selects AuditTrialInfoP. Either
                // helper can stop the build through stringStatus, just like the date converter.
                if (stringInfo[8].StartsWith("FPS0101R2V21"))
                {
                    objCommonFunction.AuditTrialInfoSync(64, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //ADDITIONAL FIELDS
                objParam[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                // From index 70 on, the parameters are filled directly again, so the audit
                // helper's range ends before this slot.
                objParam[70].Value = objDataRow["dep_id"].ToString();
                objParam[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParam[71].Value = objDataRow["document_attached"].ToString();
                objParam[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objParam[72].Value = objDataRow["approval_code"].ToString();
                objParam[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                // approval_date has no trans_date fallback: an empty value binds null whatever
                // stringInfo[8] holds. The same applies to every date field from here to the end.
                if (objDataRow["approval_date"].ToString() == "")
                    objParam[73].Value = null;
                else
                {
                    objParam[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objParam[74].Value = objDataRow["approval_status"].ToString();
                objParam[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objParam[75].Value = null;
                else
                {
                    // A malformed archive_date stops the build here. Parameters from index 76
                    // onward are never created for that call.
                    objParam[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objParam[76].Value = objDataRow["archive_method"].ToString();
                objParam[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objParam[77].Value = objDataRow["archive_remarks"].ToString();
                objParam[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objParam[78].Value = objDataRow["archive_status"].ToString();
                objParam[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objParam[79].Value = objDataRow["becba_id"].ToString();
                objParam[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objParam[80].Value = objDataRow["becda_id"].ToString();
                objParam[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objParam[81].Value = objDataRow["becomm_id"].ToString();
                objParam[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                objParam[82].Value = objDataRow["becons_id"].ToString();
                objParam[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objParam[83].Value = objDataRow["bectyl_becty_id"].ToString();
                objParam[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParam[84].Value = objDataRow["bectyl_id"].ToString();
                objParam[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParam[85].Value = objDataRow["becty_id"].ToString();
                objParam[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objParam[86].Value = objDataRow["becty_id_1"].ToString();
                objParam[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objParam[87].Value = objDataRow["bedism_id"].ToString();
                objParam[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                objParam[88].Value = objDataRow["besloc_id"].ToString();
                objParam[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objParam[89].Value = objDataRow["bete_id"].ToString();
                objParam[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                objParam[90].Value = objDataRow["betra_id"].ToString();
                objParam[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objParam[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objParam[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objParam[92].Value = objDataRow["betrnt_id_1"].ToString();
                objParam[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                objParam[93].Value = objDataRow["bett_id"].ToString();
                objParam[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                // cancelled_date uses the same empty-to-null rule, so an order without a
                // cancellation date reaches the routine with a null date, not a default date.
                if (objDataRow["cancelled_date"].ToString() == "")
                    objParam[94].Value = null;
                else
                {
                    objParam[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                objParam[95].Value = objDataRow["credit_limit"].ToString();
                objParam[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                // The customer PO date is converted only when present. A conversion failure
                // returns null before the PO number at index 97 is set.
                if (objDataRow["cus_po_date"].ToString() == "")
                    objParam[96].Value = null;
                else
                {
                    objParam[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                objParam[97].Value = objDataRow["cus_po_no"].ToString();
                objParam[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objParam[98].Value = objDataRow["delivery_address"].ToString();
                objParam[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objParam[99].Value = objDataRow["delivery_city"].ToString();
                objParam[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objParam[100].Value = objDataRow["delivery_name"].ToString();
                objParam[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objParam[101].Value = objDataRow["delivery_telephone"].ToString();
                objParam[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objParam[102].Value = objDataRow["delivery_time"].ToString();
                objParam[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objParam[103].Value = objDataRow["delivery_zip_code"].ToString();
                objParam[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                // due_date binds null when blank. No value is computed from terms or other dates
                // here.
                if (objDataRow["due_date"].ToString() == "")
                    objParam[104].Value = null;
                else
                {
                    objParam[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objParam[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objParam[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                objParam[106].Value = objDataRow["foc"].ToString();
                objParam[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                objParam[107].Value = objDataRow["internal_ref_no"].ToString();
                objParam[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                objParam[108].Value = objDataRow["order_selection"].ToString();
                objParam[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                objParam[109].Value = objDataRow["our_ref"].ToString();
                objParam[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objParam[110].Value = objDataRow["printed_by"].ToString();
                objParam[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                    objParam[111].Value = null;
                else
                {
                    objParam[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objParam[112].Value = objDataRow["print_status"].ToString();
                objParam[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    objParam[113].Value = null;
                else
                {
                    objParam[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                objParam[114].Value = objDataRow["route_be_id"].ToString();
                objParam[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                objParam[115].Value = objDataRow["route_trans_id"].ToString();
                objParam[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objParam[116].Value = objDataRow["serg_id"].ToString();
                objParam[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                objParam[117].Value = objDataRow["shift_name"].ToString();
                objParam[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                objParam[118].Value = objDataRow["stock_availability"].ToString();
                objParam[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objParam[119].Value = objDataRow["tax_allowed"].ToString();
                objParam[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objParam[120].Value = objDataRow["tax_inclusive"].ToString();
                objParam[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                objParam[121].Value = objDataRow["template_flag"].ToString();
                objParam[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objParam[122].Value = objDataRow["terms"].ToString();
                objParam[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objParam[123].Value = objDataRow["trans_msg"].ToString();
                objParam[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objParam[124].Value = objDataRow["wo_be_id"].ToString();
                objParam[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objParam[125].Value = objDataRow["wo_id"].ToString();
                objParam[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                objParam[126].Value = objDataRow["your_ref"].ToString();
                objParam[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                // Commission amounts bind null when empty, unlike the gross, net, tax and total
                // amounts further down, which bind 0.
                if (objDataRow["comm_amt"].ToString() == "") objParam[127].Value = null;
                else objParam[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                objParam[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "") objParam[128].Value = null;
                else objParam[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
                objParam[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                // When the table has an r_disc_amt column, it is used instead of disc_amt even
                // when its value is empty. For example, a row with r_disc_amt empty and disc_amt
                // "5" binds null, not 5. disc_amt is read only when the r_ column is missing from
                // the table.
                if (objDataRow.Table.Columns.Contains("r_disc_amt"))
                {
                    if (objDataRow["r_disc_amt"].ToString() == "") objParam[129].Value = null;
                    else objParam[129].Value = Convert.ToDouble(objDataRow["r_disc_amt"].ToString());
                }
                else
                {
                    if (objDataRow["disc_amt"].ToString() == "") objParam[129].Value = null;
                    else objParam[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }
                objParam[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "") objParam[130].Value = null;
                else objParam[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                objParam[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "") objParam[131].Value = null;
                else objParam[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                objParam[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("r_gross_amt"))
                {
                    // An empty gross amount binds 0 instead of null. For example, a blank
                    // r_gross_amt sends 0.0 to the routine, and a value of "250.75" sends 250.75.
                    if (objDataRow["r_gross_amt"].ToString() == "") objParam[132].Value = 0;
                    else objParam[132].Value = Convert.ToDouble(objDataRow["r_gross_amt"].ToString());
                }
                else
                {
                    if (objDataRow["gross_amt"].ToString() == "") objParam[132].Value = 0;
                    else objParam[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }
                objParam[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                // local_amt also defaults to 0 when empty. Unlike the amounts around it, it has no
                // r_ counterpart.
                if (objDataRow["local_amt"].ToString() == "") objParam[133].Value = 0;
                else objParam[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                objParam[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("r_net_amt"))
                {
                    if (objDataRow["r_net_amt"].ToString() == "") objParam[134].Value = 0;
                    else objParam[134].Value = Convert.ToDouble(objDataRow["r_net_amt"].ToString());
                }
                else
                {
                    if (objDataRow["net_amt"].ToString() == "") objParam[134].Value = 0;
                    else objParam[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                }
                objParam[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                // order_priority is sent as a Double and defaults to 0, so a blank priority
                // reaches the routine as 0, not as null.
                if (objDataRow["order_priority"].ToString() == "") objParam[135].Value = 0;
                else objParam[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
                objParam[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                // other_disc_amt defaults to 0, while disc_pct and foc_amt above default to null.
                // Keep each field's empty rule when adding or moving amount fields.
                if (objDataRow["other_disc_amt"].ToString() == "") objParam[136].Value = 0;
                else objParam[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                objParam[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                // taxable, tax and total amounts use the same r_ preference as gross and net: the
                // table's column set, not the row's values, decides which column is read, and an
                // empty value becomes 0.
                if (objDataRow.Table.Columns.Contains("r_taxable_amt"))
                {
                    if (objDataRow["r_taxable_amt"].ToString() == "") objParam[137].Value = 0;
                    else objParam[137].Value = Convert.ToDouble(objDataRow["r_taxable_amt"].ToString());
                }
                else
                {
                    if (objDataRow["taxable_amt"].ToString() == "") objParam[137].Value = 0;
                    else objParam[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }
                objParam[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("r_tax_amt"))
                {
                    if (objDataRow["r_tax_amt"].ToString() == "") objParam[138].Value = 0;
                    else objParam[138].Value = Convert.ToDouble(objDataRow["r_tax_amt"].ToString());
                }
                else
                {
                    if (objDataRow["tax_amt"].ToString() == "") objParam[138].Value = 0;
                    else objParam[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                }
                objParam[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                // When the table has an r_total_amt column, total_amt is never consulted, even if
                // it holds a value.
                if (objDataRow.Table.Columns.Contains("r_total_amt"))
                {
                    if (objDataRow["r_total_amt"].ToString() == "") objParam[139].Value = 0;
                    else objParam[139].Value = Convert.ToDouble(objDataRow["r_total_amt"].ToString());
                }
                else
                {
                    if (objDataRow["total_amt"].ToString() == "") objParam[139].Value = 0;
                    else objParam[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }
                objParam[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objParam[140].Value = objDataRow["receipt_no"].ToString();
                objParam[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                // receipt_date follows the empty-to-null rule. receipt_time just below is plain
                // text with no date conversion.
                if (objDataRow["receipt_date"].ToString() == "")
                    objParam[141].Value = null;
                else
                {
                    objParam[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objParam[142].Value = objDataRow["receipt_time"].ToString();
                objParam[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                objParam[143].Value = objDataRow["receipt_user_id"].ToString();
                objParam[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                objParam[144].Value = objDataRow["passport"].ToString();
                objParam[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                objParam[145].Value = objDataRow["flight_no"].ToString();
                objParam[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                objParam[146].Value = objDataRow["nationality"].ToString();
                objParam[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                objParam[147].Value = objDataRow["project_id"].ToString();
                objParam[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                // The local-currency taxable, tax and total amounts bind null when empty, whereas
                // taxable_amt, tax_amt and total_amt above bind 0.
                if (objDataRow["local_taxable_amt"].ToString() == "") objParam[148].Value = null;
                else objParam[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                objParam[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "") objParam[149].Value = null;
                else objParam[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
                objParam[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "") objParam[150].Value = null;
                else objParam[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
                objParam[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                objParam[151].Value = objDataRow["order_status"].ToString();
                objParam[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objParam[152].Value = objDataRow["approved_by"].ToString();
                objParam[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                objParam[153].Value = objDataRow["approve_remarks"].ToString();
                objParam[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                objParam[154].Value = objDataRow["approval_reason"].ToString();
                objParam[155] = new OracleParameter("p_installation_date", OracleDbType.Date);
                // installation_date is the last converted date. A conversion failure here skips
                // every remaining parameter, including the output slots.
                if (objDataRow["installation_date"].ToString() == "")
                    objParam[155].Value = null;
                else
                {
                    objParam[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["installation_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParam[156] = new OracleParameter("p_buyer_id", OracleDbType.Varchar2);
                objParam[156].Value = objDataRow["buyer_id"].ToString();
                objParam[157] = new OracleParameter("p_consumer_name", OracleDbType.Varchar2);
                objParam[157].Value = objDataRow["consumer_name"].ToString();
                objParam[158] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objParam[158].Value = objDataRow["tax_type"].ToString();
                objParam[159] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objParam[159].Value = objDataRow["disc_methods"].ToString();
                objParam[160] = new OracleParameter("p_round_down_amt", OracleDbType.Double);
                // The rounding amounts and the received and balance amounts bind null when empty;
                // non-numeric text throws and ends in the catch block.
                if (objDataRow["round_down_amt"].ToString() == "") objParam[160].Value = null;
                else objParam[160].Value = Convert.ToDouble(objDataRow["round_down_amt"].ToString());
                objParam[161] = new OracleParameter("p_round_down_tol_amt", OracleDbType.Double);
                if (objDataRow["round_down_tol_amt"].ToString() == "") objParam[161].Value = null;
                else objParam[161].Value = Convert.ToDouble(objDataRow["round_down_tol_amt"].ToString());
                objParam[162] = new OracleParameter("p_amount_received", OracleDbType.Double);
                if (objDataRow["amount_received"].ToString() == "") objParam[162].Value = null;
                else objParam[162].Value = Convert.ToDouble(objDataRow["amount_received"].ToString());
                objParam[163] = new OracleParameter("p_balance_amount", OracleDbType.Double);
                if (objDataRow["balance_amount"].ToString() == "") objParam[163].Value = null;
                else objParam[163].Value = Convert.ToDouble(objDataRow["balance_amount"].ToString());
                objParam[164] = new OracleParameter("p_so_type", OracleDbType.Varchar2);
                objParam[164].Value = objDataRow["so_type"].ToString();
                objParam[165] = new OracleParameter("p_house_type", OracleDbType.Varchar2);
                objParam[165].Value = objDataRow["house_type"].ToString();
                objParam[166] = new OracleParameter("p_return_pos_id", OracleDbType.Varchar2);
                objParam[166].Value = objDataRow["return_pos_id"].ToString();
                objParam[167] = new OracleParameter("p_payment_mode", OracleDbType.Varchar2);
                objParam[167].Value = objDataRow["payment_mode"].ToString();
                objParam[168] = new OracleParameter("p_weight", OracleDbType.Double);
                // weight and service_charge are parsed as doubles with the same null-on-empty
                // rule.
                if (objDataRow["weight"].ToString() == "") objParam[168].Value = null;
                else objParam[168].Value = Convert.ToDouble(objDataRow["weight"].ToString());
                objParam[169] = new OracleParameter("p_service_charge", OracleDbType.Double);
                if (objDataRow["service_charge"].ToString() == "") objParam[169].Value = null;
                else objParam[169].Value = Convert.ToDouble(objDataRow["service_charge"].ToString());
                objParam[170] = new OracleParameter("p_reference_no", OracleDbType.Varchar2);
                objParam[170].Value = objDataRow["reference_no"].ToString();
                objParam[171] = new OracleParameter("p_postal_flag", OracleDbType.Varchar2);
                objParam[171].Value = objDataRow["postal_flag"].ToString();
                objParam[172] = new OracleParameter("p_postal_flag_1", OracleDbType.Varchar2);
                objParam[172].Value = objDataRow["postal_flag_1"].ToString();
                // The module name is a fixed literal and does not depend on stringInfo.
                objParam[173] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[173].Value = "SALES";
                objParam[174] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y" for this build, regardless of the row's dml_indicator.
                objParam[174].Value = "Y";
                objParam[175] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry a rowid column; its text, or "" when the value is null, is
                // passed through unchanged.
                objParam[175].Value = objDataRow["rowid"].ToString();
                objParam[176] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always sent as "N"; the row has no way to change it.
                objParam[176].Value = "N";
                // With Output direction, the assigned value is not sent. After execution, this
                // parameter holds the routine's error code, up to 100 characters.
                objParam[177] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[177].Direction = ParameterDirection.Output;
                objParam[177].Value = stringErrorCode;
                objParam[178] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // InputOutput sends the current class-level message into the routine and receives
                // the returned text, limited to 4000 characters.
                objParam[178].Direction = ParameterDirection.InputOutput;
                objParam[178].Value = stringErrorMsg;
                objParam[179] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[179].Direction = ParameterDirection.InputOutput;
                objParam[179].Value = stringErrorDetails;
                objParam[180] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The DML indicator is limited to one character. It is taken from the row as-is,
                // with no check on its value.
                objParam[180].Value = objDataRow["dml_indicator"].ToString();
                objParam[181] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                // The output id is limited to 50 characters. The class-level value assigned here
                // is not sent because the direction is Output.
                objParam[181].Direction = ParameterDirection.Output;
                objParam[181].Value = stringPrimaryID;
                // The return-value parameter is created last but stored at index 0, where
                // positional binding of a function result expects it.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only after every slot has been set. stringOutputResult is
                // reset to a new three-element array whose entries are all null.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objParam;
            }
            catch (Exception exception)
            {
                // Any exception, whether a missing column, an unparsable number or a short
                // stringInfo, is passed to the shared Exception helper, which sets stringStatus
                // and stringOutputResult for the caller.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                // A null return here matches the early null returns, so the caller handles every
                // kind of failure the same way.
                return null;
            }
            finally
            {

            }
        }
    }
}
