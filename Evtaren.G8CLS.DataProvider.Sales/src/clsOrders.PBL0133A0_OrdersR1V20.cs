#region Namespaces
using System;
using System.Data;
using Oracle.DataAccess.Client;
#endregion
namespace Evtaren.G8CLS.DataProvider.Sales
{
//class for Orders Save
    public partial class clsOrders
    {
        #region ProcedureCalling
        /// <summary>
        /// Returns the 179-slot array only when every step succeeds, with stringStatus set to
        /// SUCCESS and stringOutputResult null; otherwise it returns null and the out values are
        /// those left by the step that failed. stringInfo[1] is read on every path and
        /// stringInfo[8] on the insert path, so the array must be at least that long. objDataRow
        /// must hold every column named below, since a missing column throws and ends in the catch
        /// block.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR1V20(DataRow objDataRow,
            string[] stringInfo,
            out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out value names the routine on every exit, including
            // the early null returns and the catch path.
            stringCommandText = "PBL0133D0.orders";
            // Index 0 is reserved for the return value, which is created last, and indices 1 to
            // 178 carry the routine's arguments. ODP.NET binds parameters by position unless
            // BindByName is set on the command, so if the caller binds positionally the slot order
            // must match the routine's argument order; adding an argument means growing this
            // length and shifting the later indices.
            OracleParameter[] objParameter = new OracleParameter[179];
            // All slots are built inside this one try, so an exception at any field abandons the
            // whole array; there is no per-field fallback.
            try
            {

                // Taken from stringInfo[1], not from the row, so every row built with the same
                // stringInfo sends the same value here.
                objParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                // The parameter is created first and its value chosen below, because the value
                // depends on whether the row is an insert.
                objParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // stringInfo[8] chooses the sequence: text starting with FSL0248 draws from
                    // MRB, anything else from ORD. A null element here would throw a
                    // NullReferenceException and end in the catch block.
                    if (stringInfo[8].StartsWith("FSL0248"))
                    {
                        // The raw trans_date text is passed, not the converted value built for
                        // slot 6 further down, so the sequence call happens before that date has
                        // been through ConvertToOracleDate.
                        objParameter[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        // Returning null here passes the sequence helper's status and result
                        // straight to the caller, with the array only partly built.
                        if (stringStatus != "SUCCESS") return null;
                    }
                    else
                    {
                        // Same call as the other branch with ORD in place of MRB for both sequence
                        // arguments; the flag Y and the remaining arguments are identical.
                        objParameter[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                else
                    objParameter[2].Value = objDataRow["ord_id"].ToString();
                // Plain text columns are copied with ToString; a DBNull cell turns into an empty
                // string, so text parameters receive empty text rather than null, unlike the date
                // and amount slots.
                objParameter[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                objParameter[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["betrnt_id"].ToString();

                // trans_type is sent as the row holds it; the insert branch above keys only on
                // stringInfo[8], not on trans_type, when picking the sequence.
                objParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["trans_type"].ToString();

                // Pattern for every Date slot: ToString on DBNull or an empty cell gives empty
                // text, which is sent as a null value; any other text goes through
                // ConvertToOracleDate with stringInfo, and a non-SUCCESS status stops the build at
                // once.
                objParameter[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                {
                    objParameter[6].Value = null;
                }
                else
                {
                    // The converter overwrites stringStatus and stringOutputResult, so the check
                    // must follow immediately; a later call would otherwise hide this one's
                    // failure.
                    objParameter[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                // With order_date empty, slot 7 gets null and stringStatus is left as it was; with
                // order_date filled, the converter's status decides whether the build continues.
                if (objDataRow["order_date"].ToString() == "")
                {
                    objParameter[7].Value = null;
                }
                else
                {
                    objParameter[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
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
                // ext_sys_ref_no and the later ext_sys_ref_be_id in slot 105 are read as separate
                // columns; neither is derived from the other here.
                objParameter[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objParameter[19].Value = objDataRow["ext_sys_ref_no"].ToString();

                objParameter[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                // Same blank-to-null rule; the cell text is compared as read, with no trimming, so
                // a cell holding only spaces is not blank and goes to the converter.
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    objParameter[20].Value = null;
                }
                else
                {
                    objParameter[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // trans_status is copied as given; this method sets no default when it is empty.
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

                objParameter[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objParameter[37].Value = objDataRow["invoice_no"].ToString();

                objParameter[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                objParameter[38].Value = objDataRow["ordered_by"].ToString();

                objParameter[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                // delivery_date is converted on its own; no ordering between it and order_date is
                // checked before the two are sent.
                if (objDataRow["delivery_date"].ToString() == "")
                {
                    objParameter[39].Value = null;
                }
                else
                {
                    objParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                objParameter[40].Value = objDataRow["batch_id"].ToString();

                // process_status here is row text, while the separate process_date in slot 113 is
                // a converted date; both are read from the row independently.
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

                // The helper is given the start index 46, the row, stringInfo and this array;
                // nothing in this method fills indices 46 through 60, so those slots depend on the
                // helper, and changing how many it uses means moving every slot from 61 upward.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                // Checked before going on because later helpers and converters overwrite
                // stringStatus.
                if (stringStatus != "SUCCESS") return null;
                objParameter[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[61].Value = objDataRow["delmark"].ToString();

                // p_gw_status is always UNSEND and p_data_source always APPLICATION; neither slot
                // reads objDataRow, so every row sent through this method carries the same two
                // values.
                objParameter[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[62].Value = "UNSEND";

                objParameter[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameter[63].Value = "APPLICATION";

                // Like the reference helper, this one is given a start index, here 64, and the
                // array; indices 64 through 69 are not set in this method, and the explicit slots
                // resume at 70.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                // A failed audit step returns null before any of the slots from 70 onward are
                // created.
                if (stringStatus != "SUCCESS") return null;
                objParameter[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameter[70].Value = objDataRow["dep_id"].ToString();

                objParameter[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParameter[71].Value = objDataRow["document_attached"].ToString();

                objParameter[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objParameter[72].Value = objDataRow["approval_code"].ToString();

                objParameter[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                // approval_date is converted on its own; approval_code and approval_status around
                // it are plain text and are not compared with the date here.
                if (objDataRow["approval_date"].ToString() == "")
                {
                    objParameter[73].Value = null;
                }
                else
                {
                    objParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objParameter[74].Value = objDataRow["approval_status"].ToString();

                objParameter[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                // If archive_date is filled but its conversion fails, the archive text fields
                // after it are never set because the method returns first.
                if (objDataRow["archive_date"].ToString() == "")
                {
                    objParameter[75].Value = null;
                }
                else
                {
                    objParameter[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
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

                // The becty and betrnt columns with and without the _1 suffix are separate row
                // columns sent to separate arguments; none is derived from another here.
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

                // cancelled_date is sent as null whenever its cell is blank, whatever trans_status
                // or order_status hold.
                objParameter[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                {
                    objParameter[94].Value = null;
                }
                else
                {
                    objParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                objParameter[95].Value = objDataRow["credit_limit"].ToString();

                objParameter[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                // cus_po_date and the text cus_po_no in the next slot are read independently; one
                // may be filled while the other is blank.
                if (objDataRow["cus_po_date"].ToString() == "")
                {
                    objParameter[96].Value = null;
                }
                else
                {
                    objParameter[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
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

                objParameter[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objParameter[102].Value = objDataRow["delivery_time"].ToString();

                objParameter[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objParameter[103].Value = objDataRow["delivery_zip_code"].ToString();

                objParameter[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                // due_date is not computed from credit_terms or terms here; whatever date the row
                // holds is converted and sent.
                if (objDataRow["due_date"].ToString() == "")
                {
                    objParameter[104].Value = null;
                }
                else
                {
                    objParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objParameter[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                // foc is a text value in slot 106 while foc_amt is parsed as a number in slot 131;
                // the two are not checked against each other.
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

                objParameter[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                // print_date and process_date below each make their own converter call, so a row
                // with both filled makes two calls that can each stop the build.
                if (objDataRow["print_date"].ToString() == "")
                {
                    objParameter[111].Value = null;
                }
                else
                {
                    objParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameter[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objParameter[112].Value = objDataRow["print_status"].ToString();

                objParameter[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                {
                    objParameter[113].Value = null;
                }
                else
                {
                    objParameter[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // route_be_id and route_trans_id are copied as two independent text values; no
                // pairing between them is checked.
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
                // The amount run from comm_amt through total_amt uses the Double pattern and no
                // totals are recomputed, so net_amt, tax_amt and total_amt are sent exactly as
                // parsed from the row even if they do not add up.
                objParameter[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                    objParameter[127].Value = null;
                else
                    objParameter[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                objParameter[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "")
                    objParameter[128].Value = null;
                else
                    objParameter[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
                objParameter[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                    objParameter[129].Value = null;
                else
                    objParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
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
                objParameter[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                    objParameter[132].Value = null;
                else
                    objParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                objParameter[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                    objParameter[133].Value = null;
                else
                    objParameter[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                objParameter[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    objParameter[134].Value = null;
                else
                    objParameter[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                // order_priority also takes the Double path, so text such as 2 is sent as the
                // number 2 and a blank cell as null.
                objParameter[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "")
                    objParameter[135].Value = null;
                else
                    objParameter[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
                objParameter[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString() == "")
                    objParameter[136].Value = null;
                else
                    objParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                objParameter[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    objParameter[137].Value = null;
                else
                    objParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                objParameter[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objParameter[138].Value = null;
                else
                    objParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                objParameter[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objParameter[139].Value = null;
                else
                    objParameter[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                objParameter[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objParameter[140].Value = objDataRow["receipt_no"].ToString();

                objParameter[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                // receipt_date is converted while receipt_time in the next slot stays plain text,
                // so the time part is passed separately as whatever string the row holds.
                if (objDataRow["receipt_date"].ToString() == "")
                {
                    objParameter[141].Value = null;
                }
                else
                {
                    objParameter[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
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
                // The local amount columns use the same parsing as the other amounts; nothing here
                // converts them from the foreign amounts with exrate.
                objParameter[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["local_taxable_amt"].ToString() == "")
                    objParameter[148].Value = null;
                else
                    objParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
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
                objParameter[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                objParameter[151].Value = objDataRow["order_status"].ToString();

                objParameter[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objParameter[152].Value = objDataRow["approved_by"].ToString();

                objParameter[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                objParameter[153].Value = objDataRow["approve_remarks"].ToString();

                objParameter[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                objParameter[154].Value = objDataRow["approval_reason"].ToString();

                objParameter[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // valid_till_date follows the same blank-to-null rule; no check against order_date
                // or due_date is made before sending.
                if (objDataRow["valid_till_date"].ToString() == "")
                {
                    objParameter[155].Value = null;
                }
                else
                {
                    objParameter[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // disc_methods is text, separate from the parsed disc_amt and disc_pct slots.
                objParameter[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objParameter[156].Value = objDataRow["disc_methods"].ToString();

                objParameter[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // confirm_date is the last converted date; once past its check, the only remaining
                // route to a null return is an exception.
                if (objDataRow["confirm_date"].ToString() == "")
                {
                    objParameter[157].Value = null;
                }
                else
                {
                    objParameter[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The approval request flags here and in slots 159 to 163 and 169 are plain text
                // copies; none is set from the amounts or limits in this method.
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

                // g_module_name is the only argument without the p_ prefix and, like the next two,
                // is a constant: SALES here, Y for p_update_id and N for p_commit, whatever the
                // row holds.
                objParameter[170] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[170].Value = "SALES";
                objParameter[171] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[171].Value = "Y";
                objParameter[172] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is copied like other text columns, so a DBNull or empty rowid is sent as
                // empty text, not null.
                objParameter[172].Value = objDataRow["rowid"].ToString();
                objParameter[173] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[173].Value = "N";
                // Output-only, so the provider writes the routine's code into it after execution;
                // the size 100 sets the buffer for that text, and stringErrorCode is only the
                // initial value.
                objParameter[174] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[174].Direction = ParameterDirection.Output;
                objParameter[174].Value = stringErrorCode;
                // InputOutput, so stringErrorMsg is sent in and the routine's text comes back in
                // the same parameter, within a 4000-character buffer.
                objParameter[175] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[175].Direction = ParameterDirection.InputOutput;
                objParameter[175].Value = stringErrorMsg;
                // Same shape as p_error_msg: stringErrorDetails goes in and the returned details
                // come back, also within 4000 characters.
                objParameter[176] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[176].Direction = ParameterDirection.InputOutput;
                objParameter[176].Value = stringErrorDetails;
                // The dml_indicator already used to choose the id path is sent again here,
                // declared with size 1.
                objParameter[177] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[177].Value = objDataRow["dml_indicator"].ToString();

                // Output-only with a 50-character buffer; on inserts it is distinct from slot 2,
                // which already carries the generated id as input.
                objParameter[178] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParameter[178].Direction = ParameterDirection.Output;
                objParameter[178].Value = stringPrimaryID;
                // Created last but stored at index 0; ReturnValue direction means the routine's
                // result lands here, within 255 characters.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // Set only after every slot is built, so a SUCCESS status always comes with a full
                // array and a null result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
