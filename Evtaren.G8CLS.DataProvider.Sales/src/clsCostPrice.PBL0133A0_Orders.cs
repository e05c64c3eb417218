using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns the filled array, with stringStatus "SUCCESS" and stringOutputResult null, or
        /// returns null on any failure. objDataRow must carry every column read below, including
        /// dml_indicator and rowid. A missing column makes the indexer throw, and the catch turns
        /// that into a null result. stringInfo must hold at least two entries, because entry 1 is
        /// read directly. The whole stringInfo array is also forwarded to each helper.
        /// </summary>
        public OracleParameter[] PBL0133A0_Orders(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned ahead of the try so this out value is set on every path, including the
            // early returns and the catch. The caller therefore gets the routine name even when
            // the array comes back null.
            stringCommandText = "PBL0133A0.orders";
            try
            {
                // Slot 0 holds the return value and slots 1 to 163 hold the routine's arguments in
                // order. ODP.NET binds by position unless the command sets BindByName. Adding,
                // removing or moving a slot therefore means renumbering everything after it and
                // keeping this size in step. Any slot left unassigned stays null.
                OracleParameter[] objParameters = new OracleParameter[164];

                // The order's owning id comes from stringInfo[1], not from the row, so every row
                // built with the same stringInfo gets the same value here.
                objParameters[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // dml_indicator decides where the order id comes from. Exactly "I" (the compare is
                // case-sensitive) asks for a fresh id. Any other value, including an empty or
                // DBNull column, reuses the row's ord_id. The same indicator is passed again in
                // slot 162.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // The literals "ORD", "ORD", "Y", the row's trans_date as raw text and
                    // objODBManager are passed unchanged to GenerateSequences, and its return
                    // value becomes p_ord_id. This runs before any date or number conversion
                    // further down.
                    objParameters[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                    // A status other than SUCCESS stops the build at once. stringStatus and
                    // stringOutputResult keep the values the helper set, for the caller to read.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    // For non-insert rows the existing id is passed as text, and a DBNull ord_id
                    // becomes an empty string.
                    objParameters[2].Value = objDataRow["ord_id"].ToString();
                }
                // Text columns are copied through ToString, so a DBNull cell becomes an empty
                // string rather than null. Oracle treats a zero-length VARCHAR2 as NULL.
                objParameters[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                objParameters[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["betrnt_id"].ToString();

                objParameters[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["trans_type"].ToString();

                objParameters[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // Date columns follow one pattern. An empty or DBNull cell (DBNull's ToString is
                // empty) leaves Value null and skips conversion. Anything else goes through
                // ConvertToOracleDate with stringInfo, and a failed conversion returns null
                // immediately. Every OracleDbType.Date slot below repeats this pattern.
                if (objDataRow["trans_date"].ToString() == "")
                    objParameters[6].Value = null;
                else
                {
                    // trans_date is read twice: once as raw text for GenerateSequences on inserts,
                    // and here as a converted date. On an insert row a bad trans_date is seen by
                    // GenerateSequences first.
                    objParameters[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Each date is converted and checked on its own. The first bad date in slot order
                // decides the status that is reported, and later dates are never looked at.
                objParameters[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "")
                    objParameters[7].Value = null;
                else
                {
                    objParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Slots 8 through 17 are reference ids copied as text with no check here. A
                // missing column throws and is handled by the catch.
                objParameters[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameters[8].Value = objDataRow["becus_id"].ToString();

                objParameters[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameters[9].Value = objDataRow["besup_id"].ToString();

                objParameters[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objParameters[10].Value = objDataRow["besp_id"].ToString();

                objParameters[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objParameters[11].Value = objDataRow["beo_id"].ToString();

                objParameters[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                objParameters[12].Value = objDataRow["becus_po_id"].ToString();

                objParameters[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objParameters[13].Value = objDataRow["beprim_id"].ToString();

                objParameters[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameters[14].Value = objDataRow["bedc_id"].ToString();

                objParameters[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                objParameters[15].Value = objDataRow["besal_id"].ToString();

                objParameters[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameters[16].Value = objDataRow["becur_id"].ToString();

                objParameters[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objParameters[17].Value = objDataRow["qtn_id"].ToString();

                objParameters[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objParameters[18].Value = null;
                else
                    objParameters[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                // ext_sys_ref_no is plain text, while its companion date in the next slot goes
                // through the date conversion.
                objParameters[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objParameters[19].Value = objDataRow["ext_sys_ref_no"].ToString();

                // A failure converting ext_sys_ref_date returns null even if every field before it
                // was valid.
                objParameters[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    objParameters[20].Value = null;
                else
                {
                    objParameters[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Status and flag columns such as trans_status are passed exactly as the row holds
                // them. Nothing here checks them against a set of allowed values.
                objParameters[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParameters[21].Value = objDataRow["trans_status"].ToString();

                // Slots 22 to 28 carry the bill-to block and slots 29 to 35 the ship-to block.
                // Inside ship-to, zipcode comes before telephone, the reverse of bill-to. The slot
                // numbers, not the similar column names, must match the routine.
                objParameters[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                objParameters[22].Value = objDataRow["bill_to"].ToString();

                objParameters[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objParameters[23].Value = objDataRow["billing_address"].ToString();

                objParameters[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                objParameters[24].Value = objDataRow["bill_to_telephone"].ToString();

                objParameters[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                objParameters[25].Value = objDataRow["bill_to_zipcode"].ToString();

                objParameters[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                objParameters[26].Value = objDataRow["bill_to_fax"].ToString();

                objParameters[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                objParameters[27].Value = objDataRow["bill_to_email_id"].ToString();

                objParameters[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                objParameters[28].Value = objDataRow["bill_to_contact_person"].ToString();

                objParameters[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                objParameters[29].Value = objDataRow["ship_to"].ToString();

                objParameters[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["shipping_address"].ToString();

                objParameters[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                objParameters[31].Value = objDataRow["ship_to_zipcode"].ToString();

                objParameters[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                objParameters[32].Value = objDataRow["ship_to_telephone"].ToString();

                objParameters[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                objParameters[33].Value = objDataRow["ship_to_fax"].ToString();

                objParameters[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                objParameters[34].Value = objDataRow["ship_to_email_id"].ToString();

                objParameters[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                objParameters[35].Value = objDataRow["ship_to_contact_person"].ToString();

                objParameters[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objParameters[36].Value = objDataRow["bepytt_id"].ToString();

                objParameters[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objParameters[37].Value = objDataRow["invoice_no"].ToString();

                objParameters[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                objParameters[38].Value = objDataRow["ordered_by"].ToString();

                // delivery_date uses the same empty-to-null and convert-or-fail rule as the other
                // dates.
                objParameters[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                    objParameters[39].Value = null;
                else
                {
                    objParameters[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameters[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                objParameters[40].Value = objDataRow["batch_id"].ToString();

                objParameters[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objParameters[41].Value = objDataRow["process_status"].ToString();

                objParameters[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[42].Value = objDataRow["remarks"].ToString();

                objParameters[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                objParameters[43].Value = objDataRow["posted"].ToString();

                objParameters[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                objParameters[44].Value = objDataRow["picking_no"].ToString();

                objParameters[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objParameters[45].Value = objDataRow["credit_terms"].ToString();

                // ReferenceFieldInfo gets the start index 46 and the shared array, and writes its
                // parameters into it. The code leaves slots 46 to 60 to it, since the next slot
                // set here is 61. If it wrote more, it would run into p_delmark; if it wrote
                // fewer, gaps would stay null.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Explicit assignment resumes right after the block that ReferenceFieldInfo fills.
                objParameters[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[61].Value = objDataRow["delmark"].ToString();

                // p_gw_status and p_data_source are fixed literals here and are not read from the
                // row.
                objParameters[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[62].Value = "UNSEND";

                objParameters[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameters[63].Value = "APPLICATION";

                // AuditTrialInfoP also writes into the shared array, starting at index 64. Slots
                // 64 to 69 are left to it, as explicit assignment resumes at 70. Its status is
                // checked like the other helpers.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // From slot 70 the argument list continues with the department, attachment and
                // approval fields.
                objParameters[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameters[70].Value = objDataRow["dep_id"].ToString();

                objParameters[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParameters[71].Value = objDataRow["document_attached"].ToString();

                objParameters[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objParameters[72].Value = objDataRow["approval_code"].ToString();

                // approval_date sits between the text approval_code and approval_status and
                // follows the usual date rule.
                objParameters[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "")
                    objParameters[73].Value = null;
                else
                {
                    objParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameters[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objParameters[74].Value = objDataRow["approval_status"].ToString();

                // archive_date is converted like the other dates; the archive method, remarks and
                // status that follow are plain text.
                objParameters[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objParameters[75].Value = null;
                else
                {
                    objParameters[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameters[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objParameters[76].Value = objDataRow["archive_method"].ToString();

                objParameters[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objParameters[77].Value = objDataRow["archive_remarks"].ToString();

                objParameters[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objParameters[78].Value = objDataRow["archive_status"].ToString();

                // Slots 79 to 93 are more reference ids. Several come in pairs, such as becty_id
                // with becty_id_1 and betrnt_id with betrnt_id_1. Each is read from its own
                // column, so the _1 columns must exist in the row.
                objParameters[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objParameters[79].Value = objDataRow["becba_id"].ToString();

                objParameters[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objParameters[80].Value = objDataRow["becda_id"].ToString();

                objParameters[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objParameters[81].Value = objDataRow["becomm_id"].ToString();

                objParameters[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                objParameters[82].Value = objDataRow["becons_id"].ToString();

                objParameters[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objParameters[83].Value = objDataRow["bectyl_becty_id"].ToString();

                objParameters[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[84].Value = objDataRow["bectyl_id"].ToString();

                objParameters[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[85].Value = objDataRow["becty_id"].ToString();

                objParameters[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objParameters[86].Value = objDataRow["becty_id_1"].ToString();

                objParameters[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objParameters[87].Value = objDataRow["bedism_id"].ToString();

                objParameters[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                objParameters[88].Value = objDataRow["besloc_id"].ToString();

                objParameters[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                objParameters[89].Value = objDataRow["bete_id"].ToString();

                objParameters[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                objParameters[90].Value = objDataRow["betra_id"].ToString();

                objParameters[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                objParameters[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();

                objParameters[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                objParameters[92].Value = objDataRow["betrnt_id_1"].ToString();

                objParameters[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                objParameters[93].Value = objDataRow["bett_id"].ToString();

                // cancelled_date follows the date rule. An empty cell is passed as a null value,
                // not as a conversion error.
                objParameters[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                    objParameters[94].Value = null;
                else
                {
                    objParameters[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // credit_limit is bound as Varchar2 and copied as text, unlike the amount fields
                // further down. It is not parsed, so non-numeric text does not fail here.
                objParameters[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                objParameters[95].Value = objDataRow["credit_limit"].ToString();

                // cus_po_date is converted here, while cus_po_no in the next slot is plain text.
                objParameters[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "")
                    objParameters[96].Value = null;
                else
                {
                    objParameters[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameters[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                objParameters[97].Value = objDataRow["cus_po_no"].ToString();

                objParameters[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objParameters[98].Value = objDataRow["delivery_address"].ToString();

                objParameters[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objParameters[99].Value = objDataRow["delivery_city"].ToString();

                objParameters[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objParameters[100].Value = objDataRow["delivery_name"].ToString();

                objParameters[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objParameters[101].Value = objDataRow["delivery_telephone"].ToString();

                objParameters[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objParameters[102].Value = objDataRow["delivery_time"].ToString();

                objParameters[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objParameters[103].Value = objDataRow["delivery_zip_code"].ToString();

                // due_date follows the same convert-or-fail rule, so a bad due date aborts the
                // build before any amount is parsed.
                objParameters[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    objParameters[104].Value = null;
                else
                {
                    objParameters[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Slots 105 to 110 are text copied as is.
                objParameters[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objParameters[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                objParameters[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                objParameters[106].Value = objDataRow["foc"].ToString();

                objParameters[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                objParameters[107].Value = objDataRow["internal_ref_no"].ToString();

                objParameters[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                objParameters[108].Value = objDataRow["order_selection"].ToString();

                objParameters[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                objParameters[109].Value = objDataRow["our_ref"].ToString();

                objParameters[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                objParameters[110].Value = objDataRow["printed_by"].ToString();

                // print_date is converted, while printed_by before it and print_status after it
                // stay text.
                objParameters[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                    objParameters[111].Value = null;
                else
                {
                    objParameters[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameters[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                objParameters[112].Value = objDataRow["print_status"].ToString();

                // process_date is separate from the text process_status in slot 41, and each is
                // read from its own column.
                objParameters[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    objParameters[113].Value = null;
                else
                {
                    objParameters[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // The route and work-order ids in slots 114, 115, 124 and 125 are text and are not
                // checked here.
                objParameters[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                objParameters[114].Value = objDataRow["route_be_id"].ToString();

                objParameters[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                objParameters[115].Value = objDataRow["route_trans_id"].ToString();

                objParameters[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objParameters[116].Value = objDataRow["serg_id"].ToString();

                objParameters[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                objParameters[117].Value = objDataRow["shift_name"].ToString();

                objParameters[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                objParameters[118].Value = objDataRow["stock_availability"].ToString();

                objParameters[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objParameters[119].Value = objDataRow["tax_allowed"].ToString();

                objParameters[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objParameters[120].Value = objDataRow["tax_inclusive"].ToString();

                objParameters[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                objParameters[121].Value = objDataRow["template_flag"].ToString();

                objParameters[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objParameters[122].Value = objDataRow["terms"].ToString();

                objParameters[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objParameters[123].Value = objDataRow["trans_msg"].ToString();

                objParameters[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objParameters[124].Value = objDataRow["wo_be_id"].ToString();

                objParameters[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objParameters[125].Value = objDataRow["wo_id"].ToString();

                objParameters[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                objParameters[126].Value = objDataRow["your_ref"].ToString();

                // Slots 127 to 139 form the amount block. Every slot is a Double with the
                // empty-to-null rule, and any unparseable value throws into the catch.
                objParameters[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                    objParameters[127].Value = null;
                else
                    objParameters[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());

                objParameters[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "")
                    objParameters[128].Value = null;
                else
                    objParameters[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());

                objParameters[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                    objParameters[129].Value = null;
                else
                    objParameters[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());

                objParameters[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "")
                    objParameters[130].Value = null;
                else
                    objParameters[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());

                objParameters[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "")
                    objParameters[131].Value = null;
                else
                    objParameters[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());

                objParameters[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                    objParameters[132].Value = null;
                else
                    objParameters[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());

                objParameters[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                    objParameters[133].Value = null;
                else
                    objParameters[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());

                objParameters[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    objParameters[134].Value = null;
                else
                    objParameters[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

                // order_priority sits inside the amount block and is parsed as a Double like the
                // amounts, so "2" is bound as 2.0.
                objParameters[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "")
                    objParameters[135].Value = null;
                else
                    objParameters[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());

                objParameters[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString() == "")
                    objParameters[136].Value = null;
                else
                    objParameters[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());

                objParameters[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    objParameters[137].Value = null;
                else
                    objParameters[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());

                objParameters[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objParameters[138].Value = null;
                else
                    objParameters[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

                objParameters[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objParameters[139].Value = null;
                else
                    objParameters[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

                // The receipt number is text and its date follows in the next slot.
                objParameters[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objParameters[140].Value = objDataRow["receipt_no"].ToString();

                // receipt_date is converted as a date, while receipt_time in slot 142 stays text,
                // so the date and the time of day reach the routine separately.
                objParameters[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    objParameters[141].Value = null;
                else
                {
                    objParameters[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameters[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objParameters[142].Value = objDataRow["receipt_time"].ToString();

                objParameters[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                objParameters[143].Value = objDataRow["receipt_user_id"].ToString();

                // passport, flight_no, nationality and project_id are text copied as is.
                objParameters[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                objParameters[144].Value = objDataRow["passport"].ToString();

                objParameters[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                objParameters[145].Value = objDataRow["flight_no"].ToString();

                objParameters[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                objParameters[146].Value = objDataRow["nationality"].ToString();

                objParameters[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                objParameters[147].Value = objDataRow["project_id"].ToString();

                // The local-currency taxable, tax and total amounts follow the same Double rule.
                // local_amt is not with them; it sits earlier, at 133.
                objParameters[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["local_taxable_amt"].ToString() == "")
                    objParameters[148].Value = null;
                else
                    objParameters[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());

                objParameters[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "")
                    objParameters[149].Value = null;
                else
                    objParameters[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());

                objParameters[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                    objParameters[150].Value = null;
                else
                    objParameters[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());

                // The order status and approval details are text taken straight from the row.
                objParameters[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                objParameters[151].Value = objDataRow["order_status"].ToString();

                objParameters[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                objParameters[152].Value = objDataRow["approved_by"].ToString();

                objParameters[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                objParameters[153].Value = objDataRow["approve_remarks"].ToString();

                objParameters[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                objParameters[154].Value = objDataRow["approval_reason"].ToString();

                // g_module_name is the only argument without the p_ prefix and is fixed to
                // "SALES". The row has no say in it.
                objParameters[155] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[155].Value = "SALES";

                // p_update_id is always "Y", whatever the dml_indicator of the row.
                objParameters[156] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[156].Value = "Y";

                // rowid is passed whatever the dml_indicator, so insert rows still need the
                // column, even if it is empty.
                objParameters[157] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[157].Value = objDataRow["rowid"].ToString();

                // p_commit is fixed to "N". This method does nothing to commit or to manage a
                // transaction.
                objParameters[158] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[158].Value = "N";

                // The three error slots are InputOutput with sizes 100, 4000 and 4000, which set
                // the room for the values the routine writes back. They start from the fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, so whatever those fields
                // hold at call time is sent in.
                objParameters[159] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[159].Direction = ParameterDirection.InputOutput;
                objParameters[159].Value = stringErrorCode;

                objParameters[160] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[160].Direction = ParameterDirection.InputOutput;
                objParameters[160].Value = stringErrorMsg;

                objParameters[161] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[161].Direction = ParameterDirection.InputOutput;
                objParameters[161].Value = stringErrorDetails;

                // Size 1 fits the single-character indicator. This repeats the value that chose
                // between a generated and an existing id in slot 2.
                objParameters[162] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[162].Value = objDataRow["dml_indicator"].ToString();

                // p_id is Output only, so the routine supplies its value after execution, and
                // ODP.NET does not send the stringPrimaryID value as input. Size 50 limits the
                // returned text.
                objParameters[163] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParameters[163].Direction = ParameterDirection.Output;
                objParameters[163].Value = stringPrimaryID;

                // Created last but stored in slot 0, ahead of every argument. The Varchar2 size of
                // 255 limits the function result the caller can read.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // Reaching this point means every helper reported SUCCESS and no parse threw.
                // stringOutputResult is cleared so a successful build hands back null output.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                // Clearing the local does not affect the caller. Returning null keeps the partly
                // filled array from ever reaching the caller.
                exceptionObject = null; return null;
            }
            finally { }
        }

    }
}
