#region Using

using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
#endregion
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Inputs: objDataRow must belong to a table that has every column read below, except where
        /// an alternative name is chosen by a Columns.Contains check, because indexing a missing
        /// column throws. stringInfo must have at least two elements, and nine on the insert path,
        /// since index 8 is read only there. Outputs: the array on success, or null. stringStatus
        /// is "SUCCESS" only when the array is complete. stringOutputResult is null on success;
        /// otherwise it holds whatever the failing helper produced.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR12V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try, so this out value is set on every exit path, including the
            // early null returns and the catch block.
            stringCommandText = "PBL0133D0.orders";

            try
            {
                // Holds 198 slots. Slot 0 is for the return value and is filled last. Slots 1–45,
                // 61–63 and 70–197 are set directly in this method. Slots 46–60 and 64–69 are
                // handed to the two objCommonFunction helper calls, which receive the array
                // itself.
                OracleParameter[] arrayParameter = new OracleParameter[198];
                // The business-entity id comes from stringInfo[1], not from the row. A stringInfo
                // shorter than two elements throws IndexOutOfRangeException, which the catch block
                // handles.
                arrayParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                arrayParameter[1].Value = stringInfo[1];
                // Only the parameter object is created here; its value is chosen next, based on
                // the row's dml_indicator.
                arrayParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);

                // The match is exact and case-sensitive, so only "I" generates a new order id. Any
                // other value, including "i", "U" or a DBNull (whose ToString gives ""), takes the
                // else branch and reuses the row's own ord_id column.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The prefix of stringInfo[8] selects which GenerateSequences overload runs.
                    // For example, "FSL0248…" uses the "MRB" call without a bedc_id, and any other
                    // value uses the "ORD" call that also passes bedc_id. stringInfo[8] is read
                    // only on this insert path.
                    if (stringInfo[8].StartsWith("FSL0248"))
                    {
                        // The raw trans_date string goes to the generator as it stands in the row,
                        // before the separate conversion that fills p_trans_date. The generator
                        // also receives objODBManager, so it works through the same database
                        // manager the class holds.
                        arrayParameter[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        // Leaving here drops the partly built array. The status and output result
                        // set by GenerateSequences reach the caller unchanged, so the caller sees
                        // the generator's own failure details.
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // This overload takes the row's bedc_id as an extra argument before the
                        // out parameters. The same bedc_id value is also sent later as p_bedc_id.
                        arrayParameter[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, objDataRow["bedc_id"].ToString(), out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                else
                    arrayParameter[2].Value = objDataRow["ord_id"].ToString();
                // Text columns like this one are copied through ToString(). A DBNull in the row
                // therefore goes out as an empty string, not as a database null; only the date and
                // some numeric columns below map empty input to null.
                arrayParameter[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                arrayParameter[3].Value = objDataRow["betrnt_betrn_id"].ToString();
                arrayParameter[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                arrayParameter[4].Value = objDataRow["betrnt_id"].ToString();
                arrayParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                arrayParameter[5].Value = objDataRow["trans_type"].ToString();
                // Each date column follows the same pattern: an empty string or DBNull sets the
                // value to null, and anything else goes through ConvertToOracleDate with
                // stringInfo. For example, a blank trans_date gives null and skips the conversion
                // entirely.
                arrayParameter[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    arrayParameter[6].Value = null;
                else
                {
                    // If the conversion reports a status other than "SUCCESS", the method returns
                    // null at once, so no later parameter is built. The converter's status and
                    // output result are what the caller receives.
                    arrayParameter[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The order date has the same empty-to-null rule and the same early exit on a
                // failed conversion as the transaction date.
                arrayParameter[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "")
                    arrayParameter[7].Value = null;
                else
                {
                    arrayParameter[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // This run of reference ids, from customer through currency and quotation, is
                // copied as plain strings, with no lookup or validation in this method.
                arrayParameter[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                arrayParameter[8].Value = objDataRow["becus_id"].ToString();
                arrayParameter[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                arrayParameter[9].Value = objDataRow["besup_id"].ToString();
                arrayParameter[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                arrayParameter[10].Value = objDataRow["besp_id"].ToString();
                arrayParameter[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                arrayParameter[11].Value = objDataRow["beo_id"].ToString();
                arrayParameter[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                arrayParameter[12].Value = objDataRow["becus_po_id"].ToString();
                arrayParameter[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                arrayParameter[13].Value = objDataRow["beprim_id"].ToString();
                arrayParameter[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                arrayParameter[14].Value = objDataRow["bedc_id"].ToString();
                arrayParameter[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                arrayParameter[15].Value = objDataRow["besal_id"].ToString();
                arrayParameter[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                arrayParameter[16].Value = objDataRow["becur_id"].ToString();
                arrayParameter[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                arrayParameter[17].Value = objDataRow["qtn_id"].ToString();
                arrayParameter[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    arrayParameter[18].Value = null;
                else
                    arrayParameter[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                arrayParameter[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                arrayParameter[19].Value = objDataRow["ext_sys_ref_no"].ToString();
                // The external reference date uses the same empty-to-null rule and status check as
                // the other date columns.
                arrayParameter[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    arrayParameter[20].Value = null;
                else
                {
                    arrayParameter[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The status columns are passed through as text; this method does not check that
                // their values come from any set list.
                arrayParameter[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                arrayParameter[21].Value = objDataRow["trans_status"].ToString();
                // The seven billing fields are copied verbatim, so an absent value arrives as an
                // empty string.
                arrayParameter[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                arrayParameter[22].Value = objDataRow["bill_to"].ToString();
                arrayParameter[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                arrayParameter[23].Value = objDataRow["billing_address"].ToString();
                arrayParameter[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                arrayParameter[24].Value = objDataRow["bill_to_telephone"].ToString();
                arrayParameter[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                arrayParameter[25].Value = objDataRow["bill_to_zipcode"].ToString();
                arrayParameter[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                arrayParameter[26].Value = objDataRow["bill_to_fax"].ToString();
                arrayParameter[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                arrayParameter[27].Value = objDataRow["bill_to_email_id"].ToString();
                arrayParameter[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                arrayParameter[28].Value = objDataRow["bill_to_contact_person"].ToString();
                // The shipping fields follow the same verbatim copy as the billing block. The
                // zipcode and telephone sit in the opposite order from the billing block, and that
                // order must match the routine's positions.
                arrayParameter[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                arrayParameter[29].Value = objDataRow["ship_to"].ToString();
                arrayParameter[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                arrayParameter[30].Value = objDataRow["shipping_address"].ToString();
                arrayParameter[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                arrayParameter[31].Value = objDataRow["ship_to_zipcode"].ToString();
                arrayParameter[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                arrayParameter[32].Value = objDataRow["ship_to_telephone"].ToString();
                arrayParameter[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                arrayParameter[33].Value = objDataRow["ship_to_fax"].ToString();
                arrayParameter[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                arrayParameter[34].Value = objDataRow["ship_to_email_id"].ToString();
                arrayParameter[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                arrayParameter[35].Value = objDataRow["ship_to_contact_person"].ToString();
                arrayParameter[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                arrayParameter[36].Value = objDataRow["bepytt_id"].ToString();
                arrayParameter[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                arrayParameter[37].Value = objDataRow["invoice_no"].ToString();
                arrayParameter[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                arrayParameter[38].Value = objDataRow["ordered_by"].ToString();
                // The delivery date uses the same conversion and early exit as the other dates.
                arrayParameter[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                    arrayParameter[39].Value = null;
                else
                {
                    arrayParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // Batch, processing status, remarks, posted flag, picking number and credit terms
                // are copied as text, with no parsing.
                arrayParameter[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                arrayParameter[40].Value = objDataRow["batch_id"].ToString();
                arrayParameter[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                arrayParameter[41].Value = objDataRow["process_status"].ToString();
                arrayParameter[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                arrayParameter[42].Value = objDataRow["remarks"].ToString();
                arrayParameter[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                arrayParameter[43].Value = objDataRow["posted"].ToString();
                arrayParameter[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                arrayParameter[44].Value = objDataRow["picking_no"].ToString();
                arrayParameter[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                arrayParameter[45].Value = objDataRow["credit_terms"].ToString();
                // ReferenceFieldInfo receives the start index 46, the row and this same array, so
                // any parameters it builds land in this array. This method never assigns slots 46
                // to 60 itself. A non-"SUCCESS" status from the helper stops the build.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, arrayParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Direct assignments resume at slot 61, just past the range left to
                // ReferenceFieldInfo.
                arrayParameter[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrayParameter[61].Value = objDataRow["delmark"].ToString();
                arrayParameter[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // This value is a constant: every array built here sends "UNSEND", whatever a
                // gw_status column in the row might hold.
                arrayParameter[62].Value = "UNSEND";
                arrayParameter[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                // The data source is always sent as "APPLICATION"; the row has no say in it.
                arrayParameter[63].Value = "APPLICATION";
                // AuditTrialInfoP receives the start index 64 and this array. Slots 64 to 69 are
                // not assigned in this method, and direct assignments resume at 70. A failed
                // status returns null, like the other helper calls.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, arrayParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The department id and the document-attached flag are copied as text.
                arrayParameter[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                arrayParameter[70].Value = objDataRow["dep_id"].ToString();
                arrayParameter[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                arrayParameter[71].Value = objDataRow["document_attached"].ToString();
                arrayParameter[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                arrayParameter[72].Value = objDataRow["approval_code"].ToString();
                // A blank approval date sends null; any other value must pass ConvertToOracleDate,
                // or the method returns null.
                arrayParameter[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "")
                    arrayParameter[73].Value = null;
                else
                {
                    arrayParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                arrayParameter[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                arrayParameter[74].Value = objDataRow["approval_status"].ToString();
                // The archive date follows the same empty-to-null and conversion rule. The archive
                // method, remarks and status after it are plain text copies.
                arrayParameter[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    arrayParameter[75].Value = null;
                else
                {
                    arrayParameter[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                arrayParameter[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                arrayParameter[76].Value = objDataRow["archive_method"].ToString();
                arrayParameter[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                arrayParameter[77].Value = objDataRow["archive_remarks"].ToString();
                arrayParameter[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                arrayParameter[78].Value = objDataRow["archive_status"].ToString();
                // These reference ids, through bett_id, are copied as strings in a fixed
                // positional order.
                arrayParameter[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                arrayParameter[79].Value = objDataRow["becba_id"].ToString();
                arrayParameter[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                arrayParameter[80].Value = objDataRow["becda_id"].ToString();
                arrayParameter[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                arrayParameter[81].Value = objDataRow["becomm_id"].ToString();
                arrayParameter[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                arrayParameter[82].Value = objDataRow["becons_id"].ToString();
                arrayParameter[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                arrayParameter[83].Value = objDataRow["bectyl_becty_id"].ToString();
                arrayParameter[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                arrayParameter[84].Value = objDataRow["bectyl_id"].ToString();
                arrayParameter[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                arrayParameter[85].Value = objDataRow["becty_id"].ToString();
                // Both becty_id and becty_id_1 are read, and likewise the betrnt pair and its _1
                // pair, so the row's table needs the plain and the suffixed column for each.
                arrayParameter[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                arrayParameter[86].Value = objDataRow["becty_id_1"].ToString();
                arrayParameter[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                arrayParameter[87].Value = objDataRow["bedism_id"].ToString();
                arrayParameter[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                arrayParameter[88].Value = objDataRow["besloc_id"].ToString();
                arrayParameter[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                arrayParameter[89].Value = objDataRow["bete_id"].ToString();
                arrayParameter[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                arrayParameter[90].Value = objDataRow["betra_id"].ToString();
                arrayParameter[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                arrayParameter[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                arrayParameter[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                arrayParameter[92].Value = objDataRow["betrnt_id_1"].ToString();
                arrayParameter[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                arrayParameter[93].Value = objDataRow["bett_id"].ToString();
                // The cancelled date follows the same conversion and early exit.
                arrayParameter[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                    arrayParameter[94].Value = null;
                else
                {
                    arrayParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The credit limit is bound as Varchar2, not as a number, so it is sent exactly as
                // the row's text form with no numeric parsing.
                arrayParameter[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                arrayParameter[95].Value = objDataRow["credit_limit"].ToString();
                // The customer PO date follows the same conversion pattern, while cus_po_no right
                // after it is plain text.
                arrayParameter[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "")
                    arrayParameter[96].Value = null;
                else
                {
                    arrayParameter[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                arrayParameter[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                arrayParameter[97].Value = objDataRow["cus_po_no"].ToString();
                // The delivery address fields, including delivery_time, are copied as text;
                // delivery_time is not converted to a date or time.
                arrayParameter[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                arrayParameter[98].Value = objDataRow["delivery_address"].ToString();
                arrayParameter[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                arrayParameter[99].Value = objDataRow["delivery_city"].ToString();
                arrayParameter[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                arrayParameter[100].Value = objDataRow["delivery_name"].ToString();
                arrayParameter[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                arrayParameter[101].Value = objDataRow["delivery_telephone"].ToString();
                arrayParameter[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                arrayParameter[102].Value = objDataRow["delivery_time"].ToString();
                arrayParameter[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                arrayParameter[103].Value = objDataRow["delivery_zip_code"].ToString();
                // The due date is converted like the other dates, and a conversion failure ends
                // the method with null.
                arrayParameter[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    arrayParameter[104].Value = null;
                else
                {
                    arrayParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                arrayParameter[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                arrayParameter[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                // foc here is a text flag bound as Varchar2. The numeric foc_amt further on is a
                // separate Double parameter.
                arrayParameter[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                arrayParameter[106].Value = objDataRow["foc"].ToString();
                arrayParameter[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                arrayParameter[107].Value = objDataRow["internal_ref_no"].ToString();
                arrayParameter[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                arrayParameter[108].Value = objDataRow["order_selection"].ToString();
                arrayParameter[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                arrayParameter[109].Value = objDataRow["our_ref"].ToString();
                arrayParameter[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                arrayParameter[110].Value = objDataRow["printed_by"].ToString();
                // The print date and the process date below it both use the standard date pattern.
                arrayParameter[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                    arrayParameter[111].Value = null;
                else
                {
                    arrayParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                arrayParameter[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                arrayParameter[112].Value = objDataRow["print_status"].ToString();
                arrayParameter[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    arrayParameter[113].Value = null;
                else
                {
                    arrayParameter[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // Route, work-order, shift and tax flag fields in this run are all copied as text,
                // in this fixed order.
                arrayParameter[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                arrayParameter[114].Value = objDataRow["route_be_id"].ToString();
                arrayParameter[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                arrayParameter[115].Value = objDataRow["route_trans_id"].ToString();
                arrayParameter[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                arrayParameter[116].Value = objDataRow["serg_id"].ToString();
                arrayParameter[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                arrayParameter[117].Value = objDataRow["shift_name"].ToString();
                arrayParameter[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                arrayParameter[118].Value = objDataRow["stock_availability"].ToString();
                arrayParameter[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                arrayParameter[119].Value = objDataRow["tax_allowed"].ToString();
                arrayParameter[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                arrayParameter[120].Value = objDataRow["tax_inclusive"].ToString();
                arrayParameter[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                arrayParameter[121].Value = objDataRow["template_flag"].ToString();
                arrayParameter[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                arrayParameter[122].Value = objDataRow["terms"].ToString();
                arrayParameter[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                arrayParameter[123].Value = objDataRow["trans_msg"].ToString();
                arrayParameter[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                arrayParameter[124].Value = objDataRow["wo_be_id"].ToString();
                arrayParameter[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                arrayParameter[125].Value = objDataRow["wo_id"].ToString();
                arrayParameter[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                arrayParameter[126].Value = objDataRow["your_ref"].ToString();
                // Unlike exrate, an empty comm_amt sends 0, not null. The same 0 default applies
                // to most amount fields below. The exceptions are disc_pct, foc_amt and the local
                // taxable, tax and total amounts, which send null. For example, a blank comm_amt
                // binds 0, while a blank disc_pct binds null.
                arrayParameter[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                    arrayParameter[127].Value = 0;
                else
                    arrayParameter[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                // The commission value amount has the same 0 default for empty input and the same
                // parsing rule as comm_amt.
                arrayParameter[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "")
                    arrayParameter[128].Value = 0;
                else
                    arrayParameter[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
                // The source column is chosen by which columns exist, not by which hold data. The
                // order of preference is disc_amt_so, then disc_amt_1, then disc_amt. For example,
                // if the table has disc_amt_1 and disc_amt, and disc_amt_1 is blank in this row,
                // the parameter is 0 even when disc_amt holds 15.
                arrayParameter[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("disc_amt_so"))
                {
                    if (objDataRow["disc_amt_so"].ToString() == "")
                        arrayParameter[129].Value = 0;
                    else
                        arrayParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt_so"].ToString());
                }
                else if (objDataRow.Table.Columns.Contains("disc_amt_1"))
                {
                    if (objDataRow["disc_amt_1"].ToString() == "")
                        arrayParameter[129].Value = 0;
                    else
                        arrayParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                }
                else
                {
                    // This fallback runs only when neither alternative column exists, and it then
                    // requires a disc_amt column. Without one, the indexer throws and the catch
                    // block returns null.
                    if (objDataRow["disc_amt"].ToString() == "")
                        arrayParameter[129].Value = 0;
                    else
                        arrayParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }
                // An empty discount percentage sends null rather than 0, so the routine can tell
                // "no percentage" apart from zero.
                arrayParameter[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "")
                    arrayParameter[130].Value = null;
                else
                    arrayParameter[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                // An empty FOC amount also sends null, unlike the gross, net and other totals
                // around it.
                arrayParameter[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "")
                    arrayParameter[131].Value = null;
                else
                    arrayParameter[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());

                // The gross amount uses the same three-way choice as the discount: gross_amt_so,
                // then gross_amt_1, then gross_amt, each defaulting to 0 when blank.
                arrayParameter[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("gross_amt_so"))
                {
                    if (objDataRow["gross_amt_so"].ToString() == "")
                        arrayParameter[132].Value = 0;
                    else
                        arrayParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt_so"].ToString());
                }
                else if (objDataRow.Table.Columns.Contains("gross_amt_1"))
                {
                    if (objDataRow["gross_amt_1"].ToString() == "")
                        arrayParameter[132].Value = 0;
                    else
                        arrayParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["gross_amt"].ToString() == "")
                        arrayParameter[132].Value = 0;
                    else
                        arrayParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }
                // The local amount has only a two-way choice: local_amt_1 if that column exists,
                // otherwise local_amt. Blank gives 0.
                arrayParameter[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("local_amt_1"))
                {
                    if (objDataRow["local_amt_1"].ToString() == "")
                        arrayParameter[133].Value = 0;
                    else
                        arrayParameter[133].Value = Convert.ToDouble(objDataRow["local_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_amt"].ToString() == "")
                        arrayParameter[133].Value = 0;
                    else
                        arrayParameter[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                }
                // The net amount prefers net_amt_so when that column exists, otherwise net_amt.
                // Each field decides on its own, so a table with net_amt_so but no tax_amt_so
                // takes net from the _so column and tax from tax_amt.
                arrayParameter[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("net_amt_so"))
                {
                    if (objDataRow["net_amt_so"].ToString() == "")
                        arrayParameter[134].Value = 0;
                    else
                        arrayParameter[134].Value = Convert.ToDouble(objDataRow["net_amt_so"].ToString());
                }
                else
                {
                    if (objDataRow["net_amt"].ToString() == "")
                        arrayParameter[134].Value = 0;
                    else
                        arrayParameter[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                }

                // The order priority is parsed as a Double, so "2" binds 2.0 and a blank binds 0.
                // Non-numeric text throws and ends in the catch block.
                arrayParameter[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "")
                    arrayParameter[135].Value = 0;
                else
                    arrayParameter[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
                // The other-discount amount prefers other_disc_amt_1 over other_disc_amt; it has
                // no _so variant.
                arrayParameter[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("other_disc_amt_1"))
                {
                    if (objDataRow["other_disc_amt_1"].ToString() == "")
                        arrayParameter[136].Value = 0;
                    else
                        arrayParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["other_disc_amt"].ToString() == "")
                        arrayParameter[136].Value = 0;
                    else
                        arrayParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                }
                // The taxable amount has the same three-way precedence as the discount and gross
                // amounts: taxable_amt_so, then taxable_amt_1, then taxable_amt.
                arrayParameter[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("taxable_amt_so"))
                {
                    if (objDataRow["taxable_amt_so"].ToString() == "")
                        arrayParameter[137].Value = 0;
                    else
                        arrayParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt_so"].ToString());
                }
                else if (objDataRow.Table.Columns.Contains("taxable_amt_1"))
                {
                    if (objDataRow["taxable_amt_1"].ToString() == "")
                        arrayParameter[137].Value = 0;
                    else
                        arrayParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["taxable_amt"].ToString() == "")
                        arrayParameter[137].Value = 0;
                    else
                        arrayParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }
                // The tax amount prefers tax_amt_so, otherwise tax_amt, and blank gives 0.
                arrayParameter[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("tax_amt_so"))
                {
                    if (objDataRow["tax_amt_so"].ToString() == "")
                        arrayParameter[138].Value = 0;
                    else
                        arrayParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt_so"].ToString());
                }
                else
                {
                    if (objDataRow["tax_amt"].ToString() == "")
                        arrayParameter[138].Value = 0;
                    else
                        arrayParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                }
                // The total amount prefers total_amt_so, otherwise total_amt. Blank gives 0, like
                // the other order totals.
                arrayParameter[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("total_amt_so"))
                {
                    if (objDataRow["total_amt_so"].ToString() == "")
                        arrayParameter[139].Value = 0;
                    else
                        arrayParameter[139].Value = Convert.ToDouble(objDataRow["total_amt_so"].ToString());
                }
                else
                {
                    if (objDataRow["total_amt"].ToString() == "")
                        arrayParameter[139].Value = 0;
                    else
                        arrayParameter[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }

                // The receipt number is text. The receipt date after it is converted, while
                // receipt_time and receipt_user_id stay text.
                arrayParameter[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                arrayParameter[140].Value = objDataRow["receipt_no"].ToString();
                arrayParameter[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    arrayParameter[141].Value = null;
                else
                {
                    arrayParameter[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                arrayParameter[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                arrayParameter[142].Value = objDataRow["receipt_time"].ToString();
                arrayParameter[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                arrayParameter[143].Value = objDataRow["receipt_user_id"].ToString();
                // The passport, flight number, nationality and project id are copied as text, with
                // no format checks here.
                arrayParameter[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                arrayParameter[144].Value = objDataRow["passport"].ToString();
                arrayParameter[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                arrayParameter[145].Value = objDataRow["flight_no"].ToString();
                arrayParameter[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                arrayParameter[146].Value = objDataRow["nationality"].ToString();
                arrayParameter[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                arrayParameter[147].Value = objDataRow["project_id"].ToString();


                // The local taxable amount prefers local_taxable_amt_1 when present. Unlike
                // local_amt, a blank value here sends null, not 0.
                arrayParameter[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("local_taxable_amt_1"))
                {
                    if (objDataRow["local_taxable_amt_1"].ToString() == "")
                        arrayParameter[148].Value = null;
                    else
                        arrayParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_taxable_amt"].ToString() == "")
                        arrayParameter[148].Value = null;
                    else
                        arrayParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                }
                arrayParameter[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "")
                    arrayParameter[149].Value = null;
                else
                    arrayParameter[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
                arrayParameter[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                    arrayParameter[150].Value = null;
                else
                    arrayParameter[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());

                // The order status and approval fields are plain text copies.
                arrayParameter[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                arrayParameter[151].Value = objDataRow["order_status"].ToString();
                arrayParameter[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                arrayParameter[152].Value = objDataRow["approved_by"].ToString();
                arrayParameter[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                arrayParameter[153].Value = objDataRow["approve_remarks"].ToString();
                arrayParameter[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                arrayParameter[154].Value = objDataRow["approval_reason"].ToString();
                // The valid-till date uses the standard conversion, and a failure returns null
                // before any later slot is built.
                arrayParameter[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() == "")
                    arrayParameter[155].Value = null;
                else
                {
                    arrayParameter[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                arrayParameter[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                arrayParameter[156].Value = objDataRow["disc_methods"].ToString();
                // The confirm date follows the same date pattern.
                arrayParameter[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "")
                    arrayParameter[157].Value = null;
                else
                {
                    arrayParameter[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // These approval-required and approval flags, along with tax_type, are copied as
                // text exactly as the row holds them.
                arrayParameter[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                arrayParameter[158].Value = objDataRow["credit_lmt_app_req"].ToString();
                arrayParameter[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
                arrayParameter[159].Value = objDataRow["payment_typ_app_req"].ToString();
                arrayParameter[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
                arrayParameter[160].Value = objDataRow["credit_term_approval"].ToString();
                arrayParameter[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
                arrayParameter[161].Value = objDataRow["payment_approval"].ToString();
                arrayParameter[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                arrayParameter[162].Value = objDataRow["tax_type"].ToString();
                arrayParameter[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                arrayParameter[163].Value = objDataRow["credit_ter_app_req"].ToString();
                // The forwarder, account, instruction, DPA and cost-center fields are text copies
                // in a fixed order.
                arrayParameter[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                arrayParameter[164].Value = objDataRow["forwarder_id"].ToString();
                arrayParameter[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                arrayParameter[165].Value = objDataRow["forwarder_address"].ToString();
                arrayParameter[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                arrayParameter[166].Value = objDataRow["account_no"].ToString();
                arrayParameter[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                arrayParameter[167].Value = objDataRow["instruction"].ToString();
                arrayParameter[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                arrayParameter[168].Value = objDataRow["dpa_no"].ToString();
                arrayParameter[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
                arrayParameter[169].Value = objDataRow["price_lmt_app_req"].ToString();
                arrayParameter[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                arrayParameter[170].Value = objDataRow["cost_center"].ToString();
                arrayParameter[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                arrayParameter[171].Value = objDataRow["channel"].ToString();
                arrayParameter[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                arrayParameter[172].Value = objDataRow["cost_approval_reason"].ToString();
                arrayParameter[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                arrayParameter[173].Value = objDataRow["cost_approval_remarks"].ToString();
                arrayParameter[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                arrayParameter[174].Value = objDataRow["cost_approval_by"].ToString();
                // The operation hours and lunch times are sent as text, not converted to dates.
                arrayParameter[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                arrayParameter[175].Value = objDataRow["from_operation_hours"].ToString();
                arrayParameter[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                arrayParameter[176].Value = objDataRow["to_operation_hours"].ToString();
                arrayParameter[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                arrayParameter[177].Value = objDataRow["from_lunch_time"].ToString();
                arrayParameter[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                arrayParameter[178].Value = objDataRow["to_lunch_time"].ToString();
                // The partial delivery, PO validation, report title and deliver flags are copied
                // as text.
                arrayParameter[179] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                arrayParameter[179].Value = objDataRow["partial_delivery_allowed"].ToString();
                arrayParameter[180] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                arrayParameter[180].Value = objDataRow["po_no_validation_by"].ToString();
                arrayParameter[181] = new OracleParameter("p_report_title", OracleDbType.Varchar2);
                arrayParameter[181].Value = objDataRow["report_title"].ToString();
                arrayParameter[182] = new OracleParameter("p_deliver", OracleDbType.Varchar2);
                arrayParameter[182].Value = objDataRow["deliver"].ToString();
                // bedc_id_1 is a separate column from bedc_id, which fed the ORD sequence call.
                // Both columns must exist in the row's table.
                arrayParameter[183] = new OracleParameter("p_bedc_id_1", OracleDbType.Varchar2);
                arrayParameter[183].Value = objDataRow["bedc_id_1"].ToString();
                arrayParameter[184] = new OracleParameter("p_pin_no", OracleDbType.Varchar2);
                arrayParameter[184].Value = objDataRow["pin_no"].ToString();
                arrayParameter[185] = new OracleParameter("p_master_update_flag", OracleDbType.Varchar2);
                arrayParameter[185].Value = objDataRow["master_update_flag"].ToString();
                arrayParameter[186] = new OracleParameter("p_partial_picking_allowed", OracleDbType.Varchar2);
                arrayParameter[186].Value = objDataRow["partial_picking_allowed"].ToString();
                arrayParameter[187] = new OracleParameter("p_order_sub_trans_type", OracleDbType.Varchar2);
                arrayParameter[187].Value = objDataRow["order_sub_trans_type"].ToString();
                // The last row-sourced field. The slots after it carry fixed control values and
                // the output buffers.
                arrayParameter[188] = new OracleParameter("p_paid_by_paypal", OracleDbType.Varchar2);
                arrayParameter[188].Value = objDataRow["paid_by_paypal"].ToString();
                


                // The module name is fixed to "SALES" for every call built by this method.
                arrayParameter[189] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrayParameter[189].Value = "SALES";
                arrayParameter[190] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always "Y", whether the row is an insert or not.
                arrayParameter[190].Value = "Y";
                arrayParameter[191] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row id comes from the row's rowid column; on an insert row holding DBNull it
                // goes out as an empty string.
                arrayParameter[191].Value = objDataRow["rowid"].ToString();
                arrayParameter[192] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always "N".
                arrayParameter[192].Value = "N";
                // The error code is an output parameter sized at 100 characters and seeded from
                // the class member stringErrorCode. After execution, the caller reads the
                // routine's error code from this slot.
                arrayParameter[193] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayParameter[193].Direction = ParameterDirection.Output;
                arrayParameter[193].Value = stringErrorCode;
                // The error message and the details below are InputOutput and sized at 4000
                // characters each, so the current values of stringErrorMsg and stringErrorDetails
                // are sent in as well as read back.
                arrayParameter[194] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayParameter[194].Direction = ParameterDirection.InputOutput;
                arrayParameter[194].Value = stringErrorMsg;
                arrayParameter[195] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayParameter[195].Direction = ParameterDirection.InputOutput;
                arrayParameter[195].Value = stringErrorDetails;
                // Sized at one character and fed from the same dml_indicator tested at the top of
                // the method. "I" both chooses id generation here and tells the routine the row is
                // an insert.
                arrayParameter[196] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                arrayParameter[196].Value = objDataRow["dml_indicator"].ToString();
                // The output p_id is sized at 50 characters and seeded from stringPrimaryID. After
                // execution, it is where the caller reads back the id the routine reports.
                arrayParameter[197] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                arrayParameter[197].Direction = ParameterDirection.Output;
                arrayParameter[197].Value = stringPrimaryID;
                // Created last but stored at slot 0, with ReturnValue direction and room for 255
                // characters. The array's index order, not the order of assignment, is the order
                // the caller receives.
                arrayParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayParameter[0].Direction = ParameterDirection.ReturnValue;
                // Only reached when every helper call succeeded and no exception was thrown. Both
                // status outputs are set here, so a returned array always comes with "SUCCESS" and
                // a null output result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrayParameter;
            }
            catch (Exception ex)
            {
                // Any exception while building lands here: a missing column, unparsable numeric
                // text, a short stringInfo, or a failure inside a helper.
                // objCommonFunction.Exception fills both status outputs from stringInfo and the
                // exception, and the method returns null so no partial array reaches the caller.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
