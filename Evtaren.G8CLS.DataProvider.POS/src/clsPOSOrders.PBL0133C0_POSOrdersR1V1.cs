/*
 * Builds the complete Oracle parameter array for one POS order row, ready for a caller to run the
 * stored routine PBL0133C0.pos_orders. Values are read from the DataRow and from the stringInfo
 * array, converted when they are dates or numbers, and written into fixed slots of the array. Slot
 * 0 is set up for the routine's return value, and the last slots carry fixed flags plus buffers
 * for the error and ID outputs. Helpers on objCommonFunction generate new order IDs, convert dates
 * and fill two blocks of slots. Each helper reports through stringStatus, which is checked
 * straight after the call, so the first failure stops the build and null comes back.
 */
using System;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {    
        #region PBL0133C0 PG - POS Orders
        /// <summary>
        /// Returns the parameter array on success, with stringStatus set to "SUCCESS". On failure
        /// it returns null, and stringStatus and stringOutputResult hold whatever the failing
        /// helper or the exception handler wrote. The row must contain every column named below;
        /// indexing a missing column throws, which ends in the catch block and also returns null.
        /// </summary>
        public OracleParameter[] PBL0133C0_POSOrdersR1V1(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus, out string[] stringOutputResult)             
        { 
            // Set before the try block, so the caller gets the routine name even when the method
            // fails and returns null.
            stringCommandText = "PBL0133C0.pos_orders";
            try             
            {    
                 // The array has 176 slots: index 0 for the return value and indexes 1 to 175 for
                 // the routine's arguments. A slot's index is its only place in the result, so
                 // adding a field means choosing a free index or shifting every later index and
                 // raising this length.
                 OracleParameter[] objOracleParameter = new OracleParameter[176];
                // The p_pord_be_id value comes from stringInfo[1], not from the row, so every row
                // built with the same stringInfo shares this value.
                objOracleParameter[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                // A dml_indicator of "I" takes the insert path, which needs a brand-new order ID.
                // Any other value, including an empty one, reuses the row's existing pord_id.
                if(objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The ID source depends on stringInfo[8]. If it starts with "FPS0101", the
                    // sequence is keyed on the row's bedc_id with "POS"; otherwise the fixed pair
                    // "PORD","PORD" is used. Both calls also pass trans_date and objODBManager.
                    if(stringInfo[8].StartsWith("FPS0101"))
                    {
                        // GenerateSequences writes stringStatus and stringOutputResult through its
                        // out parameters. That is what makes the early return on the next line
                        // legal, because C# requires both out values to be assigned before
                        // returning.
                        objOracleParameter[2].Value = objCommonFunction.GenerateSequences(objDataRow["bedc_id"].ToString(),"POS","Y",stringInfo,objDataRow["trans_date"].ToString(),objODBManager,out stringStatus,out stringOutputResult);
                        // Stops at once if no ID could be produced, so no array is returned with
                        // an empty primary key on the insert path.
                        if ( stringStatus != "SUCCESS" ) return null;
                    } 
                    else
                    { 
                        // Same generator as the branch above, but with the fixed keys "PORD" and
                        // "PORD" in place of bedc_id and "POS". Its status is checked the same
                        // way.
                        objOracleParameter[2].Value = objCommonFunction.GenerateSequences("PORD","PORD","Y",stringInfo,objDataRow["trans_date"].ToString(),objODBManager,out stringStatus,out stringOutputResult);
                        if ( stringStatus != "SUCCESS" ) return null;
                    }
                }
                else
                    objOracleParameter[2].Value = objDataRow["pord_id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["betrnt_id"].ToString();
                objOracleParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["trans_type"].ToString();                
                // Dates follow one pattern throughout the method. An empty string, which is also
                // what a DBNull cell gives from ToString, becomes a null value. Any other text
                // goes through ConvertToOracleDate with stringInfo, and a non-SUCCESS status
                // aborts the build.
                objOracleParameter[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "") objOracleParameter[6].Value = null;
                else 
                {
                    // The converted result is stored directly as the Date parameter's value. A
                    // text that cannot be converted is reported by the helper's status, not by an
                    // exception here.
                    objOracleParameter[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                // order_date is handled the same way as trans_date: empty gives null, otherwise
                // the text is converted and checked.
                objOracleParameter[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "") objOracleParameter[7].Value = null;
                else 
                {
                    objOracleParameter[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                // From here on, plain text columns are copied as strings with ToString. A DBNull
                // cell therefore becomes an empty string rather than a null parameter value,
                // unlike the date and number fields.
                objOracleParameter[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["becus_id"].ToString();
                objOracleParameter[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow["besup_id"].ToString();
                objOracleParameter[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["besp_id"].ToString();
                objOracleParameter[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["beo_id"].ToString();
                objOracleParameter[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["becus_po_id"].ToString();
                objOracleParameter[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["beprim_id"].ToString();
                objOracleParameter[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["bedc_id"].ToString();
                objOracleParameter[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["besal_id"].ToString();
                objOracleParameter[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["qtn_id"].ToString();
                objOracleParameter[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "") objOracleParameter[18].Value = null; 
                else objOracleParameter[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());                
                objOracleParameter[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["ext_sys_ref_no"].ToString();                
                // ext_sys_ref_date uses the same empty-to-null-or-convert handling as the other
                // date fields.
                objOracleParameter[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "") objOracleParameter[20].Value = null;
                else 
                {
                    objOracleParameter[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["trans_status"].ToString();   
                objOracleParameter[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["bill_to"].ToString();
                objOracleParameter[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["billing_address"].ToString();
                objOracleParameter[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["bill_to_telephone"].ToString();
                objOracleParameter[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["bill_to_zipcode"].ToString();
                objOracleParameter[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["bill_to_fax"].ToString();
                objOracleParameter[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["bill_to_email_id"].ToString();
                objOracleParameter[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["bill_to_contact_person"].ToString();
                objOracleParameter[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["ship_to"].ToString();
                objOracleParameter[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["shipping_address"].ToString();
                objOracleParameter[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["ship_to_zipcode"].ToString();
                objOracleParameter[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["ship_to_telephone"].ToString();
                objOracleParameter[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["ship_to_fax"].ToString();
                objOracleParameter[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow["ship_to_email_id"].ToString();
                objOracleParameter[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                objOracleParameter[35].Value = objDataRow["ship_to_contact_person"].ToString();
                objOracleParameter[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["bepytt_id"].ToString();
                objOracleParameter[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["invoice_no"].ToString();
                objOracleParameter[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["ordered_by"].ToString();
                // delivery_date is converted only when non-empty; a failed conversion returns null
                // before any later slot is filled.
                objOracleParameter[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "") objOracleParameter[39].Value = null;
                else 
                {
                    objOracleParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["batch_id"].ToString();
                objOracleParameter[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["process_status"].ToString();
                objOracleParameter[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["remarks"].ToString();
                objOracleParameter[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["posted"].ToString();
                objOracleParameter[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["picking_no"].ToString();
                objOracleParameter[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["credit_terms"].ToString();
                // The method writes nothing itself into slots 46 to 60. It passes the whole array
                // and the start index 46 to ReferenceFieldInfo, and its status is checked like
                // every other helper call. Moving the explicit slot 61 would collide with whatever
                // the helper places from 46 onward.
                objCommonFunction.ReferenceFieldInfo(46,objDataRow,stringInfo,objOracleParameter,out stringStatus,out stringOutputResult);
                if ( stringStatus != "SUCCESS" ) return null;
                // 61 is the first slot this method sets again after the block starting at 46.
                objOracleParameter[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["delmark"].ToString();
                // p_gw_status is always sent as "UNSEND", whatever the row holds, so a gw_status
                // column in the row never reaches the routine through this method.
                objOracleParameter[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[62].Value = "UNSEND";
                // p_data_source is fixed to "APPLICATION" for every row built here.
                objOracleParameter[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[63].Value = "APPLICATION";
                // Same handoff as at index 46. AuditTrialInfoP receives start index 64, and the
                // next slot set here is 70, so slots 64 to 69 are left to it. Its status is
                // checked before continuing.
                objCommonFunction.AuditTrialInfoP(64,objDataRow,stringInfo,objOracleParameter,out stringStatus,out stringOutputResult);
                if ( stringStatus != "SUCCESS" ) return null;
                objOracleParameter[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["dep_id"].ToString();
                objOracleParameter[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["document_attached"].ToString();
                objOracleParameter[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["approval_code"].ToString(); 
                // approval_date, archive_date, cancelled_date, cus_po_date, due_date, print_date,
                // process_date, receipt_date and installation_date below all repeat the
                // empty-to-null-or-convert date pattern. Each conversion can end the method early
                // with the helper's status.
                objOracleParameter[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "")
                    objOracleParameter[73].Value = null;
                else 
                {
                    objOracleParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["approval_status"].ToString(); 
                objOracleParameter[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if ( objDataRow["archive_date"].ToString() == "") 
                    objOracleParameter[75].Value = null; 
                else 
                {
                    objOracleParameter[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objOracleParameter[76].Value = objDataRow["archive_method"].ToString(); 
                objOracleParameter[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objOracleParameter[77].Value = objDataRow["archive_remarks"].ToString(); 
                objOracleParameter[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objOracleParameter[78].Value = objDataRow["archive_status"].ToString(); 
                objOracleParameter[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objOracleParameter[79].Value = objDataRow["becba_id"].ToString(); 
                objOracleParameter[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["becda_id"].ToString(); 
                objOracleParameter[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objOracleParameter[81].Value = objDataRow["becomm_id"].ToString(); 
                objOracleParameter[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                objOracleParameter[82].Value = objDataRow["becons_id"].ToString(); 
                objOracleParameter[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOracleParameter[83].Value = objDataRow["bectyl_becty_id"].ToString(); 
                objOracleParameter[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[84].Value = objDataRow["bectyl_id"].ToString(); 
                objOracleParameter[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[85].Value = objDataRow["becty_id"].ToString(); 
                objOracleParameter[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOracleParameter[86].Value = objDataRow["becty_id_1"].ToString(); 
                objOracleParameter[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objOracleParameter[87].Value = objDataRow["bedism_id"].ToString(); 
                objOracleParameter[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                objOracleParameter[88].Value = objDataRow["besloc_id"].ToString(); 
                objOracleParameter[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objOracleParameter[89].Value = objDataRow["bete_id"].ToString(); 
                objOracleParameter[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                objOracleParameter[90].Value = objDataRow["betra_id"].ToString(); 
                objOracleParameter[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objOracleParameter[91].Value = objDataRow["betrnt_betrn_id_1"].ToString(); 
                objOracleParameter[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objOracleParameter[92].Value = objDataRow["betrnt_id_1"].ToString(); 
                objOracleParameter[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                objOracleParameter[93].Value = objDataRow["bett_id"].ToString(); 
                objOracleParameter[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "") 
                    objOracleParameter[94].Value = null;
                else 
                {
                    objOracleParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                // credit_limit is bound as Varchar2 and copied as text, unlike the amount fields
                // further down, which are parsed into doubles.
                objOracleParameter[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                objOracleParameter[95].Value = objDataRow["credit_limit"].ToString(); 
                objOracleParameter[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "") 
                    objOracleParameter[96].Value = null;
                else 
                {
                    objOracleParameter[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                objOracleParameter[97].Value = objDataRow["cus_po_no"].ToString(); 
                objOracleParameter[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOracleParameter[98].Value = objDataRow["delivery_address"].ToString(); 
                objOracleParameter[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objOracleParameter[99].Value = objDataRow["delivery_city"].ToString(); 
                objOracleParameter[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objOracleParameter[100].Value = objDataRow["delivery_name"].ToString(); 
                objOracleParameter[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objOracleParameter[101].Value = objDataRow["delivery_telephone"].ToString(); 
                objOracleParameter[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objOracleParameter[102].Value = objDataRow["delivery_time"].ToString(); 
                objOracleParameter[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objOracleParameter[103].Value = objDataRow["delivery_zip_code"].ToString(); 
                objOracleParameter[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "") 
                    objOracleParameter[104].Value = null;
                else 
                {
                    objOracleParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOracleParameter[105].Value = objDataRow["ext_sys_ref_be_id"].ToString(); 
                objOracleParameter[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                objOracleParameter[106].Value = objDataRow["foc"].ToString(); 
                objOracleParameter[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                objOracleParameter[107].Value = objDataRow["internal_ref_no"].ToString(); 
                objOracleParameter[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                objOracleParameter[108].Value = objDataRow["order_selection"].ToString(); 
                objOracleParameter[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                objOracleParameter[109].Value = objDataRow["our_ref"].ToString(); 
                objOracleParameter[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objOracleParameter[110].Value = objDataRow["printed_by"].ToString(); 
                objOracleParameter[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "") 
                    objOracleParameter[111].Value = null;
                else 
                {
                    objOracleParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objOracleParameter[112].Value = objDataRow["print_status"].ToString(); 
                objOracleParameter[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "") 
                    objOracleParameter[113].Value = null;
                else 
                {
                    objOracleParameter[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                objOracleParameter[114].Value = objDataRow["route_be_id"].ToString();                
                objOracleParameter[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                objOracleParameter[115].Value = objDataRow["route_trans_id"].ToString(); 
                objOracleParameter[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[116].Value = objDataRow["serg_id"].ToString(); 
                objOracleParameter[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                objOracleParameter[117].Value = objDataRow["shift_name"].ToString(); 
                objOracleParameter[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                objOracleParameter[118].Value = objDataRow["stock_availability"].ToString(); 
                objOracleParameter[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOracleParameter[119].Value = objDataRow["tax_allowed"].ToString(); 
                objOracleParameter[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objOracleParameter[120].Value = objDataRow["tax_inclusive"].ToString(); 
                objOracleParameter[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                objOracleParameter[121].Value = objDataRow["template_flag"].ToString(); 
                objOracleParameter[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOracleParameter[122].Value = objDataRow["terms"].ToString(); 
                objOracleParameter[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objOracleParameter[123].Value = objDataRow["trans_msg"].ToString(); 
                objOracleParameter[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objOracleParameter[124].Value = objDataRow["wo_be_id"].ToString(); 
                objOracleParameter[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOracleParameter[125].Value = objDataRow["wo_id"].ToString(); 
                objOracleParameter[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                objOracleParameter[126].Value = objDataRow["your_ref"].ToString(); 
                objOracleParameter[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if ( objDataRow["comm_amt"].ToString() == "") objOracleParameter[127].Value = null;
                else objOracleParameter[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                objOracleParameter[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if ( objDataRow["comm_value_amt"].ToString() == "") objOracleParameter[128].Value = null;
                else objOracleParameter[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
                objOracleParameter[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if ( objDataRow["disc_amt"].ToString() == "") objOracleParameter[129].Value = null;
                else objOracleParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                objOracleParameter[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if ( objDataRow["disc_pct"].ToString() == "") objOracleParameter[130].Value = null;
                else objOracleParameter[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                objOracleParameter[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if ( objDataRow["foc_amt"].ToString() == "") objOracleParameter[131].Value = null;
                else objOracleParameter[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                objOracleParameter[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if ( objDataRow["gross_amt"].ToString() == "") objOracleParameter[132].Value = null;
                else objOracleParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                objOracleParameter[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if ( objDataRow["local_amt"].ToString() == "") objOracleParameter[133].Value = null;
                else objOracleParameter[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                objOracleParameter[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if ( objDataRow["net_amt"].ToString() == "") objOracleParameter[134].Value = null;
                else objOracleParameter[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                // order_priority is also parsed as a double, so a value such as "2" is sent as 2.0
                // rather than as text.
                objOracleParameter[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if ( objDataRow["order_priority"].ToString() == "") objOracleParameter[135].Value = null;
                else objOracleParameter[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
                objOracleParameter[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if ( objDataRow["other_disc_amt"].ToString() == "") objOracleParameter[136].Value = null;
                else objOracleParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                objOracleParameter[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if ( objDataRow["taxable_amt"].ToString() == "") objOracleParameter[137].Value = null;
                else objOracleParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                objOracleParameter[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if ( objDataRow["tax_amt"].ToString() == "") objOracleParameter[138].Value = null;
                else objOracleParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                objOracleParameter[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if ( objDataRow["total_amt"].ToString() == "") objOracleParameter[139].Value = null;
                else objOracleParameter[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                objOracleParameter[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objOracleParameter[140].Value = objDataRow["receipt_no"].ToString(); 
                objOracleParameter[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "") 
                    objOracleParameter[141].Value = null;
                else 
                {
                    objOracleParameter[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objOracleParameter[142].Value = objDataRow["receipt_time"].ToString(); 
                objOracleParameter[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                objOracleParameter[143].Value = objDataRow["receipt_user_id"].ToString(); 
                objOracleParameter[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                objOracleParameter[144].Value = objDataRow["passport"].ToString(); 
                objOracleParameter[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                objOracleParameter[145].Value = objDataRow["flight_no"].ToString(); 
                objOracleParameter[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                objOracleParameter[146].Value = objDataRow["nationality"].ToString(); 
                objOracleParameter[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                objOracleParameter[147].Value = objDataRow["project_id"].ToString(); 
                // The local_* amounts use the same empty-or-parse rule as the amounts above.
                objOracleParameter[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                if ( objDataRow["local_taxable_amt"].ToString() == "") objOracleParameter[148].Value = null;
                else objOracleParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                objOracleParameter[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if ( objDataRow["local_tax_amt"].ToString() == "") objOracleParameter[149].Value = null;
                else objOracleParameter[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
                objOracleParameter[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if ( objDataRow["local_total_amt"].ToString() == "") objOracleParameter[150].Value = null;
                else objOracleParameter[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
                objOracleParameter[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                objOracleParameter[151].Value = objDataRow["order_status"].ToString(); 
                objOracleParameter[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objOracleParameter[152].Value = objDataRow["approved_by"].ToString(); 
                objOracleParameter[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                objOracleParameter[153].Value = objDataRow["approve_remarks"].ToString(); 
                objOracleParameter[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                objOracleParameter[154].Value = objDataRow["approval_reason"].ToString(); 
                objOracleParameter[155] = new OracleParameter("p_installation_date", OracleDbType.Date);
                if (objDataRow["installation_date"].ToString() == "") 
                    objOracleParameter[155].Value = null;
                else 
                {
                    objOracleParameter[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["installation_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
                    if ( stringStatus != "SUCCESS" ) return null;
                }
                objOracleParameter[156] = new OracleParameter("p_buyer_id", OracleDbType.Varchar2);
                objOracleParameter[156].Value = objDataRow["buyer_id"].ToString(); 
                objOracleParameter[157] = new OracleParameter("p_consumer_name", OracleDbType.Varchar2);
                objOracleParameter[157].Value = objDataRow["consumer_name"].ToString(); 
                objOracleParameter[158] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOracleParameter[158].Value = objDataRow["tax_type"].ToString(); 
                objOracleParameter[159] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objOracleParameter[159].Value = objDataRow["disc_methods"].ToString(); 
                objOracleParameter[160] = new OracleParameter("p_round_down_amt", OracleDbType.Double);
                if ( objDataRow["round_down_amt"].ToString() == "") objOracleParameter[160].Value = null;
                else objOracleParameter[160].Value = Convert.ToDouble(objDataRow["round_down_amt"].ToString());
                objOracleParameter[161] = new OracleParameter("p_round_down_tol_amt", OracleDbType.Double);
                if ( objDataRow["round_down_tol_amt"].ToString() == "") objOracleParameter[161].Value = null;
                else objOracleParameter[161].Value = Convert.ToDouble(objDataRow["round_down_tol_amt"].ToString());
                // The column is read as "Amount_received" with that capitalisation. DataRow column
                // lookup is case-insensitive unless names differ only by case.
                objOracleParameter[162] = new OracleParameter("p_Amount_received", OracleDbType.Double);
                if ( objDataRow["Amount_received"].ToString() == "") objOracleParameter[162].Value = null;
                else objOracleParameter[162].Value = Convert.ToDouble(objDataRow["Amount_received"].ToString());
                objOracleParameter[163] = new OracleParameter("p_balance_amount", OracleDbType.Double);
                if ( objDataRow["balance_amount"].ToString() == "") objOracleParameter[163].Value = null;
                else objOracleParameter[163].Value = Convert.ToDouble(objDataRow["balance_amount"].ToString());
                objOracleParameter[164] = new OracleParameter("p_so_type", OracleDbType.Varchar2);
                objOracleParameter[164].Value = objDataRow["so_type"].ToString();
                objOracleParameter[165] = new OracleParameter("p_house_type", OracleDbType.Varchar2);
                objOracleParameter[165].Value = objDataRow["house_type"].ToString(); 
                objOracleParameter[166] = new OracleParameter("p_return_pos_id", OracleDbType.Varchar2);
                objOracleParameter[166].Value = objDataRow["return_pos_id"].ToString(); 

                // Slots 167 to 170 hold constants that are the same for every row: module "SALES",
                // update flag "Y" and commit flag "N". Only p_rowid comes from the row.
                objOracleParameter[167] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[167].Value = "SALES"; 
                objOracleParameter[168] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[168].Value = "Y";                              
                objOracleParameter[169] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is taken from the row's "rowid" column. On the insert path it is still
                // read, so that column must exist even for new rows.
                objOracleParameter[169].Value = objDataRow["rowid"].ToString();
                objOracleParameter[170] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[170].Value = "N";   
                // Output string parameters need an explicit Size with ODP.NET, otherwise the
                // returned text has no buffer. 100 characters are reserved for the error code.
                objOracleParameter[171] = new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
                objOracleParameter[171].Direction = ParameterDirection.Output;
                // Seeds the slot with the value currently held in stringErrorCode. Because the
                // direction is Output, the routine's returned value replaces it after execution.
                objOracleParameter[171].Value = stringErrorCode;
                // p_error_msg and p_error_details are InputOutput with 4000-character buffers. The
                // values currently held in stringErrorMsg and stringErrorDetails are sent in, and
                // the routine's results come back in the same slots.
                objOracleParameter[172] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
                objOracleParameter[172].Direction = ParameterDirection.InputOutput;
                objOracleParameter[172].Value = stringErrorMsg;
                objOracleParameter[173] = new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
                objOracleParameter[173].Direction = ParameterDirection.InputOutput;
                objOracleParameter[173].Value = stringErrorDetails;
                // Sends the same dml_indicator that chose the ID branch above, truncated by size 1
                // to its first character.
                objOracleParameter[174] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
                objOracleParameter[174].Value = objDataRow["dml_indicator"].ToString();
                // p_id is an Output slot sized for up to 50 characters. After the call, the caller
                // reads the resulting record ID from index 175 of the returned array.
                objOracleParameter[175] = new OracleParameter("p_id", OracleDbType.Varchar2,50);
                objOracleParameter[175].Direction = ParameterDirection.Output;
                objOracleParameter[175].Value = stringPrimaryID;                
                // Built last but placed at index 0. The ReturnValue direction makes it receive the
                // routine's result, up to 255 characters, when the command runs.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2,255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Reached only when every helper and conversion succeeded. SUCCESS is set here
                // because the last value written to stringStatus by a helper would otherwise still
                // stand.
                stringStatus = "SUCCESS";
                // On success, stringOutputResult is a new array of three null entries, replacing
                // anything a helper wrote earlier.
                stringOutputResult = new string[3];
                return objOracleParameter;
            }
            catch (Exception objException)
            {                
                // Any exception thrown while building, such as a missing column or a failed number
                // parse, is handed with stringInfo to objCommonFunction.Exception. That call fills
                // both out parameters, which allows the null return that follows.
                objCommonFunction.Exception(stringInfo,objException,out stringStatus, out stringOutputResult);
                return null;                
            }
            finally 
            {                
            }
        }        
        #endregion
    }
}
