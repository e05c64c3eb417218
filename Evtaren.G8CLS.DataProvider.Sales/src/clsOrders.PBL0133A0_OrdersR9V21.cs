/*
 * Builds the complete parameter list for the orders stored procedure from one DataRow but does not
 * execute it. The row's dml_indicator picks the order id: an insert draws a new id from a sequence
 * generator, and any other value reuses the row's ord_id. Each column is handled in one of three
 * ways: copied as text, converted to an Oracle date, or parsed as a double. Two shared helpers on
 * objCommonFunction fill the reference block and the audit block. After each helper or date
 * conversion, a status other than SUCCESS ends the build with a null array. Any exception does the
 * same, and in both cases the status and output set by the helper or handler are left in the out
 * parameters.
 */
#region Using Directives

using System;
using System.Data;

using System.Security.Cryptography;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8;
using System.Data.SqlClient;


#endregion Using Directives

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns a 195-slot array in which each index is a fixed position, with the return value
        /// at index 0 and input, output and input-output parameters after it. On success the array
        /// is complete, stringStatus is SUCCESS and stringOutputResult is null; on failure the
        /// array is null. The row must contain every column named below, because each one is read
        /// unconditionally and a missing column makes the DataRow indexer throw. stringInfo must
        /// have index 1 on every call and index 8 on inserts.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR9V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block, so this out parameter has a value on every exit path,
            // including the early null returns and the catch block. A caller therefore gets the
            // command text even when building fails.
            stringCommandText = "PBL0133D0.orders";

            // Every exception raised while building is caught below and turns into a null return
            // rather than a partly filled array. Examples are a missing column, a non-numeric
            // amount and an index beyond the end of stringInfo.
            try
            {
                // Sized 195 so indexes 0 through 194 can be used, with index 0 kept for the return
                // value assigned at the end. To add a parameter, this size must grow as well;
                // otherwise the new index throws IndexOutOfRangeException, the catch runs and the
                // method returns null.
                OracleParameter[] objParam = new OracleParameter[195];

                // The first procedure argument comes from the caller's context array, not from the
                // row, so stringInfo needs at least two elements on every call.
                objParam[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                // Created before the branch so both paths assign the same parameter: on an insert
                // it gets the generated id, otherwise the row's existing ord_id.
                objParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // Inserts split on the prefix of stringInfo[8], so that element must exist and
                    // be non-null or the call throws and the method returns null. The two branches
                    // differ in the sequence codes passed and in whether bedc_id is forwarded to
                    // the generator.
                    if(stringInfo[8].StartsWith("FSL0248"))
                    {
                        // This overload gets no bedc_id argument. The trans_date text is passed to
                        // the generator as it is, before the same text is converted for
                        // p_trans_date below.
                        objParam[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        // Checked at once so no further parameters are built for a row that has no
                        // id. stringStatus and stringOutputResult keep whatever the generator set,
                        // and the caller receives them with the null array.
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                    else
                    {
                        // Same generator, with the row's bedc_id added before the out parameters.
                        // An empty bedc_id is passed as an empty string, not left out, and the
                        // later p_bedc_id parameter reads the same column again.
                        objParam[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, objDataRow["bedc_id"].ToString(), out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }
                }
                else
                    objParam[2].Value = objDataRow["ord_id"].ToString();

                // From here most Varchar2 parameters copy their column through ToString, so a
                // DBNull value is sent as an empty string rather than a null reference; Oracle
                // itself treats a zero-length VARCHAR2 as NULL. Only the Date and Double
                // parameters below turn empty input into null or 0 explicitly.
                objParam[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                objParam[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["betrnt_id"].ToString();

                objParam[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["trans_type"].ToString();

                // Every Date parameter follows this pattern. An empty string sends null; otherwise
                // ConvertToOracleDate parses the text with the context in stringInfo, and a status
                // other than SUCCESS stops the whole build.
                objParam[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // The test is made on the string form, so DBNull and a real empty string both take
                // the null path. A value holding only spaces is not empty and goes to the
                // converter.
                if (objDataRow["trans_date"].ToString() == "")
                    objParam[6].Value = null;
                else
                {
                    // Each helper call overwrites both out parameters, so the status tested on the
                    // next line belongs to this conversion alone and not to the sequence generator
                    // called earlier.
                    objParam[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Converted independently of trans_date. If order_date fails after trans_date
                // succeeded, the build still returns null, and the caller never sees the
                // parameters built so far.
                objParam[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "")
                    objParam[7].Value = null;
                else
                {
                    objParam[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Identifier columns pass through as text unchanged. This method does no lookup or
                // existence check on them, so an id that does not exist is not rejected here.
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
                if (objDataRow["exrate"].ToString() == "")
                    objParam[18].Value = null;
                else
                    objParam[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                // The reference number is plain text. Its companion date is converted separately
                // below, so a valid number with an unparseable date still stops the build.
                objParam[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objParam[19].Value = objDataRow["ext_sys_ref_no"].ToString();

                objParam[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    objParam[20].Value = null;
                else
                {
                    objParam[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // trans_status is sent as text with no check against the fixed gateway and data
                // source values set later.
                objParam[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParam[21].Value = objDataRow["trans_status"].ToString();

                // The bill-to and ship-to blocks are copied field by field, with no defaulting
                // between them. An empty ship_to is sent empty and is not filled from bill_to.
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

                // A delivery date is optional: empty gives null. A value that is present must
                // convert, or the order is not saved through this array.
                objParam[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                    objParam[39].Value = null;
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

                // posted is copied as text. This method applies no rule that blocks an already
                // posted row from being sent again.
                objParam[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objParam[43].Value = objDataRow["posted"].ToString();

                objParam[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                objParam[44].Value = objDataRow["picking_no"].ToString();

                objParam[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objParam[45].Value = objDataRow["credit_terms"].ToString();

                // Passes the array and the next free index, 46, to the shared helper. Explicit
                // assignments resume at 61, so slots 46 through 60 hold parameters only if the
                // helper fills them. Changing the start index, or the number of slots the helper
                // writes, moves every later position the procedure expects. A failure here ends
                // the build in the same way as a date failure.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParam[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[61].Value = objDataRow["delmark"].ToString();

                // Fixed literal, not read from the row, so every array built here sends UNSEND
                // whatever the row holds.
                objParam[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParam[62].Value = "UNSEND";

                // Also fixed, to APPLICATION, for every row built by this method.
                objParam[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParam[63].Value = "APPLICATION";

                // Second shared helper, starting at index 64. The next explicit slot is 70, which
                // leaves 64 through 69 to the helper. It runs before the remaining columns are
                // read, so its failure returns null without touching them.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objParam[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParam[70].Value = objDataRow["dep_id"].ToString();

                objParam[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParam[71].Value = objDataRow["document_attached"].ToString();

                objParam[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objParam[72].Value = objDataRow["approval_code"].ToString();

                // The approval date is optional like the other dates. approval_code and
                // approval_status around it are sent as text with no cross-check.
                objParam[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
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

                // An archive date converts only when present; the archive method, remarks and
                // status that follow are plain text.
                objParam[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objParam[75].Value = null;
                else
                {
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

                // Another run of plain identifier columns. Columns with a _1 suffix, such as
                // becty_id_1 and betrnt_betrn_id_1, are separate row columns sent as separate
                // parameters. They are not fallbacks for their unsuffixed names the way the amount
                // columns further down are.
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
                if (objDataRow["cancelled_date"].ToString() == "")
                    objParam[94].Value = null;
                else
                {
                    objParam[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // credit_limit is sent as Varchar2 text, not as a Double, so it is never parsed
                // here and a non-numeric value passes through unchanged.
                objParam[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                objParam[95].Value = objDataRow["credit_limit"].ToString();

                objParam[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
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

                // Times such as delivery_time travel as plain text. Only parameters typed Date go
                // through ConvertToOracleDate.
                objParam[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objParam[102].Value = objDataRow["delivery_time"].ToString();

                objParam[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objParam[103].Value = objDataRow["delivery_zip_code"].ToString();

                objParam[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    objParam[104].Value = null;
                else
                {
                    objParam[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Plain text, copied unchanged with no conversion.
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

                // The process date converts like the others. process_status, copied earlier, is
                // not compared with it.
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

                // Most amount fields send 0, not null, when empty, so a missing commission and a
                // zero commission reach the procedure as the same value. Example: a comm_amt of
                // 15.5 sends 15.5, and an empty comm_amt sends 0.
                objParam[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                    objParam[127].Value = 0;
                else
                    objParam[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());

                objParam[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "")
                    objParam[128].Value = 0;
                else
                    objParam[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());

                objParam[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                // When the table has a disc_amt_1 column, that column replaces disc_amt entirely.
                // Example: with disc_amt_1 empty and disc_amt 20, the parameter is 0, not 20,
                // because disc_amt is never read once the _1 column exists. The choice depends on
                // the table's schema, not on the row's values.
                if(objDataRow.Table.Columns.Contains("disc_amt_1"))
                {
                    if (objDataRow["disc_amt_1"].ToString() == "")
                        objParam[129].Value = 0;
                    else
                        objParam[129].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["disc_amt"].ToString() == "")
                        objParam[129].Value = 0;
                    else
                        objParam[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }

                // disc_pct and foc_amt send null when empty, unlike disc_amt just above, which
                // sends 0. Keep each field's own default when adding or moving columns.
                objParam[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "")
                    objParam[130].Value = null;
                else
                    objParam[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());

                objParam[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "")
                    objParam[131].Value = null;
                else
                    objParam[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());

                objParam[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                // Same schema-based choice as for the discount amount: gross_amt_1 is used
                // whenever the column exists, even when its value is empty.
                if (objDataRow.Table.Columns.Contains("gross_amt_1"))
                {
                    if (objDataRow["gross_amt_1"].ToString() == "")
                        objParam[132].Value = 0;
                    else
                        objParam[132].Value = Convert.ToDouble(objDataRow["gross_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["gross_amt"].ToString() == "")
                        objParam[132].Value = 0;
                    else
                        objParam[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }

                objParam[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                // local_amt_1 takes priority over local_amt in the same way, and an empty value
                // sends 0.
                if (objDataRow.Table.Columns.Contains("local_amt_1"))
                {
                    if (objDataRow["local_amt_1"].ToString() == "")
                        objParam[133].Value = 0;
                    else
                        objParam[133].Value = Convert.ToDouble(objDataRow["local_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_amt"].ToString() == "")
                        objParam[133].Value = 0;
                    else
                        objParam[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                }

                objParam[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    objParam[134].Value = 0;
                else
                    objParam[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                // order_priority is sent as a Double, so 2 goes as 2.0 and an empty value as 0. A
                // fractional text such as 1.5 is accepted, not rounded.
                objParam[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "")
                    objParam[135].Value = 0;
                else
                    objParam[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());

                objParam[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                // other_disc_amt_1 replaces other_disc_amt whenever the table has that column.
                if (objDataRow.Table.Columns.Contains("other_disc_amt_1"))
                {
                    if (objDataRow["other_disc_amt_1"].ToString() == "")
                        objParam[136].Value = 0;
                    else
                        objParam[136].Value = Convert.ToDouble(objDataRow["other_disc_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["other_disc_amt"].ToString() == "")
                        objParam[136].Value = 0;
                    else
                        objParam[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                }

                objParam[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                // taxable_amt_1 likewise wins whenever present, and an empty value sends 0.
                if (objDataRow.Table.Columns.Contains("taxable_amt_1"))
                {
                    if (objDataRow["taxable_amt_1"].ToString() == "")
                        objParam[137].Value = 0;
                    else
                        objParam[137].Value = Convert.ToDouble(objDataRow["taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["taxable_amt"].ToString() == "")
                        objParam[137].Value = 0;
                    else
                        objParam[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }

                objParam[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objParam[138].Value = 0;
                else
                    objParam[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

                objParam[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objParam[139].Value = 0;
                else
                    objParam[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                objParam[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objParam[140].Value = objDataRow["receipt_no"].ToString();

                // The receipt date is a Date parameter, while receipt_time just after it is text,
                // so the two parts reach the procedure with different conversions.
                objParam[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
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
                // Here the _1 fallback is combined with a null default. An empty
                // local_taxable_amt_1 sends null, whereas an empty taxable_amt_1 above sends 0.
                if (objDataRow.Table.Columns.Contains("local_taxable_amt_1"))
                {
                    if (objDataRow["local_taxable_amt_1"].ToString() == "")
                        objParam[148].Value = null;
                    else
                        objParam[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_taxable_amt"].ToString() == "")
                        objParam[148].Value = null;
                    else
                        objParam[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                }

                // local_tax_amt and local_total_amt send null when empty, while tax_amt and
                // total_amt above send 0.
                objParam[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "")
                    objParam[149].Value = null;
                else
                    objParam[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());

                objParam[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                    objParam[150].Value = null;
                else
                    objParam[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());

                // order_status is a separate column from trans_status and process_status. Each is
                // copied on its own, with no consistency check between them.
                objParam[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                objParam[151].Value = objDataRow["order_status"].ToString();

                objParam[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objParam[152].Value = objDataRow["approved_by"].ToString();

                objParam[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                objParam[153].Value = objDataRow["approve_remarks"].ToString();

                objParam[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                objParam[154].Value = objDataRow["approval_reason"].ToString();

                objParam[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() == "")
                    objParam[155].Value = null;
                else
                {
                    objParam[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParam[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objParam[156].Value = objDataRow["disc_methods"].ToString();

                objParam[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "")
                    objParam[157].Value = null;
                else
                {
                    objParam[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Approval request flags are copied as given. This method does not derive them
                // from amounts, credit limits or payment type.
                objParam[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                objParam[158].Value = objDataRow["credit_lmt_app_req"].ToString();

                objParam[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
                objParam[159].Value = objDataRow["payment_typ_app_req"].ToString();

                objParam[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
                objParam[160].Value = objDataRow["credit_term_approval"].ToString();

                objParam[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
                objParam[161].Value = objDataRow["payment_approval"].ToString();

                objParam[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objParam[162].Value = objDataRow["tax_type"].ToString();

                objParam[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                objParam[163].Value = objDataRow["credit_ter_app_req"].ToString();

                objParam[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                objParam[164].Value = objDataRow["forwarder_id"].ToString();

                objParam[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                objParam[165].Value = objDataRow["forwarder_address"].ToString();

                objParam[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objParam[166].Value = objDataRow["account_no"].ToString();

                objParam[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objParam[167].Value = objDataRow["instruction"].ToString();

                objParam[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                objParam[168].Value = objDataRow["dpa_no"].ToString();

                objParam[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
                objParam[169].Value = objDataRow["price_lmt_app_req"].ToString();

                objParam[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                objParam[170].Value = objDataRow["cost_center"].ToString();

                objParam[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                objParam[171].Value = objDataRow["channel"].ToString();

                objParam[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                objParam[172].Value = objDataRow["cost_approval_reason"].ToString();

                objParam[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                objParam[173].Value = objDataRow["cost_approval_remarks"].ToString();

                objParam[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                objParam[174].Value = objDataRow["cost_approval_by"].ToString();

                // Operating hours and lunch hours travel as four text values. This method does not
                // check that a from value comes before its to value.
                objParam[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                objParam[175].Value = objDataRow["from_operation_hours"].ToString();

                objParam[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                objParam[176].Value = objDataRow["to_operation_hours"].ToString();

                objParam[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                objParam[177].Value = objDataRow["from_lunch_time"].ToString();

                objParam[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objParam[178].Value = objDataRow["to_lunch_time"].ToString();

                objParam[179] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                objParam[179].Value = objDataRow["partial_delivery_allowed"].ToString();

                objParam[180] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                objParam[180].Value = objDataRow["po_no_validation_by"].ToString();

                objParam[181] = new OracleParameter("p_report_title", OracleDbType.Varchar2);
                objParam[181].Value = objDataRow["report_title"].ToString();

                objParam[182] = new OracleParameter("p_deliver", OracleDbType.Varchar2);
                objParam[182].Value = objDataRow["deliver"].ToString();

                // bedc_id_1 is its own column. It does not replace bedc_id and plays no part in
                // generating the order id.
                objParam[183] = new OracleParameter("p_bedc_id_1", OracleDbType.Varchar2);
                objParam[183].Value = objDataRow["bedc_id_1"].ToString();

                objParam[184] = new OracleParameter("p_pin_no", OracleDbType.Varchar2);
                objParam[184].Value = objDataRow["pin_no"].ToString();

                objParam[185] = new OracleParameter("p_master_update_flag", OracleDbType.Varchar2);
                objParam[185].Value = objDataRow["master_update_flag"].ToString();

                // Fixed module name SALES. The parameter name begins with g_ rather than p_, so
                // code that binds by name must use it exactly as written.
                objParam[186] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParam[186].Value = "SALES";

                // Fixed Y on every call, whatever the dml_indicator.
                objParam[187] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[187].Value = "Y";

                // rowid is read unconditionally, so the column must exist even on inserts; its
                // text is sent as read.
                objParam[188] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParam[188].Value = objDataRow["rowid"].ToString();

                // Fixed N for every row, independent of the row and of stringInfo.
                objParam[189] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[189].Value = "N";

                // Output-only, with a 100-character buffer. The size is needed because a Varchar2
                // output parameter needs a buffer length, and the value assigned from
                // stringErrorCode is not sent for an Output direction.
                objParam[190] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[190].Direction = ParameterDirection.Output;
                objParam[190].Value = stringErrorCode;

                objParam[191] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // InputOutput, so the current stringErrorMsg is sent in and the procedure's value
                // comes back in the same parameter, up to 4000 characters.
                objParam[191].Direction = ParameterDirection.InputOutput;
                objParam[191].Value = stringErrorMsg;

                // Works the same way as the message parameter: stringErrorDetails goes in and up
                // to 4000 characters come back.
                objParam[192] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[192].Direction = ParameterDirection.InputOutput;
                objParam[192].Value = stringErrorDetails;

                objParam[193] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParam[193].Value = objDataRow["dml_indicator"].ToString();

                // Returns the procedure's id in up to 50 characters, readable from this slot after
                // execution. The stringPrimaryID value assigned to it is not sent, because the
                // direction is Output.
                objParam[194] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParam[194].Direction = ParameterDirection.Output;
                objParam[194].Value = stringPrimaryID;

                // Assigned last but stored at index 0. When the command binds by position, which
                // is the ODP.NET default, the return value parameter has to come first, so moving
                // it would shift every binding.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;


                // Set only after every slot and helper call has succeeded, since each earlier
                // failure has already returned.
                stringStatus = "SUCCESS";
                // Cleared on success so that output left by a helper or date conversion does not
                // reach the caller.
                stringOutputResult = null;

                return objParam;
            }
            catch (Exception error)
            {
                // The shared exception handler sets both out parameters from the exception. The
                // caller then gets a null array with the handler's status, in the same form as a
                // helper failure.
                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                error = null;
                // Slots assigned before the exception are discarded, so a caller never gets a
                // partly filled array.
                return null;
            }
            finally
            {

            }
        }
    }
}
