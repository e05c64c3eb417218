/*
 * Builds the complete parameter array for the "PBL0133D0.orders" database call from one order
 * DataRow and hands back both the array and that command text for a caller to execute. Each column
 * is read by name and converted: text columns pass through ToString, blank dates become null and
 * others go through the shared date converter, and blank numbers become null or 0 depending on the
 * column. For an insert row a new order id is generated first, and which sequence is used depends
 * on stringInfo[8]. After each shared helper call, the method checks stringStatus and returns null
 * unless it is "SUCCESS". Any exception goes to the shared exception handler and also yields null.
 */
using System;
using System.Data;
using Evtaren.G8CLS.DataProvider;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Returns the filled array with stringStatus "SUCCESS" and a null stringOutputResult, or
        /// null with the status and result left by whichever helper failed. The row's table must
        /// contain every column named below: the DataRow string indexer throws ArgumentException
        /// for an unknown column, and that lands in the catch block. stringInfo[1] is always read.
        /// stringInfo[8] is read only when the row is an insert, so a shorter array fails only on
        /// that path.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR6V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try block, so every exit path hands the caller the same
            // command text, including the null returns and the catch. It also meets the C# rule
            // that an out parameter is assigned before any return.
            stringCommandText = "PBL0133D0.orders";          
            try
            {
                // There are 192 slots: index 0 holds the return value and 1 to 191 hold the
                // arguments. Any slot this method and its helpers leave unassigned stays null. If
                // the caller binds by position rather than by name, these indices must follow the
                // argument order of the database routine.
                OracleParameter[] oraParameter = new OracleParameter[192];
                // This business-entity id comes from the caller's stringInfo array, not from the
                // row. All rows built with the same stringInfo therefore carry the same value.
                oraParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                oraParameter[1].Value = stringInfo[1];
                // The order id parameter is created before its value is known, because the value
                // depends on the branch below.
                oraParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // The comparison is exact and case-sensitive. Only "I" takes the generation path.
                // A lower-case "i", a padded value or a DBNull (whose ToString is empty) falls to
                // the else branch and reuses the row's ord_id.
                if(objDataRow["dml_indicator"].ToString() == "I")
                {
                    // This is a prefix test on stringInfo[8]. For example, any value that begins
                    // with "FSL0248" takes the "MRB" branch, and every other value takes the "ORD"
                    // branch, which also passes bedc_id.
                    if (stringInfo[8].StartsWith("FSL0248"))
                    {
                        // The "MRB" overload is called without the bedc_id argument. The raw
                        // trans_date text is passed as it sits in the row, before slot 6 converts
                        // it to an Oracle date further down.
                        oraParameter[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                        // The check must come straight after the call, because the next helper
                        // call assigns stringStatus and stringOutputResult again and would hide
                        // this result.
                        if (stringStatus != "SUCCESS") 
                        {
                            // The partly built array is discarded. The caller sees only null plus
                            // the status and result the sequence generator wrote.
                            return null;
                        }                                        
                    }
                    else
                    {
                        // Unlike the "MRB" branch, this one also passes the row's bedc_id, so the
                        // row must carry that column even though it is bound again at slot 14.
                        oraParameter[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, objDataRow["bedc_id"].ToString(), out stringStatus, out stringOutputResult);
                        // The status check follows the same rule as the other branch: it must run
                        // before any later helper call can reset the out values.
                        if (stringStatus != "SUCCESS") 
                        {
                            return null;
                        }                                        
                    }                    
                }                
                else
                {
                    // For non-insert rows the existing id is sent unchanged. A DBNull or empty
                    // ord_id becomes an empty string, not a null.
                    oraParameter[2].Value = objDataRow["ord_id"].ToString();
                }
                // Plain text columns are copied with ToString. Because DBNull.ToString() returns
                // an empty string, a missing value reaches Varchar2 parameters as "" rather than
                // as a null reference.
                oraParameter[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                oraParameter[3].Value = objDataRow["betrnt_betrn_id"].ToString();
                oraParameter[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                oraParameter[4].Value = objDataRow["betrnt_id"].ToString();
				oraParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                oraParameter[5].Value = objDataRow["trans_type"].ToString();
                // This is the first of fourteen Date parameters, and all of them use the same
                // pattern.
                oraParameter[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // For example, a DBNull trans_date becomes "" here, so the parameter value is
                // null. A filled value goes to ConvertToOracleDate, which receives stringInfo
                // along with the text and reports through the out values.
                if (objDataRow["trans_date"].ToString() == "")
                {
                    oraParameter[6].Value = null;
                }
                else
                {
                    // The converted value is whatever the helper returns. On a non-"SUCCESS"
                    // status the method stops right away, so later dates are never converted.
                    oraParameter[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }                
                // order_date follows the trans_date pattern: blank gives null, otherwise the text
                // is converted and the status is checked.
                oraParameter[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                if (objDataRow["order_date"].ToString() == "")
                {
                    oraParameter[7].Value = null;
                }
                else
                {
                    oraParameter[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // The block from here through the currency id copies reference ids as text, with
                // no check that they are present.
                oraParameter[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oraParameter[8].Value = objDataRow["becus_id"].ToString();
                oraParameter[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                oraParameter[9].Value = objDataRow["besup_id"].ToString();                    
                oraParameter[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                oraParameter[10].Value = objDataRow["besp_id"].ToString();
                oraParameter[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                oraParameter[11].Value = objDataRow["beo_id"].ToString();
                oraParameter[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                oraParameter[12].Value = objDataRow["becus_po_id"].ToString();                    
                oraParameter[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);                                                
                oraParameter[13].Value = objDataRow["beprim_id"].ToString();
                // bedc_id is bound here for every row, apart from its use in sequence generation
                // on the "ORD" insert path.
                oraParameter[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oraParameter[14].Value = objDataRow["bedc_id"].ToString();
                oraParameter[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                oraParameter[15].Value = objDataRow["besal_id"].ToString();
                oraParameter[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                oraParameter[16].Value = objDataRow["becur_id"].ToString();
                oraParameter[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                oraParameter[17].Value = objDataRow["qtn_id"].ToString();
                // exrate is the first Number parameter. A blank value gives null here, whereas
                // most amount columns further down default to 0 instead.
                oraParameter[18] = new OracleParameter("p_exrate", OracleDbType.Number);
                if (objDataRow["exrate"].ToString() == "")
                {
                    oraParameter[18].Value = null;
                }
                else
                {
                    oraParameter[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                }                
                oraParameter[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                oraParameter[19].Value = objDataRow["ext_sys_ref_no"].ToString();
                // ext_sys_ref_date uses the same blank-to-null and convert-and-check steps as the
                // other dates.
                oraParameter[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    oraParameter[20].Value = null;
                }
                else
                {
                    oraParameter[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // trans_status is passed as text from the row, while the fixed status values
                // further down are set regardless of the row.
                oraParameter[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                oraParameter[21].Value = objDataRow["trans_status"].ToString();
                // Slots 22 to 28 carry the billing contact fields and slots 29 to 35 the shipping
                // ones. All are copied as text.
                oraParameter[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                oraParameter[22].Value = objDataRow["bill_to"].ToString();
                oraParameter[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                oraParameter[23].Value = objDataRow["billing_address"].ToString();
                oraParameter[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                oraParameter[24].Value = objDataRow["bill_to_telephone"].ToString();
                oraParameter[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                oraParameter[25].Value = objDataRow["bill_to_zipcode"].ToString();
                oraParameter[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                oraParameter[26].Value = objDataRow["bill_to_fax"].ToString();
                oraParameter[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                oraParameter[27].Value = objDataRow["bill_to_email_id"].ToString();
                oraParameter[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                oraParameter[28].Value = objDataRow["bill_to_contact_person"].ToString();
                oraParameter[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                oraParameter[29].Value = objDataRow["ship_to"].ToString();
                oraParameter[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                oraParameter[30].Value = objDataRow["shipping_address"].ToString();
                oraParameter[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                oraParameter[31].Value = objDataRow["ship_to_zipcode"].ToString();
                oraParameter[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                oraParameter[32].Value = objDataRow["ship_to_telephone"].ToString();
                oraParameter[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                oraParameter[33].Value = objDataRow["ship_to_fax"].ToString();
                oraParameter[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                oraParameter[34].Value = objDataRow["ship_to_email_id"].ToString();
                oraParameter[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                oraParameter[35].Value = objDataRow["ship_to_contact_person"].ToString();
                // The following columns, up to and including credit_terms, are copied straight
                // through as text.
                oraParameter[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                oraParameter[36].Value = objDataRow["bepytt_id"].ToString();
                oraParameter[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                oraParameter[37].Value = objDataRow["invoice_no"].ToString();
                oraParameter[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                oraParameter[38].Value = objDataRow["ordered_by"].ToString();
                // delivery_date follows the shared date pattern, and a failed conversion ends the
                // method with null.
                oraParameter[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                {
                    oraParameter[39].Value = null;
                }
                else
                {
                    oraParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }                
                // batch_id, process_status, remarks, posted, picking_no and credit_terms are
                // copied as text.
                oraParameter[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                oraParameter[40].Value = objDataRow["batch_id"].ToString();
                oraParameter[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                oraParameter[41].Value = objDataRow["process_status"].ToString();
                oraParameter[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                oraParameter[42].Value = objDataRow["remarks"].ToString();
                oraParameter[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                oraParameter[43].Value = objDataRow["posted"].ToString();
                oraParameter[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                oraParameter[44].Value = objDataRow["picking_no"].ToString();
                oraParameter[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                oraParameter[45].Value = objDataRow["credit_terms"].ToString();
                // The helper receives the starting index 46 together with the array. The next slot
                // this method fills itself is 61, so slots 46 to 60 are left to this call. Because
                // slots 61 onward are assigned after it returns, anything the helper placed there
                // would be overwritten.
                objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, oraParameter, out stringStatus, out stringOutputResult);
                // Like every helper in this method, this one reports through the shared out
                // values, so the check must run here before the next helper call.
                if (stringStatus != "SUCCESS") 
                {
                    return null;
                }                                        
                // delmark is copied from the row as text.
                oraParameter[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oraParameter[61].Value = objDataRow["delmark"].ToString();                
                // The value "UNSEND" is fixed and does not depend on the row.
                oraParameter[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                oraParameter[62].Value = "UNSEND";                
                // The value "APPLICATION" is fixed, so every row built here reports the same data
                // source.
                oraParameter[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                oraParameter[63].Value = "APPLICATION";
                // The starting index 64 is passed and the next slot assigned directly is 70, so
                // slots 64 to 69 are left to this helper. As with the earlier helper, it must run
                // before slot 70 is filled so that the later assignments win on any overlap.
                objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, oraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                {
                    return null;
                }                                        
                // Department, attachment and approval-code columns are copied as text.
                oraParameter[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                oraParameter[70].Value = objDataRow["dep_id"].ToString();
                oraParameter[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                oraParameter[71].Value = objDataRow["document_attached"].ToString();
                oraParameter[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                oraParameter[72].Value = objDataRow["approval_code"].ToString();
                // approval_date follows the shared date rule.
                oraParameter[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                if (objDataRow["approval_date"].ToString() == "")
                {
                    oraParameter[73].Value = null;
                }
                else
                {
                    oraParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // approval_status is text. The archive date comes next and uses the date rule
                // again.
                oraParameter[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                oraParameter[74].Value = objDataRow["approval_status"].ToString();
                // archive_date follows the blank-to-null, convert-and-check pattern.
                oraParameter[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                {
                    oraParameter[75].Value = null;
                }
                else
                {
                    oraParameter[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // The archive method, remarks and status are copied as text.
                oraParameter[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                oraParameter[76].Value = objDataRow["archive_method"].ToString();
                oraParameter[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                oraParameter[77].Value = objDataRow["archive_remarks"].ToString();
                oraParameter[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                oraParameter[78].Value = objDataRow["archive_status"].ToString();
                // A run of reference ids follows. Pairs such as betrnt_id and betrnt_id_1 are
                // separate columns, each bound to its own parameter.
                oraParameter[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                oraParameter[79].Value = objDataRow["becba_id"].ToString();
                oraParameter[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                oraParameter[80].Value = objDataRow["becda_id"].ToString();
                oraParameter[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                oraParameter[81].Value = objDataRow["becomm_id"].ToString();
                oraParameter[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                oraParameter[82].Value = objDataRow["becons_id"].ToString();
                oraParameter[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                oraParameter[83].Value = objDataRow["bectyl_becty_id"].ToString();
                oraParameter[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                oraParameter[84].Value = objDataRow["bectyl_id"].ToString();
                oraParameter[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                oraParameter[85].Value = objDataRow["becty_id"].ToString();
                oraParameter[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                oraParameter[86].Value = objDataRow["becty_id_1"].ToString();
                oraParameter[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                oraParameter[87].Value = objDataRow["bedism_id"].ToString();
                oraParameter[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                oraParameter[88].Value = objDataRow["besloc_id"].ToString();
                oraParameter[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                oraParameter[89].Value = objDataRow["bete_id"].ToString();
                oraParameter[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                oraParameter[90].Value = objDataRow["betra_id"].ToString();
                // These "_1" columns are read directly, with no fallback to their unsuffixed
                // partners. This differs from the amount columns further down.
                oraParameter[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                oraParameter[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();
                oraParameter[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                oraParameter[92].Value = objDataRow["betrnt_id_1"].ToString();
                oraParameter[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                oraParameter[93].Value = objDataRow["bett_id"].ToString();
                // cancelled_date follows the shared date rule.
                oraParameter[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                if (objDataRow["cancelled_date"].ToString() == "")
                {
                    oraParameter[94].Value = null;
                }
                else
                {
                    oraParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // credit_limit is bound as Varchar2 from its text form and does not go through the
                // numeric conversion used for the amounts.
                oraParameter[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                oraParameter[95].Value = objDataRow["credit_limit"].ToString();

                // cus_po_date follows the shared date rule.
                oraParameter[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                if (objDataRow["cus_po_date"].ToString() == "")
                {
                    oraParameter[96].Value = null;
                }
                else
                {
                    oraParameter[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // The customer PO number and delivery fields are copied as text. delivery_time is
                // a string here, not a Date.
                oraParameter[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                oraParameter[97].Value = objDataRow["cus_po_no"].ToString();
                oraParameter[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                oraParameter[98].Value = objDataRow["delivery_address"].ToString();
                oraParameter[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                oraParameter[99].Value = objDataRow["delivery_city"].ToString();
                oraParameter[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                oraParameter[100].Value = objDataRow["delivery_name"].ToString();
                oraParameter[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                oraParameter[101].Value = objDataRow["delivery_telephone"].ToString();
                oraParameter[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                oraParameter[102].Value = objDataRow["delivery_time"].ToString();
                oraParameter[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                oraParameter[103].Value = objDataRow["delivery_zip_code"].ToString();
                // due_date follows the shared date rule.
                oraParameter[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                {
                    oraParameter[104].Value = null;
                }
                else
                {
                    oraParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // These are text columns covering the external reference, flags, references and
                // print user.
                oraParameter[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                oraParameter[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                oraParameter[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                oraParameter[106].Value = objDataRow["foc"].ToString();
                oraParameter[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                oraParameter[107].Value = objDataRow["internal_ref_no"].ToString();
                oraParameter[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                oraParameter[108].Value = objDataRow["order_selection"].ToString();
                oraParameter[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                oraParameter[109].Value = objDataRow["our_ref"].ToString();
                oraParameter[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                oraParameter[110].Value = objDataRow["printed_by"].ToString();
                // print_date follows the shared date rule.
                oraParameter[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                if (objDataRow["print_date"].ToString() == "")
                {
                    oraParameter[111].Value = null;
                }
                else
                {
                    oraParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // print_status is text, and process_date follows the shared date rule.
                oraParameter[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                oraParameter[112].Value = objDataRow["print_status"].ToString();
                // process_date follows the same blank-to-null, convert-and-check pattern.
                oraParameter[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                {
                    oraParameter[113].Value = null;
                }
                else
                {
                    oraParameter[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // Route, shift, stock, tax-flag, terms, message and work-order fields are copied
                // as text.
                oraParameter[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                oraParameter[114].Value = objDataRow["route_be_id"].ToString();
                oraParameter[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                oraParameter[115].Value = objDataRow["route_trans_id"].ToString();
                oraParameter[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                oraParameter[116].Value = objDataRow["serg_id"].ToString();
                oraParameter[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                oraParameter[117].Value = objDataRow["shift_name"].ToString();
                oraParameter[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                oraParameter[118].Value = objDataRow["stock_availability"].ToString();
                oraParameter[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                oraParameter[119].Value = objDataRow["tax_allowed"].ToString();
                oraParameter[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                oraParameter[120].Value = objDataRow["tax_inclusive"].ToString();
                oraParameter[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                oraParameter[121].Value = objDataRow["template_flag"].ToString();
                oraParameter[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                oraParameter[122].Value = objDataRow["terms"].ToString();
                oraParameter[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                oraParameter[123].Value = objDataRow["trans_msg"].ToString();
                oraParameter[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                oraParameter[124].Value = objDataRow["wo_be_id"].ToString();
                oraParameter[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                oraParameter[125].Value = objDataRow["wo_id"].ToString();
                oraParameter[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                oraParameter[126].Value = objDataRow["your_ref"].ToString();
                // Eleven Number parameters, from this one through total_amt, default to 0 when
                // blank rather than to null. For example, an empty comm_amt sends 0, while an
                // empty exrate earlier sends null.
                oraParameter[127] = new OracleParameter("p_comm_amt", OracleDbType.Number);
                if (objDataRow["comm_amt"].ToString() == "")
                {
                    // The default is the integer 0, not a double, so its boxed type differs from
                    // the converted branch.
                    oraParameter[127].Value = 0;
                }
                else
                {
                    oraParameter[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                }
                // comm_value_amt follows the zero-default rule.
                oraParameter[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Number);
                if (objDataRow["comm_value_amt"].ToString() == "")
                {
                    oraParameter[128].Value = 0;
                }
                else
                {
                    oraParameter[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());
                }                        
                // This is the first of six amounts that prefer a column with a "_1" suffix when
                // the row's table has one.
                oraParameter[129] = new OracleParameter("p_disc_amt", OracleDbType.Number);
                // The choice depends only on whether the column exists, not on its value. For
                // example, with disc_amt = 5 and disc_amt_1 = 4, the value 4 is sent. With
                // disc_amt_1 blank, 0 is sent, even if disc_amt holds 5.
                if (objDataRow.Table.Columns.Contains("disc_amt_1"))
                {
                    if (objDataRow["disc_amt_1"].ToString() == "")
                    {
                        oraParameter[129].Value = 0;
                    }
                    else
                    {
                        oraParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                    }                            
                }
                else
                {
                    // This path is taken only when the table has no disc_amt_1 column. In that
                    // case disc_amt must exist, or the indexer throws.
                    if (objDataRow["disc_amt"].ToString() == "")
                    {
                        oraParameter[129].Value = 0;
                    }
                    else
                    {
                        oraParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                    }                            
                }
                // disc_pct is blank-to-null, unlike the discount amount just above.
                oraParameter[130] = new OracleParameter("p_disc_pct", OracleDbType.Number);
                if (objDataRow["disc_pct"].ToString() == "")
                {
                    oraParameter[130].Value = null;
                }
                else
                {
                    oraParameter[130].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                }
                // foc_amt is also blank-to-null.
                oraParameter[131] = new OracleParameter("p_foc_amt", OracleDbType.Number);
                if (objDataRow["foc_amt"].ToString() == "")
                {
                    oraParameter[131].Value = null;
                }
                else
                {
                    oraParameter[131].Value = Convert.ToDouble(objDataRow["foc_amt"].ToString());
                }                        
                // gross_amt follows the "_1" preference, and a blank in the chosen column gives 0.
                oraParameter[132] = new OracleParameter("p_gross_amt", OracleDbType.Number);
                if (objDataRow.Table.Columns.Contains("gross_amt_1"))
                {
                    if (objDataRow["gross_amt_1"].ToString() == "")
                    {
                        oraParameter[132].Value = 0;
                    }
                    else
                    {
                        oraParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt_1"].ToString());
                    }
                }
                else
                {
                    if (objDataRow["gross_amt"].ToString() == "")
                    {
                        oraParameter[132].Value = 0;
                    }
                    else
                    {
                        oraParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                    }
                }
                // local_amt follows the same "_1" preference with a zero default.
                oraParameter[133] = new OracleParameter("p_local_amt", OracleDbType.Number);
                if (objDataRow.Table.Columns.Contains("local_amt_1"))
                {
                    if (objDataRow["local_amt_1"].ToString() == "")
                    {
                        oraParameter[133].Value = 0;
                    }
                    else
                    {
                        oraParameter[133].Value = Convert.ToDouble(objDataRow["local_amt_1"].ToString());
                    }
                }
                else
                {
                    if (objDataRow["local_amt"].ToString() == "")
                    {
                        oraParameter[133].Value = 0;
                    }
                    else
                    {
                        oraParameter[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                    }
                }                        
                // net_amt has no "_1" alternative and defaults to 0 when blank.
                oraParameter[134] = new OracleParameter("p_net_amt", OracleDbType.Number);
                if (objDataRow["net_amt"].ToString() == "")
                {
                    oraParameter[134].Value = 0;
                }
                else
                {
                    oraParameter[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                }
                // order_priority is parsed as a double like the amounts. For example, "2" is sent
                // as 2.0 and a blank as 0.
                oraParameter[135] = new OracleParameter("p_order_priority", OracleDbType.Number);
                if (objDataRow["order_priority"].ToString() == "")
                {
                    oraParameter[135].Value = 0;
                }
                else
                {
                    oraParameter[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());
                }                        
                // other_disc_amt follows the "_1" preference with a zero default.
                oraParameter[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Number);
                if (objDataRow.Table.Columns.Contains("other_disc_amt_1"))
                {
                    if (objDataRow["other_disc_amt_1"].ToString() == "")
                    {
                        oraParameter[136].Value = 0;
                    }
                    else
                    {
                        oraParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt_1"].ToString());
                    }
                }
                else
                {
                    if (objDataRow["other_disc_amt"].ToString() == "")
                    {
                        oraParameter[136].Value = 0;
                    }
                    else
                    {
                        oraParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                    }
                }
                // taxable_amt follows the "_1" preference with a zero default.
                oraParameter[137] = new OracleParameter("p_taxable_amt", OracleDbType.Number);
                if (objDataRow.Table.Columns.Contains("taxable_amt_1"))
                {
                    if (objDataRow["taxable_amt_1"].ToString() == "")
                    {
                        oraParameter[137].Value = 0;
                    }
                    else
                    {
                        oraParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt_1"].ToString());
                    }
                }
                else
                {
                    if (objDataRow["taxable_amt"].ToString() == "")
                    {
                        oraParameter[137].Value = 0;
                    }
                    else
                    {
                        oraParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                    }
                }
                // tax_amt and total_amt default to 0 and read only their own columns.
                oraParameter[138] = new OracleParameter("p_tax_amt", OracleDbType.Number);
                if (objDataRow["tax_amt"].ToString() == "")
                {
                    oraParameter[138].Value = 0;
                }
                else
                {
                    oraParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                }                        
                oraParameter[139] = new OracleParameter("p_total_amt", OracleDbType.Number);
                if (objDataRow["total_amt"].ToString() == "")
                {
                    oraParameter[139].Value = 0;
                }
                else
                {
                    oraParameter[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }
                // receipt_no is text. The receipt date that follows uses the date rule.
                oraParameter[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                oraParameter[140].Value = objDataRow["receipt_no"].ToString();
                // receipt_date follows the shared date rule.
                oraParameter[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                {
                    oraParameter[141].Value = null;
                }
                else
                {
                    oraParameter[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // Receipt time and user, travel details and the project id are copied as text.
                oraParameter[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                oraParameter[142].Value = objDataRow["receipt_time"].ToString();
                oraParameter[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                oraParameter[143].Value = objDataRow["receipt_user_id"].ToString();
                oraParameter[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                oraParameter[144].Value = objDataRow["passport"].ToString();
                oraParameter[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                oraParameter[145].Value = objDataRow["flight_no"].ToString();
                oraParameter[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                oraParameter[146].Value = objDataRow["nationality"].ToString();
                oraParameter[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                oraParameter[147].Value = objDataRow["project_id"].ToString();
                // local_taxable_amt also prefers its "_1" column. Unlike the other five with that
                // preference, it sends null rather than 0 when the chosen column is blank.
                oraParameter[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Number);
                if (objDataRow.Table.Columns.Contains("local_taxable_amt_1"))
                {
                    if (objDataRow["local_taxable_amt_1"].ToString() == "")
                    {
                        oraParameter[148].Value = null;
                    }
                    else
                    {
                        oraParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt_1"].ToString());
                    }
                }
                else
                {
                    if (objDataRow["local_taxable_amt"].ToString() == "")
                    {
                        oraParameter[148].Value = null;
                    }
                    else
                    {
                        oraParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                    }
                }
                // local_tax_amt and local_total_amt send null when blank.
                oraParameter[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Number);
                if (objDataRow["local_tax_amt"].ToString() == "")
                {
                    oraParameter[149].Value = null;
                }
                else
                {
                    oraParameter[149].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
                }
                oraParameter[150] = new OracleParameter("p_local_total_amt", OracleDbType.Number);
                if (objDataRow["local_total_amt"].ToString() == "")
                {
                    oraParameter[150].Value = null;
                }
                else
                {
                    oraParameter[150].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
                }
                // Order status and the approval text fields are copied as text.
                oraParameter[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                oraParameter[151].Value = objDataRow["order_status"].ToString();
                oraParameter[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                oraParameter[152].Value = objDataRow["approved_by"].ToString();
                oraParameter[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                oraParameter[153].Value = objDataRow["approve_remarks"].ToString();
                oraParameter[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                oraParameter[154].Value = objDataRow["approval_reason"].ToString();
                // valid_till_date follows the shared date rule.
                oraParameter[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() == "")
                {
                    oraParameter[155].Value = null;
                }
                else
                {
                    oraParameter[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // disc_methods is text. The confirm date that follows is the last Date parameter
                // built here.
                oraParameter[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                oraParameter[156].Value = objDataRow["disc_methods"].ToString();
                // confirm_date follows the shared date rule, and a failed conversion returns null.
                oraParameter[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "")
                {
                    oraParameter[157].Value = null;
                }
                else
                {
                    oraParameter[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") 
                    {
                        return null;
                    }                                        
                }
                // The remaining row columns up to deliver are copied as text, covering approval
                // flags, forwarder, cost-approval and operating-hour fields.
                oraParameter[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                oraParameter[158].Value = objDataRow["credit_lmt_app_req"].ToString();
                oraParameter[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
                oraParameter[159].Value = objDataRow["payment_typ_app_req"].ToString();
                oraParameter[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
                oraParameter[160].Value = objDataRow["credit_term_approval"].ToString();
                oraParameter[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
                oraParameter[161].Value = objDataRow["payment_approval"].ToString();
                oraParameter[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                oraParameter[162].Value = objDataRow["tax_type"].ToString();
                oraParameter[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                oraParameter[163].Value = objDataRow["credit_ter_app_req"].ToString();
                oraParameter[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                oraParameter[164].Value = objDataRow["forwarder_id"].ToString();
                oraParameter[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                oraParameter[165].Value = objDataRow["forwarder_address"].ToString();
                oraParameter[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                oraParameter[166].Value = objDataRow["account_no"].ToString();
                oraParameter[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                oraParameter[167].Value = objDataRow["instruction"].ToString();
                oraParameter[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                oraParameter[168].Value = objDataRow["dpa_no"].ToString();
                oraParameter[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
                oraParameter[169].Value = objDataRow["price_lmt_app_req"].ToString();
                oraParameter[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                oraParameter[170].Value = objDataRow["cost_center"].ToString();
                oraParameter[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                oraParameter[171].Value = objDataRow["channel"].ToString();
                oraParameter[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                oraParameter[172].Value = objDataRow["cost_approval_reason"].ToString();
                oraParameter[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                oraParameter[173].Value = objDataRow["cost_approval_remarks"].ToString();
                oraParameter[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                oraParameter[174].Value = objDataRow["cost_approval_by"].ToString();
                oraParameter[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                oraParameter[175].Value = objDataRow["from_operation_hours"].ToString();
                oraParameter[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                oraParameter[176].Value = objDataRow["to_operation_hours"].ToString();
                oraParameter[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                oraParameter[177].Value = objDataRow["from_lunch_time"].ToString();
                oraParameter[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                oraParameter[178].Value = objDataRow["to_lunch_time"].ToString();
                oraParameter[179] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                oraParameter[179].Value = objDataRow["partial_delivery_allowed"].ToString();
                oraParameter[180] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                oraParameter[180].Value = objDataRow["po_no_validation_by"].ToString();
                oraParameter[181] = new OracleParameter("p_report_title", OracleDbType.Varchar2);
                oraParameter[181].Value = objDataRow["report_title"].ToString();
                oraParameter[182] = new OracleParameter("p_deliver", OracleDbType.Varchar2);
                oraParameter[182].Value = objDataRow["deliver"].ToString();
                // The module name is fixed as "SALES". Its parameter name starts with "g_" rather
                // than the "p_" used elsewhere.
                oraParameter[183] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oraParameter[183].Value = "SALES";
                // p_update_id is fixed as "Y" for every row.
                oraParameter[184] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oraParameter[184].Value = "Y";
                // rowid is read from the row whatever the DML indicator, so an insert row still
                // needs the column, even if it is empty.
                oraParameter[185] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oraParameter[185].Value = objDataRow["rowid"].ToString();
                // p_commit is fixed as "N" and does not come from the row or from stringInfo.
                oraParameter[186] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oraParameter[186].Value = "N";
                // This is an Output parameter with a size of 100, which sets the text buffer the
                // provider reserves for the returned error code. The stringErrorCode field only
                // seeds Value, and execution supplies the result.
                oraParameter[187] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[187].Direction = ParameterDirection.Output;
                oraParameter[187].Value = stringErrorCode;
                // This is an InputOutput parameter, so the seeded stringErrorMsg is sent in and
                // the returned message can come back in the same object, up to 4000 characters.
                oraParameter[188] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[188].Direction = ParameterDirection.InputOutput;
                oraParameter[188].Value = stringErrorMsg;
                // p_error_details works the same way as the message: it is seeded from
                // stringErrorDetails and can return up to 4000 characters.
                oraParameter[189] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[189].Direction = ParameterDirection.InputOutput;
                oraParameter[189].Value = stringErrorDetails;
                // The size is 1, matching single-character indicators such as "I" tested at the
                // start. The same row value is sent whether or not a new id was generated.
                oraParameter[190] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oraParameter[190].Value = objDataRow["dml_indicator"].ToString();
                // p_id is an Output parameter of up to 50 characters, seeded from the
                // stringPrimaryID field, and the call can return an id through it.
                oraParameter[191] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                oraParameter[191].Direction = ParameterDirection.Output;
                oraParameter[191].Value = stringPrimaryID;
                // Slot 0 is filled last, but its index still places the return-value parameter
                // first in the array. The provider reads its result back with a size of up to 255.
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;
                // This point is reached only after every helper call returned "SUCCESS", so the
                // status is reset here to mark the whole array as complete.
                stringStatus = "SUCCESS";
                // A null output result is part of the success contract, telling the caller there
                // is no error detail.
                stringOutputResult = null;
                return oraParameter;
            }
            catch (Exception ex)
            {
                // The shared handler receives stringInfo and the exception and assigns both out
                // values. Typical sources are a missing row column, a non-numeric amount, or a
                // stringInfo array that is too short.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // As on the status failures, the caller gets null and must read stringStatus and
                // stringOutputResult to find out why.
                return null;
            }
            finally
            {
            }
        }
    }
}
