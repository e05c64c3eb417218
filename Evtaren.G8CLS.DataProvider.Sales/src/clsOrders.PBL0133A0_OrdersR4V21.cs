using System;
using System.Data;
using System.Data.SqlClient;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        
        /// <summary>
        /// Builds the 188 parameters for the order save procedure from one DataRow. The caller
        /// context comes from stringInfo, which must have at least nine entries because indexes 1
        /// and 8 are read. On any failure it returns null, and stringStatus and stringOutputResult
        /// carry what the failing helper or the exception handler set. The caller has to check the
        /// status, not only the array.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR4V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // This is assigned before the try block, so the out value is set even when the method
            // returns null.
            stringCommandText = "PBL0133D0.orders";

            try
            {

                #region Step (1) -- Parameter List for Orders

                // Slots run 0 to 187. Slot 0 holds the return value and is filled last. This
                // method assigns nothing to slots 47 through 60 or 65 through 69; those ranges
                // start at the indexes handed to ReferenceFieldInfo (46) and AuditTrialInfoP (64).
                // If either helper writes a different number of slots, the explicit slots 61 and
                // 70 would be overwritten or gaps would remain. If the command binds by position,
                // the array order must match the procedure's parameter order, so inserting a
                // parameter means shifting every later index.
                OracleParameter[] objOraParam = new OracleParameter[188];

                ///<Step Detail>Parameter List for p_ord_be_id details</Step Detail>
                objOraParam[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
            // The business-entity id comes from stringInfo[1], the caller context, not from the
            // row. A row cannot choose its own entity through this slot.
            objOraParam[1].Value = stringInfo[1];
///<Step Detail>Parameter List for p_ord_id details</Step Detail>
            objOraParam[2] = new OracleParameter("p_ord_id",OracleDbType.Varchar2);
            // Only "I" generates a new number. Any other indicator, including "" from a DBNull
            // column, takes the update path and reuses ord_id from the row.
            if (objDataRow["dml_indicator"].ToString() == "I")
            {
                // stringInfo[8] is matched by prefix, so any program code beginning with "FSL0248"
                // uses the MRB series. Every other code, including an empty one, falls to the ORD
                // series.
                if (stringInfo[8].StartsWith("FSL0248"))  // MRB Programs
                {
                    // On an insert, the order number is generated before any date or amount is
                    // checked. If a later field fails, the method still returns null after this
                    // call has run. The trans_date string is passed here raw, before it is
                    // converted at slot 6.
                    objOraParam[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    // An early return leaves stringStatus and stringOutputResult as the sequence
                    // helper set them. Slots after this point stay unassigned.
                    if (stringStatus != "SUCCESS") return null; //Structure Sequence
                }
                else
                {
                    // Unlike the MRB branch, this series is also given bedc_id, so ordinary order
                    // numbers can vary by that value. The MRB numbers receive no such argument.
                    objOraParam[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, objDataRow["bedc_id"].ToString(), out stringStatus, out stringOutputResult); //Structure Sequence
                    if (stringStatus != "SUCCESS") return null;
                }
            }
            else
            {
                // Non-insert rows keep their existing order number. An empty ord_id here is passed
                // as an empty string, not regenerated.
                objOraParam[2].Value = objDataRow["ord_id"].ToString();
            }
             ///<Step Detail>Parameter List for p_betrnt_betrn_id details</Step Detail>
            objOraParam[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
            // Plain text columns are passed through ToString. DBNull becomes an empty string,
            // which Oracle treats as NULL for VARCHAR2. This holds for every Varchar2 slot filled
            // this way.
            objOraParam[3].Value = objDataRow["betrnt_betrn_id"].ToString();
///<Step Detail>Parameter List for p_betrnt_id details</Step Detail>
            objOraParam[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
            objOraParam[4].Value = objDataRow["betrnt_id"].ToString();
///<Step Detail>Parameter List for p_trans_type details</Step Detail>
            objOraParam[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
            objOraParam[5].Value = objDataRow["trans_type"].ToString();
///<Step Detail>Parameter List for p_trans_date details</Step Detail>
            objOraParam[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
            // A DBNull column gives "" from ToString, so both DBNull and an empty string become a
            // null parameter value. Every date field below follows this same pattern. Only a
            // non-empty string reaches the conversion helper.
            if (objDataRow["trans_date"].ToString() == "")
            {
                objOraParam[6].Value = null;
            }
            else
            {
                // If conversion fails, the method stops at once, and no later slots are built. The
                // status and output from the helper are passed back unchanged to the caller.
                objOraParam[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_order_date details</Step Detail>
            objOraParam[7] = new OracleParameter("p_order_date", OracleDbType.Date);
            if (objDataRow["order_date"].ToString() == "")
            {
                objOraParam[7].Value = null;
            }
            else
            {
                objOraParam[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_becus_id details</Step Detail>
            objOraParam[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
            objOraParam[8].Value = objDataRow["becus_id"].ToString();
///<Step Detail>Parameter List for p_besup_id details</Step Detail>
            objOraParam[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
            objOraParam[9].Value = objDataRow["besup_id"].ToString();
///<Step Detail>Parameter List for p_besp_id details</Step Detail>
            objOraParam[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
            objOraParam[10].Value = objDataRow["besp_id"].ToString();
///<Step Detail>Parameter List for p_beo_id details</Step Detail>
            objOraParam[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
            objOraParam[11].Value = objDataRow["beo_id"].ToString();
///<Step Detail>Parameter List for p_becus_po_id details</Step Detail>
            objOraParam[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
            objOraParam[12].Value = objDataRow["becus_po_id"].ToString();
///<Step Detail>Parameter List for p_beprim_id details</Step Detail>
            objOraParam[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
            objOraParam[13].Value = objDataRow["beprim_id"].ToString();
///<Step Detail>Parameter List for p_bedc_id details</Step Detail>
            objOraParam[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
            objOraParam[14].Value = objDataRow["bedc_id"].ToString();
///<Step Detail>Parameter List for p_besal_id details</Step Detail>
            objOraParam[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
            objOraParam[15].Value = objDataRow["besal_id"].ToString();
///<Step Detail>Parameter List for p_becur_id details</Step Detail>
            objOraParam[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
            objOraParam[16].Value = objDataRow["becur_id"].ToString();
///<Step Detail>Parameter List for p_qtn_id details</Step Detail>
            objOraParam[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
            objOraParam[17].Value = objDataRow["qtn_id"].ToString();
///<Step Detail>Parameter List for p_exrate details</Step Detail>
            objOraParam[18] = new OracleParameter("p_exrate", OracleDbType.Double);
            // An empty exchange rate becomes a null parameter. Zero is not substituted.
            if (objDataRow["exrate"].ToString() == "")
            {
                objOraParam[18].Value = null;
            }
            else
            {
                objOraParam[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
            }
            ///<Step Detail>Parameter List for p_ext_sys_ref_no details</Step Detail>
            objOraParam[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
            objOraParam[19].Value = objDataRow["ext_sys_ref_no"].ToString();
///<Step Detail>Parameter List for p_ext_sys_ref_date details</Step Detail>
            objOraParam[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
            if (objDataRow["ext_sys_ref_date"].ToString() == "")
            {
                objOraParam[20].Value = null;
            }
            else
            {
                objOraParam[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_trans_status details</Step Detail>
            objOraParam[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
            objOraParam[21].Value = objDataRow["trans_status"].ToString();
///<Step Detail>Parameter List for p_bill_to details</Step Detail>
            objOraParam[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
            objOraParam[22].Value = objDataRow["bill_to"].ToString();
///<Step Detail>Parameter List for p_billing_address details</Step Detail>
            objOraParam[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
            objOraParam[23].Value = objDataRow["billing_address"].ToString();
///<Step Detail>Parameter List for p_bill_to_telephone details</Step Detail>
            objOraParam[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
            objOraParam[24].Value = objDataRow["bill_to_telephone"].ToString();
///<Step Detail>Parameter List for p_bill_to_zipcode details</Step Detail>
            objOraParam[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
            objOraParam[25].Value = objDataRow["bill_to_zipcode"].ToString();
///<Step Detail>Parameter List for p_bill_to_fax details</Step Detail>
            objOraParam[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
            objOraParam[26].Value = objDataRow["bill_to_fax"].ToString();
///<Step Detail>Parameter List for p_bill_to_email_id details</Step Detail>
            objOraParam[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
            objOraParam[27].Value = objDataRow["bill_to_email_id"].ToString();
///<Step Detail>Parameter List for p_bill_to_contact_person details</Step Detail>
            objOraParam[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
            objOraParam[28].Value = objDataRow["bill_to_contact_person"].ToString();
///<Step Detail>Parameter List for p_ship_to details</Step Detail>
            objOraParam[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
            objOraParam[29].Value = objDataRow["ship_to"].ToString();
///<Step Detail>Parameter List for p_shipping_address details</Step Detail>
            objOraParam[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
            objOraParam[30].Value = objDataRow["shipping_address"].ToString();
///<Step Detail>Parameter List for p_ship_to_zipcode details</Step Detail>
            objOraParam[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
            objOraParam[31].Value = objDataRow["ship_to_zipcode"].ToString();
///<Step Detail>Parameter List for p_ship_to_telephone details</Step Detail>
            objOraParam[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
            objOraParam[32].Value = objDataRow["ship_to_telephone"].ToString();
///<Step Detail>Parameter List for p_ship_to_fax details</Step Detail>
            objOraParam[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
            objOraParam[33].Value = objDataRow["ship_to_fax"].ToString();
///<Step Detail>Parameter List for p_ship_to_email_id details</Step Detail>
            objOraParam[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
            objOraParam[34].Value = objDataRow["ship_to_email_id"].ToString();
///<Step Detail>Parameter List for p_ship_to_contact_person details</Step Detail>
            objOraParam[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
            objOraParam[35].Value = objDataRow["ship_to_contact_person"].ToString();
///<Step Detail>Parameter List for p_bepytt_id details</Step Detail>
            objOraParam[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
            objOraParam[36].Value = objDataRow["bepytt_id"].ToString();
///<Step Detail>Parameter List for p_invoice_no details</Step Detail>
            objOraParam[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
            objOraParam[37].Value = objDataRow["invoice_no"].ToString();
///<Step Detail>Parameter List for p_ordered_by details</Step Detail>
            objOraParam[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
            objOraParam[38].Value = objDataRow["ordered_by"].ToString();
///<Step Detail>Parameter List for p_delivery_date details</Step Detail>
            objOraParam[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
            if (objDataRow["delivery_date"].ToString() == "")
            {
                objOraParam[39].Value = null;
            }
            else
            {
                objOraParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_batch_id details</Step Detail>
            objOraParam[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
            objOraParam[40].Value = objDataRow["batch_id"].ToString();
///<Step Detail>Parameter List for p_process_status details</Step Detail>
            objOraParam[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
            objOraParam[41].Value = objDataRow["process_status"].ToString();
///<Step Detail>Parameter List for p_remarks details</Step Detail>
            objOraParam[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
            objOraParam[42].Value = objDataRow["remarks"].ToString();
///<Step Detail>Parameter List for p_posted details</Step Detail>
            objOraParam[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
            objOraParam[43].Value = objDataRow["posted"].ToString();
///<Step Detail>Parameter List for p_picking_no details</Step Detail>
            objOraParam[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
            objOraParam[44].Value = objDataRow["picking_no"].ToString();
///<Step Detail>Parameter List for p_credit_terms details</Step Detail>
            objOraParam[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
            objOraParam[45].Value = objDataRow["credit_terms"].ToString();
// This helper starts writing at slot 46. The next slot this method assigns itself is 61, so slots
// 46 through 60 must come from this call. If you change the start index or add explicit slots in
// that range, the two will collide.
objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
// Slots from 46 onward are trusted to this helper only when it reports "SUCCESS". Otherwise the
// method returns null with the helper's status.
if (stringStatus != "SUCCESS") return null;
            ///<Step Detail>Parameter List for p_delmark details</Step Detail>
            objOraParam[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
            objOraParam[61].Value = objDataRow["delmark"].ToString();
            objOraParam[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
            // Every save, insert or update, sends "UNSEND" here. Nothing in the row can set this
            // field.
            objOraParam[62].Value = "UNSEND";
            objOraParam[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
            // This is always "APPLICATION" for saves built by this method, whatever the row holds.
            objOraParam[63].Value = "APPLICATION";
// This helper starts writing at slot 64. The next slot this method assigns is 70, so slots 64
// through 69 must come from this call. Index 64 has to stay in step with the explicit slot 63
// before it and slot 70 after it.
objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
// As above, a failed audit fill stops the build before slot 70.
if (stringStatus != "SUCCESS") return null;
            ///<Step Detail>Parameter List for p_dep_id details</Step Detail>
            objOraParam[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
            objOraParam[70].Value = objDataRow["dep_id"].ToString();
///<Step Detail>Parameter List for p_document_attached details</Step Detail>
            objOraParam[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
            objOraParam[71].Value = objDataRow["document_attached"].ToString();
///<Step Detail>Parameter List for p_approval_code details</Step Detail>
            objOraParam[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
            objOraParam[72].Value = objDataRow["approval_code"].ToString();
///<Step Detail>Parameter List for p_approval_date details</Step Detail>
            objOraParam[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
            if (objDataRow["approval_date"].ToString() == "")
            {
                objOraParam[73].Value = null;
            }
            else
            {
                objOraParam[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_approval_status details</Step Detail>
            objOraParam[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
            objOraParam[74].Value = objDataRow["approval_status"].ToString();
///<Step Detail>Parameter List for p_archive_date details</Step Detail>
            objOraParam[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
            if (objDataRow["archive_date"].ToString() == "")
            {
                objOraParam[75].Value = null;
            }
            else
            {
                objOraParam[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_archive_method details</Step Detail>
            objOraParam[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
            objOraParam[76].Value = objDataRow["archive_method"].ToString();
///<Step Detail>Parameter List for p_archive_remarks details</Step Detail>
            objOraParam[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
            objOraParam[77].Value = objDataRow["archive_remarks"].ToString();
///<Step Detail>Parameter List for p_archive_status details</Step Detail>
            objOraParam[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
            objOraParam[78].Value = objDataRow["archive_status"].ToString();
///<Step Detail>Parameter List for p_becba_id details</Step Detail>
            objOraParam[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
            objOraParam[79].Value = objDataRow["becba_id"].ToString();
///<Step Detail>Parameter List for p_becda_id details</Step Detail>
            objOraParam[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
            objOraParam[80].Value = objDataRow["becda_id"].ToString();
///<Step Detail>Parameter List for p_becomm_id details</Step Detail>
            objOraParam[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
            objOraParam[81].Value = objDataRow["becomm_id"].ToString();
///<Step Detail>Parameter List for p_becons_id details</Step Detail>
            objOraParam[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
            objOraParam[82].Value = objDataRow["becons_id"].ToString();
///<Step Detail>Parameter List for p_bectyl_becty_id details</Step Detail>
            objOraParam[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
            objOraParam[83].Value = objDataRow["bectyl_becty_id"].ToString();
///<Step Detail>Parameter List for p_bectyl_id details</Step Detail>
            objOraParam[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
            objOraParam[84].Value = objDataRow["bectyl_id"].ToString();
///<Step Detail>Parameter List for p_becty_id details</Step Detail>
            objOraParam[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
            objOraParam[85].Value = objDataRow["becty_id"].ToString();
///<Step Detail>Parameter List for p_becty_id_1 details</Step Detail>
            objOraParam[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
            objOraParam[86].Value = objDataRow["becty_id_1"].ToString();
///<Step Detail>Parameter List for p_bedism_id details</Step Detail>
            objOraParam[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
            objOraParam[87].Value = objDataRow["bedism_id"].ToString();
///<Step Detail>Parameter List for p_besloc_id details</Step Detail>
            objOraParam[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
            objOraParam[88].Value = objDataRow["besloc_id"].ToString();
///<Step Detail>Parameter List for p_bete_id details</Step Detail>
            objOraParam[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
            objOraParam[89].Value = objDataRow["bete_id"].ToString();
///<Step Detail>Parameter List for p_betra_id details</Step Detail>
            objOraParam[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
            objOraParam[90].Value = objDataRow["betra_id"].ToString();
///<Step Detail>Parameter List for p_betrnt_betrn_id_1 details</Step Detail>
            objOraParam[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
            objOraParam[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();
///<Step Detail>Parameter List for p_betrnt_id_1 details</Step Detail>
            objOraParam[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
            objOraParam[92].Value = objDataRow["betrnt_id_1"].ToString();
///<Step Detail>Parameter List for p_bett_id details</Step Detail>
            objOraParam[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
            objOraParam[93].Value = objDataRow["bett_id"].ToString();
///<Step Detail>Parameter List for p_cancelled_date details</Step Detail>
            objOraParam[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
            if (objDataRow["cancelled_date"].ToString() == "")
            {
                objOraParam[94].Value = null;
            }
            else
            {
                objOraParam[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_credit_limit details</Step Detail>
            objOraParam[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
            // Unlike the amount fields, credit_limit is sent as Varchar2 text without parsing. An
            // empty value goes as an empty string, which Oracle treats as NULL for VARCHAR2.
            objOraParam[95].Value = objDataRow["credit_limit"].ToString();
///<Step Detail>Parameter List for p_cus_po_date details</Step Detail>
            objOraParam[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
            if (objDataRow["cus_po_date"].ToString() == "")
            {
                objOraParam[96].Value = null;
            }
            else
            {
                objOraParam[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_cus_po_no details</Step Detail>
            objOraParam[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
            objOraParam[97].Value = objDataRow["cus_po_no"].ToString();
///<Step Detail>Parameter List for p_delivery_address details</Step Detail>
            objOraParam[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
            objOraParam[98].Value = objDataRow["delivery_address"].ToString();
///<Step Detail>Parameter List for p_delivery_city details</Step Detail>
            objOraParam[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
            objOraParam[99].Value = objDataRow["delivery_city"].ToString();
///<Step Detail>Parameter List for p_delivery_name details</Step Detail>
            objOraParam[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
            objOraParam[100].Value = objDataRow["delivery_name"].ToString();
///<Step Detail>Parameter List for p_delivery_telephone details</Step Detail>
            objOraParam[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
            objOraParam[101].Value = objDataRow["delivery_telephone"].ToString();
///<Step Detail>Parameter List for p_delivery_time details</Step Detail>
            objOraParam[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
            objOraParam[102].Value = objDataRow["delivery_time"].ToString();
///<Step Detail>Parameter List for p_delivery_zip_code details</Step Detail>
            objOraParam[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
            objOraParam[103].Value = objDataRow["delivery_zip_code"].ToString();
///<Step Detail>Parameter List for p_due_date details</Step Detail>
            objOraParam[104] = new OracleParameter("p_due_date", OracleDbType.Date);
            if (objDataRow["due_date"].ToString() == "")
            {
                objOraParam[104].Value = null;
            }
            else
            {
                objOraParam[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_ext_sys_ref_be_id details</Step Detail>
            objOraParam[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
            objOraParam[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();
///<Step Detail>Parameter List for p_foc details</Step Detail>
            objOraParam[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
            objOraParam[106].Value = objDataRow["foc"].ToString();
///<Step Detail>Parameter List for p_internal_ref_no details</Step Detail>
            objOraParam[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
            objOraParam[107].Value = objDataRow["internal_ref_no"].ToString();
///<Step Detail>Parameter List for p_order_selection details</Step Detail>
            objOraParam[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
            objOraParam[108].Value = objDataRow["order_selection"].ToString();
///<Step Detail>Parameter List for p_our_ref details</Step Detail>
            objOraParam[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
            objOraParam[109].Value = objDataRow["our_ref"].ToString();
///<Step Detail>Parameter List for p_printed_by details</Step Detail>
            objOraParam[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
            objOraParam[110].Value = objDataRow["printed_by"].ToString();
///<Step Detail>Parameter List for p_print_date details</Step Detail>
            objOraParam[111] = new OracleParameter("p_print_date", OracleDbType.Date);
            if (objDataRow["print_date"].ToString() == "")
            {
                objOraParam[111].Value = null;
            }
            else
            {
                objOraParam[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_print_status details</Step Detail>
            objOraParam[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
            objOraParam[112].Value = objDataRow["print_status"].ToString();
///<Step Detail>Parameter List for p_process_date details</Step Detail>
            objOraParam[113] = new OracleParameter("p_process_date", OracleDbType.Date);
            if (objDataRow["process_date"].ToString() == "")
            {
                objOraParam[113].Value = null;
            }
            else
            {
                objOraParam[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_route_be_id details</Step Detail>
            objOraParam[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
            objOraParam[114].Value = objDataRow["route_be_id"].ToString();
///<Step Detail>Parameter List for p_route_trans_id details</Step Detail>
            objOraParam[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
            objOraParam[115].Value = objDataRow["route_trans_id"].ToString();
///<Step Detail>Parameter List for p_serg_id details</Step Detail>
            objOraParam[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
            objOraParam[116].Value = objDataRow["serg_id"].ToString();
///<Step Detail>Parameter List for p_shift_name details</Step Detail>
            objOraParam[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
            objOraParam[117].Value = objDataRow["shift_name"].ToString();
///<Step Detail>Parameter List for p_stock_availability details</Step Detail>
            objOraParam[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
            objOraParam[118].Value = objDataRow["stock_availability"].ToString();
///<Step Detail>Parameter List for p_tax_allowed details</Step Detail>
            objOraParam[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
            objOraParam[119].Value = objDataRow["tax_allowed"].ToString();
///<Step Detail>Parameter List for p_tax_inclusive details</Step Detail>
            objOraParam[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
            objOraParam[120].Value = objDataRow["tax_inclusive"].ToString();
///<Step Detail>Parameter List for p_template_flag details</Step Detail>
            objOraParam[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
            objOraParam[121].Value = objDataRow["template_flag"].ToString();
///<Step Detail>Parameter List for p_terms details</Step Detail>
            objOraParam[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
            objOraParam[122].Value = objDataRow["terms"].ToString();
///<Step Detail>Parameter List for p_trans_msg details</Step Detail>
            objOraParam[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
            objOraParam[123].Value = objDataRow["trans_msg"].ToString();
///<Step Detail>Parameter List for p_wo_be_id details</Step Detail>
            objOraParam[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
            objOraParam[124].Value = objDataRow["wo_be_id"].ToString();
///<Step Detail>Parameter List for p_wo_id details</Step Detail>
            objOraParam[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
            objOraParam[125].Value = objDataRow["wo_id"].ToString();
///<Step Detail>Parameter List for p_your_ref details</Step Detail>
            objOraParam[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
            objOraParam[126].Value = objDataRow["your_ref"].ToString();
///<Step Detail>Parameter List for p_comm_amt details</Step Detail>
            objOraParam[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
            if (objDataRow["comm_amt"].ToString() == "")
            {
                objOraParam[127].Value = null;
            }
            else
            {
                // The commission and later amount fields repeat the exchange-rate rule: empty
                // becomes null, and anything else is parsed with the current culture. A parse
                // failure throws into the catch block instead of returning a status.
                objOraParam[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_comm_value_amt details</Step Detail>
            objOraParam[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
            if (objDataRow["comm_value_amt"].ToString() == "")
            {
                objOraParam[128].Value = null;
            }
            else
            {
                objOraParam[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_disc_amt details</Step Detail>
            objOraParam[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
            if (objDataRow["disc_amt"].ToString() == "")
            {
                objOraParam[129].Value = null;
            }
            else
            {
                objOraParam[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_disc_pct details</Step Detail>
            objOraParam[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
            if (objDataRow["disc_pct"].ToString() == "")
            {
                objOraParam[130].Value = null;
            }
            else
            {
                objOraParam[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
            }
            ///<Step Detail>Parameter List for p_foc_amt details</Step Detail>
            objOraParam[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
            if (objDataRow["foc_amt"].ToString() == "")
            {
                objOraParam[131].Value = null;
            }
            else
            {
                objOraParam[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_gross_amt details</Step Detail>
            objOraParam[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
            if (objDataRow["gross_amt"].ToString() == "")
            {
                objOraParam[132].Value = null;
            }
            else
            {
                objOraParam[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_local_amt details</Step Detail>
            objOraParam[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
            if (objDataRow["local_amt"].ToString() == "")
            {
                objOraParam[133].Value = null;
            }
            else
            {
                objOraParam[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_net_amt details</Step Detail>
            objOraParam[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
            if (objDataRow["net_amt"].ToString() == "")
            {
                objOraParam[134].Value = null;
            }
            else
            {
                objOraParam[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_order_priority details</Step Detail>
            objOraParam[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
            if (objDataRow["order_priority"].ToString() == "")
            {
                objOraParam[135].Value = null;
            }
            else
            {
                objOraParam[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
            }
            ///<Step Detail>Parameter List for p_other_disc_amt details</Step Detail>
            objOraParam[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
            if (objDataRow["other_disc_amt"].ToString() == "")
            {
                objOraParam[136].Value = null;
            }
            else
            {
                objOraParam[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_taxable_amt details</Step Detail>
            objOraParam[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
            if (objDataRow["taxable_amt"].ToString() == "")
            {
                objOraParam[137].Value = null;
            }
            else
            {
                objOraParam[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_tax_amt details</Step Detail>
            objOraParam[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
            if (objDataRow["tax_amt"].ToString() == "")
            {
                objOraParam[138].Value = null;
            }
            else
            {
                objOraParam[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_total_amt details</Step Detail>
            objOraParam[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
            if (objDataRow["total_amt"].ToString() == "")
            {
                objOraParam[139].Value = null;
            }
            else
            {
                objOraParam[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
            }
///<Step Detail>Parameter List for p_receipt_no details</Step Detail>
            objOraParam[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
            objOraParam[140].Value = objDataRow["receipt_no"].ToString();
///<Step Detail>Parameter List for p_receipt_date details</Step Detail>
            objOraParam[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
            if (objDataRow["receipt_date"].ToString() == "")
            {
                objOraParam[141].Value = null;
            }
            else
            {
                objOraParam[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_receipt_time details</Step Detail>
            objOraParam[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
            objOraParam[142].Value = objDataRow["receipt_time"].ToString();
///<Step Detail>Parameter List for p_receipt_user_id details</Step Detail>
            objOraParam[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
            objOraParam[143].Value = objDataRow["receipt_user_id"].ToString();
///<Step Detail>Parameter List for p_passport details</Step Detail>
            objOraParam[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
            objOraParam[144].Value = objDataRow["passport"].ToString();
///<Step Detail>Parameter List for p_flight_no details</Step Detail>
            objOraParam[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
            objOraParam[145].Value = objDataRow["flight_no"].ToString();
///<Step Detail>Parameter List for p_nationality details</Step Detail>
            objOraParam[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
            objOraParam[146].Value = objDataRow["nationality"].ToString();
///<Step Detail>Parameter List for p_project_id details</Step Detail>
            objOraParam[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
            objOraParam[147].Value = objDataRow["project_id"].ToString();
///<Step Detail>Parameter List for p_local_taxable_amt details</Step Detail>
            objOraParam[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
            if (objDataRow["local_taxable_amt"].ToString() == "")
            {
                objOraParam[148].Value = null;
            }
            else
            {
                // The local tax amounts follow the same empty-to-null and culture-parse rule as
                // the other amounts.
                objOraParam[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_local_tax_amt details</Step Detail>
            objOraParam[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
            if (objDataRow["local_tax_amt"].ToString() == "")
            {
                objOraParam[149].Value = null;
            }
            else
            {
                objOraParam[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
            }
            ///<Step Detail>Parameter List for p_local_total_amt details</Step Detail>
            objOraParam[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
            if (objDataRow["local_total_amt"].ToString() == "")
            {
                objOraParam[150].Value = null;
            }
            else
            {
                objOraParam[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
            }
///<Step Detail>Parameter List for p_order_status details</Step Detail>
            objOraParam[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
            objOraParam[151].Value = objDataRow["order_status"].ToString();
///<Step Detail>Parameter List for p_approved_by details</Step Detail>
            objOraParam[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
            objOraParam[152].Value = objDataRow["approved_by"].ToString();
///<Step Detail>Parameter List for p_approve_remarks details</Step Detail>
            objOraParam[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
            objOraParam[153].Value = objDataRow["approve_remarks"].ToString();
///<Step Detail>Parameter List for p_approval_reason details</Step Detail>
            objOraParam[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
            objOraParam[154].Value = objDataRow["approval_reason"].ToString();
///<Step Detail>Parameter List for p_valid_till_date details</Step Detail>
            objOraParam[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
            if (objDataRow["valid_till_date"].ToString() == "")
            {
                objOraParam[155].Value = null;
            }
            else
            {
                objOraParam[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_disc_methods details</Step Detail>
            objOraParam[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
            objOraParam[156].Value = objDataRow["disc_methods"].ToString();
///<Step Detail>Parameter List for p_confirm_date details</Step Detail>
            objOraParam[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
            if (objDataRow["confirm_date"].ToString() == "")
            {
                objOraParam[157].Value = null;
            }
            else
            {
                objOraParam[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
///<Step Detail>Parameter List for p_credit_lmt_app_req details</Step Detail>
            objOraParam[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
            objOraParam[158].Value = objDataRow["credit_lmt_app_req"].ToString();
///<Step Detail>Parameter List for p_payment_typ_app_req details</Step Detail>
            objOraParam[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
            objOraParam[159].Value = objDataRow["payment_typ_app_req"].ToString();
///<Step Detail>Parameter List for p_credit_term_approval details</Step Detail>
            objOraParam[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
            objOraParam[160].Value = objDataRow["credit_term_approval"].ToString();
///<Step Detail>Parameter List for p_payment_approval details</Step Detail>
            objOraParam[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
            objOraParam[161].Value = objDataRow["payment_approval"].ToString();
///<Step Detail>Parameter List for p_tax_type details</Step Detail>
            objOraParam[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
            objOraParam[162].Value = objDataRow["tax_type"].ToString();
///<Step Detail>Parameter List for p_credit_ter_app_req details</Step Detail>
            objOraParam[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
            objOraParam[163].Value = objDataRow["credit_ter_app_req"].ToString();
///<Step Detail>Parameter List for p_forwarder_id details</Step Detail>
            objOraParam[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
            objOraParam[164].Value = objDataRow["forwarder_id"].ToString();
///<Step Detail>Parameter List for p_forwarder_address details</Step Detail>
            objOraParam[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
            objOraParam[165].Value = objDataRow["forwarder_address"].ToString();
///<Step Detail>Parameter List for p_account_no details</Step Detail>
            objOraParam[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
            objOraParam[166].Value = objDataRow["account_no"].ToString();
///<Step Detail>Parameter List for p_instruction details</Step Detail>
            objOraParam[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
            objOraParam[167].Value = objDataRow["instruction"].ToString();
///<Step Detail>Parameter List for p_dpa_no details</Step Detail>
            objOraParam[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
            objOraParam[168].Value = objDataRow["dpa_no"].ToString();
///<Step Detail>Parameter List for p_price_lmt_app_req details</Step Detail>
            objOraParam[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
            objOraParam[169].Value = objDataRow["price_lmt_app_req"].ToString();
///<Step Detail>Parameter List for p_cost_center details</Step Detail>
            objOraParam[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
            objOraParam[170].Value = objDataRow["cost_center"].ToString();
///<Step Detail>Parameter List for p_channel details</Step Detail>
            objOraParam[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
            objOraParam[171].Value = objDataRow["channel"].ToString();
///<Step Detail>Parameter List for p_cost_approval_reason details</Step Detail>
            objOraParam[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
            objOraParam[172].Value = objDataRow["cost_approval_reason"].ToString();
///<Step Detail>Parameter List for p_cost_approval_remarks details</Step Detail>
            objOraParam[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
            objOraParam[173].Value = objDataRow["cost_approval_remarks"].ToString();
///<Step Detail>Parameter List for p_cost_approval_by details</Step Detail>
            objOraParam[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
            objOraParam[174].Value = objDataRow["cost_approval_by"].ToString();
///<Step Detail>Parameter List for p_from_operation_hours details</Step Detail>
            objOraParam[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
            objOraParam[175].Value = objDataRow["from_operation_hours"].ToString();
///<Step Detail>Parameter List for p_to_operation_hours details</Step Detail>
            objOraParam[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
            objOraParam[176].Value = objDataRow["to_operation_hours"].ToString();
///<Step Detail>Parameter List for p_from_lunch_time details</Step Detail>
            objOraParam[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
            objOraParam[177].Value = objDataRow["from_lunch_time"].ToString();
///<Step Detail>Parameter List for p_to_lunch_time details</Step Detail>
            objOraParam[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
            objOraParam[178].Value = objDataRow["to_lunch_time"].ToString();
///<Step Detail>Parameter List for module_name details</Step Detail>
            objOraParam[179] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
            // The module name is fixed to "SALES" and does not come from the row or stringInfo.
            objOraParam[179].Value = "SALES";
///<Step Detail>Parameter List for p_update_id details</Step Detail>
            objOraParam[180] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
            // This is always "Y" from this method, and the row has no say.
            objOraParam[180].Value = "Y";
///<Step Detail>Parameter List for ROWID details</Step Detail>
            objOraParam[181] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
            // The rowid is taken from the row as text. For a new row, whatever the column holds is
            // passed, and DBNull becomes an empty string.
            objOraParam[181].Value = objDataRow["rowid"].ToString();
///<Step Detail>Parameter List for commit details</Step Detail>
            objOraParam[182] = new OracleParameter("p_commit",OracleDbType.Varchar2);
            // This is always "N" on every call. The row cannot change it.
            objOraParam[182].Value = "N";

///<Step Detail>Parameter List for error_code details</Step Detail>
            objOraParam[183] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
            // As an output-only parameter, its value is returned by the procedure. The size of 100
            // bounds the text read back. The value assigned below is not sent in.
            objOraParam[183].Direction = ParameterDirection.Output;
            objOraParam[183].Value = stringErrorCode;

///<Step Detail>Parameter List for error_msg details</Step Detail>
            objOraParam[184] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
            // This is InputOutput, so stringErrorMsg is sent in and may come back replaced. The
            // size of 4000 bounds the text in both directions.
            objOraParam[184].Direction = ParameterDirection.InputOutput;
            objOraParam[184].Value = stringErrorMsg;

///<Step Detail>Parameter List for error_details details</Step Detail>
            objOraParam[185] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
            // This is InputOutput like the error message, with the same 4000 bound on the text
            // sent and returned.
            objOraParam[185].Direction = ParameterDirection.InputOutput;
            objOraParam[185].Value = stringErrorDetails;
            
            ///<Step Detail>Parameter List for dmlindicator details</Step Detail>
            objOraParam[186] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
            // The size is 1, which matches the single-letter indicator tested at the top of the
            // method, such as "I".
            objOraParam[186].Value = objDataRow["dml_indicator"].ToString();

///<Step Detail>Parameter List for p_id details</Step Detail>
            objOraParam[187] = new OracleParameter("p_id",OracleDbType.Varchar2,50);
            // This is output-only with room for 50 characters. The procedure fills it, and
            // stringPrimaryID is not sent in.
            objOraParam[187].Direction = ParameterDirection.Output;
            objOraParam[187].Value = stringPrimaryID;
            
            ///<Step Detail>Parameter List for return details</Step Detail>
            objOraParam[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
            // Assigned last but stored at index 0, so the return value is the first parameter in
            // the array. Its size of 255 bounds the returned text.
            objOraParam[0].Direction = ParameterDirection.ReturnValue;
            #endregion

            // Success is set only after every slot has been assigned. Any earlier return leaves
            // the status from a helper instead.
            stringStatus = "SUCCESS";
            stringOutputResult = null;

            return objOraParam;
            }
            catch (Exception objException)
            {               
                // Anything thrown while building ends here. That includes a missing column name,
                // which throws ArgumentException from the DataRow indexer, a stringInfo shorter
                // than nine entries, and parse failures from the amount fields. The helper sets
                // the status and output, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Null here means the exception helper has already set the status and output
                // values.
                return null;
            }
            finally
            {
            }
        }

    }
}
