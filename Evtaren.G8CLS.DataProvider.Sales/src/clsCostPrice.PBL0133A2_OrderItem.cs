/*
 * Builds the complete argument list for the Oracle stored procedure PBL0133A2.order_items from one
 * order-item DataRow, and hands back the parameter array together with the command text. Each
 * column is read by name and converted to the Oracle type its slot declares: text, double or date.
 * The value is then placed at a fixed index, and blank cells become null for numbers and dates.
 * Helpers on objCommonFunction convert dates and fill the reference-field and audit-trail blocks
 * inside the same array. Failure returns null instead of a partly built array, with the reason
 * carried back through stringStatus and stringOutputResult.
 */
using System;
using System.Data;

using Oracle.DataAccess.Client;


/// <summary>
/// Data Layer for COST PRICE DOCUMENT
/// </summary>

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {


        /// <summary>
        /// Returns the 175-slot array with stringStatus set to SUCCESS and stringOutputResult null
        /// when every step passes. Otherwise it returns null, with both outputs left as the failing
        /// helper set them. stringInfo needs at least two entries, because entry 1 is bound
        /// directly. The row must carry every column named below, or the DataRow indexer throws and
        /// the catch block turns that into a null result.
        /// </summary>
        public OracleParameter[] PBL0133A2_OrderItem(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            // The command text is assigned before anything can fail, so the caller always receives
            // it, even when the method returns null.
            stringCommandText = "PBL0133A2.order_items";
            // Stays null until the array is allocated; every failure path returns a literal null
            // rather than this variable, so callers never see a half-filled array.
            OracleParameter[] objParameter = null;

            try
            {
                // Index 0 is reserved for the return value and indices 1 to 174 for the
                // procedure's arguments, so 175 slots are needed. Every index is fixed. Inserting
                // a parameter means shifting each later index, plus the start numbers passed to
                // the two helpers, so the slot order keeps matching the procedure's argument
                // order.
                objParameter = new OracleParameter[175];
                // This is the only argument taken from the caller's stringInfo instead of the row,
                // so p_ord_be_id follows the calling context and not whatever the row holds. A
                // stringInfo with fewer than two entries throws IndexOutOfRangeException here,
                // which the catch block reports.
                objParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2); objParameter[1].Value = stringInfo[1];
                // Text columns go straight through ToString. DBNull.ToString gives an empty
                // string, so a null cell is sent as an empty string, not as a null value. Only the
                // numeric and date slots below turn blanks into null explicitly.
                objParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2); objParameter[2].Value = objDataRow["ord_id"].ToString();

                objParameter[3] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2); objParameter[3].Value = objDataRow["ordi_id"].ToString();

                // Every date slot follows this pattern: an empty string, which also covers DBNull,
                // binds null. Otherwise the row's text goes to ConvertToOracleDate together with
                // stringInfo, and the helper's status decides whether building continues.
                objParameter[4] = new OracleParameter("p_request_date", OracleDbType.Date);
                if (objDataRow["request_date"].ToString() == "")
                {
                    objParameter[4].Value = null;
                }
                else
                {
                    objParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["request_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    // A non-SUCCESS status from the converter ends the method at once. The caller
                    // gets null along with the converter's own status and output, so one bad date
                    // in any column aborts the whole item and leaves every later slot unbuilt.
                    if (stringStatus != ("SUCCESS")) return null;
                }

                // Same date pattern as request_date. Because the early return comes before later
                // slots are created, the order of these blocks decides which bad column is
                // reported first when several are invalid.
                objParameter[5] = new OracleParameter("p_schedule_date", OracleDbType.Date);
                if (objDataRow["schedule_date"].ToString() == "")
                {
                    objParameter[5].Value = null;
                }
                else
                {
                    objParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["schedule_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }
                // The id columns from here to slot 12 are plain text and are bound as read. A
                // column missing from the row's table throws ArgumentException from the indexer,
                // and the catch block turns that into a null result.
                objParameter[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); objParameter[6].Value = objDataRow["bei_id"].ToString();
                objParameter[7] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2); objParameter[7].Value = objDataRow["beiqt_id"].ToString();
                objParameter[8] = new OracleParameter("p_berev_id", OracleDbType.Varchar2); objParameter[8].Value = objDataRow["berev_id"].ToString();
                objParameter[9] = new OracleParameter("p_lot_no", OracleDbType.Varchar2); objParameter[9].Value = objDataRow["lot_no"].ToString();
                objParameter[10] = new OracleParameter("p_batch_no", OracleDbType.Varchar2); objParameter[10].Value = objDataRow["batch_no"].ToString();
                objParameter[11] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); objParameter[11].Value = objDataRow["base_uom_id"].ToString();
                objParameter[12] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2); objParameter[12].Value = objDataRow["uom_formula"].ToString();
                objParameter[13] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                if (objDataRow["uom_qty"].ToString() == "")
                {
                    objParameter[13].Value = null;
                }
                else
                {
                    objParameter[13].Value = Convert.ToDouble(objDataRow["uom_qty"].ToString());
                }
                // The five quantities from qty_ordered to qty_available are sent exactly as read.
                // This method neither computes nor checks any relation between them, such as
                // balance against ordered minus processed.
                objParameter[14] = new OracleParameter("p_qty_ordered", OracleDbType.Double);
                if (objDataRow["qty_ordered"].ToString() == "")
                {
                    objParameter[14].Value = null;
                }
                else
                {
                    objParameter[14].Value = Convert.ToDouble(objDataRow["qty_ordered"].ToString());
                }
                // Same numeric pattern. A null cell binds null rather than zero, so the procedure
                // can tell an unset quantity from a real 0.
                objParameter[15] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                if (objDataRow["qty_processed"].ToString() == "")
                {
                    objParameter[15].Value = null;
                }
                else
                {
                    objParameter[15].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
                }
                objParameter[16] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                if (objDataRow["qty_cancelled"].ToString() == "")
                {
                    objParameter[16].Value = null;
                }
                else
                {
                    objParameter[16].Value = Convert.ToDouble(objDataRow["qty_cancelled"].ToString());
                }
                objParameter[17] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                if (objDataRow["qty_balance"].ToString() == "")
                {
                    objParameter[17].Value = null;
                }
                else
                {
                    objParameter[17].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
                }
                objParameter[18] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString() == "")
                {
                    objParameter[18].Value = null;
                }
                else
                {
                    objParameter[18].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                }
                // The external transaction ids, status and serial number through slot 28 are text
                // and pass through unchanged, blank cells included as empty strings.
                objParameter[19] = new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2); objParameter[19].Value = objDataRow["ext_trans_be_id"].ToString();
                objParameter[20] = new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2); objParameter[20].Value = objDataRow["ext_trans_id_1"].ToString();
                objParameter[21] = new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2); objParameter[21].Value = objDataRow["ext_trans_id_2"].ToString();
                objParameter[22] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objParameter[22].Value = objDataRow["trans_status"].ToString();
                objParameter[23] = new OracleParameter("p_serial_no", OracleDbType.Varchar2); objParameter[23].Value = objDataRow["serial_no"].ToString();
                objParameter[24] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2); objParameter[24].Value = objDataRow["beserpo_id"].ToString();
                objParameter[25] = new OracleParameter("p_sr_id", OracleDbType.Varchar2); objParameter[25].Value = objDataRow["sr_id"].ToString();
                objParameter[26] = new OracleParameter("p_sri_id", OracleDbType.Varchar2); objParameter[26].Value = objDataRow["sri_id"].ToString();
                objParameter[27] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2); objParameter[27].Value = objDataRow["beprim_id"].ToString();
                objParameter[28] = new OracleParameter("p_isn_id", OracleDbType.Varchar2); objParameter[28].Value = objDataRow["isn_id"].ToString();
                // Weights and volume are sent as bare doubles. The unit-of-measure ids bound later
                // at slots 72 and 73 are separate text arguments, and no conversion between units
                // happens here.
                objParameter[29] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString() == "")
                {
                    objParameter[29].Value = null;
                }
                else
                {
                    objParameter[29].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                }
                objParameter[30] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString() == "")
                {
                    objParameter[30].Value = null;
                }
                else
                {
                    objParameter[30].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                }
                objParameter[31] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString() == "")
                {
                    objParameter[31].Value = null;
                }
                else
                {
                    objParameter[31].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                }
                // unit_price follows the numeric pattern. Nothing here derives it from the amount
                // columns bound further down.
                objParameter[32] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                {
                    objParameter[32].Value = null;
                }
                else
                {
                    objParameter[32].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                }
                // remarks and description are free text bound without any size limit declared on
                // the parameter.
                objParameter[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objParameter[33].Value = objDataRow["remarks"].ToString();
                objParameter[34] = new OracleParameter("p_description", OracleDbType.Varchar2); objParameter[34].Value = objDataRow["description"].ToString();
                // qty_pick is the last directly built slot before the reference block. Its index,
                // 35, sits just below the start index handed to ReferenceFieldInfo.
                objParameter[35] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                if (objDataRow["qty_pick"].ToString() == "")
                {
                    objParameter[35].Value = null;
                }
                else
                {
                    objParameter[35].Value = Convert.ToDouble(objDataRow["qty_pick"].ToString());
                }
                // ReferenceFieldInfo receives 36, the row, stringInfo and this same array. This
                // method sets nothing in slots 36 to 50, so those entries depend on that call. Its
                // status is checked right away, so a failure there returns null before slot 51 is
                // built.
                objCommonFunction.ReferenceFieldInfo(36, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Slot 51 picks up right after the block left to ReferenceFieldInfo. Changing the
                // size of that block means moving this index and every one after it.
                objParameter[51] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParameter[51].Value = objDataRow["delmark"].ToString();
                // p_gw_status and p_data_source are constants, never read from the row. Every item
                // built here is sent as UNSEND and APPLICATION, whatever those columns might hold.
                objParameter[52] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParameter[52].Value = "UNSEND";
                objParameter[53] = new OracleParameter("p_data_source", OracleDbType.Varchar2); objParameter[53].Value = "APPLICATION";
                // AuditTrialInfoP receives 54 and the same array. Slots 54 to 59 are not set in
                // this method, so they depend on that call, and building resumes at 60 only if it
                // reports SUCCESS.
                objCommonFunction.AuditTrialInfoP(54, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // trans_uom_id is text; the matching rate in cv_rate is bound separately as a
                // double, and this method never multiplies quantities by it.
                objParameter[60] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2); objParameter[60].Value = objDataRow["trans_uom_id"].ToString();
                // An empty cv_rate binds null, not 1, so a blank rate reaches the procedure as no
                // rate at all.
                objParameter[61] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString() == "")
                {
                    objParameter[61].Value = null;
                }
                else
                {
                    objParameter[61].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                }
                // Shipping and inventory reference fields through slot 70 are text, copied as
                // read.
                objParameter[62] = new OracleParameter("p_bl_no", OracleDbType.Varchar2); objParameter[62].Value = objDataRow["bl_no"].ToString();
                objParameter[63] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2); objParameter[63].Value = objDataRow["invoice_no"].ToString();
                objParameter[64] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2); objParameter[64].Value = objDataRow["bonded_lot_no"].ToString();
                objParameter[65] = new OracleParameter("p_container_no", OracleDbType.Varchar2); objParameter[65].Value = objDataRow["container_no"].ToString();
                objParameter[66] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2); objParameter[66].Value = objDataRow["vessel_name"].ToString();
                objParameter[67] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2); objParameter[67].Value = objDataRow["inv_attr_1"].ToString();
                objParameter[68] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2); objParameter[68].Value = objDataRow["inv_attr_2"].ToString();
                objParameter[69] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2); objParameter[69].Value = objDataRow["inv_attr_3"].ToString();
                objParameter[70] = new OracleParameter("p_color_id", OracleDbType.Varchar2); objParameter[70].Value = objDataRow["color_id"].ToString();
                // qty_2 uses the numeric pattern like the other quantities.
                objParameter[71] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() == "")
                {
                    objParameter[71].Value = null;
                }
                else
                {
                    objParameter[71].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                }
                objParameter[72] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2); objParameter[72].Value = objDataRow["volume_uom_id"].ToString();
                objParameter[73] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2); objParameter[73].Value = objDataRow["weight_uom_id"].ToString();
                // tare_weight is independent of gross_weight and net_weight here; no subtraction
                // is done.
                objParameter[74] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString() == "")
                {
                    objParameter[74].Value = null;
                }
                else
                {
                    objParameter[74].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                }
                // approval_status is sent as the row's text; this method applies no check on its
                // value.
                objParameter[75] = new OracleParameter("p_approval_status", OracleDbType.Varchar2); objParameter[75].Value = objDataRow["approval_status"].ToString();

                // Same date pattern; archive_date is the first date after the helper blocks, and a
                // failure here still returns null with the converter's status.
                objParameter[76] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                {
                    objParameter[76].Value = null;
                }
                else
                {
                    objParameter[76].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                // The archive method, remarks and status are plain text that accompany the date
                // above.
                objParameter[77] = new OracleParameter("p_archive_method", OracleDbType.Varchar2); objParameter[77].Value = objDataRow["archive_method"].ToString();
                objParameter[78] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2); objParameter[78].Value = objDataRow["archive_remarks"].ToString();
                objParameter[79] = new OracleParameter("p_archive_status", OracleDbType.Varchar2); objParameter[79].Value = objDataRow["archive_status"].ToString();

                // Slots 80 to 94 are id and code columns bound as text in a fixed order; the
                // column names are used exactly as the row spells them.
                objParameter[80] = new OracleParameter("p_becba_id", OracleDbType.Varchar2); objParameter[80].Value = objDataRow["becba_id"].ToString();
                objParameter[81] = new OracleParameter("p_becda_id", OracleDbType.Varchar2); objParameter[81].Value = objDataRow["becda_id"].ToString();
                objParameter[82] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2); objParameter[82].Value = objDataRow["becomm_id"].ToString();
                objParameter[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2); objParameter[83].Value = objDataRow["becty_id"].ToString();
                objParameter[84] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2); objParameter[84].Value = objDataRow["becty_id_1"].ToString();
                objParameter[85] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objParameter[85].Value = objDataRow["becur_id"].ToString();
                objParameter[86] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); objParameter[86].Value = objDataRow["becus_id"].ToString();
                objParameter[87] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); objParameter[87].Value = objDataRow["bedc_id"].ToString();
                objParameter[88] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2); objParameter[88].Value = objDataRow["bedism_id"].ToString();
                objParameter[89] = new OracleParameter("p_beo_id", OracleDbType.Varchar2); objParameter[89].Value = objDataRow["beo_id"].ToString();
                objParameter[90] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2); objParameter[90].Value = objDataRow["besloc_id"].ToString();
                objParameter[91] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); objParameter[91].Value = objDataRow["besp_id"].ToString();
                objParameter[92] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objParameter[92].Value = objDataRow["besup_id"].ToString();
                objParameter[93] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); objParameter[93].Value = objDataRow["bezon_id"].ToString();
                objParameter[94] = new OracleParameter("p_check_degit", OracleDbType.Varchar2); objParameter[94].Value = objDataRow["check_degit"].ToString();
                // comm_amt follows the numeric pattern; this method computes no commission from
                // price or quantity.
                objParameter[95] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                {
                    objParameter[95].Value = null;
                }
                else
                {
                    objParameter[95].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                }
                // Delivery address fields are text; the delivery date between them goes through
                // the date converter.
                objParameter[96] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2); objParameter[96].Value = objDataRow["delivery_address"].ToString();
                objParameter[97] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2); objParameter[97].Value = objDataRow["delivery_city"].ToString();

                // Same date pattern as request_date; a blank delivery date binds null.
                objParameter[98] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                {
                    objParameter[98].Value = null;
                }
                else
                {
                    objParameter[98].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                objParameter[99] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2); objParameter[99].Value = objDataRow["delivery_name"].ToString();
                objParameter[100] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2); objParameter[100].Value = objDataRow["delivery_telephone"].ToString();
                objParameter[101] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2); objParameter[101].Value = objDataRow["delivery_zip_code"].ToString();
                // disc_amt is passed as read, and nothing here subtracts it from gross_amt.
                objParameter[102] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                {
                    objParameter[102].Value = null;
                }
                else
                {
                    objParameter[102].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                }

                // due_date, expected_delivery_date and expiry_date each get their own converter
                // call, and each can end the method on a non-SUCCESS status.
                objParameter[103] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                {
                    objParameter[103].Value = null;
                }
                else
                {
                    objParameter[103].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                objParameter[104] = new OracleParameter("p_expected_delivery_date", OracleDbType.Date);
                if (objDataRow["expected_delivery_date"].ToString() == "")
                {
                    objParameter[104].Value = null;
                }
                else
                {
                    objParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expected_delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                objParameter[105] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() == "")
                {
                    objParameter[105].Value = null;
                }
                else
                {
                    objParameter[105].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }
                // exrate, like cv_rate, binds null when blank rather than a default of 1.
                objParameter[106] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                {
                    objParameter[106].Value = null;
                }
                else
                {
                    objParameter[106].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                }
                objParameter[107] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2); objParameter[107].Value = objDataRow["ext_sys_ref_be_id"].ToString();

                // Same date pattern for the external system reference date; the text reference
                // number beside it is bound unchanged.
                objParameter[108] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                {
                    objParameter[108].Value = null;
                }
                else
                {
                    objParameter[108].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                objParameter[109] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2); objParameter[109].Value = objDataRow["ext_sys_ref_no"].ToString();
                // The amount columns gross_amt, local_amt, net_amt, taxable_amt, tax_amt and
                // total_amt are each bound independently. None is recomputed or cross-checked
                // against the others in this method.
                objParameter[110] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                {
                    objParameter[110].Value = null;
                }
                else
                {
                    objParameter[110].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                }
                // height, length and width use the numeric pattern and are not combined into
                // volume here.
                objParameter[111] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString() == "")
                {
                    objParameter[111].Value = null;
                }
                else
                {
                    objParameter[111].Value = Convert.ToDouble(objDataRow["height"].ToString());
                }
                objParameter[112] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2); objParameter[112].Value = objDataRow["internal_ref_no"].ToString();
                objParameter[113] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString() == "")
                {
                    objParameter[113].Value = null;
                }
                else
                {
                    objParameter[113].Value = Convert.ToDouble(objDataRow["length"].ToString());
                }
                objParameter[114] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                {
                    objParameter[114].Value = null;
                }
                else
                {
                    objParameter[114].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                }

                // maintenance_date, mfg_date and process_date follow the same date pattern and
                // stop the build on a failed conversion.
                objParameter[115] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() == "")
                {
                    objParameter[115].Value = null;
                }
                else
                {
                    objParameter[115].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                objParameter[116] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() == "")
                {
                    objParameter[116].Value = null;
                }
                else
                {
                    objParameter[116].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }
                objParameter[117] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                {
                    objParameter[117].Value = null;
                }
                else
                {
                    objParameter[117].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                }
                objParameter[118] = new OracleParameter("p_order_selection", OracleDbType.Varchar2); objParameter[118].Value = objDataRow["order_selection"].ToString();

                objParameter[119] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                {
                    objParameter[119].Value = null;
                }
                else
                {
                    objParameter[119].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                // The four quantities from qty_delivered to qty_returned are passed as read, with
                // null for blank cells.
                objParameter[120] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString() == "")
                {
                    objParameter[120].Value = null;
                }
                else
                {
                    objParameter[120].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                }
                objParameter[121] = new OracleParameter("p_qty_invoiced", OracleDbType.Double);
                if (objDataRow["qty_invoiced"].ToString() == "")
                {
                    objParameter[121].Value = null;
                }
                else
                {
                    objParameter[121].Value = Convert.ToDouble(objDataRow["qty_invoiced"].ToString());
                }
                objParameter[122] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString() == "")
                {
                    objParameter[122].Value = null;
                }
                else
                {
                    objParameter[122].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                }
                objParameter[123] = new OracleParameter("p_qty_returned", OracleDbType.Double);
                if (objDataRow["qty_returned"].ToString() == "")
                {
                    objParameter[123].Value = null;
                }
                else
                {
                    objParameter[123].Value = Convert.ToDouble(objDataRow["qty_returned"].ToString());
                }
                // schedule_flag is text, separate from the schedule_date converted near the top.
                objParameter[124] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2); objParameter[124].Value = objDataRow["schedule_flag"].ToString();
                // stock_in_date follows the date pattern.
                objParameter[125] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() == "")
                {
                    objParameter[125].Value = null;
                }
                else
                {
                    objParameter[125].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }
                objParameter[126] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                {
                    objParameter[126].Value = null;
                }
                else
                {
                    objParameter[126].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                }
                // tax_allowed and tax_inclusive are text flags passed as read; no tax arithmetic
                // depends on them in this method.
                objParameter[127] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2); objParameter[127].Value = objDataRow["tax_allowed"].ToString();
                objParameter[128] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                {
                    objParameter[128].Value = null;
                }
                else
                {
                    objParameter[128].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                }
                objParameter[129] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2); objParameter[129].Value = objDataRow["tax_inclusive"].ToString();
                objParameter[130] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                {
                    objParameter[130].Value = null;
                }
                else
                {
                    objParameter[130].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                }
                objParameter[131] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2); objParameter[131].Value = objDataRow["trans_be_id"].ToString();

                // trans_date follows the date pattern, and the transaction ids and message around
                // it are text.
                objParameter[132] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                {
                    objParameter[132].Value = null;
                }
                else
                {
                    objParameter[132].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                objParameter[133] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2); objParameter[133].Value = objDataRow["trans_id_1"].ToString();
                objParameter[134] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2); objParameter[134].Value = objDataRow["trans_id_2"].ToString();
                objParameter[135] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2); objParameter[135].Value = objDataRow["trans_msg"].ToString();
                objParameter[136] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); objParameter[136].Value = objDataRow["trans_type"].ToString();
                objParameter[137] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString() == "")
                {
                    objParameter[137].Value = null;
                }
                else
                {
                    objParameter[137].Value = Convert.ToDouble(objDataRow["width"].ToString());
                }
                objParameter[138] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2); objParameter[138].Value = objDataRow["wo_be_id"].ToString();
                objParameter[139] = new OracleParameter("p_wo_id", OracleDbType.Varchar2); objParameter[139].Value = objDataRow["wo_id"].ToString();
                // Billing contact fields are text and are bound independently of the delivery
                // fields above.
                objParameter[140] = new OracleParameter("p_billing_city", OracleDbType.Varchar2); objParameter[140].Value = objDataRow["billing_city"].ToString();
                objParameter[141] = new OracleParameter("p_billing_name", OracleDbType.Varchar2); objParameter[141].Value = objDataRow["billing_name"].ToString();
                objParameter[142] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2); objParameter[142].Value = objDataRow["billing_telephone"].ToString();
                objParameter[143] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2); objParameter[143].Value = objDataRow["billing_zip_code"].ToString();
                objParameter[144] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2); objParameter[144].Value = objDataRow["receipt_no"].ToString();
                // receipt_date is converted like the other dates.
                objParameter[145] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                {
                    objParameter[145].Value = null;
                }
                else
                {
                    objParameter[145].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != ("SUCCESS")) return null;
                }

                // receipt_time is bound as Varchar2, not Date, so it never goes through
                // ConvertToOracleDate and reaches the procedure as the row's exact text.
                objParameter[146] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2); objParameter[146].Value = objDataRow["receipt_time"].ToString();
                objParameter[147] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2); objParameter[147].Value = objDataRow["receipt_user_id"].ToString();
                objParameter[148] = new OracleParameter("p_passport", OracleDbType.Varchar2); objParameter[148].Value = objDataRow["passport"].ToString();
                objParameter[149] = new OracleParameter("p_flight_no", OracleDbType.Varchar2); objParameter[149].Value = objDataRow["flight_no"].ToString();
                objParameter[150] = new OracleParameter("p_nationality", OracleDbType.Varchar2); objParameter[150].Value = objDataRow["nationality"].ToString();
                // The quantities from qty_reserved to qty_allocated use the numeric pattern, and a
                // blank cell binds null rather than zero.
                objParameter[151] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString() == "")
                {
                    objParameter[151].Value = null;
                }
                else
                {
                    objParameter[151].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                }
                objParameter[152] = new OracleParameter("p_qty_machine_received", OracleDbType.Double);
                if (objDataRow["qty_machine_received"].ToString() == "")
                {
                    objParameter[152].Value = null;
                }
                else
                {
                    objParameter[152].Value = Convert.ToDouble(objDataRow["qty_machine_received"].ToString());
                }
                objParameter[153] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString() == "")
                {
                    objParameter[153].Value = null;
                }
                else
                {
                    objParameter[153].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                }
                objParameter[154] = new OracleParameter("p_qty_to", OracleDbType.Double);
                if (objDataRow["qty_to"].ToString() == "")
                {
                    objParameter[154].Value = null;
                }
                else
                {
                    objParameter[154].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());
                }
                objParameter[155] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString() == "")
                {
                    objParameter[155].Value = null;
                }
                else
                {
                    objParameter[155].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                }
                objParameter[156] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                if (objDataRow["qty_allocated"].ToString() == "")
                {
                    objParameter[156].Value = null;
                }
                else
                {
                    objParameter[156].Value = Convert.ToDouble(objDataRow["qty_allocated"].ToString());
                }
                // trans_id_3 to trans_id_6 continue the trans_id series bound at slots 133 and
                // 134.
                objParameter[157] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2); objParameter[157].Value = objDataRow["trans_id_3"].ToString();
                objParameter[158] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2); objParameter[158].Value = objDataRow["trans_id_4"].ToString();
                objParameter[159] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2); objParameter[159].Value = objDataRow["trans_id_5"].ToString();
                objParameter[160] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2); objParameter[160].Value = objDataRow["trans_id_6"].ToString();
                // tax_pct is a double like the amounts; nothing here applies it to taxable_amt.
                objParameter[161] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                if (objDataRow["tax_pct"].ToString() == "")
                {
                    objParameter[161].Value = null;
                }
                else
                {
                    objParameter[161].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                }
                // The selling price and the cost columns from here to freight_cost are bound
                // independently; no margin or total is derived from them.
                objParameter[162] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                {
                    objParameter[162].Value = null;
                }
                else
                {
                    objParameter[162].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                }
                objParameter[163] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString() == "")
                {
                    objParameter[163].Value = null;
                }
                else
                {
                    objParameter[163].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                }
                objParameter[164] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString() == "")
                {
                    objParameter[164].Value = null;
                }
                else
                {
                    objParameter[164].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                }

                objParameter[165] = new OracleParameter("p_freight_cost", OracleDbType.Double);
                if (objDataRow["freight_cost"].ToString() == "")
                {
                    objParameter[165].Value = null;
                }
                else
                {
                    objParameter[165].Value = Convert.ToDouble(objDataRow["freight_cost"].ToString());
                }
                // g_module_name is the only argument without the p_ prefix. It is hard-coded to
                // SALES for every row.
                objParameter[166] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParameter[166].Value = "SALES";
                // p_update_id and p_commit are constants, Y and N, sent the same way for every
                // item and never read from the row.
                objParameter[167] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParameter[167].Value = "Y";
                // rowid is taken from the row as text and bound unchanged.
                objParameter[168] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParameter[168].Value = objDataRow["rowid"].ToString();
                objParameter[169] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParameter[169].Value = "N";

                // The three error parameters are InputOutput. Their initial values come from the
                // class fields stringErrorCode, stringErrorMsg and stringErrorDetails, and their
                // declared sizes of 100, 4000 and 4000 set the buffers ODP.NET uses for the text
                // the procedure writes back.
                objParameter[170] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParameter[170].Direction
                = ParameterDirection.InputOutput; objParameter[170].Value = stringErrorCode;

                objParameter[171] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParameter[171].Direction = ParameterDirection.InputOutput; objParameter[171].Value = stringErrorMsg;

                objParameter[172] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParameter[172].Direction = ParameterDirection.InputOutput; objParameter[172].Value = stringErrorDetails;

                // The size of 1 matches a single-character indicator. The value is whatever the
                // row's dml_indicator column holds.
                objParameter[173] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParameter[173].Value = objDataRow["dml_indicator"].ToString();

                // p_id is Output only, so ODP.NET does not send the value assigned from
                // stringPrimaryID. After execution it holds what the procedure writes, up to the
                // 50-character buffer.
                objParameter[174] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objParameter[174].Direction = ParameterDirection.Output; objParameter[174].Value = stringPrimaryID;
                // The return value is created last but stored at index 0. With ODP.NET's default
                // positional binding, a function's return parameter must come first in the
                // collection.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Both outputs are set here only after the method reached its end without an early
                // return or exception. SUCCESS therefore means no converter, helper or parse step
                // failed.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception objException)
            {
                // Any exception, such as a missing column, unparsable numeric text or a stringInfo
                // that is too short, is handed to objCommonFunction.Exception, which sets both
                // outputs. The caller gets null in every failure case, so it has to check
                // stringStatus instead of relying on catching an exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

    }
}
