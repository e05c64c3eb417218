/*
 * Turns one order-item DataRow into the parameter array and command name for a stored routine; the
 * caller then runs it. Each column is read as text. Blank text becomes null for Date and Double
 * parameters, and is passed unchanged for Varchar2 ones. Dates go through the shared date helper,
 * and two shared helpers fill the reference block and the audit block at the start indices passed
 * to them. A fixed set of constants, the output slots and the return-value slot complete the
 * array. On any failed helper status or thrown exception the method returns null and reports the
 * outcome through stringStatus and stringOutputResult.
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
        /// Contract: a non-null array means stringStatus is "SUCCESS" and stringOutputResult is
        /// null. A null array means a helper reported a status other than "SUCCESS", or an
        /// exception was caught and passed to objCommonFunction.Exception. The row must contain
        /// every column named below, because the DataRow indexer throws ArgumentException for an
        /// unknown column name, and that exception ends in the catch block. stringInfo is passed to
        /// every helper, and its element 1 is read directly, so it needs at least two elements.
        /// </summary>
        public OracleParameter[] PBL0133A2_OrderItemR2V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try block, so the out value is assigned on every return path,
            // including the early null returns and the catch path. It is the routine name the
            // caller runs with the returned parameters.
            stringCommandText = "PBL0133D2.order_items";
            try
            {
                // 183 slots, indexes 0 to 182. Slot 0 is the return value and slots 1 to 182 hold
                // the named parameters in a fixed order. The position in this array, not the order
                // in which slots are created below, decides where each parameter sits: slot 0 is
                // created last but is still the first element.
                OracleParameter[] comParameters = new OracleParameter[183];
                // Unlike the other inputs, the owning id comes from the caller's stringInfo[1] and
                // not from the row. With a one-element stringInfo this line throws
                // IndexOutOfRangeException, and the method returns null through the catch block.
                comParameters[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                comParameters[1].Value = stringInfo[1];
                comParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // Key columns are passed as text through ToString(). A DBNull cell gives an empty
                // string here and does not raise an error.
                comParameters[2].Value = objDataRow["ord_id"].ToString();
                comParameters[3] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2);
                comParameters[3].Value = objDataRow["ordi_id"].ToString();
                // Dates follow a two-way pattern. When the cell is DBNull or an empty string,
                // ToString() gives "" and the parameter value is null. Any other text goes to the
                // shared converter. For example, a row with no request date gives "" and then a
                // null value, and the converter is never called for that column.
                comParameters[4] = new OracleParameter("p_request_date", OracleDbType.Date);
                if (objDataRow["request_date"].ToString() == "")
                    comParameters[4].Value = null;
                else
                {
                    // The converter gets the raw text together with stringInfo and writes its own
                    // status and result into this method's out parameters. Its return value
                    // becomes the parameter value.
                    comParameters[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["request_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A conversion status other than "SUCCESS" stops the build at once. The partly
                    // filled array is dropped, and the caller gets null along with the status and
                    // result that the converter wrote. Later date columns are never checked after
                    // the first failure.
                    if (stringStatus != "SUCCESS") return null;
                }
                // Same rule as the request date: a blank cell gives null, and other text must
                // convert with a "SUCCESS" status or the method returns null.
                comParameters[5] = new OracleParameter("p_schedule_date", OracleDbType.Date);
                if (objDataRow["schedule_date"].ToString() == "")
                    comParameters[5].Value = null;
                else
                {
                    comParameters[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["schedule_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // Varchar2 columns have no blank check. A DBNull cell is passed as an empty
                // string, which Oracle stores as NULL in a VARCHAR2. Whitespace is kept as it is.
                comParameters[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                comParameters[6].Value = objDataRow["bei_id"].ToString();
                comParameters[7] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                comParameters[7].Value = objDataRow["beiqt_id"].ToString();
                comParameters[8] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                comParameters[8].Value = objDataRow["berev_id"].ToString();
                comParameters[9] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                comParameters[9].Value = objDataRow["lot_no"].ToString();
                comParameters[10] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                comParameters[10].Value = objDataRow["batch_no"].ToString();
                comParameters[11] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                comParameters[11].Value = objDataRow["base_uom_id"].ToString();
                comParameters[12] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                comParameters[12].Value = objDataRow["uom_formula"].ToString();
                comParameters[13] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                if (objDataRow["uom_qty"].ToString() == "")
                    comParameters[13].Value = null;
                else
                    comParameters[13].Value = Convert.ToDouble(objDataRow["uom_qty"].ToString());
                // The quantity columns are converted one at a time. This method never checks or
                // computes any relation between ordered, processed, cancelled, balance and
                // available quantities; each value is passed exactly as the row holds it.
                comParameters[14] = new OracleParameter("p_qty_ordered", OracleDbType.Double);
                if (objDataRow["qty_ordered"].ToString() == "")
                    comParameters[14].Value = null;
                else
                    comParameters[14].Value = Convert.ToDouble(objDataRow["qty_ordered"].ToString());
                comParameters[15] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                if (objDataRow["qty_processed"].ToString() == "")
                    comParameters[15].Value = null;
                else
                    comParameters[15].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
                comParameters[16] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                if (objDataRow["qty_cancelled"].ToString() == "")
                    comParameters[16].Value = null;
                else
                    comParameters[16].Value = Convert.ToDouble(objDataRow["qty_cancelled"].ToString());
                comParameters[17] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                if (objDataRow["qty_balance"].ToString() == "")
                    comParameters[17].Value = null;
                else
                    comParameters[17].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
                comParameters[18] = new OracleParameter("p_qty_available", OracleDbType.Double);
                if (objDataRow["qty_available"].ToString() == "")
                    comParameters[18].Value = null;
                else
                    comParameters[18].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                // External transaction references are passed as plain text, so blank references
                // are sent as empty strings.
                comParameters[19] = new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2);
                comParameters[19].Value = objDataRow["ext_trans_be_id"].ToString();
                comParameters[20] = new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2);
                comParameters[20].Value = objDataRow["ext_trans_id_1"].ToString();
                comParameters[21] = new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2);
                comParameters[21].Value = objDataRow["ext_trans_id_2"].ToString();
                comParameters[22] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                comParameters[22].Value = objDataRow["trans_status"].ToString();
                comParameters[23] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                comParameters[23].Value = objDataRow["serial_no"].ToString();
                comParameters[24] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                comParameters[24].Value = objDataRow["beserpo_id"].ToString();
                comParameters[25] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                comParameters[25].Value = objDataRow["sr_id"].ToString();
                comParameters[26] = new OracleParameter("p_sri_id", OracleDbType.Varchar2);
                comParameters[26].Value = objDataRow["sri_id"].ToString();
                comParameters[27] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                comParameters[27].Value = objDataRow["beprim_id"].ToString();
                comParameters[28] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                comParameters[28].Value = objDataRow["isn_id"].ToString();
                // Weights and volume use the same blank-to-null rule as the quantities. The units
                // they are measured in travel separately as text in slots 72 and 73.
                comParameters[29] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString() == "")
                    comParameters[29].Value = null;
                else
                    comParameters[29].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                comParameters[30] = new OracleParameter("p_net_weight", OracleDbType.Double);
                if (objDataRow["net_weight"].ToString() == "")
                    comParameters[30].Value = null;
                else
                    comParameters[30].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                comParameters[31] = new OracleParameter("p_volume", OracleDbType.Double);
                if (objDataRow["volume"].ToString() == "")
                    comParameters[31].Value = null;
                else
                    comParameters[31].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                // The price is sent as a binary Double, so a decimal text such as "0.1" reaches
                // the database as the nearest double value, not as an exact decimal.
                comParameters[32] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "")
                    comParameters[32].Value = null;
                else
                    comParameters[32].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                // Free-text columns are passed as they are. No length is set on these parameters
                // in this method.
                comParameters[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                comParameters[33].Value = objDataRow["remarks"].ToString();
                comParameters[34] = new OracleParameter("p_description", OracleDbType.Varchar2);
                comParameters[34].Value = objDataRow["description"].ToString();
                comParameters[35] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                if (objDataRow["qty_pick"].ToString() == "")
                    comParameters[35].Value = null;
                else
                    comParameters[35].Value = Convert.ToDouble(objDataRow["qty_pick"].ToString());
                // The shared reference helper gets start index 36, the row, stringInfo and the
                // array itself. No slot from 36 to 50 is set anywhere in this method; the next
                // slot set here after this call is 51.
                objCommonFunction.ReferenceFieldInfo(36, objDataRow, stringInfo, comParameters,
                    out stringStatus, out stringOutputResult);
                // Same early exit as for dates: a status other than "SUCCESS" from the reference
                // helper ends the build with null, and the helper's status and result are what the
                // caller sees.
                if (stringStatus != "SUCCESS") return null;
                // The delete mark is read from the row as text, so a DBNull cell is sent as an
                // empty string.
                comParameters[51] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                comParameters[51].Value = objDataRow["delmark"].ToString();
                // A constant that is not read from the row. Every call sends "UNSEND" here,
                // whatever the row holds.
                comParameters[52] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                comParameters[52].Value = "UNSEND";
                // Also a constant: every row built by this method is sent with "APPLICATION" as
                // its data source.
                comParameters[53] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                comParameters[53].Value = "APPLICATION";
                // The audit helper gets start index 54 and the same array. This method sets no
                // slot from 54 to 59, and the next slot set after the call is 60.
                objCommonFunction.AuditTrialInfoP(54, objDataRow, stringInfo, comParameters,
                    out stringStatus, out stringOutputResult);
                // A failed audit step returns null in the same way as a failed reference step, and
                // the audit helper's own status and result reach the caller.
                if (stringStatus != "SUCCESS") return null;
                // The transaction unit id is text. The rate in the next slot is numeric, and this
                // method does no unit conversion with it.
                comParameters[60] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                comParameters[60].Value = objDataRow["trans_uom_id"].ToString();
                // A blank rate becomes null, not 0, so any conversion the routine does with a
                // missing rate depends on how it treats null.
                comParameters[61] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString() == "")
                    comParameters[61].Value = null;
                else
                    comParameters[61].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                comParameters[62] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                comParameters[62].Value = objDataRow["bl_no"].ToString();
                comParameters[63] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                comParameters[63].Value = objDataRow["invoice_no"].ToString();
                comParameters[64] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                comParameters[64].Value = objDataRow["bonded_lot_no"].ToString();
                comParameters[65] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                comParameters[65].Value = objDataRow["container_no"].ToString();
                comParameters[66] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                comParameters[66].Value = objDataRow["vessel_name"].ToString();
                // The inventory attributes and the color id are plain text slots with no
                // blank-to-null step.
                comParameters[67] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                comParameters[67].Value = objDataRow["inv_attr_1"].ToString();
                comParameters[68] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                comParameters[68].Value = objDataRow["inv_attr_2"].ToString();
                comParameters[69] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                comParameters[69].Value = objDataRow["inv_attr_3"].ToString();
                comParameters[70] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                comParameters[70].Value = objDataRow["color_id"].ToString();
                comParameters[71] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() == "")
                    comParameters[71].Value = null;
                else
                    comParameters[71].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                comParameters[72] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                comParameters[72].Value = objDataRow["volume_uom_id"].ToString();
                comParameters[73] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                comParameters[73].Value = objDataRow["weight_uom_id"].ToString();
                comParameters[74] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString() == "")
                    comParameters[74].Value = null;
                else
                    comParameters[74].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                comParameters[75] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                comParameters[75].Value = objDataRow["approval_status"].ToString();
                // The archive date uses the same date pattern and status check as the request
                // date.
                comParameters[76] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    comParameters[76].Value = null;
                else
                {
                    comParameters[76].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[77] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                comParameters[77].Value = objDataRow["archive_method"].ToString();
                comParameters[78] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                comParameters[78].Value = objDataRow["archive_remarks"].ToString();
                comParameters[79] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                comParameters[79].Value = objDataRow["archive_status"].ToString();
                // This run of id columns, from slot 80 to slot 93, is all Varchar2, so each blank
                // cell is sent as an empty string.
                comParameters[80] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                comParameters[80].Value = objDataRow["becba_id"].ToString();
                comParameters[81] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                comParameters[81].Value = objDataRow["becda_id"].ToString();
                comParameters[82] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                comParameters[82].Value = objDataRow["becomm_id"].ToString();
                comParameters[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                comParameters[83].Value = objDataRow["becty_id"].ToString();
                comParameters[84] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                comParameters[84].Value = objDataRow["becty_id_1"].ToString();
                comParameters[85] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                comParameters[85].Value = objDataRow["becur_id"].ToString();
                comParameters[86] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                comParameters[86].Value = objDataRow["becus_id"].ToString();
                comParameters[87] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                comParameters[87].Value = objDataRow["bedc_id"].ToString();
                comParameters[88] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                comParameters[88].Value = objDataRow["bedism_id"].ToString();
                comParameters[89] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                comParameters[89].Value = objDataRow["beo_id"].ToString();
                comParameters[90] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                comParameters[90].Value = objDataRow["besloc_id"].ToString();
                comParameters[91] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                comParameters[91].Value = objDataRow["besp_id"].ToString();
                comParameters[92] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                comParameters[92].Value = objDataRow["besup_id"].ToString();
                comParameters[93] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                comParameters[93].Value = objDataRow["bezon_id"].ToString();
                // The parameter name and the column name are both spelled check_degit. Both must
                // keep this exact spelling to match the row column and the routine's parameter.
                comParameters[94] = new OracleParameter("p_check_degit", OracleDbType.Varchar2);
                comParameters[94].Value = objDataRow["check_degit"].ToString();
                // Amount columns use the numeric pattern. For example, an empty comm_amt gives
                // null, while "0" gives 0.0, so the routine receives null and zero as two
                // different values.
                comParameters[95] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                if (objDataRow["comm_amt"].ToString() == "")
                    comParameters[95].Value = null;
                else
                    comParameters[95].Value = Convert.ToDouble(objDataRow["comm_amt"].ToString());
                comParameters[96] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                comParameters[96].Value = objDataRow["delivery_address"].ToString();
                comParameters[97] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                comParameters[97].Value = objDataRow["delivery_city"].ToString();
                // The delivery date follows the date pattern. Address parts around it are text.
                comParameters[98] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                    comParameters[98].Value = null;
                else
                {
                    comParameters[98].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[99] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                comParameters[99].Value = objDataRow["delivery_name"].ToString();
                comParameters[100] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                comParameters[100].Value = objDataRow["delivery_telephone"].ToString();
                comParameters[101] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                comParameters[101].Value = objDataRow["delivery_zip_code"].ToString();
                // The discount amount uses the numeric rule. The percentage in slot 166 and the
                // methods in slot 167 are sent separately, and no amount is derived from them
                // here.
                comParameters[102] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                    comParameters[102].Value = null;
                else
                    comParameters[102].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                // The due date, expected delivery date and expiry date each get their own blank
                // check and their own status check. Their order decides which failure the caller
                // sees first.
                comParameters[103] = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    comParameters[103].Value = null;
                else
                {
                    comParameters[103].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[104] = new OracleParameter("p_expected_delivery_date", OracleDbType.Date);
                if (objDataRow["expected_delivery_date"].ToString() == "")
                    comParameters[104].Value = null;
                else
                {
                    comParameters[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expected_delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[105] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() == "")
                    comParameters[105].Value = null;
                else
                {
                    comParameters[105].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The exchange rate is only passed on. Nothing in this method multiplies an amount
                // by it.
                comParameters[106] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    comParameters[106].Value = null;
                else
                    comParameters[106].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                comParameters[107] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                comParameters[107].Value = objDataRow["ext_sys_ref_be_id"].ToString();
                // The external system reference date uses the same date rule as the other dates.
                comParameters[108] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    comParameters[108].Value = null;
                else
                {
                    comParameters[108].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[109] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                comParameters[109].Value = objDataRow["ext_sys_ref_no"].ToString();
                // The gross, local, net, taxable, tax and total amounts are all sent as given.
                // None of them is computed from the others in this method.
                comParameters[110] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                    comParameters[110].Value = null;
                else
                    comParameters[110].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                // Height, length and width use the numeric rule, and the units for these three
                // sizes are not part of this method's parameters.
                comParameters[111] = new OracleParameter("p_height", OracleDbType.Double);
                if (objDataRow["height"].ToString() == "")
                    comParameters[111].Value = null;
                else
                    comParameters[111].Value = Convert.ToDouble(objDataRow["height"].ToString());
                comParameters[112] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                comParameters[112].Value = objDataRow["internal_ref_no"].ToString();
                comParameters[113] = new OracleParameter("p_length", OracleDbType.Double);
                if (objDataRow["length"].ToString() == "")
                    comParameters[113].Value = null;
                else
                    comParameters[113].Value = Convert.ToDouble(objDataRow["length"].ToString());
                comParameters[114] = new OracleParameter("p_local_amt", OracleDbType.Double);
                if (objDataRow["local_amt"].ToString() == "")
                    comParameters[114].Value = null;
                else
                    comParameters[114].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                comParameters[115] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() == "")
                    comParameters[115].Value = null;
                else
                {
                    comParameters[115].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[116] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() == "")
                    comParameters[116].Value = null;
                else
                {
                    comParameters[116].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[117] = new OracleParameter("p_net_amt", OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    comParameters[117].Value = null;
                else
                    comParameters[117].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                comParameters[118] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                comParameters[118].Value = objDataRow["order_selection"].ToString();
                // The process date uses the date pattern, with an early null return if its
                // conversion fails.
                comParameters[119] = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    comParameters[119].Value = null;
                else
                {
                    comParameters[119].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The delivered, invoiced, manufactured and returned quantities are independent
                // numeric slots with the blank-to-null rule.
                comParameters[120] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString() == "")
                    comParameters[120].Value = null;
                else
                    comParameters[120].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                comParameters[121] = new OracleParameter("p_qty_invoiced", OracleDbType.Double);
                if (objDataRow["qty_invoiced"].ToString() == "")
                    comParameters[121].Value = null;
                else
                    comParameters[121].Value = Convert.ToDouble(objDataRow["qty_invoiced"].ToString());
                comParameters[122] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString() == "")
                    comParameters[122].Value = null;
                else
                    comParameters[122].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                comParameters[123] = new OracleParameter("p_qty_returned", OracleDbType.Double);
                if (objDataRow["qty_returned"].ToString() == "")
                    comParameters[123].Value = null;
                else
                    comParameters[123].Value = Convert.ToDouble(objDataRow["qty_returned"].ToString());
                // Flag columns are passed as raw text. This method does not restrict them to any
                // set of values.
                comParameters[124] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                comParameters[124].Value = objDataRow["schedule_flag"].ToString();
                comParameters[125] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() == "")
                    comParameters[125].Value = null;
                else
                {
                    comParameters[125].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[126] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    comParameters[126].Value = null;
                else
                    comParameters[126].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                // tax_allowed and tax_inclusive are text flags, not booleans, so whatever the row
                // holds, including an empty string, is sent.
                comParameters[127] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                comParameters[127].Value = objDataRow["tax_allowed"].ToString();
                comParameters[128] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    comParameters[128].Value = null;
                else
                    comParameters[128].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                comParameters[129] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                comParameters[129].Value = objDataRow["tax_inclusive"].ToString();
                comParameters[130] = new OracleParameter("p_total_amt", OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    comParameters[130].Value = null;
                else
                    comParameters[130].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                comParameters[131] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                comParameters[131].Value = objDataRow["trans_be_id"].ToString();
                // The transaction date follows the date pattern. The transaction ids and type
                // around it are text.
                comParameters[132] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    comParameters[132].Value = null;
                else
                {
                    comParameters[132].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                comParameters[133] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                comParameters[133].Value = objDataRow["trans_id_1"].ToString();
                comParameters[134] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                comParameters[134].Value = objDataRow["trans_id_2"].ToString();
                comParameters[135] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                comParameters[135].Value = objDataRow["trans_msg"].ToString();
                comParameters[136] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                comParameters[136].Value = objDataRow["trans_type"].ToString();
                comParameters[137] = new OracleParameter("p_width", OracleDbType.Double);
                if (objDataRow["width"].ToString() == "")
                    comParameters[137].Value = null;
                else
                    comParameters[137].Value = Convert.ToDouble(objDataRow["width"].ToString());
                comParameters[138] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                comParameters[138].Value = objDataRow["wo_be_id"].ToString();
                comParameters[139] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                comParameters[139].Value = objDataRow["wo_id"].ToString();
                comParameters[140] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                comParameters[140].Value = objDataRow["billing_city"].ToString();
                comParameters[141] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                comParameters[141].Value = objDataRow["billing_name"].ToString();
                comParameters[142] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                comParameters[142].Value = objDataRow["billing_telephone"].ToString();
                comParameters[143] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                comParameters[143].Value = objDataRow["billing_zip_code"].ToString();
                comParameters[144] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                comParameters[144].Value = objDataRow["receipt_no"].ToString();
                comParameters[145] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    comParameters[145].Value = null;
                else
                {
                    comParameters[145].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The receipt time is Varchar2, not Date, so it skips the date converter and is
                // sent unvalidated. Only receipt_date goes through ConvertToOracleDate.
                comParameters[146] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                comParameters[146].Value = objDataRow["receipt_time"].ToString();
                comParameters[147] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                comParameters[147].Value = objDataRow["receipt_user_id"].ToString();
                comParameters[148] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                comParameters[148].Value = objDataRow["passport"].ToString();
                comParameters[149] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                comParameters[149].Value = objDataRow["flight_no"].ToString();
                comParameters[150] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                comParameters[150].Value = objDataRow["nationality"].ToString();
                // The reserved, machine-received, allocated and other quantity slots up to 156 all
                // use the numeric rule.
                comParameters[151] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString() == "")
                    comParameters[151].Value = null;
                else
                    comParameters[151].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                comParameters[152] = new OracleParameter("p_qty_machine_received", OracleDbType.Double);
                if (objDataRow["qty_machine_received"].ToString() == "")
                    comParameters[152].Value = null;
                else
                    comParameters[152].Value = Convert.ToDouble(objDataRow["qty_machine_received"].ToString());
                comParameters[153] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                if (objDataRow["qty_inv_allocated"].ToString() == "")
                    comParameters[153].Value = null;
                else
                    comParameters[153].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                comParameters[154] = new OracleParameter("p_qty_to", OracleDbType.Double);
                if (objDataRow["qty_to"].ToString() == "")
                    comParameters[154].Value = null;
                else
                    comParameters[154].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());
                comParameters[155] = new OracleParameter("p_qty", OracleDbType.Double);
                if (objDataRow["qty"].ToString() == "")
                    comParameters[155].Value = null;
                else
                    comParameters[155].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                comParameters[156] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                if (objDataRow["qty_allocated"].ToString() == "")
                    comParameters[156].Value = null;
                else
                    comParameters[156].Value = Convert.ToDouble(objDataRow["qty_allocated"].ToString());
                comParameters[157] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                comParameters[157].Value = objDataRow["trans_id_3"].ToString();
                comParameters[158] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                comParameters[158].Value = objDataRow["trans_id_4"].ToString();
                comParameters[159] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                comParameters[159].Value = objDataRow["trans_id_5"].ToString();
                comParameters[160] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                comParameters[160].Value = objDataRow["trans_id_6"].ToString();
                // The percentage is sent as the number in the row. For example, "7" gives 7.0, and
                // this method does not rescale it to a fraction.
                comParameters[161] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                if (objDataRow["tax_pct"].ToString() == "")
                    comParameters[161].Value = null;
                else
                    comParameters[161].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                comParameters[162] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                    comParameters[162].Value = null;
                else
                    comParameters[162].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                comParameters[163] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString() == "")
                    comParameters[163].Value = null;
                else
                    comParameters[163].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                comParameters[164] = new OracleParameter("p_po_cost", OracleDbType.Double);
                if (objDataRow["po_cost"].ToString() == "")
                    comParameters[164].Value = null;
                else
                    comParameters[164].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                comParameters[165] = new OracleParameter("p_freight_cost", OracleDbType.Double);
                if (objDataRow["freight_cost"].ToString() == "")
                    comParameters[165].Value = null;
                else
                    comParameters[165].Value = Convert.ToDouble(objDataRow["freight_cost"].ToString());
                comParameters[166] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                if (objDataRow["disc_pct"].ToString() == "")
                    comParameters[166].Value = null;
                else
                    comParameters[166].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                // The discount methods, barcode and agreement number are text. dpa_price in the
                // next numeric slot uses the blank-to-null rule.
                comParameters[167] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                comParameters[167].Value = objDataRow["disc_methods"].ToString();
                comParameters[168] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                comParameters[168].Value = objDataRow["barcode"].ToString();
                comParameters[169] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                comParameters[169].Value = objDataRow["dpa_no"].ToString();
                comParameters[170] = new OracleParameter("p_dpa_price", OracleDbType.Double);
                if (objDataRow["dpa_price"].ToString() == "")
                    comParameters[170].Value = null;
                else
                    comParameters[170].Value = Convert.ToDouble(objDataRow["dpa_price"].ToString());
                comParameters[171] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                comParameters[171].Value = objDataRow["s_no"].ToString();
                comParameters[172] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                comParameters[172].Value = objDataRow["cost_center"].ToString();
                comParameters[173] = new OracleParameter("p_shared_pricing_flag", OracleDbType.Varchar2);
                comParameters[173].Value = objDataRow["shared_pricing_flag"].ToString();
                // Constant module name, the same for every call.
                comParameters[174] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                comParameters[174].Value = "SALES";
                // A constant "Y", not read from the row.
                comParameters[175] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                comParameters[175].Value = "Y";
                // The row's rowid column is passed as text. A DBNull cell becomes an empty string.
                comParameters[176] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                comParameters[176].Value = objDataRow["rowid"].ToString();
                // A constant "N" on every call. No row value can change it.
                comParameters[177] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                comParameters[177].Value = "N";
                // The output slots carry a size because Oracle needs a buffer for returned
                // strings: 100 characters for the code here. Before the call, the value is taken
                // from the class member stringErrorCode.
                comParameters[178] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                comParameters[178].Direction = ParameterDirection.Output;
                comParameters[178].Value = stringErrorCode;
                // The error message buffer allows up to 4000 characters, and its starting value
                // comes from stringErrorMsg.
                comParameters[179] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                comParameters[179].Direction = ParameterDirection.Output;
                comParameters[179].Value = stringErrorMsg;
                // The details buffer is also 4000 characters, with its starting value taken from
                // stringErrorDetails.
                comParameters[180] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                comParameters[180].Direction = ParameterDirection.Output;
                comParameters[180].Value = stringErrorDetails;
                // An input slot declared with size 1, filled from the row's dml_indicator column
                // as text.
                comParameters[181] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                comParameters[181].Value = objDataRow["dml_indicator"].ToString();
                // An output slot of up to 50 characters, read back by the caller after execution.
                // Its starting value is the class member stringPrimaryID.
                comParameters[182] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                comParameters[182].Direction = ParameterDirection.Output;
                comParameters[182].Value = stringPrimaryID;
                // The return-value slot sits at index 0 but is created last, after every named
                // slot is filled. Its buffer is 255 characters.
                comParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                comParameters[0].Direction = ParameterDirection.ReturnValue;
                // Only reached when every date conversion and both helper calls reported "SUCCESS"
                // and nothing threw an exception.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return comParameters;
            }
            catch (Exception ex)
            {
                // Any exception raised while building the array, such as an unknown column name, a
                // short stringInfo or an unparsable number, goes to the shared exception handler.
                // That handler sets the status and result that the caller receives.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // The catch path always gives null, so the caller must check the returned array or
                // stringStatus before it runs the command.
                return null;
            }
            finally { }
        }
    }

}
