using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {   
        #region versioning

        /// <summary>
        /// Returns the filled array on success or null on any failure, so callers must check
        /// stringStatus for SUCCESS or test for null before using it. stringInfo is read at index 1
        /// for the first parameter and at index 8 to pick the sequence, and it is passed on to
        /// every helper. objDataRow must carry every column read below, because the DataRow indexer
        /// throws for an unknown name, and that exception ends in the catch block with a null
        /// result.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR8V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so that this out parameter has a value on every exit,
            // including the null returns and the catch path.
            stringCommandText = "PBL0133D0.orders";
            
            try
            {
                // The slot numbers fix each parameter's position in the array: 0 is the return
                // value, and 1 to 193 follow in order. Adding or removing a parameter means
                // changing this size and renumbering every later slot, including the start indexes
                // handed to ReferenceFieldInfo and AuditTrialInfoP. Any slot that nothing assigns
                // stays null, as in any new array.
                OracleParameter[] objParameter = new OracleParameter[194];
               
                objParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                // Taken from the caller's stringInfo rather than from the row, so every order
                // built with the same stringInfo gets the same value here.
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                     // The generator is chosen by the text at stringInfo[8]: a value starting with
                     // FSL0248 takes the MRB sequence, and anything else takes the ORD sequence. A
                     // null stringInfo[8] would throw here and end in the catch block.
                     if (stringInfo[8].StartsWith("FSL0248")==true)
                     {
                         // The MRB call passes the row's trans_date but, unlike the ORD call, no
                         // bedc_id, so it goes to a different overload of GenerateSequences.
                         // trans_date is read here as raw text, before the same column is
                         // converted for slot 6.
                         objParameter[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo,objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        // On a failed sequence call the method returns at once. stringStatus and
                        // stringOutputResult already hold what GenerateSequences reported, so the
                        // caller sees that helper's result rather than a generic one.
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        // The ORD sequence also receives the row's bedc_id, the same column that
                        // is later copied into slot 14.
                        objParameter[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo,
                            objDataRow["trans_date"].ToString(),objODBManager,
                            objDataRow["bedc_id"].ToString(),out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                }
                else
                    objParameter[2].Value = objDataRow["ord_id"].ToString();

                objParameter[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // Plain text columns such as this one are copied with ToString, so a DBNull cell
                // arrives as an empty string rather than null. Only the date and amount slots turn
                // empty text into null or 0.
                objParameter[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                objParameter[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["betrnt_id"].ToString();

                objParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["trans_type"].ToString();

                // Every date slot follows one pattern. Empty text, which includes a DBNull cell,
                // leaves the value null; otherwise ConvertToOracleDate turns the text into the
                // slot value, and a non-SUCCESS status returns null from the whole method.
                objParameter[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // For example, a trans_date of empty text gives a null slot 6 and calls no helper,
                // while any filled value costs one helper call that may abort the build.
                if (objDataRow["trans_date"].ToString() == "")
                    objParameter[6].Value = null;
                else
                {
                    // stringInfo is forwarded to the helper along with the text. Each helper call
                    // overwrites stringStatus, so the check that follows only ever sees the latest
                    // helper's status.
                    objParameter[6].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // order_date is converted separately from trans_date, so a row can carry one and
                // leave the other empty.
                objParameter[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "")
                    objParameter[7].Value = null;
                else
                {
                    objParameter[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Slots 8 to 17 carry the row's _id reference columns as text, with no lookup or
                // validation in this method.
                objParameter[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[8].Value = objDataRow["becus_id"].ToString();

                objParameter[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameter[9].Value = objDataRow["besup_id"].ToString();

                objParameter[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objParameter[10].Value = objDataRow["besp_id"].ToString();

                objParameter[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objParameter[11].Value = objDataRow["beo_id"].ToString();

                objParameter[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                objParameter[12].Value = objDataRow["becus_po_id"].ToString();

                objParameter[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objParameter[13].Value = objDataRow["beprim_id"].ToString();

                objParameter[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameter[14].Value = objDataRow["bedc_id"].ToString();

                objParameter[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objParameter[15].Value = objDataRow["besal_id"].ToString();

                objParameter[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameter[16].Value = objDataRow["becur_id"].ToString();

                objParameter[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objParameter[17].Value = objDataRow["qtn_id"].ToString();

                objParameter[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objParameter[18].Value = null;
                else
                    objParameter[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                // The external reference number stays text, while its date in slot 20 is converted
                // on its own.
                objParameter[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objParameter[19].Value = objDataRow["ext_sys_ref_no"].ToString();

                objParameter[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    objParameter[20].Value = null;
                else
                {
                    objParameter[20].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // The transaction status is forwarded as the row holds it; this method supplies no
                // default for it.
                objParameter[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParameter[21].Value = objDataRow["trans_status"].ToString();

                objParameter[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                objParameter[22].Value = objDataRow["bill_to"].ToString();

                objParameter[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objParameter[23].Value = objDataRow["billing_address"].ToString();

                objParameter[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                objParameter[24].Value = objDataRow["bill_to_telephone"].ToString();

                objParameter[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                objParameter[25].Value = objDataRow["bill_to_zipcode"].ToString();

                objParameter[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                objParameter[26].Value = objDataRow["bill_to_fax"].ToString();

                objParameter[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                objParameter[27].Value = objDataRow["bill_to_email_id"].ToString();

                objParameter[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                objParameter[28].Value = objDataRow["bill_to_contact_person"].ToString();

                objParameter[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                objParameter[29].Value = objDataRow["ship_to"].ToString();

                objParameter[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                objParameter[30].Value = objDataRow["shipping_address"].ToString();

                objParameter[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                objParameter[31].Value = objDataRow["ship_to_zipcode"].ToString();

                objParameter[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                objParameter[32].Value = objDataRow["ship_to_telephone"].ToString();

                objParameter[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                objParameter[33].Value = objDataRow["ship_to_fax"].ToString();

                objParameter[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                objParameter[34].Value = objDataRow["ship_to_email_id"].ToString();

                objParameter[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                objParameter[35].Value = objDataRow["ship_to_contact_person"].ToString();

                objParameter[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objParameter[36].Value = objDataRow["bepytt_id"].ToString();

                // invoice_no is copied as text with no generation, unlike the order key in slot 2.
                objParameter[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objParameter[37].Value = objDataRow["invoice_no"].ToString();

                objParameter[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                objParameter[38].Value = objDataRow["ordered_by"].ToString();

                objParameter[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                    objParameter[39].Value = null;
                else
                {
                    objParameter[39].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                objParameter[40].Value = objDataRow["batch_id"].ToString();

                objParameter[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objParameter[41].Value = objDataRow["process_status"].ToString();

                objParameter[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameter[42].Value = objDataRow["remarks"].ToString();

                objParameter[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objParameter[43].Value = objDataRow["posted"].ToString();

                objParameter[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                objParameter[44].Value = objDataRow["picking_no"].ToString();

                objParameter[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objParameter[45].Value = objDataRow["credit_terms"].ToString();

                // ReferenceFieldInfo receives the array itself together with the start index 46
                // and fills slots in place. The explicit assignments here skip from 45 to 61, so
                // this method assigns nothing in 46 to 60, and the start index and the next slot
                // number must be kept in step.
                objCommonFunction.ReferenceFieldInfo(46,objDataRow, stringInfo, 
                    objParameter, out stringStatus, out stringOutputResult);
                // As with every helper, a non-SUCCESS status from ReferenceFieldInfo returns null
                // and leaves its status and output as the method's result.
                if (stringStatus != "SUCCESS")
                    return null;

                // Numbering resumes at 61, directly after the range given to ReferenceFieldInfo.
                objParameter[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[61].Value = objDataRow["delmark"].ToString();

                // The next two slots ignore the row and always send fixed text: UNSEND for
                // p_gw_status and APPLICATION for p_data_source, whatever the incoming row
                // contains.
                objParameter[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[62].Value = "UNSEND";

                objParameter[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameter[63].Value = "APPLICATION";

                // AuditTrialInfoP fills slots from 64 in the same array. Explicit numbering
                // resumes at 70, so this method itself assigns nothing in 64 to 69. The call runs
                // for every dml_indicator value, not only for inserts.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objParameter,
                    out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParameter[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameter[70].Value = objDataRow["dep_id"].ToString();

                objParameter[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParameter[71].Value = objDataRow["document_attached"].ToString();

                objParameter[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objParameter[72].Value = objDataRow["approval_code"].ToString();

                objParameter[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "")
                    objParameter[73].Value = null;
                else
                {
                    objParameter[73].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objParameter[74].Value = objDataRow["approval_status"].ToString();

                objParameter[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objParameter[75].Value = null;
                else
                {
                    objParameter[75].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objParameter[76].Value = objDataRow["archive_method"].ToString();

                objParameter[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objParameter[77].Value = objDataRow["archive_remarks"].ToString();

                objParameter[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objParameter[78].Value = objDataRow["archive_status"].ToString();

                objParameter[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objParameter[79].Value = objDataRow["becba_id"].ToString();

                objParameter[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objParameter[80].Value = objDataRow["becda_id"].ToString();

                objParameter[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objParameter[81].Value = objDataRow["becomm_id"].ToString();

                objParameter[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                objParameter[82].Value = objDataRow["becons_id"].ToString();

                // bectyl_becty_id, bectyl_id, becty_id and becty_id_1 are four separate row
                // columns, each copied to its own slot. The _1 names in this block are ordinary
                // columns that are read unconditionally, unlike the optional _1 amount columns
                // further down.
                objParameter[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objParameter[83].Value = objDataRow["bectyl_becty_id"].ToString();

                objParameter[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameter[84].Value = objDataRow["bectyl_id"].ToString();

                objParameter[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameter[85].Value = objDataRow["becty_id"].ToString();

                objParameter[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objParameter[86].Value = objDataRow["becty_id_1"].ToString();

                objParameter[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objParameter[87].Value = objDataRow["bedism_id"].ToString();

                objParameter[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                objParameter[88].Value = objDataRow["besloc_id"].ToString();

                objParameter[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objParameter[89].Value = objDataRow["bete_id"].ToString();

                objParameter[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                objParameter[90].Value = objDataRow["betra_id"].ToString();

                objParameter[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objParameter[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();

                objParameter[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objParameter[92].Value = objDataRow["betrnt_id_1"].ToString();

                objParameter[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                objParameter[93].Value = objDataRow["bett_id"].ToString();

                // cancelled_date, cus_po_date and due_date below each get their own empty check
                // and conversion, and a failure on any one of them stops the build at that slot.
                objParameter[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                    objParameter[94].Value = null;
                else
                {
                    objParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                objParameter[95].Value = objDataRow["credit_limit"].ToString();

                objParameter[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "")
                    objParameter[96].Value = null;
                else
                {
                    objParameter[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                objParameter[97].Value = objDataRow["cus_po_no"].ToString();

                objParameter[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objParameter[98].Value = objDataRow["delivery_address"].ToString();

                objParameter[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objParameter[99].Value = objDataRow["delivery_city"].ToString();

                objParameter[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objParameter[100].Value = objDataRow["delivery_name"].ToString();
                objParameter[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objParameter[101].Value = objDataRow["delivery_telephone"].ToString();

                // delivery_time stays text; only delivery_date in slot 39 is converted to a date.
                objParameter[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objParameter[102].Value = objDataRow["delivery_time"].ToString();

                objParameter[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objParameter[103].Value = objDataRow["delivery_zip_code"].ToString();

                objParameter[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    objParameter[104].Value = null;
                else
                {
                    objParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objParameter[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                objParameter[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                objParameter[106].Value = objDataRow["foc"].ToString();

                objParameter[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                objParameter[107].Value = objDataRow["internal_ref_no"].ToString();

                objParameter[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                objParameter[108].Value = objDataRow["order_selection"].ToString();

                objParameter[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                objParameter[109].Value = objDataRow["our_ref"].ToString();

                objParameter[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objParameter[110].Value = objDataRow["printed_by"].ToString();

                // print_date and process_date use the date rule, while the neighbouring printed_by
                // and print_status stay text.
                objParameter[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                    objParameter[111].Value = null;
                else
                {
                    objParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objParameter[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objParameter[112].Value = objDataRow["print_status"].ToString();

                objParameter[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    objParameter[113].Value = null;
                else
                {
                    objParameter[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                objParameter[114].Value = objDataRow["route_be_id"].ToString();

                objParameter[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                objParameter[115].Value = objDataRow["route_trans_id"].ToString();

                objParameter[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objParameter[116].Value = objDataRow["serg_id"].ToString();

                objParameter[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                objParameter[117].Value = objDataRow["shift_name"].ToString();

                objParameter[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                objParameter[118].Value = objDataRow["stock_availability"].ToString();

                objParameter[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objParameter[119].Value = objDataRow["tax_allowed"].ToString();

                objParameter[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objParameter[120].Value = objDataRow["tax_inclusive"].ToString();

                objParameter[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                objParameter[121].Value = objDataRow["template_flag"].ToString();

                objParameter[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objParameter[122].Value = objDataRow["terms"].ToString();

                objParameter[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objParameter[123].Value = objDataRow["trans_msg"].ToString();

                objParameter[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objParameter[124].Value = objDataRow["wo_be_id"].ToString();

                objParameter[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objParameter[125].Value = objDataRow["wo_id"].ToString();

                objParameter[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                objParameter[126].Value = objDataRow["your_ref"].ToString();

                // Amounts such as comm_amt send 0 for empty text instead of null, so an empty cell
                // and a real zero arrive as the same value. For example, a comm_amt of empty text
                // gives 0, and 15.25 gives 15.25.
                objParameter[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                    objParameter[127].Value = 0;
                else
                    objParameter[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());

                objParameter[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "")
                    objParameter[128].Value = 0;
                else
                    objParameter[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());

                objParameter[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                // When the row's table has a disc_amt_1 column, that column alone supplies the
                // discount and disc_amt is never read; disc_amt is used only when disc_amt_1 is
                // absent. The presence of the column decides, not its content: a table with an
                // empty disc_amt_1 and a disc_amt of 40 sends 0.
                if (objDataRow.Table.Columns.Contains("disc_amt_1"))
                {
                    if (objDataRow["disc_amt_1"].ToString() == "")
                        objParameter[129].Value = 0;
                    else
                        objParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["disc_amt"].ToString() == "")
                        objParameter[129].Value = 0;
                    else
                        objParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }

                // disc_pct and foc_amt, unlike the amounts around them, send null for empty text.
                objParameter[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "")
                    objParameter[130].Value = null;
                else
                    objParameter[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());

                objParameter[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "")
                    objParameter[131].Value = null;
                else
                    objParameter[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());


                // gross_amt follows the same column rule as the discount: gross_amt_1 wins
                // whenever the table defines it, and empty text gives 0.
                objParameter[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("gross_amt_1"))
                {
                    if (objDataRow["gross_amt_1"].ToString() == "")
                        objParameter[132].Value = 0;
                    else
                        objParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["gross_amt"].ToString() == "")
                        objParameter[132].Value = 0;
                    else
                        objParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }

                // local_amt uses the same rule. Each _1 lookup is checked on its own, so a table
                // that defines gross_amt_1 but not local_amt_1 mixes both column families in one
                // call.
                objParameter[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("local_amt_1"))
                {
                    if (objDataRow["local_amt_1"].ToString() == "")
                        objParameter[133].Value = 0;
                    else
                        objParameter[133].Value = Convert.ToDouble(objDataRow["local_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_amt"].ToString() == "")
                        objParameter[133].Value = 0;
                    else
                        objParameter[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                }

                // net_amt has no _1 alternative and is always read from net_amt.
                objParameter[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    objParameter[134].Value = 0;
                else
                    objParameter[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                // order_priority is sent as a double and, like the amounts, defaults to 0 for
                // empty text.
                objParameter[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "")
                    objParameter[135].Value = 0;
                else
                    objParameter[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());

                objParameter[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("other_disc_amt_1"))
                {
                    if (objDataRow["other_disc_amt_1"].ToString() == "")
                        objParameter[136].Value = 0;
                    else
                        objParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["other_disc_amt"].ToString() == "")
                        objParameter[136].Value = 0;
                    else
                        objParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                }

                // taxable_amt prefers taxable_amt_1 in the same way and falls back to taxable_amt
                // only when the table lacks the _1 column.
                objParameter[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("taxable_amt_1"))
                {
                    if (objDataRow["taxable_amt_1"].ToString() == "")
                        objParameter[137].Value = 0;
                    else
                        objParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["taxable_amt"].ToString() == "")
                        objParameter[137].Value = 0;
                    else
                        objParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }

                // tax_amt and total_amt below read only their plain columns, with 0 for empty
                // text.
                objParameter[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objParameter[138].Value = 0;
                else
                    objParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

                objParameter[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objParameter[139].Value = 0;
                else
                    objParameter[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                objParameter[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objParameter[140].Value = objDataRow["receipt_no"].ToString();

                objParameter[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    objParameter[141].Value = null;
                else
                {
                    objParameter[141].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // receipt_time is kept as text beside the converted receipt_date, so no
                // time-of-day parsing happens here.
                objParameter[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objParameter[142].Value = objDataRow["receipt_time"].ToString();

                objParameter[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                objParameter[143].Value = objDataRow["receipt_user_id"].ToString();

                objParameter[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                objParameter[144].Value = objDataRow["passport"].ToString();

                objParameter[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                objParameter[145].Value = objDataRow["flight_no"].ToString();

                objParameter[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                objParameter[146].Value = objDataRow["nationality"].ToString();

                objParameter[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                objParameter[147].Value = objDataRow["project_id"].ToString();

                // local_taxable_amt prefers local_taxable_amt_1 like the other _1 amounts, but it
                // sends null rather than 0 for empty text, as do local_tax_amt and local_total_amt
                // below.
                objParameter[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("local_taxable_amt_1"))
                {
                    if (objDataRow["local_taxable_amt_1"].ToString() == "")
                        objParameter[148].Value = null;
                    else
                        objParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_taxable_amt"].ToString() == "")
                        objParameter[148].Value = null;
                    else
                        objParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                }

                objParameter[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "")
                    objParameter[149].Value = null;
                else
                    objParameter[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());

                objParameter[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                    objParameter[150].Value = null;
                else
                    objParameter[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());

                // order_status is separate from trans_status in slot 21, and both are copied as
                // text.
                objParameter[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                objParameter[151].Value = objDataRow["order_status"].ToString();

                objParameter[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objParameter[152].Value = objDataRow["approved_by"].ToString();

                objParameter[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                objParameter[153].Value = objDataRow["approve_remarks"].ToString();

                objParameter[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                objParameter[154].Value = objDataRow["approval_reason"].ToString();

                objParameter[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() == "")
                    objParameter[155].Value = null;
                else
                {
                    objParameter[155].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objParameter[156].Value = objDataRow["disc_methods"].ToString();

                // confirm_date is the last converted date. After it, no slot can return null
                // through a helper status, and only the catch path can still end the build early.
                objParameter[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "")
                    objParameter[157].Value = null;
                else
                {
                    objParameter[157].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                objParameter[158].Value = objDataRow["credit_lmt_app_req"].ToString();

                objParameter[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
                objParameter[159].Value = objDataRow["payment_typ_app_req"].ToString();

                objParameter[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
                objParameter[160].Value = objDataRow["credit_term_approval"].ToString();

                objParameter[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
                objParameter[161].Value = objDataRow["payment_approval"].ToString();

                objParameter[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objParameter[162].Value = objDataRow["tax_type"].ToString();

                objParameter[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                objParameter[163].Value = objDataRow["credit_ter_app_req"].ToString();

                objParameter[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                objParameter[164].Value = objDataRow["forwarder_id"].ToString();

                objParameter[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                objParameter[165].Value = objDataRow["forwarder_address"].ToString();

                objParameter[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objParameter[166].Value = objDataRow["account_no"].ToString();


                objParameter[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objParameter[167].Value = objDataRow["instruction"].ToString();

                objParameter[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                objParameter[168].Value = objDataRow["dpa_no"].ToString();

                objParameter[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
                objParameter[169].Value = objDataRow["price_lmt_app_req"].ToString();

                objParameter[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                objParameter[170].Value = objDataRow["cost_center"].ToString();

                objParameter[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                objParameter[171].Value = objDataRow["channel"].ToString();

                objParameter[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                objParameter[172].Value = objDataRow["cost_approval_reason"].ToString();

                objParameter[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                objParameter[173].Value = objDataRow["cost_approval_remarks"].ToString();

                objParameter[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                objParameter[174].Value = objDataRow["cost_approval_by"].ToString();

                objParameter[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                objParameter[175].Value = objDataRow["from_operation_hours"].ToString();

                objParameter[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                objParameter[176].Value = objDataRow["to_operation_hours"].ToString();

                objParameter[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                objParameter[177].Value = objDataRow["from_lunch_time"].ToString();

                objParameter[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objParameter[178].Value = objDataRow["to_lunch_time"].ToString();

                objParameter[179] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                objParameter[179].Value = objDataRow["partial_delivery_allowed"].ToString();

                objParameter[180] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                objParameter[180].Value = objDataRow["po_no_validation_by"].ToString();

                objParameter[181] = new OracleParameter("p_report_title", OracleDbType.Varchar2);
                objParameter[181].Value = objDataRow["report_title"].ToString();

                objParameter[182] = new OracleParameter("p_deliver", OracleDbType.Varchar2);
                objParameter[182].Value = objDataRow["deliver"].ToString();

                // bedc_id_1 is a different column from bedc_id in slot 14. It is read
                // unconditionally, so it must exist in the row's table.
                objParameter[183] = new OracleParameter("p_bedc_id_1", OracleDbType.Varchar2);
                objParameter[183].Value = objDataRow["bedc_id_1"].ToString();

                objParameter[184] = new OracleParameter("p_pin_no", OracleDbType.Varchar2);
                objParameter[184].Value = objDataRow["pin_no"].ToString();

                // From here the slots carry control values rather than order data: the module name
                // is always SALES, and p_update_id is always Y.
                objParameter[185] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[185].Value = "SALES";

                objParameter[186] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[186].Value = "Y";

                // rowid is read from the row for every dml_indicator, so the column must exist
                // even on insert rows.
                objParameter[187] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[187].Value = objDataRow["rowid"].ToString();

                // p_commit is always sent as N, regardless of the row.
                objParameter[188] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[188].Value = "N";

                // The three error slots are given sizes of 100, 4000 and 4000, which set how much
                // text the provider can hold for values coming back. p_error_code is output only,
                // while p_error_msg and p_error_details are InputOutput and also send the current
                // stringErrorMsg and stringErrorDetails values in.
                objParameter[189] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[189].Direction = ParameterDirection.Output;
                objParameter[189].Value = stringErrorCode;

                objParameter[190] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[190].Direction = ParameterDirection.InputOutput;
                objParameter[190].Value = stringErrorMsg;

                objParameter[191] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[191].Direction = ParameterDirection.InputOutput;
                objParameter[191].Value = stringErrorDetails;

                // p_dml_indicator repeats the row value that chose the key source for slot 2,
                // declared with size 1.
                objParameter[192] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[192].Value = objDataRow["dml_indicator"].ToString();

                // p_id is an output slot of size 50, and its starting value comes from
                // stringPrimaryID. This method reads nothing back from it.
                objParameter[193] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParameter[193].Direction = ParameterDirection.Output;
                objParameter[193].Value = stringPrimaryID;

                //**************** Function/Procedure Also Has Return Value Then The ReturnValue Parameter Should Be The First Parameter In The Parameter Collection

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value slot is created last but sits at index 0, so it is first in the
                // array whatever the order of the statements above.
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reaching this point means every helper returned SUCCESS and every conversion
                // parsed, so the success status is set here and the output result is cleared to
                // null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // The caller receives the whole array, including the slots that ReferenceFieldInfo
                // and AuditTrialInfoP wrote in place.
                return objParameter;
            }
            catch (Exception objException)
            {
                // Any exception in the try block lands here, such as a missing column, a
                // non-numeric amount or a short stringInfo. objCommonFunction.Exception sets both
                // out parameters from it, and null is returned, as on the helper failures.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
