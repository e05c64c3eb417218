/*
 * Turns one order row from a DataTable into the list of Oracle parameters for the routine
 * PBL0133D0.orders, and returns that routine name through stringCommandText. Row cells are read
 * one column at a time. Each cell becomes text, a double, or a date converted by
 * objCommonFunction.ConvertToOracleDate, and fixed markers, two blocks filled by helpers, and
 * output parameters are placed around them. Every helper reports through stringStatus, and the
 * method returns null as soon as one reports anything other than "SUCCESS". Any exception, such as
 * a column the table lacks or text that will not parse as a number, goes to
 * objCommonFunction.Exception and also gives null. So a null result always comes with a status set
 * by a helper, and a non-null array always comes with "SUCCESS".
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
   public partial class clsOrders
    {
        /// <summary>
        /// Builds the parameters for a single row. stringInfo must hold at least two entries, and
        /// at least nine on the insert path, because entries 1 and 8 are read directly. The
        /// objCommonFunction and objODBManager instance members are passed to the helpers. The
        /// three out values carry the routine name, the final status and any helper output.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR7V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The routine name is assigned before the try block, so it is set on every way out of
            // the method, including the null returns and the catch path.
            stringCommandText = "PBL0133D0.orders";
            try
            {
                // The array has 193 slots, indices 0 to 192. Most slots are assigned explicitly
                // below. Two ranges are filled by helpers that receive the array and a start
                // index, and slot 0 is assigned last. To add a parameter, grow this size and give
                // the new parameter an unused index, because reusing an index silently replaces
                // the earlier parameter at that position.
                OracleParameter[] objOraParam = new OracleParameter[193];
                objOraParam[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                // This first value comes from stringInfo entry 1, not from the row. Unlike the row
                // cells, it is not passed through ToString(), so a null entry stays null instead
                // of becoming an empty string.
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // Only an exact, case-sensitive "I" in dml_indicator takes the insert path, which
                // generates a new ord_id. Any other value, including a lowercase "i" or an empty
                // or DBNull cell, reuses the ord_id already in the row. The same cell is sent
                // again unchanged in slot 191.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // On insert, the start of stringInfo[8] selects the sequence call. A value
                    // starting with "FSL0248" uses the "MRB" arguments, and any other value uses
                    // "ORD" and also passes the row's bedc_id. A null stringInfo[8] throws here,
                    // and the method ends in the catch block.
                    if (stringInfo[8].StartsWith("FSL0248"))
                    {
                        // GenerateSequences receives trans_date as raw row text, before that same
                        // column is converted to a date further down. Its result goes straight
                        // into the parameter value.
                        objOraParam[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        // Returning null here leaves stringStatus and stringOutputResult exactly
                        // as the sequence helper set them. The caller therefore sees that helper's
                        // own failure details rather than a general error.
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // This branch passes one more argument than the "MRB" call: the row's
                        // bedc_id as text. That same cell is also sent as its own parameter in
                        // slot 14.
                        objOraParam[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, objDataRow["bedc_id"].ToString(), out stringStatus, out stringOutputResult);
                        // Same early exit as the "MRB" path, with the helper's status passed on
                        // unchanged.
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                else
                    objOraParam[2].Value = objDataRow["ord_id"].ToString();

                // Plain text columns follow one pattern: the cell's ToString() is sent as
                // Varchar2. A DBNull cell becomes an empty string this way, so these parameters
                // never hold a .NET null. If the row's table has no such column, the indexer
                // throws ArgumentException and the whole build fails through the catch block.
                objOraParam[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                objOraParam[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["betrnt_id"].ToString();

                objOraParam[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["trans_type"].ToString();

                objOraParam[6] = new OracleParameter("p_trans_date", OracleDbType.Date);

                // Date columns share one pattern. An empty cell, which includes DBNull, leaves the
                // value null. Any other text is converted by ConvertToOracleDate with stringInfo.
                // A failed conversion stops the build at once, so no later parameter is created.
                if (objDataRow["trans_date"].ToString() == "")
                    objOraParam[6].Value = null;
                else
                {
                    // For example, an empty trans_date sends null here, but on the insert path it
                    // has still gone to GenerateSequences above as an empty string. The two uses
                    // of the cell are independent.
                    objOraParam[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraParam[7] = new OracleParameter("p_order_date", OracleDbType.Date);

                // order_date and trans_date are converted separately. An empty order_date sends
                // null even when trans_date has a value, and neither date is ever filled in from
                // the other.
                if (objDataRow["order_date"].ToString() == "")
                    objOraParam[7].Value = null;
                else
                {
                    objOraParam[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                // Identifier columns such as these are sent exactly as the row holds them. No
                // lookup, trimming or validation happens in this method.
                objOraParam[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["becus_id"].ToString();

                objOraParam[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["besup_id"].ToString();

                objOraParam[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["besp_id"].ToString();

                objOraParam[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["beo_id"].ToString();

                objOraParam[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["becus_po_id"].ToString();

                objOraParam[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objOraParam[13].Value = objDataRow["beprim_id"].ToString();

                // bedc_id is read twice on an "ORD" insert: once for the sequence call and once
                // here. Slot 183 separately carries bedc_id_1 from its own column.
                objOraParam[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParam[14].Value = objDataRow["bedc_id"].ToString();

                objOraParam[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objOraParam[15].Value = objDataRow["besal_id"].ToString();

                objOraParam[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParam[16].Value = objDataRow["becur_id"].ToString();

                objOraParam[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOraParam[17].Value = objDataRow["qtn_id"].ToString();

                objOraParam[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOraParam[18].Value = null;
                else
                    objOraParam[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOraParam[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objOraParam[19].Value = objDataRow["ext_sys_ref_no"].ToString();

                objOraParam[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    objOraParam[20].Value = null;
                else
                {
                    // Each date column is converted in its own call, in array order. When several
                    // date cells are bad, the status returned belongs to the first one reached.
                    objOraParam[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                // trans_status is passed through as text. Nothing here checks it against
                // dml_indicator or any other column.
                objOraParam[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraParam[21].Value = objDataRow["trans_status"].ToString();

                // Billing fields are copied column for column. No value is built from or shared
                // with another column.
                objOraParam[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                objOraParam[22].Value = objDataRow["bill_to"].ToString();

                objOraParam[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraParam[23].Value = objDataRow["billing_address"].ToString();

                objOraParam[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                objOraParam[24].Value = objDataRow["bill_to_telephone"].ToString();

                objOraParam[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                objOraParam[25].Value = objDataRow["bill_to_zipcode"].ToString();

                objOraParam[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                objOraParam[26].Value = objDataRow["bill_to_fax"].ToString();

                objOraParam[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                objOraParam[27].Value = objDataRow["bill_to_email_id"].ToString();

                objOraParam[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                objOraParam[28].Value = objDataRow["bill_to_contact_person"].ToString();


                // Shipping fields are read from their own columns and never fall back to the
                // billing ones. An empty ship_to cell is sent as an empty string even when bill_to
                // has a value.
                objOraParam[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                objOraParam[29].Value = objDataRow["ship_to"].ToString();

                objOraParam[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                objOraParam[30].Value = objDataRow["shipping_address"].ToString();

                objOraParam[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                objOraParam[31].Value = objDataRow["ship_to_zipcode"].ToString();

                objOraParam[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                objOraParam[32].Value = objDataRow["ship_to_telephone"].ToString();

                objOraParam[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                objOraParam[33].Value = objDataRow["ship_to_fax"].ToString();

                objOraParam[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                objOraParam[34].Value = objDataRow["ship_to_email_id"].ToString();

                objOraParam[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                objOraParam[35].Value = objDataRow["ship_to_contact_person"].ToString();

                // Payment, invoice and ordering references are forwarded as text. Their format is
                // whatever the row holds.
                objOraParam[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraParam[36].Value = objDataRow["bepytt_id"].ToString();

                objOraParam[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objOraParam[37].Value = objDataRow["invoice_no"].ToString();

                objOraParam[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                objOraParam[38].Value = objDataRow["ordered_by"].ToString();

                objOraParam[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);

                if (objDataRow["delivery_date"].ToString() == "")
                    objOraParam[39].Value = null;
                else
                {
                    objOraParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraParam[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                objOraParam[40].Value = objDataRow["batch_id"].ToString();

                // process_status, remarks and posted come straight from the row. The method sets
                // none of them itself, unlike gw_status and data_source below.
                objOraParam[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOraParam[41].Value = objDataRow["process_status"].ToString();

                objOraParam[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[42].Value = objDataRow["remarks"].ToString();

                objOraParam[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objOraParam[43].Value = objDataRow["posted"].ToString();

                objOraParam[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["picking_no"].ToString();

                objOraParam[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOraParam[45].Value = objDataRow["credit_terms"].ToString();

                // ReferenceFieldInfo receives the array and the start index 46 and fills the block
                // that follows. This method assigns no slot from 46 through 60 itself. Its status
                // is checked like every other helper's, so a failure there returns null before
                // slot 61 is built. If that block changes size, keep the explicit indices on
                // either side from overlapping it.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[61].Value = objDataRow["delmark"].ToString();

                // gw_status and data_source are fixed literals, "UNSEND" and "APPLICATION", on
                // every call, for inserts and updates alike. The row is never read for them.
                objOraParam[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[62].Value = "UNSEND";

                objOraParam[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraParam[63].Value = "APPLICATION";

                // AuditTrialInfoP fills the block that starts at index 64. No slot from 64 to 69
                // is assigned in this method, so explicit assignment resumes at 70.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objOraParam[70].Value = objDataRow["dep_id"].ToString();

                objOraParam[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraParam[71].Value = objDataRow["document_attached"].ToString();

                // Approval code, date and status are separate columns, each converted on its own.
                // An empty approval_date sends null whatever approval_status holds.
                objOraParam[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objOraParam[72].Value = objDataRow["approval_code"].ToString();

                objOraParam[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "")
                    objOraParam[73].Value = null;
                else
                {
                    objOraParam[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraParam[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objOraParam[74].Value = objDataRow["approval_status"].ToString();

                // The archive fields follow the same rules: the date uses the date pattern, and
                // method, remarks and status are plain text.
                objOraParam[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objOraParam[75].Value = null;
                else
                {
                    objOraParam[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraParam[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objOraParam[76].Value = objDataRow["archive_method"].ToString();

                objOraParam[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objOraParam[77].Value = objDataRow["archive_remarks"].ToString();

                objOraParam[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objOraParam[78].Value = objDataRow["archive_status"].ToString();

                // This block includes paired columns such as becty_id and becty_id_1, and
                // betrnt_id and betrnt_id_1. Each is read from its own cell and sent as a separate
                // parameter, so both columns must exist in the row's table.
                objOraParam[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objOraParam[79].Value = objDataRow["becba_id"].ToString();

                objOraParam[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objOraParam[80].Value = objDataRow["becda_id"].ToString();

                objOraParam[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objOraParam[81].Value = objDataRow["becomm_id"].ToString();

                objOraParam[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                objOraParam[82].Value = objDataRow["becons_id"].ToString();

                objOraParam[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOraParam[83].Value = objDataRow["bectyl_becty_id"].ToString();

                objOraParam[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParam[84].Value = objDataRow["bectyl_id"].ToString();

                objOraParam[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[85].Value = objDataRow["becty_id"].ToString();

                objOraParam[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraParam[86].Value = objDataRow["becty_id_1"].ToString();

                objOraParam[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objOraParam[87].Value = objDataRow["bedism_id"].ToString();

                objOraParam[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                objOraParam[88].Value = objDataRow["besloc_id"].ToString();

                objOraParam[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objOraParam[89].Value = objDataRow["bete_id"].ToString();

                objOraParam[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                objOraParam[90].Value = objDataRow["betra_id"].ToString();

                objOraParam[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objOraParam[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();

                objOraParam[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objOraParam[92].Value = objDataRow["betrnt_id_1"].ToString();

                objOraParam[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                objOraParam[93].Value = objDataRow["bett_id"].ToString();


                objOraParam[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                    objOraParam[94].Value = null;
                else
                {
                    objOraParam[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParam[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                objOraParam[95].Value = objDataRow["credit_limit"].ToString();


                objOraParam[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "")
                    objOraParam[96].Value = null;
                else
                {
                    objOraParam[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                // Customer purchase order number and delivery contact fields are plain text.
                // delivery_time in slot 102 is also text, not a converted date.
                objOraParam[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                objOraParam[97].Value = objDataRow["cus_po_no"].ToString();

                objOraParam[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraParam[98].Value = objDataRow["delivery_address"].ToString();

                objOraParam[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objOraParam[99].Value = objDataRow["delivery_city"].ToString();

                objOraParam[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objOraParam[100].Value = objDataRow["delivery_name"].ToString();

                objOraParam[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objOraParam[101].Value = objDataRow["delivery_telephone"].ToString();

                objOraParam[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objOraParam[102].Value = objDataRow["delivery_time"].ToString();

                objOraParam[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objOraParam[103].Value = objDataRow["delivery_zip_code"].ToString();


                objOraParam[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    objOraParam[104].Value = null;
                else
                {
                    objOraParam[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParam[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objOraParam[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();


                // foc is a text flag in slot 106, separate from the numeric foc_amt in slot 131.
                objOraParam[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                objOraParam[106].Value = objDataRow["foc"].ToString();


                objOraParam[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                objOraParam[107].Value = objDataRow["internal_ref_no"].ToString();

                objOraParam[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                objOraParam[108].Value = objDataRow["order_selection"].ToString();

                objOraParam[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                objOraParam[109].Value = objDataRow["our_ref"].ToString();

                objOraParam[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objOraParam[110].Value = objDataRow["printed_by"].ToString();

                // print_date and process_date use the date pattern. print_status and printed_by
                // are copied as text with no check against them.
                objOraParam[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                    objOraParam[111].Value = null;
                else
                {
                    objOraParam[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParam[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objOraParam[112].Value = objDataRow["print_status"].ToString();

                objOraParam[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    objOraParam[113].Value = null;
                else
                {
                    objOraParam[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParam[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                objOraParam[114].Value = objDataRow["route_be_id"].ToString();

                objOraParam[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                objOraParam[115].Value = objDataRow["route_trans_id"].ToString();

                objOraParam[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOraParam[116].Value = objDataRow["serg_id"].ToString();

                objOraParam[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                objOraParam[117].Value = objDataRow["shift_name"].ToString();

                objOraParam[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                objOraParam[118].Value = objDataRow["stock_availability"].ToString();

                // tax_allowed, tax_inclusive and tax_type are forwarded as text. The tax amounts
                // below are not derived from them here.
                objOraParam[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objOraParam[119].Value = objDataRow["tax_allowed"].ToString();

                objOraParam[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objOraParam[120].Value = objDataRow["tax_inclusive"].ToString();

                objOraParam[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                objOraParam[121].Value = objDataRow["template_flag"].ToString();

                objOraParam[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOraParam[122].Value = objDataRow["terms"].ToString();

                objOraParam[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objOraParam[123].Value = objDataRow["trans_msg"].ToString();

                objOraParam[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objOraParam[124].Value = objDataRow["wo_be_id"].ToString();

                objOraParam[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objOraParam[125].Value = objDataRow["wo_id"].ToString();

                objOraParam[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                objOraParam[126].Value = objDataRow["your_ref"].ToString();

                objOraParam[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                // From here the amounts follow two rules for empty cells. comm_amt and most totals
                // send 0 when the cell is empty, while disc_pct, foc_amt and the local taxable,
                // tax and total amounts send null. So an empty comm_amt reaches the routine as 0,
                // but an empty disc_pct does not.
                if (objDataRow["comm_amt"].ToString() == "")
                    objOraParam[127].Value = 0;
                else
                    objOraParam[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());

                objOraParam[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "")
                    objOraParam[128].Value = 0;
                else
                    objOraParam[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());

                objOraParam[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);

                // When the row's table has a disc_amt_1 column, only that column sets the value
                // and disc_amt is not read. For example, with disc_amt_1 empty and disc_amt "25",
                // the parameter is 0, not 25. Without a disc_amt_1 column, the same row would send
                // 25. gross_amt, local_amt, other_disc_amt, taxable_amt and local_taxable_amt
                // follow the same rule.
                if (objDataRow.Table.Columns.Contains("disc_amt_1"))
                {
                    if (objDataRow["disc_amt_1"].ToString() == "")
                        objOraParam[129].Value = 0;
                    else
                        objOraParam[129].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["disc_amt"].ToString() == "")
                        objOraParam[129].Value = 0;
                    else
                        objOraParam[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }


                objOraParam[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                // disc_pct and foc_amt have no _1 variant and are read directly. Each sends null
                // when empty.
                if (objDataRow["disc_pct"].ToString() == "")
                    objOraParam[130].Value = null;
                else
                    objOraParam[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());

                objOraParam[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "")
                    objOraParam[131].Value = null;
                else
                    objOraParam[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());

                objOraParam[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                // The gross_amt_1 column takes precedence over gross_amt in the same way. The
                // chosen column sends 0 when its cell is empty.
                if (objDataRow.Table.Columns.Contains("gross_amt_1"))
                {
                    if (objDataRow["gross_amt_1"].ToString() == "")
                        objOraParam[132].Value = 0;
                    else
                        objOraParam[132].Value = Convert.ToDouble(objDataRow["gross_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["gross_amt"].ToString() == "")
                        objOraParam[132].Value = 0;
                    else
                        objOraParam[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }

                objOraParam[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("local_amt_1"))
                {
                    if (objDataRow["local_amt_1"].ToString() == "")
                        objOraParam[133].Value = 0;
                    else
                        objOraParam[133].Value = Convert.ToDouble(objDataRow["local_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_amt"].ToString() == "")
                        objOraParam[133].Value = 0;
                    else
                        objOraParam[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                }

                objOraParam[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                // net_amt, tax_amt and total_amt have no _1 variant and are read directly from
                // their own cells. They are not calculated from the gross, discount or tax parts
                // here.
                if (objDataRow["net_amt"].ToString() == "")
                    objOraParam[134].Value = 0;
                else
                    objOraParam[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                objOraParam[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                // order_priority is sent as a double too. An empty cell gives 0, and "2" gives
                // 2.0.
                if (objDataRow["order_priority"].ToString() == "")
                    objOraParam[135].Value = 0;
                else
                    objOraParam[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());

                objOraParam[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow.Table.Columns.Contains("other_disc_amt_1"))
                {
                    if (objDataRow["other_disc_amt_1"].ToString() == "")
                        objOraParam[136].Value = 0;
                    else
                        objOraParam[136].Value = Convert.ToDouble(objDataRow["other_disc_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["other_disc_amt"].ToString() == "")
                        objOraParam[136].Value = 0;
                    else
                        objOraParam[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                }

                objOraParam[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                // taxable_amt_1 takes precedence over taxable_amt as with the discount and gross
                // columns. An empty chosen cell sends 0.
                if (objDataRow.Table.Columns.Contains("taxable_amt_1"))
                {
                    if (objDataRow["taxable_amt_1"].ToString() == "")
                        objOraParam[137].Value = 0;
                    else
                        objOraParam[137].Value = Convert.ToDouble(objDataRow["taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["taxable_amt"].ToString() == "")
                        objOraParam[137].Value = 0;
                    else
                        objOraParam[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }

                objOraParam[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objOraParam[138].Value = 0;
                else
                    objOraParam[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());


                objOraParam[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objOraParam[139].Value = 0;
                else
                    objOraParam[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                objOraParam[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objOraParam[140].Value = objDataRow["receipt_no"].ToString();

                // receipt_date uses the date pattern. receipt_time and receipt_user_id stay plain
                // text.
                objOraParam[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    objOraParam[141].Value = null;
                else
                {
                    objOraParam[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParam[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objOraParam[142].Value = objDataRow["receipt_time"].ToString();

                objOraParam[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                objOraParam[143].Value = objDataRow["receipt_user_id"].ToString();

                // Passport, flight, nationality and project fields are copied as text with no
                // formatting.
                objOraParam[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                objOraParam[144].Value = objDataRow["passport"].ToString();

                objOraParam[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                objOraParam[145].Value = objDataRow["flight_no"].ToString();

                objOraParam[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                objOraParam[146].Value = objDataRow["nationality"].ToString();

                objOraParam[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                objOraParam[147].Value = objDataRow["project_id"].ToString();

                objOraParam[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                // local_taxable_amt follows the _1 precedence rule. Unlike the other amounts with
                // a _1 variant, it sends null instead of 0 when the chosen cell is empty.
                if (objDataRow.Table.Columns.Contains("local_taxable_amt_1"))
                {
                    if (objDataRow["local_taxable_amt_1"].ToString() == "")
                        objOraParam[148].Value = null;
                    else
                        objOraParam[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt_1"].ToString());
                }
                else
                {
                    if (objDataRow["local_taxable_amt"].ToString() == "")
                        objOraParam[148].Value = null;
                    else
                        objOraParam[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                }

                objOraParam[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                // local_tax_amt and local_total_amt have no _1 variant and send null when empty.
                // In this they match local_taxable_amt rather than tax_amt and total_amt.
                if (objDataRow["local_tax_amt"].ToString() == "")
                    objOraParam[149].Value = null;
                else
                    objOraParam[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());

                objOraParam[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                    objOraParam[150].Value = null;
                else
                    objOraParam[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());


                // order_status and the approval reviewer fields come from the row as text and are
                // kept apart from trans_status in slot 21.
                objOraParam[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                objOraParam[151].Value = objDataRow["order_status"].ToString();

                objOraParam[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objOraParam[152].Value = objDataRow["approved_by"].ToString();

                objOraParam[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                objOraParam[153].Value = objDataRow["approve_remarks"].ToString();

                objOraParam[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                objOraParam[154].Value = objDataRow["approval_reason"].ToString();

                objOraParam[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() == "")
                    objOraParam[155].Value = null;
                else
                {
                    objOraParam[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraParam[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objOraParam[156].Value = objDataRow["disc_methods"].ToString();

                objOraParam[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "")
                    objOraParam[157].Value = null;
                else
                {
                    objOraParam[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                // These approval-requirement flags are forwarded as text. Nothing here checks them
                // against approval_status or approved_by.
                objOraParam[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                objOraParam[158].Value = objDataRow["credit_lmt_app_req"].ToString();

                objOraParam[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
                objOraParam[159].Value = objDataRow["payment_typ_app_req"].ToString();

                objOraParam[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
                objOraParam[160].Value = objDataRow["credit_term_approval"].ToString();

                objOraParam[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
                objOraParam[161].Value = objDataRow["payment_approval"].ToString();

                objOraParam[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOraParam[162].Value = objDataRow["tax_type"].ToString();

                objOraParam[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                objOraParam[163].Value = objDataRow["credit_ter_app_req"].ToString();

                objOraParam[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                objOraParam[164].Value = objDataRow["forwarder_id"].ToString();

                objOraParam[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                objOraParam[165].Value = objDataRow["forwarder_address"].ToString();

                objOraParam[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                objOraParam[166].Value = objDataRow["account_no"].ToString();

                objOraParam[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraParam[167].Value = objDataRow["instruction"].ToString();

                objOraParam[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                objOraParam[168].Value = objDataRow["dpa_no"].ToString();

                objOraParam[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
                objOraParam[169].Value = objDataRow["price_lmt_app_req"].ToString();

                objOraParam[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                objOraParam[170].Value = objDataRow["cost_center"].ToString();

                objOraParam[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                objOraParam[171].Value = objDataRow["channel"].ToString();

                objOraParam[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                objOraParam[172].Value = objDataRow["cost_approval_reason"].ToString();

                objOraParam[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                objOraParam[173].Value = objDataRow["cost_approval_remarks"].ToString();

                objOraParam[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                objOraParam[174].Value = objDataRow["cost_approval_by"].ToString();

                // Operating hours and lunch times are sent as text, not converted dates, so their
                // format is whatever the row holds.
                objOraParam[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                objOraParam[175].Value = objDataRow["from_operation_hours"].ToString();

                objOraParam[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                objOraParam[176].Value = objDataRow["to_operation_hours"].ToString();

                objOraParam[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                objOraParam[177].Value = objDataRow["from_lunch_time"].ToString();

                objOraParam[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objOraParam[178].Value = objDataRow["to_lunch_time"].ToString();

                objOraParam[179] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                objOraParam[179].Value = objDataRow["partial_delivery_allowed"].ToString();

                objOraParam[180] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                objOraParam[180].Value = objDataRow["po_no_validation_by"].ToString();

                objOraParam[181] = new OracleParameter("p_report_title", OracleDbType.Varchar2);
                objOraParam[181].Value = objDataRow["report_title"].ToString();

                objOraParam[182] = new OracleParameter("p_deliver", OracleDbType.Varchar2);
                objOraParam[182].Value = objDataRow["deliver"].ToString();

                // bedc_id_1 is the last row-sourced input before the fixed markers. It is read
                // separately from bedc_id in slot 14.
                objOraParam[183] = new OracleParameter("p_bedc_id_1", OracleDbType.Varchar2);
                objOraParam[183].Value = objDataRow["bedc_id_1"].ToString();

                objOraParam[184] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The next fixed inputs never come from the row. The module name is always
                // "SALES", p_update_id is always "Y" and p_commit (slot 187) is always "N", on
                // inserts and updates alike.
                objOraParam[184].Value = "SALES";

                objOraParam[185] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[185].Value = "Y";

                objOraParam[186] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid cell is sent as text on every call, including inserts. An empty
                // or DBNull cell gives an empty string.
                objOraParam[186].Value = objDataRow["rowid"].ToString();

                objOraParam[187] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[187].Value = "N";

                // Output and InputOutput strings declare a size, which limits the text that can
                // come back: 100 characters for the code and 4000 for the message and details. The
                // code is Output only, so its starting value from stringErrorCode is not sent. The
                // message and details are InputOutput, so stringErrorMsg and stringErrorDetails
                // are also passed in.
                objOraParam[188] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[188].Direction = System.Data.ParameterDirection.Output;
                objOraParam[188].Value = stringErrorCode;

                objOraParam[189] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[189].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[189].Value = stringErrorMsg;

                objOraParam[190] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[190].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParam[190].Value = stringErrorDetails;

                objOraParam[191] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is declared with length 1. The same cell also decides the insert
                // branch at the top of the method.
                objOraParam[191].Value = objDataRow["dml_indicator"].ToString();

                objOraParam[192] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                // p_id is Output only and sized at 50 characters, so the routine writes text into
                // it when the command runs. Its starting value from stringPrimaryID is not passed
                // in.
                objOraParam[192].Direction = System.Data.ParameterDirection.Output;
                objOraParam[192].Value = stringPrimaryID;

                // Slot 0 is filled last but sits first in the array and holds the routine's return
                // value, up to 255 characters. The array is returned in index order, so a caller
                // binding by position gets the return value first, then slots 1 to 192. Changing
                // any index changes that order.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // Status and output are set only here on success, replacing whatever the last
                // helper reported. So a non-null array always comes with "SUCCESS" and a null
                // stringOutputResult.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return objOraParam;
            }
            catch (Exception Ex)
            {
                // Any exception during the build ends here: a column the table lacks, a number
                // that will not parse, or a stringInfo index out of range.
                // objCommonFunction.Exception sets the status and output from stringInfo and the
                // exception, and no partly built array is returned.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
