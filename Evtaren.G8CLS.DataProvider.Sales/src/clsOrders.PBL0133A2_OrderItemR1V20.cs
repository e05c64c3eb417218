/*
 * Turns one order-item DataRow into the positional array of Oracle parameters for the stored
 * routine named in stringCommandText, so a caller can execute it and read results back from the
 * output slots. Text columns are copied as strings, numeric columns are parsed to double, and date
 * columns go through objCommonFunction.ConvertToOracleDate; blank numeric and date cells are sent
 * as null. Two slot ranges are handed to shared helpers on objCommonFunction, which receive the
 * same array. Success or failure comes back through stringStatus and stringOutputResult. Any
 * failure returns null instead of a half-built array, so callers must check the status before
 * using the result.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region PBL0133A2_OrderItemR1V20
        /// <summary>
        /// Takes the row to save and the stringInfo context array, and returns the filled array or
        /// null. stringCommandText names the routine to execute. stringStatus is "SUCCESS" only
        /// when the array comes back; otherwise it holds whatever status the failing helper or
        /// objCommonFunction.Exception set. The row must carry every column named below, because
        /// indexing a DataRow by a missing column name throws, and that exception lands in the
        /// catch block and yields null. No command is executed by this method's own code; it only
        /// prepares parameters.
        /// </summary>
        public OracleParameter[] PBL0133A2_OrderItemR1V20(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so that this out value is set on every path, including
            // the early null returns and the exception path.
            stringCommandText = "PBL0133D2.order_items";
            try
            {
                // There are 181 slots, indices 0 through 180, and each slot number below is the
                // parameter's position in the array. Slot 0 holds the return value and is created
                // last, at the end of this block. Slots 36 to 50 and 54 to 59 are not assigned by
                // this method's own lines; they are left to the two objCommonFunction helpers,
                // which get the array and a start index. Inserting or moving a parameter therefore
                // means renumbering the later slots and keeping those ranges and the helper start
                // indices in step.
                OracleParameter[] objOracleParameter = new OracleParameter[181];
                {
                    objOracleParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                    // This slot takes stringInfo[1], not a row column, so every item built with
                    // the same stringInfo gets the same value here. A stringInfo with fewer than
                    // two elements throws IndexOutOfRangeException; the catch block below catches
                    // it and the method returns null.
                    objOracleParameter[1].Value = stringInfo[1];
                    objOracleParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                    // Text columns are read with ToString(), so a DBNull cell becomes an empty
                    // string rather than null. For example, an ord_id cell holding DBNull sends
                    // "", while a cell holding 1042 sends "1042". Every Varchar2 slot below that
                    // copies a row column uses this same conversion.
                    objOracleParameter[2].Value = objDataRow["ord_id"].ToString();
                    objOracleParameter[3] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2);
                    objOracleParameter[3].Value = objDataRow["ordi_id"].ToString();
                    // Date slots are created before the blank test, so the parameter exists with a
                    // null Value even when the cell is empty.
                    objOracleParameter[4] = new OracleParameter("p_request_date", OracleDbType.Date);

                    // The blank test works on the string form. DBNull and an empty string both
                    // give "", and only then is the conversion skipped. A cell holding only spaces
                    // is not blank by this test and is passed on to the converter.
                    if (objDataRow["request_date"].ToString() != "")
                    {
                        // The date text goes to objCommonFunction.ConvertToOracleDate together
                        // with stringInfo. The converter writes into the same stringStatus and
                        // stringOutputResult that this method returns, so its failure details
                        // reach the caller unchanged.
                        objOracleParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["request_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            // Stops at the first date that fails to convert. The array built so
                            // far is discarded, and the caller sees the converter's status and
                            // output result. The same early return follows every date conversion
                            // below, so one bad value in any date column rejects the whole row.
                            return null;
                        }
                    }
                    else
                    {
                        // An empty date cell leaves the parameter with a null Value and skips the
                        // converter, so this branch needs no status check.
                        objOracleParameter[4].Value = null;
                    }

                    objOracleParameter[5] = new OracleParameter("p_schedule_date", OracleDbType.Date);

                    if (objDataRow["schedule_date"].ToString() != "")
                    {
                        objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["schedule_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[5].Value = null;
                    }

                    // From here to slot 12, the row's identifier, lot and unit columns are copied
                    // as plain text with no checks; the values are sent as they appear in the row.
                    objOracleParameter[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                    objOracleParameter[6].Value = objDataRow["bei_id"].ToString();
                    objOracleParameter[7] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                    objOracleParameter[7].Value = objDataRow["beiqt_id"].ToString();
                    objOracleParameter[8] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                    objOracleParameter[8].Value = objDataRow["berev_id"].ToString();
                    objOracleParameter[9] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                    objOracleParameter[9].Value = objDataRow["lot_no"].ToString();
                    objOracleParameter[10] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                    objOracleParameter[10].Value = objDataRow["batch_no"].ToString();
                    objOracleParameter[11] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[11].Value = objDataRow["base_uom_id"].ToString();
                    objOracleParameter[12] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                    objOracleParameter[12].Value = objDataRow["uom_formula"].ToString();
                    objOracleParameter[13] = new OracleParameter("p_uom_qty", OracleDbType.Double);

                    if (objDataRow["uom_qty"].ToString() != "")
                    {
                        objOracleParameter[13].Value = Convert.ToDouble(objDataRow["uom_qty"].ToString());
                    }
                    else
                    {
                        // A blank quantity is sent as null, not as zero; if zero is wanted for a
                        // missing quantity, the row has to hold 0.
                        objOracleParameter[13].Value = null;
                    }

                    objOracleParameter[14] = new OracleParameter("p_qty_ordered", OracleDbType.Double);

                    if (objDataRow["qty_ordered"].ToString() != "")
                    {
                        objOracleParameter[14].Value = Convert.ToDouble(objDataRow["qty_ordered"].ToString());
                    }
                    else
                    {
                        objOracleParameter[14].Value = null;
                    }

                    objOracleParameter[15] = new OracleParameter("p_qty_processed", OracleDbType.Double);

                    if (objDataRow["qty_processed"].ToString() != "")
                    {
                        objOracleParameter[15].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
                    }
                    else
                    {
                        objOracleParameter[15].Value = null;
                    }

                    objOracleParameter[16] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);

                    if (objDataRow["qty_cancelled"].ToString() != "")
                    {
                        objOracleParameter[16].Value = Convert.ToDouble(objDataRow["qty_cancelled"].ToString());
                    }
                    else
                    {
                        objOracleParameter[16].Value = null;
                    }

                    objOracleParameter[17] = new OracleParameter("p_qty_balance", OracleDbType.Double);

                    if (objDataRow["qty_balance"].ToString() != "")
                    {
                        objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
                    }
                    else
                    {
                        objOracleParameter[17].Value = null;
                    }

                    objOracleParameter[18] = new OracleParameter("p_qty_available", OracleDbType.Double);

                    if (objDataRow["qty_available"].ToString() != "")
                    {
                        objOracleParameter[18].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                    }
                    else
                    {
                        objOracleParameter[18].Value = null;
                    }

                    // External transaction references and the transaction status are plain text
                    // copies; this method neither parses nor validates them.
                    objOracleParameter[19] = new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2);
                    objOracleParameter[19].Value = objDataRow["ext_trans_be_id"].ToString();
                    objOracleParameter[20] = new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2);
                    objOracleParameter[20].Value = objDataRow["ext_trans_id_1"].ToString();
                    objOracleParameter[21] = new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2);
                    objOracleParameter[21].Value = objDataRow["ext_trans_id_2"].ToString();
                    objOracleParameter[22] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                    objOracleParameter[22].Value = objDataRow["trans_status"].ToString();
                    objOracleParameter[23] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                    objOracleParameter[23].Value = objDataRow["serial_no"].ToString();
                    objOracleParameter[24] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                    objOracleParameter[24].Value = objDataRow["beserpo_id"].ToString();
                    objOracleParameter[25] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                    objOracleParameter[25].Value = objDataRow["sr_id"].ToString();
                    objOracleParameter[26] = new OracleParameter("p_sri_id", OracleDbType.Varchar2);
                    objOracleParameter[26].Value = objDataRow["sri_id"].ToString();
                    objOracleParameter[27] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                    objOracleParameter[27].Value = objDataRow["beprim_id"].ToString();
                    objOracleParameter[28] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                    objOracleParameter[28].Value = objDataRow["isn_id"].ToString();
                    objOracleParameter[29] = new OracleParameter("p_gross_weight", OracleDbType.Double);

                    if (objDataRow["gross_weight"].ToString() != "")
                    {
                        objOracleParameter[29].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                    }
                    else
                    {
                        objOracleParameter[29].Value = null;
                    }

                    objOracleParameter[30] = new OracleParameter("p_net_weight", OracleDbType.Double);

                    if (objDataRow["net_weight"].ToString() != "")
                    {
                        objOracleParameter[30].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                    }
                    else
                    {
                        objOracleParameter[30].Value = null;
                    }

                    objOracleParameter[31] = new OracleParameter("p_volume", OracleDbType.Double);

                    if (objDataRow["volume"].ToString() != "")
                    {
                        objOracleParameter[31].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                    }
                    else
                    {
                        objOracleParameter[31].Value = null;
                    }

                    objOracleParameter[32] = new OracleParameter("p_unit_price", OracleDbType.Double);

                    if (objDataRow["unit_price"].ToString() != "")
                    {
                        // Prices and amounts are sent as double. A decimal cell such as 19.99
                        // therefore passes through its text form into the nearest double, not an
                        // exact decimal value.
                        objOracleParameter[32].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                    }
                    else
                    {
                        objOracleParameter[32].Value = null;
                    }

                    // Free-text fields such as remarks and description go through ToString()
                    // unchanged. These parameters are created without a size, so their length is
                    // not checked in this method.
                    objOracleParameter[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                    objOracleParameter[33].Value = objDataRow["remarks"].ToString();
                    objOracleParameter[34] = new OracleParameter("p_description", OracleDbType.Varchar2);
                    objOracleParameter[34].Value = objDataRow["description"].ToString();
                    // qty_pick is the last slot filled here before the range handed to
                    // ReferenceFieldInfo, which starts right after it at 36.
                    objOracleParameter[35] = new OracleParameter("p_qty_pick", OracleDbType.Double);

                    if (objDataRow["qty_pick"].ToString() != "")
                    {
                        objOracleParameter[35].Value = Convert.ToDouble(objDataRow["qty_pick"].ToString());
                    }
                    else
                    {
                        objOracleParameter[35].Value = null;
                    }

                    // ReferenceFieldInfo gets the start index 36, the row, stringInfo and the
                    // array itself. The next slot this method fills on its own is 51, so slots 36
                    // through 50 are left to that call. The helper reports through the same out
                    // status pair, so a failure there ends the build with that helper's status.
                    objCommonFunction.ReferenceFieldInfo(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        // Returning null here means the caller gets no array at all, only the
                        // helper's status and output result.
                        return null;
                    }

                    objOracleParameter[51] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                    // delmark is copied from the row as text, unlike the next two slots, which
                    // ignore the row.
                    objOracleParameter[51].Value = objDataRow["delmark"].ToString();
                    objOracleParameter[52] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                    // gw_status is a fixed literal, so any gw_status value the row holds is not
                    // used; every item built through this method is sent with UNSEND.
                    objOracleParameter[52].Value = "UNSEND";
                    objOracleParameter[53] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                    // data_source is also fixed, to APPLICATION, regardless of the row.
                    objOracleParameter[53].Value = "APPLICATION";
                    // AuditTrialInfoP starts at index 54, and the next slot set here is 60, so 54
                    // through 59 are left to it. Like the earlier helper, it shares the array and
                    // the out status pair, and any status other than SUCCESS ends the build.
                    objCommonFunction.AuditTrialInfoP(54, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }

                    objOracleParameter[60] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[60].Value = objDataRow["trans_uom_id"].ToString();
                    // cv_rate is parsed like the other doubles. A cell such as 0.5 goes through
                    // "0.5" to the double 0.5, and a blank cell stays null rather than defaulting
                    // to 1.
                    objOracleParameter[61] = new OracleParameter("p_cv_rate", OracleDbType.Double);

                    if (objDataRow["cv_rate"].ToString() != "")
                    {
                        objOracleParameter[61].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                    }
                    else
                    {
                        objOracleParameter[61].Value = null;
                    }

                    objOracleParameter[62] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                    objOracleParameter[62].Value = objDataRow["bl_no"].ToString();
                    objOracleParameter[63] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                    objOracleParameter[63].Value = objDataRow["invoice_no"].ToString();
                    objOracleParameter[64] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                    objOracleParameter[64].Value = objDataRow["bonded_lot_no"].ToString();
                    objOracleParameter[65] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                    objOracleParameter[65].Value = objDataRow["container_no"].ToString();
                    objOracleParameter[66] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                    objOracleParameter[66].Value = objDataRow["vessel_name"].ToString();
                    objOracleParameter[67] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                    objOracleParameter[67].Value = objDataRow["inv_attr_1"].ToString();
                    objOracleParameter[68] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                    objOracleParameter[68].Value = objDataRow["inv_attr_2"].ToString();
                    objOracleParameter[69] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                    objOracleParameter[69].Value = objDataRow["inv_attr_3"].ToString();
                    objOracleParameter[70] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                    objOracleParameter[70].Value = objDataRow["color_id"].ToString();
                    objOracleParameter[71] = new OracleParameter("p_qty_2", OracleDbType.Double);

                    if (objDataRow["qty_2"].ToString() != "")
                    {
                        objOracleParameter[71].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                    }
                    else
                    {
                        objOracleParameter[71].Value = null;
                    }

                    objOracleParameter[72] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[72].Value = objDataRow["volume_uom_id"].ToString();
                    objOracleParameter[73] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                    objOracleParameter[73].Value = objDataRow["weight_uom_id"].ToString();
                    objOracleParameter[74] = new OracleParameter("p_tare_weight", OracleDbType.Double);

                    if (objDataRow["tare_weight"].ToString() != "")
                    {
                        objOracleParameter[74].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                    }
                    else
                    {
                        objOracleParameter[74].Value = null;
                    }

                    objOracleParameter[75] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                    objOracleParameter[75].Value = objDataRow["approval_status"].ToString();
                    // archive_date follows the date pattern: a blank cell means null, and a bad
                    // value ends the call early with the converter's status.
                    objOracleParameter[76] = new OracleParameter("p_archive_date", OracleDbType.Date);

                    if (objDataRow["archive_date"].ToString() != "")
                    {
                        objOracleParameter[76].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[76].Value = null;
                    }

                    objOracleParameter[77] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                    objOracleParameter[77].Value = objDataRow["archive_method"].ToString();
                    objOracleParameter[78] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                    objOracleParameter[78].Value = objDataRow["archive_remarks"].ToString();
                    objOracleParameter[79] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                    objOracleParameter[79].Value = objDataRow["archive_status"].ToString();
                    // Columns are looked up in the row by exact name. If a column is renamed in
                    // the source table, the string here must change with it, or the DataRow
                    // indexer throws and the call returns null.
                    objOracleParameter[80] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                    objOracleParameter[80].Value = objDataRow["becba_id"].ToString();
                    objOracleParameter[81] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                    objOracleParameter[81].Value = objDataRow["becda_id"].ToString();
                    objOracleParameter[82] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                    objOracleParameter[82].Value = objDataRow["becomm_id"].ToString();
                    objOracleParameter[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                    objOracleParameter[83].Value = objDataRow["becty_id"].ToString();
                    objOracleParameter[84] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                    objOracleParameter[84].Value = objDataRow["becty_id_1"].ToString();
                    objOracleParameter[85] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                    objOracleParameter[85].Value = objDataRow["becur_id"].ToString();
                    objOracleParameter[86] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                    objOracleParameter[86].Value = objDataRow["becus_id"].ToString();
                    objOracleParameter[87] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                    objOracleParameter[87].Value = objDataRow["bedc_id"].ToString();
                    objOracleParameter[88] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                    objOracleParameter[88].Value = objDataRow["bedism_id"].ToString();
                    objOracleParameter[89] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                    objOracleParameter[89].Value = objDataRow["beo_id"].ToString();
                    objOracleParameter[90] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                    objOracleParameter[90].Value = objDataRow["besloc_id"].ToString();
                    objOracleParameter[91] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                    objOracleParameter[91].Value = objDataRow["besp_id"].ToString();
                    objOracleParameter[92] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                    objOracleParameter[92].Value = objDataRow["besup_id"].ToString();
                    objOracleParameter[93] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                    objOracleParameter[93].Value = objDataRow["bezon_id"].ToString();
                    objOracleParameter[94] = new OracleParameter("p_check_degit", OracleDbType.Varchar2);
                    objOracleParameter[94].Value = objDataRow["check_degit"].ToString();
                    objOracleParameter[95] = new OracleParameter("p_comm_amt", OracleDbType.Double);

                    if (objDataRow["comm_amt"].ToString() != "")
                    {
                        objOracleParameter[95].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[95].Value = null;
                    }

                    // The delivery contact fields are text; delivery_date, inside this group, is
                    // the only date and goes through the converter.
                    objOracleParameter[96] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                    objOracleParameter[96].Value = objDataRow["delivery_address"].ToString();
                    objOracleParameter[97] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                    objOracleParameter[97].Value = objDataRow["delivery_city"].ToString();
                    objOracleParameter[98] = new OracleParameter("p_delivery_date", OracleDbType.Date);

                    if (objDataRow["delivery_date"].ToString() != "")
                    {
                        objOracleParameter[98].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[98].Value = null;
                    }

                    objOracleParameter[99] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                    objOracleParameter[99].Value = objDataRow["delivery_name"].ToString();
                    objOracleParameter[100] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                    objOracleParameter[100].Value = objDataRow["delivery_telephone"].ToString();
                    objOracleParameter[101] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                    objOracleParameter[101].Value = objDataRow["delivery_zip_code"].ToString();
                    objOracleParameter[102] = new OracleParameter("p_disc_amt", OracleDbType.Double);

                    if (objDataRow["disc_amt"].ToString() != "")
                    {
                        objOracleParameter[102].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[102].Value = null;
                    }

                    // Slots 103 to 105 are three date slots in a row, and each runs its own
                    // conversion and check. The first one that fails decides which status the
                    // caller sees, and the later ones are not converted at all.
                    objOracleParameter[103] = new OracleParameter("p_due_date", OracleDbType.Date);

                    if (objDataRow["due_date"].ToString() != "")
                    {
                        objOracleParameter[103].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[103].Value = null;
                    }

                    objOracleParameter[104] = new OracleParameter("p_expected_delivery_date", OracleDbType.Date);

                    if (objDataRow["expected_delivery_date"].ToString() != "")
                    {
                        objOracleParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expected_delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[104].Value = null;
                    }

                    objOracleParameter[105] = new OracleParameter("p_expiry_date", OracleDbType.Date);

                    if (objDataRow["expiry_date"].ToString() != "")
                    {
                        objOracleParameter[105].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[105].Value = null;
                    }

                    objOracleParameter[106] = new OracleParameter("p_exrate", OracleDbType.Double);

                    // exrate is parsed the same way as cv_rate; a blank rate is sent as null and
                    // is not replaced by 1 here.
                    if (objDataRow["exrate"].ToString() != "")
                    {
                        objOracleParameter[106].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                    }
                    else
                    {
                        objOracleParameter[106].Value = null;
                    }

                    objOracleParameter[107] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                    objOracleParameter[107].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                    objOracleParameter[108] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);

                    if (objDataRow["ext_sys_ref_date"].ToString() != "")
                    {
                        objOracleParameter[108].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[108].Value = null;
                    }

                    objOracleParameter[109] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                    objOracleParameter[109].Value = objDataRow["ext_sys_ref_no"].ToString();
                    objOracleParameter[110] = new OracleParameter("p_gross_amt", OracleDbType.Double);

                    if (objDataRow["gross_amt"].ToString() != "")
                    {
                        objOracleParameter[110].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[110].Value = null;
                    }

                    objOracleParameter[111] = new OracleParameter("p_height", OracleDbType.Double);

                    if (objDataRow["height"].ToString() != "")
                    {
                        objOracleParameter[111].Value = Convert.ToDouble(objDataRow["height"].ToString());
                    }
                    else
                    {
                        objOracleParameter[111].Value = null;
                    }

                    objOracleParameter[112] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                    objOracleParameter[112].Value = objDataRow["internal_ref_no"].ToString();
                    objOracleParameter[113] = new OracleParameter("p_length", OracleDbType.Double);

                    // The column named length is read like any other row column; the name refers
                    // to a column, not to a string length.
                    if (objDataRow["length"].ToString() != "")
                    {
                        objOracleParameter[113].Value = Convert.ToDouble(objDataRow["length"].ToString());
                    }
                    else
                    {
                        objOracleParameter[113].Value = null;
                    }

                    objOracleParameter[114] = new OracleParameter("p_local_amt", OracleDbType.Double);

                    if (objDataRow["local_amt"].ToString() != "")
                    {
                        objOracleParameter[114].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[114].Value = null;
                    }

                    objOracleParameter[115] = new OracleParameter("p_maintenance_date", OracleDbType.Date);

                    if (objDataRow["maintenance_date"].ToString() != "")
                    {
                        objOracleParameter[115].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[115].Value = null;
                    }

                    objOracleParameter[116] = new OracleParameter("p_mfg_date", OracleDbType.Date);

                    if (objDataRow["mfg_date"].ToString() != "")
                    {
                        objOracleParameter[116].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[116].Value = null;
                    }

                    objOracleParameter[117] = new OracleParameter("p_net_amt", OracleDbType.Double);

                    if (objDataRow["net_amt"].ToString() != "")
                    {
                        objOracleParameter[117].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[117].Value = null;
                    }

                    objOracleParameter[118] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                    objOracleParameter[118].Value = objDataRow["order_selection"].ToString();
                    objOracleParameter[119] = new OracleParameter("p_process_date", OracleDbType.Date);

                    if (objDataRow["process_date"].ToString() != "")
                    {
                        objOracleParameter[119].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[119].Value = null;
                    }

                    // Slots 120 to 123 each have their own blank check, so one call may send some
                    // of these quantities as numbers and others as null. No cross-check between
                    // quantities is made here.
                    objOracleParameter[120] = new OracleParameter("p_qty_delivered", OracleDbType.Double);

                    if (objDataRow["qty_delivered"].ToString() != "")
                    {
                        objOracleParameter[120].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                    }
                    else
                    {
                        objOracleParameter[120].Value = null;
                    }

                    objOracleParameter[121] = new OracleParameter("p_qty_invoiced", OracleDbType.Double);

                    if (objDataRow["qty_invoiced"].ToString() != "")
                    {
                        objOracleParameter[121].Value = Convert.ToDouble(objDataRow["qty_invoiced"].ToString());
                    }
                    else
                    {
                        objOracleParameter[121].Value = null;
                    }

                    objOracleParameter[122] = new OracleParameter("p_qty_mfg", OracleDbType.Double);

                    if (objDataRow["qty_mfg"].ToString() != "")
                    {
                        objOracleParameter[122].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                    }
                    else
                    {
                        objOracleParameter[122].Value = null;
                    }

                    objOracleParameter[123] = new OracleParameter("p_qty_returned", OracleDbType.Double);

                    if (objDataRow["qty_returned"].ToString() != "")
                    {
                        objOracleParameter[123].Value = Convert.ToDouble(objDataRow["qty_returned"].ToString());
                    }
                    else
                    {
                        objOracleParameter[123].Value = null;
                    }

                    // schedule_flag, tax_allowed and tax_inclusive are plain Varchar2 copies; this
                    // method does not normalise their values.
                    objOracleParameter[124] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                    objOracleParameter[124].Value = objDataRow["schedule_flag"].ToString();
                    objOracleParameter[125] = new OracleParameter("p_stock_in_date", OracleDbType.Date);

                    if (objDataRow["stock_in_date"].ToString() != "")
                    {
                        objOracleParameter[125].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[125].Value = null;
                    }

                    objOracleParameter[126] = new OracleParameter("p_taxable_amt", OracleDbType.Double);

                    if (objDataRow["taxable_amt"].ToString() != "")
                    {
                        objOracleParameter[126].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[126].Value = null;
                    }

                    objOracleParameter[127] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                    objOracleParameter[127].Value = objDataRow["tax_allowed"].ToString();
                    objOracleParameter[128] = new OracleParameter("p_tax_amt", OracleDbType.Double);

                    if (objDataRow["tax_amt"].ToString() != "")
                    {
                        objOracleParameter[128].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[128].Value = null;
                    }

                    objOracleParameter[129] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                    objOracleParameter[129].Value = objDataRow["tax_inclusive"].ToString();
                    objOracleParameter[130] = new OracleParameter("p_total_amt", OracleDbType.Double);

                    // taxable_amt, tax_amt and total_amt are parsed independently of one another.
                    // total_amt is not derived from the other amounts here, so the row must
                    // already hold consistent figures.
                    if (objDataRow["total_amt"].ToString() != "")
                    {
                        objOracleParameter[130].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                    }
                    else
                    {
                        objOracleParameter[130].Value = null;
                    }

                    objOracleParameter[131] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                    objOracleParameter[131].Value = objDataRow["trans_be_id"].ToString();
                    objOracleParameter[132] = new OracleParameter("p_trans_date", OracleDbType.Date);

                    if (objDataRow["trans_date"].ToString() != "")
                    {
                        objOracleParameter[132].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[132].Value = null;
                    }

                    objOracleParameter[133] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                    objOracleParameter[133].Value = objDataRow["trans_id_1"].ToString();
                    objOracleParameter[134] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                    objOracleParameter[134].Value = objDataRow["trans_id_2"].ToString();
                    objOracleParameter[135] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                    objOracleParameter[135].Value = objDataRow["trans_msg"].ToString();
                    objOracleParameter[136] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                    objOracleParameter[136].Value = objDataRow["trans_type"].ToString();
                    objOracleParameter[137] = new OracleParameter("p_width", OracleDbType.Double);

                    if (objDataRow["width"].ToString() != "")
                    {
                        objOracleParameter[137].Value = Convert.ToDouble(objDataRow["width"].ToString());
                    }
                    else
                    {
                        objOracleParameter[137].Value = null;
                    }

                    objOracleParameter[138] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                    objOracleParameter[138].Value = objDataRow["wo_be_id"].ToString();
                    objOracleParameter[139] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                    objOracleParameter[139].Value = objDataRow["wo_id"].ToString();
                    objOracleParameter[140] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                    objOracleParameter[140].Value = objDataRow["billing_city"].ToString();
                    objOracleParameter[141] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                    objOracleParameter[141].Value = objDataRow["billing_name"].ToString();
                    objOracleParameter[142] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                    objOracleParameter[142].Value = objDataRow["billing_telephone"].ToString();
                    objOracleParameter[143] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                    objOracleParameter[143].Value = objDataRow["billing_zip_code"].ToString();
                    objOracleParameter[144] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                    objOracleParameter[144].Value = objDataRow["receipt_no"].ToString();
                    // receipt_date is a Date slot, but receipt_time right after it is a text slot.
                    // The time is passed separately as the row's string and is not combined with
                    // receipt_date in this method.
                    objOracleParameter[145] = new OracleParameter("p_receipt_date", OracleDbType.Date);

                    if (objDataRow["receipt_date"].ToString() != "")
                    {
                        objOracleParameter[145].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return null;
                        }
                    }
                    else
                    {
                        objOracleParameter[145].Value = null;
                    }

                    objOracleParameter[146] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                    objOracleParameter[146].Value = objDataRow["receipt_time"].ToString();
                    objOracleParameter[147] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                    objOracleParameter[147].Value = objDataRow["receipt_user_id"].ToString();
                    objOracleParameter[148] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                    objOracleParameter[148].Value = objDataRow["passport"].ToString();
                    objOracleParameter[149] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                    objOracleParameter[149].Value = objDataRow["flight_no"].ToString();
                    objOracleParameter[150] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                    objOracleParameter[150].Value = objDataRow["nationality"].ToString();
                    // Slots 151 to 156 hold independent doubles. For example, a row where qty is
                    // 10 and qty_allocated is blank sends 10 and null.
                    objOracleParameter[151] = new OracleParameter("p_qty_reserved", OracleDbType.Double);

                    if (objDataRow["qty_reserved"].ToString() != "")
                    {
                        objOracleParameter[151].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                    }
                    else
                    {
                        objOracleParameter[151].Value = null;
                    }

                    objOracleParameter[152] = new OracleParameter("p_qty_machine_received", OracleDbType.Double);

                    if (objDataRow["qty_machine_received"].ToString() != "")
                    {
                        objOracleParameter[152].Value = Convert.ToDouble(objDataRow["qty_machine_received"].ToString());
                    }
                    else
                    {
                        objOracleParameter[152].Value = null;
                    }

                    objOracleParameter[153] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);

                    if (objDataRow["qty_inv_allocated"].ToString() != "")
                    {
                        objOracleParameter[153].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                    }
                    else
                    {
                        objOracleParameter[153].Value = null;
                    }

                    objOracleParameter[154] = new OracleParameter("p_qty_to", OracleDbType.Double);

                    if (objDataRow["qty_to"].ToString() != "")
                    {
                        objOracleParameter[154].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());
                    }
                    else
                    {
                        objOracleParameter[154].Value = null;
                    }

                    objOracleParameter[155] = new OracleParameter("p_qty", OracleDbType.Double);

                    if (objDataRow["qty"].ToString() != "")
                    {
                        objOracleParameter[155].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                    }
                    else
                    {
                        objOracleParameter[155].Value = null;
                    }

                    objOracleParameter[156] = new OracleParameter("p_qty_allocated", OracleDbType.Double);

                    if (objDataRow["qty_allocated"].ToString() != "")
                    {
                        objOracleParameter[156].Value = Convert.ToDouble(objDataRow["qty_allocated"].ToString());
                    }
                    else
                    {
                        objOracleParameter[156].Value = null;
                    }

                    objOracleParameter[157] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                    objOracleParameter[157].Value = objDataRow["trans_id_3"].ToString();
                    objOracleParameter[158] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                    objOracleParameter[158].Value = objDataRow["trans_id_4"].ToString();
                    objOracleParameter[159] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                    objOracleParameter[159].Value = objDataRow["trans_id_5"].ToString();
                    objOracleParameter[160] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                    objOracleParameter[160].Value = objDataRow["trans_id_6"].ToString();
                    objOracleParameter[161] = new OracleParameter("p_tax_pct", OracleDbType.Double);

                    // tax_pct and disc_pct are sent as the row holds them. Nothing here scales
                    // them, so 7 stays 7 rather than becoming 0.07.
                    if (objDataRow["tax_pct"].ToString() != "")
                    {
                        objOracleParameter[161].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                    }
                    else
                    {
                        objOracleParameter[161].Value = null;
                    }

                    objOracleParameter[162] = new OracleParameter("p_selling_price", OracleDbType.Double);

                    if (objDataRow["selling_price"].ToString() != "")
                    {
                        objOracleParameter[162].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                    }
                    else
                    {
                        objOracleParameter[162].Value = null;
                    }

                    objOracleParameter[163] = new OracleParameter("p_transfer_cost", OracleDbType.Double);

                    if (objDataRow["transfer_cost"].ToString() != "")
                    {
                        objOracleParameter[163].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                    }
                    else
                    {
                        objOracleParameter[163].Value = null;
                    }

                    objOracleParameter[164] = new OracleParameter("p_po_cost", OracleDbType.Double);

                    if (objDataRow["po_cost"].ToString() != "")
                    {
                        objOracleParameter[164].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                    }
                    else
                    {
                        objOracleParameter[164].Value = null;
                    }

                    objOracleParameter[165] = new OracleParameter("p_freight_cost", OracleDbType.Double);

                    if (objDataRow["freight_cost"].ToString() != "")
                    {
                        objOracleParameter[165].Value = Convert.ToDouble(objDataRow["freight_cost"].ToString());
                    }
                    else
                    {
                        objOracleParameter[165].Value = null;
                    }

                    objOracleParameter[166] = new OracleParameter("p_disc_pct", OracleDbType.Double);

                    if (objDataRow["disc_pct"].ToString() != "")
                    {
                        objOracleParameter[166].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                    }
                    else
                    {
                        objOracleParameter[166].Value = null;
                    }

                    objOracleParameter[167] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                    objOracleParameter[167].Value = objDataRow["disc_methods"].ToString();
                    objOracleParameter[168] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                    objOracleParameter[168].Value = objDataRow["barcode"].ToString();
                    objOracleParameter[169] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                    objOracleParameter[169].Value = objDataRow["dpa_no"].ToString();
                    objOracleParameter[170] = new OracleParameter("p_dpa_price", OracleDbType.Double);

                    if (objDataRow["dpa_price"].ToString() != "")
                    {
                        objOracleParameter[170].Value = Convert.ToDouble(objDataRow["dpa_price"].ToString());
                    }
                    else
                    {
                        objOracleParameter[170].Value = null;
                    }

                    objOracleParameter[171] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                    objOracleParameter[171].Value = objDataRow["s_no"].ToString();
                    // This slot's name starts with g_ instead of p_, and its value is the fixed
                    // text SALES rather than a row column. If the command binds parameters by
                    // name, this exact name is the one the routine must declare.
                    objOracleParameter[172] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                    objOracleParameter[172].Value = "SALES";
                    objOracleParameter[173] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                    // p_update_id is fixed to Y on every call, whatever the row holds.
                    objOracleParameter[173].Value = "Y";
                    objOracleParameter[174] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                    // The row must carry a rowid column. Its text is sent as is, so a DBNull rowid
                    // is sent as an empty string.
                    objOracleParameter[174].Value = objDataRow["rowid"].ToString();
                    objOracleParameter[175] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                    // p_commit is fixed to N on every call; the row cannot change it.
                    objOracleParameter[175].Value = "N";

                    // First of the output slots. Direction must be Output for the driver to write
                    // the routine's value back. The size of 100 bounds how much error-code text
                    // fits, and the initial Value comes from the class member stringErrorCode.
                    objOracleParameter[176] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objOracleParameter[176].Direction = ParameterDirection.Output;
                    objOracleParameter[176].Value = stringErrorCode;

                    // p_error_msg and p_error_details, the next slot, are each sized 4000. Text
                    // from the routine longer than that cannot fit into these parameters.
                    objOracleParameter[177] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objOracleParameter[177].Direction = ParameterDirection.Output;
                    objOracleParameter[177].Value = stringErrorMsg;

                    objOracleParameter[178] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objOracleParameter[178].Direction = ParameterDirection.Output;
                    objOracleParameter[178].Value = stringErrorDetails;

                    // dml_indicator is an input taken from the row, sized 1. It is the only input
                    // parameter in this method given an explicit size.
                    objOracleParameter[179] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                    objOracleParameter[179].Value = objDataRow["dml_indicator"].ToString();
                    // p_id is an output of up to 50 characters; after execution the caller reads
                    // it from slot 180.
                    objOracleParameter[180] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                    objOracleParameter[180].Direction = ParameterDirection.Output;
                    objOracleParameter[180].Value = stringPrimaryID;

                    // Slot 0 is filled last but sits first in the array, so the return-value
                    // parameter leads the list. It gets no Value because the routine supplies it,
                    // and up to 255 characters fit.
                    objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                }
                // Reached only after every date conversion and both helper calls reported SUCCESS.
                // stringStatus is set explicitly here rather than left as the last helper wrote
                // it.
                stringStatus = "SUCCESS";

                // On success no output result is returned; callers take the data from the array,
                // not from stringOutputResult.
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception ex)
            {
                // Any exception during the build ends up here: a missing column, a missing
                // stringInfo element or a number that fails to parse. objCommonFunction.Exception
                // then fills the out status pair for the caller.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // The caller gets null here, just as on a helper failure. A null result alone
                // therefore does not say which kind of failure occurred; stringStatus and
                // stringOutputResult carry that.
                return null;
            }
            finally
            {
            }
        }
        #endregion     
    }
}
