using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns the parameter array on success or null on failure, so callers must check
        /// stringStatus for "SUCCESS" before using the result. objDataRow must contain every column
        /// read here, including dml_indicator and rowid. stringInfo must have at least two entries,
        /// and at least nine on insert rows, because index 1 is always read and index 8 is read
        /// only when dml_indicator is "I". Example: a row with dml_indicator "U" and ord_id
        /// "ORD001" gives slot 2 = "ORD001" and slot 179 = "U", and no sequence is generated.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR2V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is set before the try block, so the caller gets the routine name even when the
            // method returns null.
            stringCommandText = "PBL0133D0.orders";
            // Every read of the row or of stringInfo sits inside this try, so bad input ends in
            // the catch block and does not escape to the caller as an exception.
            try
            {
                // There are 181 slots. Index 0 holds the return value and is filled last; indices
                // 1 to 180 hold the arguments in a fixed order. Adding an argument means raising
                // this size and renumbering every later slot, including the start offsets 46 and
                // 64 passed to the helper calls below.
                OracleParameter[] objOraclePara = new OracleParameter[181];
                // The first argument comes from the caller's context array, not from the row, so
                // every row built with the same stringInfo gets this same value.
                objOraclePara[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2); objOraclePara[1].Value = stringInfo[1];
                // Slot 2 is created before its value is known; the branch below fills it either
                // from a generated sequence or from the row's ord_id.
                objOraclePara[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // The DataRow indexer returns DBNull for a null cell, and DBNull.ToString() is an
                // empty string, so a null indicator goes to the else branch like any other value
                // that is not "I". Only the exact upper-case "I" triggers generation; a lower-case
                // "i" does not.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // stringInfo[8] chooses the sequence: any value starting with "FSL0248", such
                    // as "FSL0248X", uses the MRB codes, and every other value uses ORD. A null
                    // stringInfo[8] throws here, and the catch block turns that into a null
                    // return.
                    if (stringInfo[8].StartsWith("FSL0248"))
                    {
                        // The raw trans_date text is passed before slot 6 converts it, so the
                        // sequence call sees the unvalidated string. The ID is generated before
                        // any later field is checked, so a failure further down still returns null
                        // after this call has already run.
                        objOraclePara[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        // On failure the helper's status and output result reach the caller
                        // unchanged, and the partly built array is dropped.
                        if (stringStatus != "SUCCESS") { return null; }
                    }
                    else
                    {
                        // This is the same call as the MRB branch with only the two sequence codes
                        // changed. Both branches keep the status check, so a failed generation
                        // gives null rather than an array with an empty order ID.
                        objOraclePara[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return null; }
                    }
                }
                else { objOraclePara[2].Value = objDataRow["ord_id"].ToString(); }
                // Plain text columns are copied with ToString(), so a DBNull cell is sent as an
                // empty string, which Oracle treats as NULL in a VARCHAR2. Only the date and
                // numeric slots set the parameter value to null explicitly.
                objOraclePara[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2); objOraclePara[3].Value = objDataRow["betrnt_betrn_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2); objOraclePara[4].Value = objDataRow["betrnt_id"].ToString();
                objOraclePara[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); objOraclePara[5].Value = objDataRow["trans_type"].ToString();
                // Every date slot follows this pattern: empty text gives a null value; otherwise
                // the text goes to ConvertToOracleDate, followed by a status check. The accepted
                // text format is decided by that helper and stringInfo, not here.
                objOraclePara[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Comparing the text with "" covers both a DBNull cell and an empty string. Text
                // made only of spaces is not empty, so it is passed to the converter.
                if (objDataRow["trans_date"].ToString() == "") { objOraclePara[6].Value = null; }
                else
                {
                    // The converter reports through the same out parameters the caller receives,
                    // so its status and result overwrite stringStatus and stringOutputResult
                    // directly.
                    objOraclePara[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // If the helper rejects a date, the whole build stops here; nothing after this
                    // point is evaluated, including the audit block and the error-output slots.
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclePara[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "") { objOraclePara[7].Value = null; }
                else
                {
                    objOraclePara[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // From here to slot 59, each column is copied as text in array order, with no
                // check on its content.
                objOraclePara[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objOraclePara[8].Value = objDataRow["becus_id"].ToString();
                objOraclePara[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objOraclePara[9].Value = objDataRow["besup_id"].ToString();
                objOraclePara[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); objOraclePara[10].Value = objDataRow["besp_id"].ToString();
                objOraclePara[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2); objOraclePara[11].Value = objDataRow["beo_id"].ToString();
                objOraclePara[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2); objOraclePara[12].Value = objDataRow["becus_po_id"].ToString();
                objOraclePara[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2); objOraclePara[13].Value = objDataRow["beprim_id"].ToString();
                objOraclePara[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); objOraclePara[14].Value = objDataRow["bedc_id"].ToString();
                objOraclePara[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2); objOraclePara[15].Value = objDataRow["besal_id"].ToString();
                objOraclePara[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOraclePara[16].Value = objDataRow["becur_id"].ToString();
                objOraclePara[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2); objOraclePara[17].Value = objDataRow["qtn_id"].ToString();
                objOraclePara[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "") { objOraclePara[18].Value = null; }
                else { objOraclePara[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString()); }
                objOraclePara[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2); objOraclePara[19].Value = objDataRow["ext_sys_ref_no"].ToString();
                // This uses the same empty-or-convert handling as trans_date. Each date slot has
                // its own status check, so the first rejected date in slot order is the one that
                // stops the build.
                objOraclePara[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "") { objOraclePara[20].Value = null; }
                else
                {
                    objOraclePara[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // These status, bill-to and ship-to columns are passed through as text exactly as
                // the row holds them.
                objOraclePara[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOraclePara[21].Value = objDataRow["trans_status"].ToString();
                objOraclePara[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2); objOraclePara[22].Value = objDataRow["bill_to"].ToString();
                objOraclePara[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2); objOraclePara[23].Value = objDataRow["billing_address"].ToString();
                objOraclePara[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2); objOraclePara[24].Value = objDataRow["bill_to_telephone"].ToString();
                objOraclePara[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2); objOraclePara[25].Value = objDataRow["bill_to_zipcode"].ToString();
                objOraclePara[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2); objOraclePara[26].Value = objDataRow["bill_to_fax"].ToString();
                objOraclePara[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2); objOraclePara[27].Value = objDataRow["bill_to_email_id"].ToString();
                objOraclePara[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2); objOraclePara[28].Value = objDataRow["bill_to_contact_person"].ToString();
                objOraclePara[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2); objOraclePara[29].Value = objDataRow["ship_to"].ToString();
                objOraclePara[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2); objOraclePara[30].Value = objDataRow["shipping_address"].ToString();
                objOraclePara[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2); objOraclePara[31].Value = objDataRow["ship_to_zipcode"].ToString();
                objOraclePara[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2); objOraclePara[32].Value = objDataRow["ship_to_telephone"].ToString();
                objOraclePara[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2); objOraclePara[33].Value = objDataRow["ship_to_fax"].ToString();
                objOraclePara[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2); objOraclePara[34].Value = objDataRow["ship_to_email_id"].ToString();
                objOraclePara[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2); objOraclePara[35].Value = objDataRow["ship_to_contact_person"].ToString();
                objOraclePara[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2); objOraclePara[36].Value = objDataRow["bepytt_id"].ToString();
                objOraclePara[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2); objOraclePara[37].Value = objDataRow["invoice_no"].ToString();
                objOraclePara[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2); objOraclePara[38].Value = objDataRow["ordered_by"].ToString();
                // delivery_date is converted only after all the text columns above it have been
                // read, so a column missing from the row throws before this date is checked.
                objOraclePara[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "") { objOraclePara[39].Value = null; }
                else
                {
                    objOraclePara[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclePara[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2); objOraclePara[40].Value = objDataRow["batch_id"].ToString();
                objOraclePara[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2); objOraclePara[41].Value = objDataRow["process_status"].ToString();
                objOraclePara[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOraclePara[42].Value = objDataRow["remarks"].ToString();
                objOraclePara[43] = new OracleParameter("p_posted", OracleDbType.Varchar2); objOraclePara[43].Value = objDataRow["posted"].ToString();
                objOraclePara[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2); objOraclePara[44].Value = objDataRow["picking_no"].ToString();
                objOraclePara[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2); objOraclePara[45].Value = objDataRow["credit_terms"].ToString();
                // This method itself assigns nothing between 46 and 60, and explicit numbering
                // resumes at 61. The call receives the start index 46 and the array itself, so it
                // can write into that block from the row. If the block ever takes a different
                // number of slots, everything from 61 onward must be renumbered to match.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                // This stops on a failed reference-field step before any later slot is built.
                if (stringStatus != "SUCCESS") { return null; }
                objOraclePara[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraclePara[61].Value = objDataRow["delmark"].ToString();
                // This is a fixed value rather than a row column, so every row built here is sent
                // with "UNSEND" whatever the row holds.
                objOraclePara[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraclePara[62].Value = "UNSEND";
                // The source tag is fixed to "APPLICATION", and no row column can change it.
                objOraclePara[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2); objOraclePara[63].Value = "APPLICATION";
                // The audit block starts at index 64 and explicit numbering resumes at 70, so
                // slots 64 to 69 are left to this call. The status check after it stops the build
                // on failure, like the other helper calls.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objOraclePara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // Row-driven columns resume after the audit block and keep the same fixed order.
                objOraclePara[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); objOraclePara[70].Value = objDataRow["dep_id"].ToString();
                objOraclePara[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); objOraclePara[71].Value = objDataRow["document_attached"].ToString();
                objOraclePara[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2); objOraclePara[72].Value = objDataRow["approval_code"].ToString();
                // approval_date follows the same date rule; an empty value is sent as null, not as
                // a default date.
                objOraclePara[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "") { objOraclePara[73].Value = null; }
                else
                {
                    objOraclePara[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclePara[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2); objOraclePara[74].Value = objDataRow["approval_status"].ToString();
                objOraclePara[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "") { objOraclePara[75].Value = null; }
                else
                {
                    objOraclePara[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // The archive method, remarks and status are text; only archive_date above is
                // converted.
                objOraclePara[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2); objOraclePara[76].Value = objDataRow["archive_method"].ToString();
                objOraclePara[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2); objOraclePara[77].Value = objDataRow["archive_remarks"].ToString();
                objOraclePara[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2); objOraclePara[78].Value = objDataRow["archive_status"].ToString();
                // This is a run of identifier columns copied as text. A column missing from the
                // row's table throws ArgumentException, which the catch block reports through
                // objCommonFunction.Exception.
                objOraclePara[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2); objOraclePara[79].Value = objDataRow["becba_id"].ToString();
                objOraclePara[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2); objOraclePara[80].Value = objDataRow["becda_id"].ToString();
                objOraclePara[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2); objOraclePara[81].Value = objDataRow["becomm_id"].ToString();
                objOraclePara[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2); objOraclePara[82].Value = objDataRow["becons_id"].ToString();
                objOraclePara[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2); objOraclePara[83].Value = objDataRow["bectyl_becty_id"].ToString();
                objOraclePara[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2); objOraclePara[84].Value = objDataRow["bectyl_id"].ToString();
                objOraclePara[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objOraclePara[85].Value = objDataRow["becty_id"].ToString();
                // becty_id_1, betrnt_betrn_id_1 and betrnt_id_1 (slots 86, 91 and 92) are separate
                // row columns from becty_id and the betrnt columns in slots 3, 4 and 85. Each one
                // is read on its own.
                objOraclePara[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objOraclePara[86].Value = objDataRow["becty_id_1"].ToString();
                objOraclePara[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2); objOraclePara[87].Value = objDataRow["bedism_id"].ToString();
                objOraclePara[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2); objOraclePara[88].Value = objDataRow["besloc_id"].ToString();
                objOraclePara[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2); objOraclePara[89].Value = objDataRow["bete_id"].ToString();
                objOraclePara[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2); objOraclePara[90].Value = objDataRow["betra_id"].ToString();
                objOraclePara[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2); objOraclePara[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                objOraclePara[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2); objOraclePara[92].Value = objDataRow["betrnt_id_1"].ToString();
                objOraclePara[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2); objOraclePara[93].Value = objDataRow["bett_id"].ToString();
                // cancelled_date, cus_po_date, due_date, print_date and process_date below all
                // follow the same date rule. They are checked in slot order, so the first one that
                // cannot be converted decides the failure.
                objOraclePara[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "") { objOraclePara[94].Value = null; }
                else
                {
                    objOraclePara[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // credit_limit is sent as Varchar2 text, while the amount columns below are parsed
                // to Double. Because of that, it passes through without any number check.
                objOraclePara[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2); objOraclePara[95].Value = objDataRow["credit_limit"].ToString();
                objOraclePara[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "") { objOraclePara[96].Value = null; }
                else
                {
                    objOraclePara[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // The customer PO number and the delivery contact and address details are plain
                // text and are not checked.
                objOraclePara[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2); objOraclePara[97].Value = objDataRow["cus_po_no"].ToString();
                objOraclePara[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objOraclePara[98].Value = objDataRow["delivery_address"].ToString();
                objOraclePara[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2); objOraclePara[99].Value = objDataRow["delivery_city"].ToString();
                objOraclePara[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2); objOraclePara[100].Value = objDataRow["delivery_name"].ToString();
                objOraclePara[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2); objOraclePara[101].Value = objDataRow["delivery_telephone"].ToString();
                objOraclePara[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2); objOraclePara[102].Value = objDataRow["delivery_time"].ToString();
                objOraclePara[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2); objOraclePara[103].Value = objDataRow["delivery_zip_code"].ToString();
                objOraclePara[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "") { objOraclePara[104].Value = null; }
                else
                {
                    objOraclePara[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // ext_sys_ref_be_id is its own column and is separate from ext_sys_ref_no in slot
                // 19.
                objOraclePara[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2); objOraclePara[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                objOraclePara[106] = new OracleParameter("p_foc", OracleDbType.Varchar2); objOraclePara[106].Value = objDataRow["foc"].ToString();
                objOraclePara[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2); objOraclePara[107].Value = objDataRow["internal_ref_no"].ToString();
                objOraclePara[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2); objOraclePara[108].Value = objDataRow["order_selection"].ToString();
                objOraclePara[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2); objOraclePara[109].Value = objDataRow["our_ref"].ToString();
                objOraclePara[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2); objOraclePara[110].Value = objDataRow["printed_by"].ToString();
                objOraclePara[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "") { objOraclePara[111].Value = null; }
                else
                {
                    objOraclePara[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclePara[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2); objOraclePara[112].Value = objDataRow["print_status"].ToString();
                objOraclePara[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "") { objOraclePara[113].Value = null; }
                else
                {
                    objOraclePara[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // Route and work-order identifiers are passed as text pairs; nothing here checks
                // that both members of a pair are present.
                objOraclePara[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2); objOraclePara[114].Value = objDataRow["route_be_id"].ToString();
                objOraclePara[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2); objOraclePara[115].Value = objDataRow["route_trans_id"].ToString();
                objOraclePara[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2); objOraclePara[116].Value = objDataRow["serg_id"].ToString();
                objOraclePara[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2); objOraclePara[117].Value = objDataRow["shift_name"].ToString();
                objOraclePara[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2); objOraclePara[118].Value = objDataRow["stock_availability"].ToString();
                objOraclePara[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2); objOraclePara[119].Value = objDataRow["tax_allowed"].ToString();
                objOraclePara[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2); objOraclePara[120].Value = objDataRow["tax_inclusive"].ToString();
                objOraclePara[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2); objOraclePara[121].Value = objDataRow["template_flag"].ToString();
                objOraclePara[122] = new OracleParameter("p_terms", OracleDbType.Varchar2); objOraclePara[122].Value = objDataRow["terms"].ToString();
                objOraclePara[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); objOraclePara[123].Value = objDataRow["trans_msg"].ToString();
                objOraclePara[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2); objOraclePara[124].Value = objDataRow["wo_be_id"].ToString();
                objOraclePara[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); objOraclePara[125].Value = objDataRow["wo_id"].ToString();
                objOraclePara[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2); objOraclePara[126].Value = objDataRow["your_ref"].ToString();
                objOraclePara[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "") { objOraclePara[127].Value = null; }
                else { objOraclePara[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString()); }
                objOraclePara[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "") { objOraclePara[128].Value = null; }
                else { objOraclePara[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString()); }
                objOraclePara[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "") { objOraclePara[129].Value = null; }
                else { objOraclePara[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString()); }
                objOraclePara[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "") { objOraclePara[130].Value = null; }
                else { objOraclePara[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString()); }
                objOraclePara[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "") { objOraclePara[131].Value = null; }
                else { objOraclePara[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString()); }
                objOraclePara[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "") { objOraclePara[132].Value = null; }
                else { objOraclePara[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString()); }
                objOraclePara[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "") { objOraclePara[133].Value = null; }
                else { objOraclePara[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString()); }
                objOraclePara[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "") { objOraclePara[134].Value = null; }
                else { objOraclePara[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString()); }
                // order_priority is also parsed as Double, so "2" is sent as 2.0, and a priority
                // that is not numeric fails the whole build.
                objOraclePara[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "") { objOraclePara[135].Value = null; }
                else { objOraclePara[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString()); }
                objOraclePara[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString() == "") { objOraclePara[136].Value = null; }
                else { objOraclePara[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString()); }
                objOraclePara[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "") { objOraclePara[137].Value = null; }
                else { objOraclePara[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString()); }
                objOraclePara[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "") { objOraclePara[138].Value = null; }
                else { objOraclePara[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString()); }
                objOraclePara[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "") { objOraclePara[139].Value = null; }
                else { objOraclePara[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString()); }
                // receipt_no and receipt_time are text; only receipt_date is converted, so the
                // time is sent exactly as stored in the row.
                objOraclePara[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2); objOraclePara[140].Value = objDataRow["receipt_no"].ToString();
                objOraclePara[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "") { objOraclePara[141].Value = null; }
                else
                {
                    objOraclePara[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclePara[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2); objOraclePara[142].Value = objDataRow["receipt_time"].ToString();
                objOraclePara[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2); objOraclePara[143].Value = objDataRow["receipt_user_id"].ToString();
                objOraclePara[144] = new OracleParameter("p_passport", OracleDbType.Varchar2); objOraclePara[144].Value = objDataRow["passport"].ToString();
                objOraclePara[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2); objOraclePara[145].Value = objDataRow["flight_no"].ToString();
                objOraclePara[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2); objOraclePara[146].Value = objDataRow["nationality"].ToString();
                objOraclePara[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2); objOraclePara[147].Value = objDataRow["project_id"].ToString();
                // The local-currency amounts are read from their own columns and parsed like the
                // other amounts. They are not worked out from exrate or the foreign amounts here.
                objOraclePara[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["local_taxable_amt"].ToString() == "") { objOraclePara[148].Value = null; }
                else { objOraclePara[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString()); }
                objOraclePara[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "") { objOraclePara[149].Value = null; }
                else { objOraclePara[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString()); }
                objOraclePara[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "") { objOraclePara[150].Value = null; }
                else { objOraclePara[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString()); }
                // The order status and approval text columns are copied as is.
                objOraclePara[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2); objOraclePara[151].Value = objDataRow["order_status"].ToString();
                objOraclePara[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2); objOraclePara[152].Value = objDataRow["approved_by"].ToString();
                objOraclePara[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2); objOraclePara[153].Value = objDataRow["approve_remarks"].ToString();
                objOraclePara[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2); objOraclePara[154].Value = objDataRow["approval_reason"].ToString();
                // valid_till_date follows the same date rule, with its own status check.
                objOraclePara[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() == "") { objOraclePara[155].Value = null; }
                else
                {
                    objOraclePara[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objOraclePara[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2); objOraclePara[156].Value = objDataRow["disc_methods"].ToString();
                objOraclePara[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "") { objOraclePara[157].Value = null; }
                else
                {
                    objOraclePara[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                // These approval-requirement flags are passed as text, with no check on their
                // values.
                objOraclePara[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2); objOraclePara[158].Value = objDataRow["credit_lmt_app_req"].ToString();
                objOraclePara[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2); objOraclePara[159].Value = objDataRow["payment_typ_app_req"].ToString();
                objOraclePara[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2); objOraclePara[160].Value = objDataRow["credit_term_approval"].ToString();
                objOraclePara[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2); objOraclePara[161].Value = objDataRow["payment_approval"].ToString();
                objOraclePara[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2); objOraclePara[162].Value = objDataRow["tax_type"].ToString();
                objOraclePara[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2); objOraclePara[163].Value = objDataRow["credit_ter_app_req"].ToString();
                // Forwarder, account, instruction and cost-centre details are plain text from the
                // row.
                objOraclePara[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2); objOraclePara[164].Value = objDataRow["forwarder_id"].ToString();
                objOraclePara[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2); objOraclePara[165].Value = objDataRow["forwarder_address"].ToString();
                objOraclePara[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2); objOraclePara[166].Value = objDataRow["account_no"].ToString();
                objOraclePara[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2); objOraclePara[167].Value = objDataRow["instruction"].ToString();
                objOraclePara[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2); objOraclePara[168].Value = objDataRow["dpa_no"].ToString();
                objOraclePara[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2); objOraclePara[169].Value = objDataRow["price_lmt_app_req"].ToString();
                objOraclePara[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2); objOraclePara[170].Value = objDataRow["cost_center"].ToString();
                objOraclePara[171] = new OracleParameter("p_channel", OracleDbType.Varchar2); objOraclePara[171].Value = objDataRow["channel"].ToString();
                // The module name is always "SALES", whatever the row holds.
                objOraclePara[172] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOraclePara[172].Value = "SALES";
                // This method always sends "Y" for p_update_id.
                objOraclePara[173] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOraclePara[173].Value = "Y";
                // rowid is read as text, so a DBNull rowid is sent as an empty string.
                objOraclePara[174] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraclePara[174].Value = objDataRow["rowid"].ToString();
                // This is always "N"; no row value can change it.
                objOraclePara[175] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraclePara[175].Value = "N";
                // This is an Output slot with a 100-character buffer. The stringErrorCode value
                // assigned here is not sent, because the direction is Output; the caller reads the
                // returned value after execution.
                objOraclePara[176] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclePara[176].Direction = ParameterDirection.Output; objOraclePara[176].Value = stringErrorCode;
                // Unlike p_error_code, this slot is InputOutput, so the current stringErrorMsg
                // value is sent in and the routine's text is read back, up to 4000 characters.
                objOraclePara[177] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclePara[177].Direction = ParameterDirection.InputOutput; objOraclePara[177].Value = stringErrorMsg;
                // This has the same direction and 4000-character size as p_error_msg, and it
                // starts from stringErrorDetails.
                objOraclePara[178] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclePara[178].Direction = ParameterDirection.InputOutput; objOraclePara[178].Value = stringErrorDetails;
                // The size of 1 fits single-letter indicators such as "I". The same indicator that
                // decided how slot 2 was filled is sent here as well, so the routine gets both
                // together.
                objOraclePara[179] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOraclePara[179].Value = objDataRow["dml_indicator"].ToString();
                // This is an Output slot with a 50-character buffer for the ID the routine
                // returns. The stringPrimaryID value assigned here is not sent, because the
                // direction is Output.
                objOraclePara[180] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objOraclePara[180].Direction = ParameterDirection.Output; objOraclePara[180].Value = stringPrimaryID;
                // It is filled last but stored at index 0, ahead of all the argument slots. Its
                // ReturnValue direction marks it as the function result rather than an argument,
                // with a 255-character buffer.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                // This line is reached only when every conversion and helper call succeeded. It
                // overwrites whatever the last helper call left in stringOutputResult.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOraclePara;
            }
            catch (Exception objException)
            {
                // Any exception thrown while building, such as a missing column, a number that
                // does not parse, a null stringInfo entry or an index out of range, is turned into
                // a status and result by this helper. The caller sees these as a status, not as an
                // exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Null means failure here, just as in the early returns, so the return value alone
                // cannot tell a caught exception from a helper failure; only stringStatus and
                // stringOutputResult tell them apart.
                return null;
            }
            finally
            {
            }
        }
    }
}
