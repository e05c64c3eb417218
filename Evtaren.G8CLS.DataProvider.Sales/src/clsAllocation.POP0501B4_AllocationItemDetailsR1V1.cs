/*
 * Builds the parameter array for one call to the PLO0501B4.allocation_item_details database
 * procedure from a single allocation item detail row. The one method reads each named column of
 * the DataRow, turns it into a typed OracleParameter in a fixed array slot, and hands the array
 * back together with the procedure name through an out argument. Date columns and the audit
 * columns go through the shared objCommonFunction helper. A failure there, or any exception while
 * reading or parsing, ends the build with a null array, and the helper's status and result are
 * passed through. On success stringStatus is "SUCCESS" and stringOutputResult is null, and the
 * array also holds return-value, in-out error and output id slots that the provider fills when the
 * command runs.
 */
#region "USING DIRECTIVES"

using System;
using System.Data;
using Oracle.DataAccess.Client;

#endregion

#region "NAMESPACE DECLARATION"

namespace Evtaren.G8CLS.DataProvider.Sales
{
    #region "CLASS DOCUMENTATION"

    /// <summary>
    /// A class which builds the stored procedure parameters for allocation.
    /// </summary>

    #endregion

    #region "PUBLIC CLASS clsAllocation"

    public partial class clsAllocation
    {
        #region "POP0501B4_AllocationItemDetailsR1V1"

        #region "UNDOCUMENTED FUNCTION"

        /// <summary>
        /// Returns a 115-slot parameter array, or null when a date conversion, the audit-trail step
        /// or an exception fails; stringStatus and stringOutputResult then come from the helper
        /// that handled the failure. stringInfo needs at least four entries because slot 82 reads
        /// stringInfo[3]. objDataRow must contain every column named below, since looking up a
        /// missing column throws and lands in the catch. A DBNull column reads as an empty string
        /// through ToString, so it becomes "" in text slots, 0 in numeric slots and null in date
        /// slots.
        /// </summary>
        public OracleParameter[] POP0501B4_AllocationItemDetailsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //PROCEDURE
            stringCommandText = "PLO0501B4.allocation_item_details";

            //OUTPUT RESULT
            stringOutputResult = new string[3];

