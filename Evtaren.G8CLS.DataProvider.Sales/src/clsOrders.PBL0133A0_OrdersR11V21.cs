using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Sales
{
      public partial class clsOrders
      {
        /// <summary>
        /// On success this returns the 197-entry array, sets stringStatus to SUCCESS and sets
        /// stringOutputResult to null. On a failed helper call or an exception it returns null, and
        /// the status and output result stay as the failing helper or the exception handler set
        /// them. stringInfo is read at index 1 and index 8, so it must hold at least nine entries.
        /// objDataRow must carry every column read below, because the DataRow indexer throws on a
        /// column name its table lacks, and that ends in the catch block.
        /// </summary>
        public OracleParameter[] PBL0133A0_OrdersR11V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
                // Assigned before the try block so the out value is set on every path, including
                // the early null returns and the catch.
                stringCommandText = "PBL0133D0.orders";
                try
                {
                    // Indices run from 0 to 196, and the return-value slot at index 0 is created
                    // last, after all inputs. If the command binds by position, which is the
                    // ODP.NET default, the array index and not the parameter name decides which
                    // argument receives each value. Adding a field therefore means shifting every
                    // later index to match the procedure's argument order.
                    OracleParameter[] objParameter = new OracleParameter[197];

                    // This value comes from stringInfo[1], not from the row, so it follows the
                    // calling context whatever the row's own columns hold.
                    objParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                    objParameter[1].Value = stringInfo[1];

                    objParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                    // Only an indicator of exactly "I" gets a freshly generated order id, and any
                    // other value reuses the row's ord_id column as text. The same indicator is
                    // sent again in slot 195, so the procedure and this branch see the same code.
                    if (objDataRow["dml_indicator"].ToString() == "I")
                    {
                        // A stringInfo[8] starting with FSL0248 selects the MRB sequence, called
                        // without a bedc_id. Every other value selects the ORD sequence and passes
                        // the row's bedc_id as an extra argument. Both calls receive trans_date as
                        // raw row text, so the id is generated before that date is converted for
                        // slot 6. A null stringInfo[8] throws here and is reported through the
                        // catch block.
                        if (stringInfo[8].StartsWith("FSL0248"))
                        {
                            objParameter[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                            // A failed id generation stops the build at once. The status and
                            // output result set by GenerateSequences are exactly what the caller
                            // receives, and the partly filled array is dropped.
                            if (stringStatus != "SUCCESS")
                                return null;
                        }
                        else
                        {
                            objParameter[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, objDataRow["bedc_id"].ToString(), out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return null;
                        }
                    }
                    else
                        objParameter[2].Value = objDataRow["ord_id"].ToString();

                    // Text fields are copied with ToString, which turns a DBNull cell into an
                    // empty string. Oracle stores an empty VARCHAR2 as NULL, so an absent text
                    // value reaches the procedure as NULL rather than stopping the build.
                    objParameter[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                    objParameter[3].Value = objDataRow["betrnt_betrn_id"].ToString();

                    objParameter[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                    objParameter[4].Value = objDataRow["betrnt_id"].ToString();

                    objParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                    objParameter[5].Value = objDataRow["trans_type"].ToString();

                    // Every date field follows this pattern: an empty cell binds null, and any
                    // other text goes through ConvertToOracleDate, which also receives stringInfo.
                    // The status check has to follow each conversion directly, because the next
                    // conversion overwrites stringStatus and would hide an earlier failure.
                    objParameter[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                    if (objDataRow["trans_date"].ToString() == "")
                        objParameter[6].Value = null;
                    else
                    {
                        objParameter[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    // order_date is converted separately from trans_date. An unconvertible value
                    // here returns null before any later slot is built, with the status and output
                    // result that ConvertToOracleDate produced.
                    objParameter[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                    if (objDataRow["order_date"].ToString() == "")
                        objParameter[7].Value = null;
                    else
                    {
                        objParameter[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    // Slots 8 to 17 are plain text copies with no checks, so an empty id column is
                    // not rejected here and arrives as NULL.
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
                    // bedc_id is sent in this slot as well. For inserts outside the FSL0248 case
                    // it has already been passed to the ORD sequence generator, so both uses read
                    // the same cell.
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

                    objParameter[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                    objParameter[19].Value = objDataRow["ext_sys_ref_no"].ToString();

                    // ext_sys_ref_date uses the same empty-to-null and convert-then-check pattern
                    // as the other dates, and its status is checked before trans_status is read.
                    objParameter[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                    if (objDataRow["ext_sys_ref_date"].ToString() == "")
                        objParameter[20].Value = null;
                    else
                    {
                        objParameter[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                    objParameter[21].Value = objDataRow["trans_status"].ToString();

                    // The billing and shipping contact fields in slots 22 to 35 are plain text
                    // copies. Each one needs its column present in the table even when the value
                    // is empty.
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

                    // delivery_date is converted like the other dates. The related delivery_time
                    // further down stays text, so only this field can fail conversion.
                    objParameter[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                    if (objDataRow["delivery_date"].ToString() == "")
                        objParameter[39].Value = null;
                    else
                    {
                        objParameter[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                    objParameter[40].Value = objDataRow["batch_id"].ToString();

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

                    // ReferenceFieldInfo writes its own parameters into the array starting at
                    // index 46, using the same row and stringInfo. The explicit assignments resume
                    // at 61, so 46 to 60 is the range left to it, and any slot it wrote at 61 or
                    // above would be replaced by the assignments that follow. Its status is
                    // checked at once, because later steps overwrite stringStatus.
                    objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                    // delmark is the first explicit slot after the reference-field range.
                    objParameter[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                    objParameter[61].Value = objDataRow["delmark"].ToString();

                    // gw_status is always sent as UNSEND and data_source as APPLICATION. Neither
                    // is read from objDataRow, so row values under those names have no effect
                    // here.
                    objParameter[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                    objParameter[62].Value = "UNSEND";

                    objParameter[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                    objParameter[63].Value = "APPLICATION";

                    // AuditTrialInfoP fills slots from index 64, and the explicit assignments
                    // resume at 70, which leaves 64 to 69 for it. It runs after
                    // ReferenceFieldInfo, so a failure here returns null with the audit helper's
                    // status even though the earlier slots were already built.
                    objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                    // dep_id resumes explicit filling at 70, directly after the audit-trail range.
                    objParameter[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                    objParameter[70].Value = objDataRow["dep_id"].ToString();

                    objParameter[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                    objParameter[71].Value = objDataRow["document_attached"].ToString();

                    objParameter[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                    objParameter[72].Value = objDataRow["approval_code"].ToString();

                    // approval_date and the archive_date below each bind null when empty and stop
                    // the build on a conversion failure.
                    objParameter[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                    if (objDataRow["approval_date"].ToString() == "")
                        objParameter[73].Value = null;
                    else
                    {
                        objParameter[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                    objParameter[74].Value = objDataRow["approval_status"].ToString();

                    objParameter[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                    if (objDataRow["archive_date"].ToString() == "")
                        objParameter[75].Value = null;
                    else
                    {
                        objParameter[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                    objParameter[76].Value = objDataRow["archive_method"].ToString();

                    objParameter[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                    objParameter[77].Value = objDataRow["archive_remarks"].ToString();

                    objParameter[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                    objParameter[78].Value = objDataRow["archive_status"].ToString();

                    // Slots 79 to 93 are text copies. The columns ending in _1 here, such as
                    // becty_id_1, betrnt_betrn_id_1 and betrnt_id_1, are separate columns read as
                    // they stand and not fallbacks like the _1 amount columns further down.
                    objParameter[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                    objParameter[79].Value = objDataRow["becba_id"].ToString();

                    objParameter[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                    objParameter[80].Value = objDataRow["becda_id"].ToString();

                    objParameter[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                    objParameter[81].Value = objDataRow["becomm_id"].ToString();

                    objParameter[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                    objParameter[82].Value = objDataRow["becons_id"].ToString();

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

                    // cancelled_date follows the same date pattern, and its check must stay before
                    // credit_limit so that a failed conversion is not overwritten.
                    objParameter[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                    if (objDataRow["cancelled_date"].ToString() == "")
                        objParameter[94].Value = null;
                    else
                    {
                        objParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                    objParameter[95].Value = objDataRow["credit_limit"].ToString();

                    // cus_po_date is converted like the other dates. The matching cus_po_no in the
                    // next slot stays plain text.
                    objParameter[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                    if (objDataRow["cus_po_date"].ToString() == "")
                        objParameter[96].Value = null;
                    else
                    {
                        objParameter[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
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

                    // delivery_time is sent as text, so no conversion applies and no status check
                    // follows, unlike delivery_date in slot 39.
                    objParameter[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                    objParameter[102].Value = objDataRow["delivery_time"].ToString();

                    objParameter[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                    objParameter[103].Value = objDataRow["delivery_zip_code"].ToString();

                    // due_date follows the same empty-to-null and convert-then-check pattern as
                    // the other dates.
                    objParameter[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                    if (objDataRow["due_date"].ToString() == "")
                        objParameter[104].Value = null;
                    else
                    {
                        objParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                    objParameter[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();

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

                    // print_date and process_date below each convert separately, and each
                    // conversion has its own status check before the next field.
                    objParameter[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                    if (objDataRow["print_date"].ToString() == "")
                        objParameter[111].Value = null;
                    else
                    {
                        objParameter[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                    objParameter[112].Value = objDataRow["print_status"].ToString();

                    objParameter[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                    if (objDataRow["process_date"].ToString() == "")
                        objParameter[113].Value = null;
                    else
                    {
                        objParameter[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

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

                    // comm_amt and comm_value_amt bind 0 when empty rather than null. For example,
                    // "" becomes 0 and "250.75" becomes 250.75.
                    objParameter[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                    if (objDataRow["comm_amt"].ToString() == "")
                        objParameter[127].Value = 0;
                    else
                        objParameter[127].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());

                    objParameter[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                    if (objDataRow["comm_value_amt"].ToString() == "")
                        objParameter[128].Value = 0;
                    else
                        objParameter[128].Value = Convert.ToDouble(objDataRow["comm_value_amt"].ToString());

                    // The discount amount is read from the first of these columns that exists in
                    // the row's table: disc_amt_so, then disc_amt_1, then disc_amt. Only the
                    // presence of a column is tested, not its content. For example, if disc_amt_so
                    // exists but holds "" while disc_amt holds "12.5", the slot gets 0, because
                    // the empty disc_amt_so is chosen and maps to 0.
                    objParameter[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("disc_amt_so"))
                    {
                        if (objDataRow["disc_amt_so"].ToString() == "")
                            objParameter[129].Value = 0;
                        else
                            objParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt_so"].ToString());
                    }
                    else
                    {
                        if (objDataRow.Table.Columns.Contains("disc_amt_1"))
                        {
                            if (objDataRow["disc_amt_1"].ToString() == "")
                                objParameter[129].Value = 0;
                            else
                                objParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                        }
                        else
                        {
                            if (objDataRow["disc_amt"].ToString() == "")
                                objParameter[129].Value = 0;
                            else
                                objParameter[129].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                        }
                    }

                    // disc_pct and foc_amt bind null when empty, unlike the discount and gross
                    // amounts around them, which fall back to 0.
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

                    // The gross amount uses the same three-step column preference as the discount:
                    // gross_amt_so, then gross_amt_1, then gross_amt. An empty cell in the chosen
                    // column binds 0.
                    objParameter[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("gross_amt_so"))
                    {
                        if (objDataRow["gross_amt_so"].ToString() == "")
                            objParameter[132].Value = 0;
                        else
                            objParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt_so"].ToString());
                    }
                    else
                    {
                        if (objDataRow.Table.Columns.Contains("gross_amt_1"))
                        {
                            if (objDataRow["gross_amt_1"].ToString() == "")
                                objParameter[132].Value = 0;
                            else
                                objParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt_1"].ToString());
                        }
                        else
                        {
                            if (objDataRow["gross_amt"].ToString() == "")
                                objParameter[132].Value = 0;
                            else
                                objParameter[132].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                        }
                    }
                    
                    // The local amount has only two candidates, local_amt_1 and then local_amt,
                    // with no _so variant. If neither column exists, reading local_amt throws into
                    // the catch block.
                    objParameter[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("local_amt_1"))
                    {
                        if (objDataRow["local_amt_1"].ToString() == "")
                            objParameter[133].Value = 0;
                        else
                            objParameter[133].Value = Convert.ToDouble(objDataRow["local_amt_1"].ToString());
                    }
                    else
                    {
                        if (objDataRow["local_amt"].ToString() == "")
                            objParameter[133].Value = 0;
                        else
                            objParameter[133].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                    }

                    // The net amount checks net_amt_so first and otherwise reads net_amt. A table
                    // that has only net_amt_1 still reads net_amt, because _1 is not one of the
                    // candidates for this field.
                    objParameter[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("net_amt_so"))
                    {
                        if (objDataRow["net_amt_so"].ToString() == "")
                            objParameter[134].Value = 0;
                        else
                            objParameter[134].Value = Convert.ToDouble(objDataRow["net_amt_so"].ToString());
                    }
                    else
                    {
                        if (objDataRow["net_amt"].ToString() == "")
                            objParameter[134].Value = 0;
                        else
                            objParameter[134].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                    }

                    // order_priority is bound as a number, with empty meaning 0, so "3" becomes
                    // 3.0.
                    objParameter[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                    if (objDataRow["order_priority"].ToString() == "")
                        objParameter[135].Value = 0;
                    else
                        objParameter[135].Value = Convert.ToDouble(objDataRow["order_priority"].ToString());

                    // The other discount amount prefers other_disc_amt_1 and otherwise reads
                    // other_disc_amt, and empty becomes 0.
                    objParameter[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("other_disc_amt_1"))
                    {
                        if (objDataRow["other_disc_amt_1"].ToString() == "")
                            objParameter[136].Value = 0;
                        else
                            objParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt_1"].ToString());
                    }
                    else
                    {
                        if (objDataRow["other_disc_amt"].ToString() == "")
                            objParameter[136].Value = 0;
                        else
                            objParameter[136].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                    }

                    // The taxable amount uses the full three-step preference: taxable_amt_so, then
                    // taxable_amt_1, then taxable_amt.
                    objParameter[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("taxable_amt_so"))
                    {
                        if (objDataRow["taxable_amt_so"].ToString() == "")
                            objParameter[137].Value = 0;
                        else
                            objParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt_so"].ToString());
                    }
                    else
                    {
                        if (objDataRow.Table.Columns.Contains("taxable_amt_1"))
                        {
                            if (objDataRow["taxable_amt_1"].ToString() == "")
                                objParameter[137].Value = 0;
                            else
                                objParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt_1"].ToString());
                        }
                        else
                        {
                            if (objDataRow["taxable_amt"].ToString() == "")
                                objParameter[137].Value = 0;
                            else
                                objParameter[137].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                        }
                    }

                    // The tax amount and the total amount below each check only an _so column
                    // before the plain one, with no _1 step, and empty becomes 0.
                    objParameter[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("tax_amt_so"))
                    {
                        if (objDataRow["tax_amt_so"].ToString() == "")
                            objParameter[138].Value = 0;
                        else
                            objParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt_so"].ToString());
                    }
                    else
                    {
                        if (objDataRow["tax_amt"].ToString() == "")
                            objParameter[138].Value = 0;
                        else
                            objParameter[138].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                    }

                    objParameter[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("total_amt_so"))
                    {
                        if (objDataRow["total_amt_so"].ToString() == "")
                            objParameter[139].Value = 0;
                        else
                            objParameter[139].Value = Convert.ToDouble(objDataRow["total_amt_so"].ToString());
                    }
                    else
                    {
                        if (objDataRow["total_amt"].ToString() == "")
                            objParameter[139].Value = 0;
                        else
                            objParameter[139].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                    }

                    objParameter[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                    objParameter[140].Value = objDataRow["receipt_no"].ToString();

                    // receipt_date is converted like the other dates, while receipt_time in the
                    // next slot stays text.
                    objParameter[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                    if (objDataRow["receipt_date"].ToString() == "")
                        objParameter[141].Value = null;
                    else
                    {
                        objParameter[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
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

                    // local_taxable_amt prefers local_taxable_amt_1 like the local amount does,
                    // but an empty value binds null rather than 0. This matches local_tax_amt and
                    // local_total_amt below, which have no _1 variant at all.
                    objParameter[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                    if (objDataRow.Table.Columns.Contains("local_taxable_amt_1"))
                    {
                        if (objDataRow["local_taxable_amt_1"].ToString() == "")
                            objParameter[148].Value = null;
                        else
                            objParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt_1"].ToString());
                    }
                    else
                    {
                        if (objDataRow["local_taxable_amt"].ToString() == "")
                            objParameter[148].Value = null;
                        else
                            objParameter[148].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                    }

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

                    // valid_till_date and confirm_date below follow the date pattern, and each
                    // must be checked before the next field overwrites stringStatus.
                    objParameter[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                    if (objDataRow["valid_till_date"].ToString() == "")
                        objParameter[155].Value = null;
                    else
                    {
                        objParameter[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    objParameter[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                    objParameter[156].Value = objDataRow["disc_methods"].ToString();

                    objParameter[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                    if (objDataRow["confirm_date"].ToString() == "")
                        objParameter[157].Value = null;
                    else
                    {
                        objParameter[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;
                    }

                    // The approval-request and approval fields in slots 158 to 163 are passed as
                    // text, with no conversion or validation here.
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

                    objParameter[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                    objParameter[170].Value = objDataRow["cost_center"].ToString();

                    objParameter[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                    objParameter[171].Value = objDataRow["channel"].ToString();

                    objParameter[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                    objParameter[172].Value = objDataRow["cost_approval_reason"].ToString();

                    objParameter[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                    objParameter[173].Value = objDataRow["cost_approval_remarks"].ToString();

                    objParameter[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                    objParameter[174].Value = objDataRow["cost_approval_by"].ToString();

                    // Operation hours and lunch times are kept as text, so any time format in the
                    // row goes through without being converted.
                    objParameter[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                    objParameter[175].Value = objDataRow["from_operation_hours"].ToString();

                    objParameter[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                    objParameter[176].Value = objDataRow["to_operation_hours"].ToString();

                    objParameter[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                    objParameter[177].Value = objDataRow["from_lunch_time"].ToString();

                    objParameter[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                    objParameter[178].Value = objDataRow["to_lunch_time"].ToString();


                    objParameter[179] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                    objParameter[179].Value = objDataRow["partial_delivery_allowed"].ToString();

                    objParameter[180] = new OracleParameter("p_po_no_validation_by", OracleDbType.Varchar2);
                    objParameter[180].Value = objDataRow["po_no_validation_by"].ToString();

                    objParameter[181] = new OracleParameter("p_report_title", OracleDbType.Varchar2);
                    objParameter[181].Value = objDataRow["report_title"].ToString();

                    objParameter[182] = new OracleParameter("p_deliver", OracleDbType.Varchar2);
                    objParameter[182].Value = objDataRow["deliver"].ToString();

                    // bedc_id_1 is its own column. It is not the bedc_id in slot 14 that feeds the
                    // ORD sequence generator.
                    objParameter[183] = new OracleParameter("p_bedc_id_1", OracleDbType.Varchar2);
                    objParameter[183].Value = objDataRow["bedc_id_1"].ToString();

                    objParameter[184] = new OracleParameter("p_pin_no", OracleDbType.Varchar2);
                    objParameter[184].Value = objDataRow["pin_no"].ToString();

                    objParameter[185] = new OracleParameter("p_master_update_flag", OracleDbType.Varchar2);
                    objParameter[185].Value = objDataRow["master_update_flag"].ToString();

                    objParameter[186] = new OracleParameter("p_partial_picking_allowed", OracleDbType.Varchar2);
                    objParameter[186].Value = objDataRow["partial_picking_allowed"].ToString();
                    
                    objParameter[187] = new OracleParameter("p_order_sub_trans_type", OracleDbType.Varchar2);
                    objParameter[187].Value = objDataRow["order_sub_trans_type"].ToString();

                    // g_module_name is fixed to SALES and does not carry the p_ prefix the other
                    // argument names use. p_update_id in the next slot is fixed to Y.
                    objParameter[188] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                    objParameter[188].Value = "SALES";

                    objParameter[189] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                    objParameter[189].Value = "Y";

                    // p_rowid copies the row's rowid column as text. The column must exist in the
                    // table even when the row is an insert with nothing to put there, because the
                    // indexer throws on an absent column.
                    objParameter[190] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                    objParameter[190].Value = objDataRow["rowid"].ToString();

                    // p_commit is fixed to N for every array built here.
                    objParameter[191] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                    objParameter[191].Value = "N";

                    // Slots 192 to 196 carry results back. The error code is an Output parameter
                    // of up to 100 characters. The error message and details are InputOutput
                    // parameters of up to 4000 characters each, so they also send the current
                    // stringErrorMsg and stringErrorDetails values in. The declared sizes bound
                    // how much text the driver returns in each slot.
                    objParameter[192] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objParameter[192].Direction = ParameterDirection.Output;
                    objParameter[192].Value = stringErrorCode;

                    objParameter[193] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objParameter[193].Direction = ParameterDirection.InputOutput;
                    objParameter[193].Value = stringErrorMsg;

                    objParameter[194] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objParameter[194].Direction = ParameterDirection.InputOutput;
                    objParameter[194].Value = stringErrorDetails;

                    // The DML indicator is declared with size 1, so it carries the same
                    // single-character code that decided id generation above.
                    objParameter[195] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                    objParameter[195].Value = objDataRow["dml_indicator"].ToString();

                    // p_id is an Output parameter of up to 50 characters, given stringPrimaryID as
                    // its initial value.
                    objParameter[196] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                    objParameter[196].Direction = ParameterDirection.Output;
                    objParameter[196].Value = stringPrimaryID;

                    // The return slot is created last but sits at index 0, so it comes first in
                    // the array. Its ReturnValue direction means it receives the call's result as
                    // text of up to 255 characters.
                    objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objParameter[0].Direction = ParameterDirection.ReturnValue;

                    // Both out values are set to their success state only here. Every earlier
                    // return leaves them exactly as the failing helper wrote them.
                    stringStatus = "SUCCESS";
                    stringOutputResult = null;
                    return objParameter;
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    // Setting the local variable to null only drops this method's reference and
                    // does not change the status already produced.
                    objException = null;
                    return null;
                }
                finally
                {
                }
        }
     }
}
