/*
 * Builds the ordered parameter array for one call of the routine named in stringCommandText.
 * Nearly every value comes from a single DataRow; one comes from stringInfo and a few are fixed
 * constants. Text cells pass through as strings, empty cells become null values, numeric cells are
 * parsed to double, and date cells go through objCommonFunction.ConvertToOracleDate. Slots 46 to
 * 60 and 64 to 69 are not written here but handed, with the array, to two objCommonFunction
 * helpers. A helper status other than "SUCCESS", or any exception, ends the method with null; a
 * complete build returns all 184 slots with stringStatus "SUCCESS".
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns the filled parameter array, or null when anything fails, and reports the outcome
        /// through stringStatus and stringOutputResult. On an early return those two hold whatever
        /// the failing helper set; on an exception the catch fills them. The row must carry every
        /// column named below, because a missing column makes the DataRow indexer throw, and the
        /// catch turns that into a null result. Besides its arguments, the method reads the
        /// instance members objCommonFunction, objODBManager, stringErrorCode, stringErrorMsg,
        /// stringErrorDetails and stringPrimaryID.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR3V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block, so this out parameter is definitely assigned on every
            // return path, including the ones that return null.
            stringCommandText = "PBL0133D0.orders";

            try
            {
                // Index 0 is reserved for the return value, which is created only at the very end;
                // indexes 1 to 183 hold inputs and outputs. The array position is what orders the
                // parameters, so inserting one in the middle means renumbering every later slot,
                // the helper start indexes and the array length together.
                OracleParameter[] cmdParameters = new OracleParameter[184];
                // Storage Procedure Parameter Inforamtion

                cmdParameters[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                cmdParameters[1].Value = stringInfo[1];

                // Slot 2 is the only value whose source depends on dml_indicator: an insert gets a
                // freshly generated id, and any other indicator reuses the id already in the row.
                cmdParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);

                // The comparison is exact and case-sensitive. Only the string "I" takes the
                // generation branch; "i", an empty cell or any other value falls through and reads
                // ord_id from the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    // stringInfo[8] is read only on this insert path, so non-insert rows work with
                    // a shorter stringInfo. For example, "FSL0248" or "FSL0248X" selects the MRB
                    // sequence below, while "FSL0249" selects ORD. A null entry here throws and
                    // ends in the catch.
                    if (stringInfo[8].StartsWith("FSL0248") == true)
                    {
                        // GenerateSequences also receives the row's trans_date as text and the
                        // shared objODBManager. It sets stringStatus and stringOutputResult, and
                        // on failure those values go back to the caller unchanged.
                        cmdParameters[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);

                        // Checked at once, because the next helper call reuses the same out
                        // variables and would overwrite a failure status left unchecked.
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        // Same call as the branch above, with "ORD" in place of "MRB" as the first
                        // two arguments; every other argument is identical.
                        cmdParameters[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    // A non-insert row must already carry its ord_id. A DBNull cell becomes ""
                    // here, because this slot does not use the empty-to-null check applied to
                    // dates and numbers.
                    cmdParameters[2].Value = objDataRow["ord_id"].ToString();
                }

                // Plain text columns like this one are passed as their ToString() form. A DBNull
                // cell therefore becomes an empty string, not a null value.
                cmdParameters[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                cmdParameters[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                cmdParameters[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                cmdParameters[4].Value = objDataRow["betrnt_id"].ToString();

                // trans_type is passed as text without checks. trans_date, by contrast, is read
                // twice: once above as raw text for sequence generation on inserts, and once below
                // for conversion.
                cmdParameters[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                cmdParameters[5].Value = objDataRow["trans_type"].ToString();

                // Pattern repeated for every OracleDbType.Date slot. An empty cell, which includes
                // DBNull because its ToString is "", leaves Value null. Only a non-empty cell is
                // handed to the converter, so conversion failures can only come from actual text.
                cmdParameters[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                {
                    cmdParameters[6].Value = null;
                }
                else
                {
                    // ConvertToOracleDate receives stringInfo along with the cell text. Its status
                    // is tested right after each call; on failure the partly built array is
                    // abandoned and null is returned with the converter's status and result.
                    cmdParameters[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // order_date follows the same empty-to-null, then convert-and-check steps as
                // trans_date. A bad value here stops the build before any later slot is touched.
                cmdParameters[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "")
                {
                    cmdParameters[7].Value = null;
                }
                else
                {
                    cmdParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // Slots 8 to 17 are row columns passed straight through as text, with no trimming,
                // length check or empty-to-null handling in this method.
                cmdParameters[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                cmdParameters[8].Value = objDataRow["becus_id"].ToString();

                cmdParameters[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                cmdParameters[9].Value = objDataRow["besup_id"].ToString();

                cmdParameters[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                cmdParameters[10].Value = objDataRow["besp_id"].ToString();

                cmdParameters[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                cmdParameters[11].Value = objDataRow["beo_id"].ToString();

                cmdParameters[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                cmdParameters[12].Value = objDataRow["becus_po_id"].ToString();

                cmdParameters[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                cmdParameters[13].Value = objDataRow["beprim_id"].ToString();

                cmdParameters[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                cmdParameters[14].Value = objDataRow["bedc_id"].ToString();

                cmdParameters[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                cmdParameters[15].Value = objDataRow["besal_id"].ToString();

                cmdParameters[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                cmdParameters[16].Value = objDataRow["becur_id"].ToString();

                cmdParameters[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                cmdParameters[17].Value = objDataRow["qtn_id"].ToString();

                cmdParameters[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                {
                    cmdParameters[18].Value = null;
                }
                else
                {
                cmdParameters[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                }

                // The external reference number is text; its date partner in the next slot goes
                // through the date converter.
                cmdParameters[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                cmdParameters[19].Value = objDataRow["ext_sys_ref_no"].ToString();

                // Same date handling as trans_date. A failure here leaves slots 21 onward
                // unassigned, but the array is discarded in that case anyway.
                cmdParameters[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    cmdParameters[20].Value = null;
                }
                else
                {
                    cmdParameters[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // Slots 21 to 38 are text columns for status, billing, shipping, payment and
                // ordering details, each copied from the column of the same name without the p_
                // prefix.
                cmdParameters[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                cmdParameters[21].Value = objDataRow["trans_status"].ToString();

                // Bill-to fields (slots 22 to 28) and ship-to fields (slots 29 to 35) are
                // independent columns; nothing here copies one group into the other when it is
                // empty.
                cmdParameters[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                cmdParameters[22].Value = objDataRow["bill_to"].ToString();

                cmdParameters[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                cmdParameters[23].Value = objDataRow["billing_address"].ToString();

                cmdParameters[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                cmdParameters[24].Value = objDataRow["bill_to_telephone"].ToString();

                cmdParameters[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                cmdParameters[25].Value = objDataRow["bill_to_zipcode"].ToString();

                cmdParameters[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                cmdParameters[26].Value = objDataRow["bill_to_fax"].ToString();

                cmdParameters[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                cmdParameters[27].Value = objDataRow["bill_to_email_id"].ToString();

                cmdParameters[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                cmdParameters[28].Value = objDataRow["bill_to_contact_person"].ToString();

                cmdParameters[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                cmdParameters[29].Value = objDataRow["ship_to"].ToString();

                cmdParameters[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                cmdParameters[30].Value = objDataRow["shipping_address"].ToString();

                cmdParameters[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                cmdParameters[31].Value = objDataRow["ship_to_zipcode"].ToString();

                cmdParameters[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                cmdParameters[32].Value = objDataRow["ship_to_telephone"].ToString();

                cmdParameters[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                cmdParameters[33].Value = objDataRow["ship_to_fax"].ToString();

                cmdParameters[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                cmdParameters[34].Value = objDataRow["ship_to_email_id"].ToString();

                cmdParameters[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                cmdParameters[35].Value = objDataRow["ship_to_contact_person"].ToString();

                // bepytt_id is passed as text like the other id columns; an empty cell becomes ""
                // rather than null.
                cmdParameters[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                cmdParameters[36].Value = objDataRow["bepytt_id"].ToString();

                cmdParameters[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                cmdParameters[37].Value = objDataRow["invoice_no"].ToString();

                cmdParameters[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                cmdParameters[38].Value = objDataRow["ordered_by"].ToString();

                // delivery_date uses the same empty-to-null and convert-and-check steps as the
                // other date slots.
                cmdParameters[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                {
                    cmdParameters[39].Value = null;
                }
                else
                {
                    cmdParameters[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // Slots 40 to 45 are text columns copied as they stand; posted, like the other
                // flag-style columns, is passed as text and not mapped to any other value.
                cmdParameters[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                cmdParameters[40].Value = objDataRow["batch_id"].ToString();

                cmdParameters[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                cmdParameters[41].Value = objDataRow["process_status"].ToString();

                cmdParameters[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                cmdParameters[42].Value = objDataRow["remarks"].ToString();

                cmdParameters[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                cmdParameters[43].Value = objDataRow["posted"].ToString();

                cmdParameters[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                cmdParameters[44].Value = objDataRow["picking_no"].ToString();

                cmdParameters[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                cmdParameters[45].Value = objDataRow["credit_terms"].ToString();

                // This method writes no slot from 46 to 60; this call receives start index 46
                // together with the row, stringInfo and the array itself, and the next slot set
                // here is 61. Its status is checked straight after, like the conversions.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, cmdParameters, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // delmark is read from the row, whereas the two slots that follow ignore the row
                // entirely.
                cmdParameters[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                cmdParameters[61].Value = objDataRow["delmark"].ToString();

                cmdParameters[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Constant: every call sends "UNSEND" here, whatever the row holds.
                cmdParameters[62].Value = "UNSEND";

                cmdParameters[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                // Constant: every call sends "APPLICATION" here.
                cmdParameters[63].Value = "APPLICATION";

                // Receives start index 64 and the same array. This method next writes slot 70, so
                // slots 64 to 69 are left to this call. Because both helper calls write into the
                // array that is later returned, their ranges must not overlap the slots assigned
                // explicitly here.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, cmdParameters, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // Slots 70 to 72 are text; approval_code is passed as text even though
                // approval_date in the next slot is converted.
                cmdParameters[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                cmdParameters[70].Value = objDataRow["dep_id"].ToString();

                cmdParameters[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                cmdParameters[71].Value = objDataRow["document_attached"].ToString();

                cmdParameters[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                cmdParameters[72].Value = objDataRow["approval_code"].ToString();

                // approval_date uses the same empty-to-null and convert-and-check steps.
                cmdParameters[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "")
                {
                    cmdParameters[73].Value = null;
                }
                else
                {
                    cmdParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                cmdParameters[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                cmdParameters[74].Value = objDataRow["approval_status"].ToString();

                // archive_date likewise; the three archive text columns that follow are plain
                // pass-through.
                cmdParameters[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                {
                    cmdParameters[75].Value = null;
                }
                else
                {
                    cmdParameters[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                cmdParameters[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                cmdParameters[76].Value = objDataRow["archive_method"].ToString();

                cmdParameters[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                cmdParameters[77].Value = objDataRow["archive_remarks"].ToString();

                cmdParameters[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                cmdParameters[78].Value = objDataRow["archive_status"].ToString();

                // Slots 79 to 93 are id columns passed as text. Each maps to exactly one column,
                // so for example becty_id and becty_id_1 are separate cells and are never merged.
                cmdParameters[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                cmdParameters[79].Value = objDataRow["becba_id"].ToString();

                cmdParameters[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                cmdParameters[80].Value = objDataRow["becda_id"].ToString();

                cmdParameters[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                cmdParameters[81].Value = objDataRow["becomm_id"].ToString();

                cmdParameters[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                cmdParameters[82].Value = objDataRow["becons_id"].ToString();

                cmdParameters[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                cmdParameters[83].Value = objDataRow["bectyl_becty_id"].ToString();

                cmdParameters[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                cmdParameters[84].Value = objDataRow["bectyl_id"].ToString();

                cmdParameters[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                cmdParameters[85].Value = objDataRow["becty_id"].ToString();

                cmdParameters[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                cmdParameters[86].Value = objDataRow["becty_id_1"].ToString();

                cmdParameters[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                cmdParameters[87].Value = objDataRow["bedism_id"].ToString();

                cmdParameters[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                cmdParameters[88].Value = objDataRow["besloc_id"].ToString();

                cmdParameters[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                cmdParameters[89].Value = objDataRow["bete_id"].ToString();

                cmdParameters[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                cmdParameters[90].Value = objDataRow["betra_id"].ToString();

                // betrnt_betrn_id_1 and betrnt_id_1 are distinct from the betrnt_betrn_id and
                // betrnt_id columns used in slots 3 and 4.
                cmdParameters[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                cmdParameters[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();

                cmdParameters[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                cmdParameters[92].Value = objDataRow["betrnt_id_1"].ToString();

                cmdParameters[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                cmdParameters[93].Value = objDataRow["bett_id"].ToString();

                // cancelled_date uses the same date handling; an empty cell, as on most rows that
                // carry no such date, is sent as a null value.
                cmdParameters[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                {
                    cmdParameters[94].Value = null;
                }
                else
                {
                    cmdParameters[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // credit_limit is declared Varchar2 and copied as text, so it skips the numeric
                // parse and cannot throw FormatException here.
                cmdParameters[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                cmdParameters[95].Value = objDataRow["credit_limit"].ToString();

                // cus_po_date is converted like the other dates; cus_po_no next to it is plain
                // text.
                cmdParameters[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "")
                {
                    cmdParameters[96].Value = null;
                }
                else
                {
                    cmdParameters[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                cmdParameters[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                cmdParameters[97].Value = objDataRow["cus_po_no"].ToString();

                // Slots 98 to 103 are delivery details passed as text. delivery_time is among
                // them, so it never goes through the date converter.
                cmdParameters[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                cmdParameters[98].Value = objDataRow["delivery_address"].ToString();

                cmdParameters[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                cmdParameters[99].Value = objDataRow["delivery_city"].ToString();

                cmdParameters[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                cmdParameters[100].Value = objDataRow["delivery_name"].ToString();

                cmdParameters[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                cmdParameters[101].Value = objDataRow["delivery_telephone"].ToString();

                cmdParameters[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                cmdParameters[102].Value = objDataRow["delivery_time"].ToString();

                cmdParameters[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                cmdParameters[103].Value = objDataRow["delivery_zip_code"].ToString();

                // due_date uses the same empty-to-null and convert-and-check steps.
                cmdParameters[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                {
                    cmdParameters[104].Value = null;
                }
                else
                {
                    cmdParameters[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // Slots 105 to 110 are text; foc is passed as text, while foc_amt later goes
                // through the numeric parse.
                cmdParameters[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                cmdParameters[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                cmdParameters[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                cmdParameters[106].Value = objDataRow["foc"].ToString();

                cmdParameters[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                cmdParameters[107].Value = objDataRow["internal_ref_no"].ToString();

                cmdParameters[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                cmdParameters[108].Value = objDataRow["order_selection"].ToString();

                cmdParameters[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                cmdParameters[109].Value = objDataRow["our_ref"].ToString();

                cmdParameters[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                cmdParameters[110].Value = objDataRow["printed_by"].ToString();

                // print_date is converted like the other dates; print_status after it is text.
                cmdParameters[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                {
                    cmdParameters[111].Value = null;
                }
                else
                {
                    cmdParameters[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                cmdParameters[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                cmdParameters[112].Value = objDataRow["print_status"].ToString();

                // process_date uses the same date handling; process_status in slot 41 is an
                // unrelated text column.
                cmdParameters[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                {
                    cmdParameters[113].Value = null;
                }
                else
                {
                    cmdParameters[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // Slots 114 to 126 are text columns copied without checks, covering route, shift,
                // tax flags, template flag, terms and the wo_ references.
                cmdParameters[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                cmdParameters[114].Value = objDataRow["route_be_id"].ToString();

                cmdParameters[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                cmdParameters[115].Value = objDataRow["route_trans_id"].ToString();

                cmdParameters[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                cmdParameters[116].Value = objDataRow["serg_id"].ToString();

                cmdParameters[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                cmdParameters[117].Value = objDataRow["shift_name"].ToString();

                cmdParameters[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                cmdParameters[118].Value = objDataRow["stock_availability"].ToString();

                cmdParameters[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                cmdParameters[119].Value = objDataRow["tax_allowed"].ToString();

                cmdParameters[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                cmdParameters[120].Value = objDataRow["tax_inclusive"].ToString();

                cmdParameters[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                cmdParameters[121].Value = objDataRow["template_flag"].ToString();

                cmdParameters[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                cmdParameters[122].Value = objDataRow["terms"].ToString();

                cmdParameters[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                cmdParameters[123].Value = objDataRow["trans_msg"].ToString();

                cmdParameters[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                cmdParameters[124].Value = objDataRow["wo_be_id"].ToString();

                cmdParameters[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                cmdParameters[125].Value = objDataRow["wo_id"].ToString();

                cmdParameters[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                cmdParameters[126].Value = objDataRow["your_ref"].ToString();

                // Slots 127 to 139 are all parsed to double. One non-numeric cell in any of them
                // abandons the whole array through the catch; an empty cell simply becomes null.
                cmdParameters[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                {
                    cmdParameters[127].Value = null;
                }
                else
                {
                cmdParameters[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                }

                cmdParameters[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                if (objDataRow["comm_value_amt"].ToString() == "")
                {
                    cmdParameters[128].Value = null;
                }
                else
                {
                cmdParameters[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
                }

                cmdParameters[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                {
                    cmdParameters[129].Value = null;
                }
                else
                {
                cmdParameters[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }

                // disc_pct is parsed like the amounts: "12.5" becomes 12.5 where the decimal
                // separator is a dot, and no range is enforced here.
                cmdParameters[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "")
                {
                    cmdParameters[130].Value = null;
                }
                else
                {
                cmdParameters[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                }

                cmdParameters[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                if (objDataRow["foc_amt"].ToString() == "")
                {
                    cmdParameters[131].Value = null;
                }
                else
                {
                cmdParameters[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                }

                cmdParameters[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                {
                    cmdParameters[132].Value = null;
                }
                else
                {
                cmdParameters[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }

                cmdParameters[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                {
                    cmdParameters[133].Value = null;
                }
                else
                {
                cmdParameters[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                }

                cmdParameters[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                {
                    cmdParameters[134].Value = null;
                }
                else
                {
                cmdParameters[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                }

                // order_priority is numeric too, so "2" becomes 2.0; text like "HIGH" would throw
                // and end in the catch.
                cmdParameters[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                if (objDataRow["order_priority"].ToString() == "")
                {
                    cmdParameters[135].Value = null;
                }
                else
                {
                cmdParameters[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
                }

                cmdParameters[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                if (objDataRow["other_disc_amt"].ToString() == "")
                {
                    cmdParameters[136].Value = null;
                }
                else
                {
                cmdParameters[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                }

                cmdParameters[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                {
                    cmdParameters[137].Value = null;
                }
                else
                {
                cmdParameters[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }

                cmdParameters[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                {
                    cmdParameters[138].Value = null;
                }
                else
                {
                cmdParameters[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                }

                cmdParameters[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                {
                    cmdParameters[139].Value = null;
                }
                else
                {
                cmdParameters[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }

                // receipt_no is text, receipt_date is converted, and receipt_time stays text.
                cmdParameters[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                cmdParameters[140].Value = objDataRow["receipt_no"].ToString();

                cmdParameters[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                {
                    cmdParameters[141].Value = null;
                }
                else
                {
                    cmdParameters[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                cmdParameters[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                cmdParameters[142].Value = objDataRow["receipt_time"].ToString();

                cmdParameters[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                cmdParameters[143].Value = objDataRow["receipt_user_id"].ToString();

                // Slots 144 to 147 are plain text columns.
                cmdParameters[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                cmdParameters[144].Value = objDataRow["passport"].ToString();

                cmdParameters[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                cmdParameters[145].Value = objDataRow["flight_no"].ToString();

                cmdParameters[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                cmdParameters[146].Value = objDataRow["nationality"].ToString();
                
                cmdParameters[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                cmdParameters[147].Value = objDataRow["project_id"].ToString();

                cmdParameters[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["local_taxable_amt"].ToString() == "")
                {
                    cmdParameters[148].Value = null;
                }
                else
                {
                cmdParameters[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                }

                cmdParameters[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "")
                {
                    cmdParameters[149].Value = null;
                }
                else
                {
                cmdParameters[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
                }

                cmdParameters[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                {
                    cmdParameters[150].Value = null;
                }
                else
                {
                cmdParameters[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
                }

                // Slots 151 to 154 are text; order_status here is a different column from
                // trans_status in slot 21.
                cmdParameters[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                cmdParameters[151].Value = objDataRow["order_status"].ToString();

                cmdParameters[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                cmdParameters[152].Value = objDataRow["approved_by"].ToString();

                cmdParameters[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                cmdParameters[153].Value = objDataRow["approve_remarks"].ToString();

                cmdParameters[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                cmdParameters[154].Value = objDataRow["approval_reason"].ToString();

                // valid_till_date uses the same date handling.
                cmdParameters[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() == "")
                {
                    cmdParameters[155].Value = null;
                }
                else
                {
                    cmdParameters[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                cmdParameters[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                cmdParameters[156].Value = objDataRow["disc_methods"].ToString();

                // confirm_date is the last date slot; every conversion status check in this method
                // has the same form.
                cmdParameters[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "")
                {
                    cmdParameters[157].Value = null;
                }
                else
                {
                    cmdParameters[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                // Slots 158 to 174 are text flags, references and approval fields copied as they
                // stand. Note that credit_ter_app_req in slot 163 and credit_term_approval in slot
                // 160 are separate columns.
                cmdParameters[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                cmdParameters[158].Value = objDataRow["credit_lmt_app_req"].ToString();

                cmdParameters[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
                cmdParameters[159].Value = objDataRow["payment_typ_app_req"].ToString();

                cmdParameters[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
                cmdParameters[160].Value = objDataRow["credit_term_approval"].ToString();

                cmdParameters[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
                cmdParameters[161].Value = objDataRow["payment_approval"].ToString();

                cmdParameters[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                cmdParameters[162].Value = objDataRow["tax_type"].ToString();

                cmdParameters[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                cmdParameters[163].Value = objDataRow["credit_ter_app_req"].ToString();

                cmdParameters[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                cmdParameters[164].Value = objDataRow["forwarder_id"].ToString();

                cmdParameters[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                cmdParameters[165].Value = objDataRow["forwarder_address"].ToString();

                cmdParameters[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                cmdParameters[166].Value = objDataRow["account_no"].ToString();

                cmdParameters[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                cmdParameters[167].Value = objDataRow["instruction"].ToString();

                cmdParameters[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                cmdParameters[168].Value = objDataRow["dpa_no"].ToString();

                cmdParameters[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
                cmdParameters[169].Value = objDataRow["price_lmt_app_req"].ToString();

                cmdParameters[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                cmdParameters[170].Value = objDataRow["cost_center"].ToString();

                cmdParameters[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                cmdParameters[171].Value = objDataRow["channel"].ToString();

                cmdParameters[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                cmdParameters[172].Value = objDataRow["cost_approval_reason"].ToString();

                cmdParameters[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                cmdParameters[173].Value = objDataRow["cost_approval_remarks"].ToString();

                cmdParameters[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                cmdParameters[174].Value = objDataRow["cost_approval_by"].ToString();

                // The only parameter name with the g_ prefix rather than p_; it carries the
                // constant "SALES" whatever the row holds.
                cmdParameters[175] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                cmdParameters[175].Value = "SALES";

                // Constant "Y", fixed for every row and indicator.
                cmdParameters[176] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                cmdParameters[176].Value = "Y";

                // rowid is read for every indicator, including inserts, so the column must exist
                // in the row even when it is empty.
                cmdParameters[177] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                cmdParameters[177].Value = objDataRow["rowid"].ToString();

                // Constant "N", fixed for every call.
                cmdParameters[178] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                cmdParameters[178].Value = "N";

                // Output-only, sized 100 characters for the returned string. The stringErrorCode
                // field is assigned as its Value; the result has to be read back from this
                // parameter after execution.
                cmdParameters[179] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                cmdParameters[179].Direction = ParameterDirection.Output;
                cmdParameters[179].Value = stringErrorCode;

                // InputOutput, so the current stringErrorMsg field value goes in, and up to 4000
                // characters can come back in the same parameter.
                cmdParameters[180] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                cmdParameters[180].Direction = ParameterDirection.InputOutput;
                cmdParameters[180].Value = stringErrorMsg;

                // Same as slot 180, but for stringErrorDetails, also sized 4000.
                cmdParameters[181] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                cmdParameters[181].Direction = ParameterDirection.InputOutput;
                cmdParameters[181].Value = stringErrorDetails;

                // Size 1 fits a single-character indicator such as "I"; this is the same value
                // that chose slot 2's branch.
                cmdParameters[182] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                cmdParameters[182].Value = objDataRow["dml_indicator"].ToString();

                // Output sized 50 characters, seeded with the stringPrimaryID field.
                cmdParameters[183] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                cmdParameters[183].Direction = ParameterDirection.Output;
                cmdParameters[183].Value = stringPrimaryID;

                // Created last but stored at index 0, so the return value leads the array ahead of
                // every input. It returns Varchar2 of up to 255 characters and has no Value set.
                cmdParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                cmdParameters[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when every helper reported "SUCCESS". Nulling stringOutputResult
                // discards whatever the last successful helper call left in it.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return cmdParameters;
            }
            catch (Exception objException)
            {
                // Missing columns, a short stringInfo, unparsable numbers and exceptions thrown by
                // helpers all end here. objCommonFunction.Exception receives stringInfo and the
                // exception and sets both out parameters.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Same null result as the status-failure paths, so callers tell the cases apart
                // through stringStatus and stringOutputResult.
                return null;
            }
            finally
            {
            }
        }
    }
}
