#region Using directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Oracle.DataAccess.Client;

using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// The result is the array plus three out values. On success the array is returned with
        /// stringStatus "SUCCESS" and stringOutputResult null. On any failure the array is null and
        /// the status pair is whatever the helper that reported the problem wrote. The row supplies
        /// nearly every value by column name, so its table must contain every column read below.
        /// stringInfo is indexed at [1] and also handed to every helper.
        /// </summary>
        public OracleParameter[] PBL0133A2_OrderItem(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // The command text is assigned before the try block, so this out value is already set
            // on every exit path, including the early null returns and the catch block. The other
            // two out values are set by the helpers on failure paths and near the end on success,
            // which satisfies C#'s rule that out parameters be assigned before returning.
            stringCommandText = "PBL0133D2.order_items";
            try
            {
                // The array holds 181 slots, indices 0 through 180, and each starts as null. Every
                // slot number below is written by hand, so adding a parameter means enlarging this
                // size and keeping each index unique. Writing to index 181 would throw
                // IndexOutOfRangeException, which the catch turns into a null result. Slots this
                // method never assigns, 36 to 50 and 54 to 59, remain null in the returned array
                // unless the helper calls put something there.
                OracleParameter[] objCommandParameters = new OracleParameter[181];
             
                // This value comes from stringInfo[1] rather than from the row, so every row
                // processed with the same stringInfo sends the same value here. A null stringInfo
                // or one with fewer than two elements throws at this line, and the catch block
                // handles it.
                objCommandParameters[ 1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objCommandParameters[ 1].Value = stringInfo[1];
                
                objCommandParameters[ 2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // For a column that exists, DataRow[...].ToString() never returns null, because a
                // DBNull value prints as an empty string. Text parameters like this one therefore
                // receive "" and not null when the column is empty. A column name missing from the
                // row's table throws ArgumentException, which ends in the catch block before any
                // later slot is built.
                objCommandParameters[ 2].Value = objDataRow["ord_id"].ToString();
                
                objCommandParameters[ 3] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2);
                objCommandParameters[ 3].Value = objDataRow["ordi_id"].ToString();
                
                // Every date column follows this three-way pattern. An empty string, which
                // includes DBNull, leaves the value null. Otherwise the text goes through
                // ConvertToOracleDate, which also writes stringStatus and stringOutputResult. The
                // status comparison is ordinal and case sensitive, so only the exact text
                // "SUCCESS" lets processing continue.
                objCommandParameters[ 4] = new OracleParameter("p_request_date", OracleDbType.Date);
                if (objDataRow["request_date"].ToString() == "")
                    objCommandParameters[ 4].Value = null;
                else
                {
                    objCommandParameters[ 4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["request_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // An early return here abandons the partly built array, and no later column is
                    // read. For example, if request_date converts but schedule_date does not, the
                    // method returns from the schedule_date check with that conversion's status
                    // and result, and archive_date and every slot after 5 are never touched.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                // Same date pattern as slot 4. The schedule date is converted independently, and
                // nothing here compares it with the request date, so any ordering between the two
                // is not enforced in this method.
                objCommandParameters[ 5] = new OracleParameter("p_schedule_date", OracleDbType.Date);
                if (objDataRow["schedule_date"].ToString() == "")
                    objCommandParameters[ 5].Value = null;
                else
                {
                    objCommandParameters[ 5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["schedule_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                // The columns from here through slot 12 are copied as text with no checks. Length
                // and content pass through unchanged, and an empty column gives an empty string,
                // not null. Only the date and numeric slots map empties to null.
                objCommandParameters[ 6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objCommandParameters[ 6].Value = objDataRow["bei_id"].ToString();
                
                objCommandParameters[ 7] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objCommandParameters[ 7].Value = objDataRow["beiqt_id"].ToString();
                
                objCommandParameters[ 8] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objCommandParameters[ 8].Value = objDataRow["berev_id"].ToString();
                
                objCommandParameters[ 9] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objCommandParameters[ 9].Value = objDataRow["lot_no"].ToString();
                
                objCommandParameters[ 10] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objCommandParameters[ 10].Value = objDataRow["batch_no"].ToString();
                
                objCommandParameters[ 11] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objCommandParameters[ 11].Value = objDataRow["base_uom_id"].ToString();
                
                objCommandParameters[ 12] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objCommandParameters[ 12].Value = objDataRow["uom_formula"].ToString();
                
                objCommandParameters[ 13] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                if (objDataRow["uom_qty"].ToString() == "")
                    objCommandParameters[ 13].Value = null;
                else
                    objCommandParameters[ 13].Value = Convert.ToDouble(objDataRow["uom_qty"].ToString());
                
                // The quantity slots 13 to 18 are parsed independently of one another. Nothing
                // here checks that ordered, processed, cancelled, balance and available figures
                // agree, so whatever combination the row holds is sent as is.
                objCommandParameters[ 14] = new OracleParameter("p_qty_ordered", OracleDbType.Double);
                if (objDataRow["qty_ordered"].ToString() == "")
                    objCommandParameters[ 14].Value = null;
                else
                    objCommandParameters[ 14].Value = Convert.ToDouble(objDataRow["qty_ordered"].ToString());
                
                objCommandParameters[ 15] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                if (objDataRow["qty_processed"].ToString() == "")
                    objCommandParameters[ 15].Value = null;
                else
                    objCommandParameters[ 15].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
                
                objCommandParameters[ 16] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                if (objDataRow["qty_cancelled"].ToString() == "")
                    objCommandParameters[ 16].Value = null;
                else
                    objCommandParameters[ 16].Value = Convert.ToDouble(objDataRow["qty_cancelled"].ToString());
                
                objCommandParameters[ 17] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                if (objDataRow["qty_balance"].ToString() == "")
                    objCommandParameters[ 17].Value = null;
                else
                    objCommandParameters[ 17].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
                
                objCommandParameters[ 18] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString() == "")
                    objCommandParameters[ 18].Value = null;
                else
                    objCommandParameters[ 18].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                
                // Slots 19 to 28 are plain text copies of external and related identifiers and the
                // transaction status. None of them is validated or trimmed here.
                objCommandParameters[ 19] = new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2);
                objCommandParameters[ 19].Value = objDataRow["ext_trans_be_id"].ToString();
                
                objCommandParameters[ 20] = new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2);
                objCommandParameters[ 20].Value = objDataRow["ext_trans_id_1"].ToString();
                
                objCommandParameters[ 21] = new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2);
                objCommandParameters[ 21].Value = objDataRow["ext_trans_id_2"].ToString();
                
                objCommandParameters[ 22] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objCommandParameters[ 22].Value = objDataRow["trans_status"].ToString();
                
                objCommandParameters[ 23] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objCommandParameters[ 23].Value = objDataRow["serial_no"].ToString();
                
                objCommandParameters[ 24] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objCommandParameters[ 24].Value = objDataRow["beserpo_id"].ToString();
                
                objCommandParameters[ 25] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                objCommandParameters[ 25].Value = objDataRow["sr_id"].ToString();
                
                objCommandParameters[ 26] = new OracleParameter("p_sri_id", OracleDbType.Varchar2);
                objCommandParameters[ 26].Value = objDataRow["sri_id"].ToString();
                
                objCommandParameters[ 27] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                objCommandParameters[ 27].Value = objDataRow["beprim_id"].ToString();
                
                objCommandParameters[ 28] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                objCommandParameters[ 28].Value = objDataRow["isn_id"].ToString();
                
                objCommandParameters[ 29] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString() == "")
                    objCommandParameters[ 29].Value = null;
                else
                    objCommandParameters[ 29].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                
                objCommandParameters[ 30] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString() == "")
                    objCommandParameters[ 30].Value = null;
                else
                    objCommandParameters[ 30].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                
                objCommandParameters[ 31] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString() == "")
                    objCommandParameters[ 31].Value = null;
                else
                    objCommandParameters[ 31].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                
                // Prices and amounts are carried as double, so a value such as 0.1 is held as the
                // nearest binary double rather than an exact decimal before it reaches the Double
                // parameter.
                objCommandParameters[ 32] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                    objCommandParameters[ 32].Value = null;
                else
                    objCommandParameters[ 32].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                
                // Free-text columns are passed through with no length limit set on the parameter.
                // The value's own length is what gets sent.
                objCommandParameters[ 33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objCommandParameters[ 33].Value = objDataRow["remarks"].ToString();
                
                objCommandParameters[ 34] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objCommandParameters[ 34].Value = objDataRow["description"].ToString();
                
                // Slot 35 is the last one filled before the first helper call, whose starting slot
                // is 36.
                objCommandParameters[ 35] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                if (objDataRow["qty_pick"].ToString() == "")
                    objCommandParameters[ 35].Value = null;
                else
                    objCommandParameters[ 35].Value = Convert.ToDouble(objDataRow["qty_pick"].ToString());
                
                // ReferenceFieldInfo is handed the starting slot 36, the row, stringInfo and the
                // array itself. This method next writes slot 51 and puts nothing in 36 through 50
                // itself. The status check matches the date conversions: anything but "SUCCESS"
                // returns null and passes on the helper's status and result.
                objCommonFunction.ReferenceFieldInfo(36, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                
                objCommandParameters[ 51] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objCommandParameters[ 51].Value = objDataRow["delmark"].ToString();
                
                // Slots 52 and 53 do not come from the row and are always "UNSEND" and
                // "APPLICATION". A row column with either name, if present, is never read for
                // these slots.
                objCommandParameters[ 52] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objCommandParameters[ 52].Value = "UNSEND";
                
                objCommandParameters[ 53] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objCommandParameters[ 53].Value = "APPLICATION";
                
                // AuditTrialInfoP receives starting slot 54 and the same arguments as the earlier
                // helper. This method writes nothing to 54 through 59 and resumes at 60. A status
                // other than "SUCCESS" returns null, discarding everything built so far.
                objCommonFunction.AuditTrialInfoP(54, objDataRow, stringInfo, objCommandParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                
                // Numbering resumes at 60 after the second helper's starting slot. From here on,
                // the same text, numeric and date patterns as the first block apply.
                objCommandParameters[ 60] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objCommandParameters[ 60].Value = objDataRow["trans_uom_id"].ToString();
                
                // Same numeric pattern. The conversion rate is sent as parsed, and nothing here
                // multiplies quantities or prices by it.
                objCommandParameters[ 61] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString() == "")
                    objCommandParameters[ 61].Value = null;
                else
                    objCommandParameters[ 61].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                
                // Slots 62 to 70 are shipping and inventory-attribute text copied straight from
                // the row. Empty columns give empty strings.
                objCommandParameters[ 62] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                objCommandParameters[ 62].Value = objDataRow["bl_no"].ToString();
                
                objCommandParameters[ 63] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objCommandParameters[ 63].Value = objDataRow["invoice_no"].ToString();
                
                objCommandParameters[ 64] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                objCommandParameters[ 64].Value = objDataRow["bonded_lot_no"].ToString();
                
                objCommandParameters[ 65] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                objCommandParameters[ 65].Value = objDataRow["container_no"].ToString();
                
                objCommandParameters[ 66] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                objCommandParameters[ 66].Value = objDataRow["vessel_name"].ToString();
                
                objCommandParameters[ 67] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                objCommandParameters[ 67].Value = objDataRow["inv_attr_1"].ToString();
                
                objCommandParameters[ 68] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                objCommandParameters[ 68].Value = objDataRow["inv_attr_2"].ToString();
                
                objCommandParameters[ 69] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                objCommandParameters[ 69].Value = objDataRow["inv_attr_3"].ToString();
                
                objCommandParameters[ 70] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objCommandParameters[ 70].Value = objDataRow["color_id"].ToString();
                
                objCommandParameters[ 71] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() == "")
                    objCommandParameters[ 71].Value = null;
                else
                    objCommandParameters[ 71].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                
                // The volume and weight unit identifiers are text and are not checked against the
                // numeric weight and volume slots. Mismatched units pass through.
                objCommandParameters[ 72] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objCommandParameters[ 72].Value = objDataRow["volume_uom_id"].ToString();
                
                objCommandParameters[ 73] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objCommandParameters[ 73].Value = objDataRow["weight_uom_id"].ToString();
                
                // Same numeric pattern. As with gross and net weight, nothing checks how tare
                // weight relates to those values.
                objCommandParameters[ 74] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString() == "")
                    objCommandParameters[ 74].Value = null;
                else
                    objCommandParameters[ 74].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                
                // The approval status is copied as text with no check against any list of allowed
                // values.
                objCommandParameters[ 75] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objCommandParameters[ 75].Value = objDataRow["approval_status"].ToString();
                
                // Same date pattern as slot 4. A failure here stops the method before any of the
                // archive text slots or later columns are built.
                objCommandParameters[ 76] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objCommandParameters[ 76].Value = null;
                else
                {
                    objCommandParameters[ 76].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                // Slots 77 to 79 copy the archive method, remarks and status as text. Unlike
                // archive_date above, they have no empty-to-null mapping.
                objCommandParameters[ 77] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objCommandParameters[ 77].Value = objDataRow["archive_method"].ToString();
                
                objCommandParameters[ 78] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objCommandParameters[ 78].Value = objDataRow["archive_remarks"].ToString();
                
                objCommandParameters[ 79] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objCommandParameters[ 79].Value = objDataRow["archive_status"].ToString();
                
                // Slots 80 to 93 are a long run of identifier columns copied as text in the order
                // written. Any of them being missing from the row's table throws and ends in the
                // catch block.
                objCommandParameters[ 80] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                objCommandParameters[ 80].Value = objDataRow["becba_id"].ToString();
                
                objCommandParameters[ 81] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                objCommandParameters[ 81].Value = objDataRow["becda_id"].ToString();
                
                objCommandParameters[ 82] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                objCommandParameters[ 82].Value = objDataRow["becomm_id"].ToString();
                
                objCommandParameters[ 83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objCommandParameters[ 83].Value = objDataRow["becty_id"].ToString();
                
                objCommandParameters[ 84] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objCommandParameters[ 84].Value = objDataRow["becty_id_1"].ToString();
                
                objCommandParameters[ 85] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objCommandParameters[ 85].Value = objDataRow["becur_id"].ToString();
                
                objCommandParameters[ 86] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objCommandParameters[ 86].Value = objDataRow["becus_id"].ToString();
                
                objCommandParameters[ 87] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objCommandParameters[ 87].Value = objDataRow["bedc_id"].ToString();
                
                objCommandParameters[ 88] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                objCommandParameters[ 88].Value = objDataRow["bedism_id"].ToString();
                
                objCommandParameters[ 89] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objCommandParameters[ 89].Value = objDataRow["beo_id"].ToString();
                
                objCommandParameters[ 90] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                objCommandParameters[ 90].Value = objDataRow["besloc_id"].ToString();
                
                objCommandParameters[ 91] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objCommandParameters[ 91].Value = objDataRow["besp_id"].ToString();
                
                objCommandParameters[ 92] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objCommandParameters[ 92].Value = objDataRow["besup_id"].ToString();
                
                objCommandParameters[ 93] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objCommandParameters[ 93].Value = objDataRow["bezon_id"].ToString();
                
                // The column and parameter names are used exactly as spelled, so renaming either
                // side breaks the match with the row or the command.
                objCommandParameters[ 94] = new OracleParameter("p_check_degit", OracleDbType.Varchar2);
                objCommandParameters[ 94].Value = objDataRow["check_degit"].ToString();
                
                // Same numeric pattern for the commission amount. An empty value is sent as null,
                // not zero.
                objCommandParameters[ 95] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                    objCommandParameters[ 95].Value = null;
                else
                    objCommandParameters[ 95].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                
                // The delivery address, city, name, telephone and zip code are text. The telephone
                // and zip code are not parsed as numbers, so leading zeros are kept.
                objCommandParameters[ 96] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objCommandParameters[ 96].Value = objDataRow["delivery_address"].ToString();
                
                objCommandParameters[ 97] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                objCommandParameters[ 97].Value = objDataRow["delivery_city"].ToString();
                
                // Same date pattern. The delivery date is the first of several date slots in this
                // block, and each failure returns immediately with its own status.
                objCommandParameters[ 98] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                    objCommandParameters[ 98].Value = null;
                else
                {
                    objCommandParameters[ 98].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 99] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                objCommandParameters[ 99].Value = objDataRow["delivery_name"].ToString();
                
                objCommandParameters[ 100] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                objCommandParameters[ 100].Value = objDataRow["delivery_telephone"].ToString();
                
                objCommandParameters[ 101] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                objCommandParameters[ 101].Value = objDataRow["delivery_zip_code"].ToString();
                
                // Same numeric pattern. The discount amount is sent independently of disc_pct at
                // slot 166, and nothing here derives one from the other.
                objCommandParameters[ 102] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                    objCommandParameters[ 102].Value = null;
                else
                    objCommandParameters[ 102].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                
                // The due, expected delivery and expiry dates follow the date pattern one after
                // another. If due_date fails, neither of the other two is converted.
                objCommandParameters[ 103] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    objCommandParameters[ 103].Value = null;
                else
                {
                    objCommandParameters[ 103].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 104] = new OracleParameter("p_expected_delivery_date", OracleDbType.Date);
                if (objDataRow["expected_delivery_date"].ToString() == "")
                    objCommandParameters[ 104].Value = null;
                else
                {
                    objCommandParameters[ 104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expected_delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 105] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() == "")
                    objCommandParameters[ 105].Value = null;
                else
                {
                    objCommandParameters[ 105].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                // Same numeric pattern for the exchange rate. As with cv_rate, no amount in this
                // method is recalculated from it.
                objCommandParameters[ 106] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objCommandParameters[ 106].Value = null;
                else
                    objCommandParameters[ 106].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                
                // The external system reference is split across text slots 107 and 109, with its
                // date at slot 108 converted through the date pattern between them.
                objCommandParameters[ 107] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                objCommandParameters[ 107].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                
                objCommandParameters[ 108] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    objCommandParameters[ 108].Value = null;
                else
                {
                    objCommandParameters[ 108].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 109] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                objCommandParameters[ 109].Value = objDataRow["ext_sys_ref_no"].ToString();
                
                // The gross, net, local, taxable, tax and total amounts are each parsed
                // independently. This method does no arithmetic among them, so they need not sum
                // consistently.
                objCommandParameters[ 110] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                    objCommandParameters[ 110].Value = null;
                else
                    objCommandParameters[ 110].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                
                // Height, length and width are numeric. The width slot, 137, is far from these
                // two, and all three follow the same empty-to-null and parse rules.
                objCommandParameters[ 111] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString() == "")
                    objCommandParameters[ 111].Value = null;
                else
                    objCommandParameters[ 111].Value = Convert.ToDouble(objDataRow["height"].ToString());
                
                // The internal reference number is text, so values like "0012" keep their leading
                // zeros.
                objCommandParameters[ 112] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                objCommandParameters[ 112].Value = objDataRow["internal_ref_no"].ToString();
                
                // The column named "length" is read like any other column, and the empty-to-null
                // and parse rules apply to it.
                objCommandParameters[ 113] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString() == "")
                    objCommandParameters[ 113].Value = null;
                else
                    objCommandParameters[ 113].Value = Convert.ToDouble(objDataRow["length"].ToString());
                
                objCommandParameters[ 114] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                    objCommandParameters[ 114].Value = null;
                else
                    objCommandParameters[ 114].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                
                // The maintenance and manufacturing dates each follow the date pattern, and a
                // failure in either stops the build.
                objCommandParameters[ 115] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() == "")
                    objCommandParameters[ 115].Value = null;
                else
                {
                    objCommandParameters[ 115].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 116] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() == "")
                    objCommandParameters[ 116].Value = null;
                else
                {
                    objCommandParameters[ 116].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 117] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    objCommandParameters[ 117].Value = null;
                else
                    objCommandParameters[ 117].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                
                // The order selection is copied as text with no check on its value.
                objCommandParameters[ 118] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                objCommandParameters[ 118].Value = objDataRow["order_selection"].ToString();
                
                // Same date pattern. The process date is converted on its own and not compared
                // with any other date here.
                objCommandParameters[ 119] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    objCommandParameters[ 119].Value = null;
                else
                {
                    objCommandParameters[ 119].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                // Slots 120 to 123 are further quantity columns that are parsed independently. As
                // with slots 13 to 18, nothing checks them against each other.
                objCommandParameters[ 120] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString() == "")
                    objCommandParameters[ 120].Value = null;
                else
                    objCommandParameters[ 120].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                
                objCommandParameters[ 121] = new OracleParameter("p_qty_invoiced", OracleDbType.Double);
                if (objDataRow["qty_invoiced"].ToString() == "")
                    objCommandParameters[ 121].Value = null;
                else
                    objCommandParameters[ 121].Value = Convert.ToDouble(objDataRow["qty_invoiced"].ToString());
                
                objCommandParameters[ 122] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString() == "")
                    objCommandParameters[ 122].Value = null;
                else
                    objCommandParameters[ 122].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                
                objCommandParameters[ 123] = new OracleParameter("p_qty_returned", OracleDbType.Double);
                if (objDataRow["qty_returned"].ToString() == "")
                    objCommandParameters[ 123].Value = null;
                else
                    objCommandParameters[ 123].Value = Convert.ToDouble(objDataRow["qty_returned"].ToString());
                
                // The schedule flag is text, and any value, including empty, is passed on
                // unchanged.
                objCommandParameters[ 124] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                objCommandParameters[ 124].Value = objDataRow["schedule_flag"].ToString();
                
                // Same date pattern. A failure here skips every remaining tax, transaction and
                // billing slot.
                objCommandParameters[ 125] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() == "")
                    objCommandParameters[ 125].Value = null;
                else
                {
                    objCommandParameters[ 125].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 126] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    objCommandParameters[ 126].Value = null;
                else
                    objCommandParameters[ 126].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                
                // The tax flags at slots 127 and 129 are sent as text, while the amounts beside
                // them are doubles. Nothing here uses the flags to adjust any amount.
                objCommandParameters[ 127] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                objCommandParameters[ 127].Value = objDataRow["tax_allowed"].ToString();
                
                objCommandParameters[ 128] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objCommandParameters[ 128].Value = null;
                else
                    objCommandParameters[ 128].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                
                objCommandParameters[ 129] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                objCommandParameters[ 129].Value = objDataRow["tax_inclusive"].ToString();
                
                // Same numeric pattern. The total is taken from the row as is, not computed from
                // gross, discount and tax.
                objCommandParameters[ 130] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objCommandParameters[ 130].Value = null;
                else
                    objCommandParameters[ 130].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                
                // The transaction identifiers, message and type in slots 131 to 136 are text, with
                // the transaction date at 132 converted by the date pattern.
                objCommandParameters[ 131] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                objCommandParameters[ 131].Value = objDataRow["trans_be_id"].ToString();
                
                objCommandParameters[ 132] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    objCommandParameters[ 132].Value = null;
                else
                {
                    objCommandParameters[ 132].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 133] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objCommandParameters[ 133].Value = objDataRow["trans_id_1"].ToString();
                
                objCommandParameters[ 134] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objCommandParameters[ 134].Value = objDataRow["trans_id_2"].ToString();
                
                objCommandParameters[ 135] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objCommandParameters[ 135].Value = objDataRow["trans_msg"].ToString();
                
                objCommandParameters[ 136] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objCommandParameters[ 136].Value = objDataRow["trans_type"].ToString();
                
                // Same numeric pattern. The width follows the same rules as height and length
                // above.
                objCommandParameters[ 137] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString() == "")
                    objCommandParameters[ 137].Value = null;
                else
                    objCommandParameters[ 137].Value = Convert.ToDouble(objDataRow["width"].ToString());
                
                // The work order identifiers are text. An empty column gives an empty string.
                objCommandParameters[ 138] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                objCommandParameters[ 138].Value = objDataRow["wo_be_id"].ToString();
                
                objCommandParameters[ 139] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                objCommandParameters[ 139].Value = objDataRow["wo_id"].ToString();
                
                // The billing city, name, telephone and zip code are text like their delivery
                // counterparts. No billing address line is read in this method.
                objCommandParameters[ 140] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                objCommandParameters[ 140].Value = objDataRow["billing_city"].ToString();
                
                objCommandParameters[ 141] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objCommandParameters[ 141].Value = objDataRow["billing_name"].ToString();
                
                objCommandParameters[ 142] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                objCommandParameters[ 142].Value = objDataRow["billing_telephone"].ToString();
                
                objCommandParameters[ 143] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                objCommandParameters[ 143].Value = objDataRow["billing_zip_code"].ToString();
                
                objCommandParameters[ 144] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                objCommandParameters[ 144].Value = objDataRow["receipt_no"].ToString();
                
                // The receipt date goes through the date conversion, while receipt_time at slot
                // 146 is sent as plain text, so the two are never combined into one value here.
                objCommandParameters[ 145] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    objCommandParameters[ 145].Value = null;
                else
                {
                    objCommandParameters[ 145].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                
                objCommandParameters[ 146] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objCommandParameters[ 146].Value = objDataRow["receipt_time"].ToString();
                
                // The receipt user identifier comes from the row, not from stringInfo.
                objCommandParameters[ 147] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                objCommandParameters[ 147].Value = objDataRow["receipt_user_id"].ToString();
                
                // The passport, flight number and nationality are copied as text with no format
                // checks.
                objCommandParameters[ 148] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                objCommandParameters[ 148].Value = objDataRow["passport"].ToString();
                
                objCommandParameters[ 149] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                objCommandParameters[ 149].Value = objDataRow["flight_no"].ToString();
                
                objCommandParameters[ 150] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                objCommandParameters[ 150].Value = objDataRow["nationality"].ToString();
                
                objCommandParameters[ 151] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString() == "")
                    objCommandParameters[ 151].Value = null;
                else
                    objCommandParameters[ 151].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                
                objCommandParameters[ 152] = new OracleParameter("p_qty_machine_received", OracleDbType.Double);
                if (objDataRow["qty_machine_received"].ToString() == "")
                    objCommandParameters[ 152].Value = null;
                else
                    objCommandParameters[ 152].Value = Convert.ToDouble(objDataRow["qty_machine_received"].ToString());
                
                objCommandParameters[ 153] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString() == "")
                    objCommandParameters[ 153].Value = null;
                else
                    objCommandParameters[ 153].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                
                objCommandParameters[ 154] = new OracleParameter("p_qty_to", OracleDbType.Double);
                if (objDataRow["qty_to"].ToString() == "")
                    objCommandParameters[ 154].Value = null;
                else
                    objCommandParameters[ 154].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());
                
                objCommandParameters[ 155] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString() == "")
                    objCommandParameters[ 155].Value = null;
                else
                    objCommandParameters[ 155].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                
                objCommandParameters[ 156] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                if (objDataRow["qty_allocated"].ToString() == "")
                    objCommandParameters[ 156].Value = null;
                else
                    objCommandParameters[ 156].Value = Convert.ToDouble(objDataRow["qty_allocated"].ToString());
                
                // Slots 157 to 160 continue the trans_id series begun at 133 and 134, and are
                // copied as text.
                objCommandParameters[ 157] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objCommandParameters[ 157].Value = objDataRow["trans_id_3"].ToString();
                
                objCommandParameters[ 158] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objCommandParameters[ 158].Value = objDataRow["trans_id_4"].ToString();
                
                objCommandParameters[ 159] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objCommandParameters[ 159].Value = objDataRow["trans_id_5"].ToString();
                
                objCommandParameters[ 160] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objCommandParameters[ 160].Value = objDataRow["trans_id_6"].ToString();
                
                // Percentages are passed as parsed, with no scaling: "15" is sent as 15, not 0.15.
                // Nothing here checks them against a range.
                objCommandParameters[ 161] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                if (objDataRow["tax_pct"].ToString() == "")
                    objCommandParameters[ 161].Value = null;
                else
                    objCommandParameters[ 161].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                
                // The selling price and the transfer, PO and freight costs are four separate
                // parsed doubles, and no margin or total is computed from them in this method.
                objCommandParameters[ 162] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                    objCommandParameters[ 162].Value = null;
                else
                    objCommandParameters[ 162].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                
                objCommandParameters[ 163] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString() == "")
                    objCommandParameters[ 163].Value = null;
                else
                    objCommandParameters[ 163].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                
                objCommandParameters[ 164] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString() == "")
                    objCommandParameters[ 164].Value = null;
                else
                    objCommandParameters[ 164].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                
                objCommandParameters[ 165] = new OracleParameter("p_freight_cost", OracleDbType.Double);
                if (objDataRow["freight_cost"].ToString() == "")
                    objCommandParameters[ 165].Value = null;
                else
                    objCommandParameters[ 165].Value = Convert.ToDouble(objDataRow["freight_cost"].ToString());
                
                objCommandParameters[ 166] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "")
                    objCommandParameters[ 166].Value = null;
                else
                    objCommandParameters[ 166].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                
                // The discount method, barcode and document number are text. A barcode keeps its
                // leading zeros because it is never parsed.
                objCommandParameters[ 167] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                objCommandParameters[ 167].Value = objDataRow["disc_methods"].ToString();
                
                objCommandParameters[ 168] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objCommandParameters[ 168].Value = objDataRow["barcode"].ToString();
                
                objCommandParameters[ 169] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                objCommandParameters[ 169].Value = objDataRow["dpa_no"].ToString();
                
                // Same numeric pattern for the price paired with the dpa_no text at slot 169.
                objCommandParameters[ 170] = new OracleParameter("p_dpa_price", OracleDbType.Double);
                if (objDataRow["dpa_price"].ToString() == "")
                    objCommandParameters[ 170].Value = null;
                else
                    objCommandParameters[ 170].Value = Convert.ToDouble(objDataRow["dpa_price"].ToString());
                
                // Slot 171 is the last column read before the fixed-value slots. The s_no column
                // is copied as text.
                objCommandParameters[ 171] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                objCommandParameters[ 171].Value = objDataRow["s_no"].ToString();
                
                // This slot's name uses a "g_" prefix unlike the others, and its value is always
                // "SALES" whatever the row contains.
                objCommandParameters[ 172] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objCommandParameters[ 172].Value = "SALES";
                
                // Fixed "Y" for every row. It is not read from the row.
                objCommandParameters[ 173] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objCommandParameters[ 173].Value = "Y";
                
                // The rowid column supplies this value as text. A DBNull rowid becomes an empty
                // string, not null.
                objCommandParameters[ 174] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objCommandParameters[ 174].Value = objDataRow["rowid"].ToString();
                
                // Fixed "N" for every row, whatever the row holds.
                objCommandParameters[ 175] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objCommandParameters[ 175].Value = "N";
                
                // Slots 176, 177, 178 and 180 are Output parameters with declared sizes of 100,
                // 4000, 4000 and 50, which set the buffer each can receive. Their starting Value
                // comes from class fields, and after the command runs the provider writes the
                // returned value into each parameter's Value.
                objCommandParameters[ 176] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objCommandParameters[ 176].Direction = ParameterDirection.Output;
                objCommandParameters[ 176].Value = stringErrorCode;
                
                objCommandParameters[ 177] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objCommandParameters[ 177].Direction = ParameterDirection.Output;
                objCommandParameters[ 177].Value = stringErrorMsg;
                
                objCommandParameters[ 178] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objCommandParameters[ 178].Direction = ParameterDirection.Output;
                objCommandParameters[ 178].Value = stringErrorDetails;
                
                // Slot 179 is an input, unlike its neighbours, and declares a size of 1 while its
                // text comes from the row's dml_indicator column.
                objCommandParameters[ 179] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objCommandParameters[ 179].Value = objDataRow["dml_indicator"].ToString();
                
                // The last numbered slot, 180, is an output with a size of 50 whose Value starts
                // from a class field before execution.
                objCommandParameters[ 180] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objCommandParameters[ 180].Direction = ParameterDirection.Output;
                objCommandParameters[ 180].Value = stringPrimaryID;
                                        
            	// Slot 0 sits first in the array but is created last, with ReturnValue direction
            	// and a size of 255. Every early return and exception exits before this line, so
            	// only a fully built array ever contains it.
            	objCommandParameters[ 0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objCommandParameters[ 0].Direction = ParameterDirection.ReturnValue;
                // This is the only place stringStatus is set to "SUCCESS" directly. Clearing
                // stringOutputResult to null marks that no helper result is carried forward on
                // success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                
                // The array is returned with all explicitly assigned slots set and the helper
                // blocks in whatever state those calls left them.
                return objCommandParameters;
            }
            catch (Exception objException)
            {
                // Every exception in the try lands here: a bad number (FormatException), a missing
                // column (ArgumentException), a null row or stringInfo, or an out-of-range index.
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from it,
                // and the method returns null, just as the status-driven early returns do.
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