            // Everything that can throw sits inside this try: column lookups, double.Parse on text
            // such as "abc", and indexing into stringInfo. Such an exception skips the remaining
            // slots and goes to the catch. Every early return and the catch return null, so a
            // partly built array never reaches the caller.
            try
            {
                //PARAMETERS
                OracleParameter[] objOracleParameter = new OracleParameter[115];

                // Slots 1 to 8 are text keys and codes copied as they are. Text slots are never
                // given null, only the column's string form, so an empty or DBNull column is sent
                // as an empty Varchar2 value.
                objOracleParameter[1] = new OracleParameter("p_aloc_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = objDataRow["aloc_be_id"].ToString();

                objOracleParameter[2] = new OracleParameter("p_aloc_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["aloc_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_aloci_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["aloci_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_alocid_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["alocid_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["beloc_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["berev_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[8] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["batch_no"].ToString();

                // Numeric columns follow one pattern: non-empty text is parsed with double.Parse
                // under the current culture, and empty text gives 0. For example "2.5" becomes
                // 2.5, while DBNull or "" becomes 0, so the procedure receives the same value for
                // a blank column as for a real zero.
                objOracleParameter[9] = new OracleParameter("p_pick_priority", OracleDbType.Decimal);
                if (objDataRow["pick_priority"].ToString().Length > 0)
                    objOracleParameter[9].Value = double.Parse(objDataRow["pick_priority"].ToString());
                else
                    objOracleParameter[9].Value = 0;

                // Quantity slots 10 to 13 keep the blank-to-zero rule. A value like "1e3" parses
                // to 1000, because double.Parse accepts exponents by default, while "12 pcs"
                // throws FormatException and aborts the whole build.
                objOracleParameter[10] = new OracleParameter("p_qty_picked", OracleDbType.Decimal);
                if (objDataRow["qty_picked"].ToString().Length > 0)
                    objOracleParameter[10].Value = double.Parse(objDataRow["qty_picked"].ToString());
                else
                    objOracleParameter[10].Value = 0;

                objOracleParameter[11] = new OracleParameter("p_qty_cancelled", OracleDbType.Decimal);
                if (objDataRow["qty_cancelled"].ToString().Length > 0)
                    objOracleParameter[11].Value = double.Parse(objDataRow["qty_cancelled"].ToString());
                else
                    objOracleParameter[11].Value = 0;

                objOracleParameter[12] = new OracleParameter("p_qty_balance", OracleDbType.Decimal);
                if (objDataRow["qty_balance"].ToString().Length > 0)
                    objOracleParameter[12].Value = double.Parse(objDataRow["qty_balance"].ToString());
                else
                    objOracleParameter[12].Value = 0;

                objOracleParameter[13] = new OracleParameter("p_uom_qty", OracleDbType.Decimal);
                if (objDataRow["uom_qty"].ToString().Length > 0)
                    objOracleParameter[13].Value = double.Parse(objDataRow["uom_qty"].ToString());
                else
                    objOracleParameter[13].Value = 0;

                objOracleParameter[14] = new OracleParameter("p_unit_price", OracleDbType.Decimal);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objOracleParameter[14].Value = double.Parse(objDataRow["unit_price"].ToString());
                else
                    objOracleParameter[14].Value = 0;

                // Each numeric slot is parsed on its own from its own column; no value here is
                // computed from another, so a blank exrate yields 0 whatever unit_price holds.
                objOracleParameter[15] = new OracleParameter("p_exrate", OracleDbType.Decimal);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objOracleParameter[15].Value = double.Parse(objDataRow["exrate"].ToString());
                else
                    objOracleParameter[15].Value = 0;

                // Slots 16 to 21 carry weight, volume and dimension values. Each is read
                // independently, so a blank length still gives 0 even when width and height are
                // set.
                objOracleParameter[16] = new OracleParameter("p_gross_weight", OracleDbType.Decimal);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objOracleParameter[16].Value = double.Parse(objDataRow["gross_weight"].ToString());
                else
                    objOracleParameter[16].Value = 0;

                objOracleParameter[17] = new OracleParameter("p_net_weight", OracleDbType.Decimal);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objOracleParameter[17].Value = double.Parse(objDataRow["net_weight"].ToString());
                else
                    objOracleParameter[17].Value = 0;

                objOracleParameter[18] = new OracleParameter("p_volume", OracleDbType.Decimal);
                if (objDataRow["volume"].ToString().Length > 0)
                    objOracleParameter[18].Value = double.Parse(objDataRow["volume"].ToString());
                else
                    objOracleParameter[18].Value = 0;

                objOracleParameter[19] = new OracleParameter("p_length", OracleDbType.Decimal);
                if (objDataRow["length"].ToString().Length > 0)
                    objOracleParameter[19].Value = double.Parse(objDataRow["length"].ToString());
                else
                    objOracleParameter[19].Value = 0;

                objOracleParameter[20] = new OracleParameter("p_width", OracleDbType.Decimal);
                if (objDataRow["width"].ToString().Length > 0)
                    objOracleParameter[20].Value = double.Parse(objDataRow["width"].ToString());
                else
                    objOracleParameter[20].Value = 0;

                objOracleParameter[21] = new OracleParameter("p_height", OracleDbType.Decimal);
                if (objDataRow["height"].ToString().Length > 0)
                    objOracleParameter[21].Value = double.Parse(objDataRow["height"].ToString());
                else
                    objOracleParameter[21].Value = 0;

                // Slots 22 to 31 go back to plain string copies of the row's columns.
                objOracleParameter[22] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["serial_no"].ToString();

                objOracleParameter[23] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[24] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["bezon_id"].ToString();

                objOracleParameter[25] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["beiqt_id"].ToString();

                objOracleParameter[26] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["bezont_id"].ToString();

                objOracleParameter[27] = new OracleParameter("p_becon_id", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["becon_id"].ToString();

                objOracleParameter[28] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["trans_type"].ToString();

                objOracleParameter[29] = new OracleParameter("p_despatch_loc_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["despatch_loc_id"].ToString();

                objOracleParameter[30] = new OracleParameter("p_store_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["store_id"].ToString();

                objOracleParameter[31] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["lot_no"].ToString();

                // Date slots 32 to 35 are handled differently. A non-empty column is converted by
                // objCommonFunction.ConvertToOracleDate using stringInfo, and an empty one leaves
                // the value null rather than 0.
                objOracleParameter[32] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() != "")
                {
                    // The helper also assigns stringStatus and stringOutputResult through its out
                    // arguments, replacing the three-element array set at the start of the method.
                    objOracleParameter[32].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Any status other than "SUCCESS" returns null at once and leaves the helper's
                    // status and result for the caller; none of the later slots are built.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[32].Value = null;

                // Expiry date follows the same rule: converted when present, null when blank, and
                // the build stops on a failed conversion.
                objOracleParameter[33] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() != "")
                {
                    objOracleParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[33].Value = null;

                // Stock-in date uses the same convert-or-null rule and the same early return on a
                // non-"SUCCESS" status.
                objOracleParameter[34] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() != "")
                {
                    objOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[34].Value = null;

                // Maintenance date is the last of the four converted dates. After it,
                // stringOutputResult holds whatever the last conversion call returned, until the
                // success path clears it.
                objOracleParameter[35] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() != "")
                {
                    objOracleParameter[35].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOracleParameter[35].Value = null;

                // Check digit and isn_id are copied as text, with no validation of their form.
                objOracleParameter[36] = new OracleParameter("p_check_digit", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["check_digit"].ToString();

                objOracleParameter[37] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["isn_id"].ToString();

                // cv_rate is numeric like the slots above: parsed when non-empty, 0 when blank.
                objOracleParameter[38] = new OracleParameter("p_cv_rate", OracleDbType.Decimal);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objOracleParameter[38].Value = double.Parse(objDataRow["cv_rate"].ToString());
                else
                    objOracleParameter[38].Value = 0;

                // Slots 39 to 41 take trans_id_1 to trans_id_3. The remaining trans_id columns
                // appear later at 54 to 60, so slot number and column suffix do not line up.
                objOracleParameter[39] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["trans_id_1"].ToString();

                objOracleParameter[40] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["trans_id_2"].ToString();

                objOracleParameter[41] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["trans_id_3"].ToString();

                objOracleParameter[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["remarks"].ToString();
                
                // Slots 43 to 47 are further id columns copied as text.
                objOracleParameter[43] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["bei_id"].ToString(); ;

                objOracleParameter[44] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["becus_id"].ToString();

                objOracleParameter[45] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["besup_id"].ToString(); ;

                objOracleParameter[46] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOracleParameter[46].Value = objDataRow["besp_id"].ToString(); ;

                objOracleParameter[47] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["beo_id"].ToString(); ;

                // qty_processed is the one quantity placed after the id block. It uses the same
                // parse-or-zero rule as slots 10 to 13.
                objOracleParameter[48] = new OracleParameter("p_qty_processed", OracleDbType.Decimal);
                if (objDataRow["qty_processed"].ToString().Length > 0)
                    objOracleParameter[48].Value = double.Parse(objDataRow["qty_processed"].ToString());
                else
                    objOracleParameter[48].Value = 0;

                // Slots 49 to 53 are text again: work order, control number, truck number,
                // uom_formula and schedule session.
                objOracleParameter[49] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["in_wo_id"].ToString(); ;

                objOracleParameter[50] = new OracleParameter("p_control_no", OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["control_no"].ToString(); ;

                objOracleParameter[51] = new OracleParameter("p_truck_no", OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["truck_no"].ToString(); ;

                objOracleParameter[52] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["uom_formula"].ToString(); ;

                objOracleParameter[53] = new OracleParameter("p_schedule_session", OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["schedule_session"].ToString();

                // trans_id_4 to trans_id_9 fill slots 54 to 60, with job_type placed between them
                // at slot 57.
                objOracleParameter[54] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["trans_id_4"].ToString();

                objOracleParameter[55] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["trans_id_5"].ToString();

                objOracleParameter[56] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["trans_id_6"].ToString();

                objOracleParameter[57] = new OracleParameter("p_job_type", OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["job_type"].ToString();

                objOracleParameter[58] = new OracleParameter("p_trans_id_7", OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["trans_id_7"].ToString();

                objOracleParameter[59] = new OracleParameter("p_trans_id_8", OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["trans_id_8"].ToString();
                
                objOracleParameter[60] = new OracleParameter("p_trans_id_9", OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["trans_id_9"].ToString();

                // grn_volume and grn_weight test with != "" rather than Length > 0. For a string
                // produced by ToString, both tests pick the same branch.
                objOracleParameter[61] = new OracleParameter("p_grn_volume", OracleDbType.Decimal);
                if (objDataRow["grn_volume"].ToString() != "")
                    objOracleParameter[61].Value = double.Parse(objDataRow["grn_volume"].ToString());
                else
                    objOracleParameter[61].Value = 0;

                objOracleParameter[62] = new OracleParameter("p_grn_weight", OracleDbType.Decimal);
                if (objDataRow["grn_weight"].ToString() != "")
                    objOracleParameter[62].Value = double.Parse(objDataRow["grn_weight"].ToString());
                else
                    objOracleParameter[62].Value = 0;

                // grn_base_uom_id and ini_id are copied as text like the other id columns.
                objOracleParameter[63] = new OracleParameter("p_grn_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["grn_base_uom_id"].ToString();

                objOracleParameter[64] = new OracleParameter("p_ini_id", OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["ini_id"].ToString(); ;

                // reference_1 to reference_9 fill slots 65 to 73 as text.
                objOracleParameter[65] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["reference_1"].ToString();

                objOracleParameter[66] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["reference_2"].ToString();

                objOracleParameter[67] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[67].Value = objDataRow["reference_3"].ToString();

                objOracleParameter[68] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[68].Value = objDataRow["reference_4"].ToString();

                objOracleParameter[69] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["reference_5"].ToString();

                objOracleParameter[70] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["reference_6"].ToString();

                objOracleParameter[71] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["reference_7"].ToString();

                objOracleParameter[72] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[72].Value = objDataRow["reference_8"].ToString();

                objOracleParameter[73] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[73].Value = objDataRow["reference_9"].ToString();
                
                // Numeric references in slots 74 to 76 use the parse-or-zero rule. For example,
                // "7" gives 7.0 and a blank column gives 0.
                objOracleParameter[74] = new OracleParameter("p_reference_no_1", OracleDbType.Decimal);
                if (objDataRow["reference_no_1"].ToString().Length > 0)
                    objOracleParameter[74].Value = double.Parse(objDataRow["reference_no_1"].ToString());
                else
                    objOracleParameter[74].Value = 0;

                objOracleParameter[75] = new OracleParameter("p_reference_no_2", OracleDbType.Decimal);
                if (objDataRow["reference_no_2"].ToString().Length > 0)
                    objOracleParameter[75].Value = double.Parse(objDataRow["reference_no_2"].ToString());
                else
                    objOracleParameter[75].Value = 0;

                objOracleParameter[76] = new OracleParameter("p_reference_no_3", OracleDbType.Decimal);
                if (objDataRow["reference_no_3"].ToString().Length > 0)
                    objOracleParameter[76].Value = double.Parse(objDataRow["reference_no_3"].ToString());
                else
                    objOracleParameter[76].Value = 0;

                // Slots 77 to 79 are always sent as null. The row is never read for them, so any
                // reference date columns it holds have no effect here.
                objOracleParameter[77] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                objOracleParameter[77].Value = null;

                objOracleParameter[78] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[78].Value = null;

                objOracleParameter[79] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[79].Value = null;

                // delmark is copied from the row as text.
                objOracleParameter[80] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[80].Value = objDataRow["delmark"].ToString();

                // p_gw_status is fixed to "UNSEND" on every call, whatever the row holds.
                objOracleParameter[81] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[81].Value = "UNSEND";

                // g_data_source is taken straight from stringInfo[3]. An array with fewer than
                // four entries throws IndexOutOfRangeException here, which the catch reports.
                objOracleParameter[82] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[82].Value = stringInfo[3];

                // The audit-trail helper receives the array and the start index 83. Slots 83 to 88
                // are not assigned anywhere in this method, and building resumes at 89 afterwards,
                // so those six positions are left to that call. Its status is checked the same way
                // as the date conversions, returning null on anything but "SUCCESS".
                objCommonFunction.AuditTrialInfo(83, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Slots 89 to 101 are text columns: unit of measure, category, shipping and
                // invoice references, inventory attributes, colour and the weight and volume unit
                // ids.
                objOracleParameter[89] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOracleParameter[89].Value = objDataRow["trans_uom_id"].ToString();

                objOracleParameter[90] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2);
                objOracleParameter[90].Value = objDataRow["belcat_id"].ToString();

                objOracleParameter[91] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                objOracleParameter[91].Value = objDataRow["bl_no"].ToString();

                objOracleParameter[92] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objOracleParameter[92].Value = objDataRow["invoice_no"].ToString();

                objOracleParameter[93] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                objOracleParameter[93].Value = objDataRow["bonded_lot_no"].ToString();

                objOracleParameter[94] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                objOracleParameter[94].Value = objDataRow["container_no"].ToString();

                objOracleParameter[95] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                objOracleParameter[95].Value = objDataRow["vessel_name"].ToString();

                objOracleParameter[96] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                objOracleParameter[96].Value = objDataRow["inv_attr_1"].ToString();

                objOracleParameter[97] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                objOracleParameter[97].Value = objDataRow["inv_attr_2"].ToString();

                objOracleParameter[98] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                objOracleParameter[98].Value = objDataRow["inv_attr_3"].ToString();

                objOracleParameter[99] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOracleParameter[99].Value = objDataRow["color_id"].ToString();

                objOracleParameter[100] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOracleParameter[100].Value = objDataRow["weight_uom_id"].ToString();

                objOracleParameter[101] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOracleParameter[101].Value = objDataRow["volume_uom_id"].ToString();

                objOracleParameter[102] = new OracleParameter("p_qty_2", OracleDbType.Decimal);
                if (objDataRow["qty_2"].ToString() != "")
                    objOracleParameter[102].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                else
                    objOracleParameter[102].Value = 0;

                // tare_weight tests Length > 0 while its neighbours test != "", and both tests
                // behave the same here.
                objOracleParameter[103] = new OracleParameter("p_tare_weight", OracleDbType.Decimal);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOracleParameter[103].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOracleParameter[103].Value = 0;

                // lot_no_seq and warrant_no_seq are sent as Decimal parameters with the same
                // blank-to-zero default.
                objOracleParameter[104] = new OracleParameter("p_lot_no_seq", OracleDbType.Decimal);
                if (objDataRow["lot_no_seq"].ToString() != "")
                    objOracleParameter[104].Value = Convert.ToDouble(objDataRow["lot_no_seq"].ToString());
                else
                    objOracleParameter[104].Value = 0;

                objOracleParameter[105] = new OracleParameter("p_warrant_no_seq", OracleDbType.Decimal);
                if (objDataRow["warrant_no_seq"].ToString() != "")
                    objOracleParameter[105].Value = Convert.ToDouble(objDataRow["warrant_no_seq"].ToString());
                else
                    objOracleParameter[105].Value = 0;

                // Slots 106, 107 and 109 are constants: g_module_name "OPERATION", p_update_id "Y"
                // and p_commit "N". They are set the same way on every call, regardless of the
                // row.
                objOracleParameter[106] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[106].Value = "OPERATION";

                objOracleParameter[107] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[107].Value = "Y";

                // p_rowid is taken from the row's rowid column as text. A blank column sends an
                // empty string.
                objOracleParameter[108] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[108].Value = objDataRow["rowid"].ToString();

                objOracleParameter[109] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[109].Value = "N";

                // The three error slots are InputOutput with sizes 100, 4000 and 4000, and each
                // size bounds how much text the provider can hand back in that slot. Their
                // starting values come from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails, which this method does not set.
                objOracleParameter[110] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[110].Direction = ParameterDirection.InputOutput;
                objOracleParameter[110].Value = stringErrorCode;

                objOracleParameter[111] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[111].Direction = ParameterDirection.InputOutput;
                objOracleParameter[111].Value = stringErrorMsg;

                objOracleParameter[112] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[112].Direction = ParameterDirection.InputOutput;
                objOracleParameter[112].Value = stringErrorDetails;

                // p_dml_indicator is sized to one character and copied from the row without any
                // check of its value.
                objOracleParameter[113] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[113].Value = objDataRow["dml_indicator"].ToString();

                // p_id has Output direction, so after execution the slot holds the id the
                // procedure wrote, up to 50 characters, in place of stringPrimaryID.
                objOracleParameter[114] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[114].Direction = ParameterDirection.Output;
                objOracleParameter[114].Value = stringPrimaryID;

                // Slot 0 is built last but sits first in the array. Its ReturnValue direction
                // reserves it for the value the procedure returns, up to 255 characters, and it is
                // given no input value.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                //SUCCESS
                stringStatus = "SUCCESS";
                // Success sets stringOutputResult to null, replacing whatever the last date or
                // audit helper call placed there.
                stringOutputResult = null;

                // All 115 positions are filled by this point, 83 to 88 through the audit-trail
                // call.
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // The shared exception helper sets stringStatus and stringOutputResult from the
                // exception and stringInfo, so both out arguments are assigned on this path too.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                // Exceptions raised inside the try stop here rather than reaching the caller,
                // which sees only null together with the status the helper set.
                return null;
            }
        }

        #endregion
        #endregion
    }

    #endregion
}

#endregion
