/*
 * Translates one DataRow into the fixed array of 115 Oracle parameters for the stored procedure
 * named in stringCommandText, and hands back both the array and the command text for the caller to
 * run. Each slot is filled from a named column. Text columns are sent as strings, numeric columns
 * are parsed to double, and date columns go through the shared date converter. Two shared helpers
 * fill blocks of slots starting at 65 and at 83. Every failure reports through stringStatus and a
 * null return, so a caller must check "SUCCESS" before it uses the array.
 */
using System;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsAllocation
    {
        /// <summary>
        /// Builds the parameter array without touching the database. stringInfo is passed through
        /// to each helper, and its fourth element (index 3) becomes g_data_source. On success it
        /// returns the array with stringStatus set to "SUCCESS" and stringOutputResult set to null.
        /// On any failure it returns null, and the status and output result come either from a
        /// helper's out values or from the exception handler.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] POP0501B4_AllocationItemDetailsR1V20(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try block, so the caller receives the procedure
            // name even when building the parameters fails and null is returned.
            stringCommandText = "PLO0501B4.allocation_item_details";
            // Gives the out array a value before any helper call overwrites it. Every later path
            // assigns stringOutputResult again, either through a helper's out argument or directly
            // at the end.
            stringOutputResult = new string[3];
            try
            {
                // Each parameter's slot index fixes its position in the array. Slot 0 is kept for
                // the return value and filled last. This method never writes slots 65 to 79 or 84
                // to 88; those are left to the helper calls that are given 65 and 83 as start
                // positions. Inserting a new parameter therefore means shifting the later indexes,
                // the helper start positions, and this size together.
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[115];
                /*DML Transaction Information*/
                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_aloc_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Text columns are passed as their ToString form. A DBNull column becomes an empty
                // string rather than a database null. A column name that is missing from the row's
                // table throws, and the catch block below turns that into a null return.
                objOracleParameter[1].Value = objDataRow["aloc_be_id"].ToString();

                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_aloc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["aloc_id"].ToString();

                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_aloci_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["aloci_id"].ToString();

                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_alocid_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["alocid_id"].ToString();

                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_beloc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["beloc_id"].ToString();

                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_berev_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["berev_id"].ToString();

                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_base_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_batch_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["batch_no"].ToString();

                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_pick_priority", Oracle.DataAccess.Client.OracleDbType.Double);
                // Numeric columns without an empty check go through double.Parse with the current
                // culture. For example, "3" becomes 3.0, but an empty string or DBNull (which
                // gives "") throws FormatException, and the whole call returns null through the
                // catch block. That applies to every unguarded numeric column from here to
                // qty_processed.
                objOracleParameter[9].Value = double.Parse(objDataRow["pick_priority"].ToString());

                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_qty_picked", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[10].Value = double.Parse(objDataRow["qty_picked"].ToString());

                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_qty_cancelled", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[11].Value = double.Parse(objDataRow["qty_cancelled"].ToString());

                objOracleParameter[12] = new Oracle.DataAccess.Client.OracleParameter("p_qty_balance", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[12].Value = double.Parse(objDataRow["qty_balance"].ToString());

                objOracleParameter[13] = new Oracle.DataAccess.Client.OracleParameter("p_uom_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[13].Value = double.Parse(objDataRow["uom_qty"].ToString());

                objOracleParameter[14] = new Oracle.DataAccess.Client.OracleParameter("p_unit_price", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[14].Value = double.Parse(objDataRow["unit_price"].ToString());

                objOracleParameter[15] = new Oracle.DataAccess.Client.OracleParameter("p_exrate", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[15].Value = double.Parse(objDataRow["exrate"].ToString());

                objOracleParameter[16] = new Oracle.DataAccess.Client.OracleParameter("p_gross_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[16].Value = double.Parse(objDataRow["gross_weight"].ToString());

                objOracleParameter[17] = new Oracle.DataAccess.Client.OracleParameter("p_net_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[17].Value = double.Parse(objDataRow["net_weight"].ToString());

                objOracleParameter[18] = new Oracle.DataAccess.Client.OracleParameter("p_volume", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[18].Value = double.Parse(objDataRow["volume"].ToString());

                objOracleParameter[19] = new Oracle.DataAccess.Client.OracleParameter("p_length", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[19].Value = double.Parse(objDataRow["length"].ToString());

                objOracleParameter[20] = new Oracle.DataAccess.Client.OracleParameter("p_width", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[20].Value = double.Parse(objDataRow["width"].ToString());

                objOracleParameter[21] = new Oracle.DataAccess.Client.OracleParameter("p_height", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[21].Value = double.Parse(objDataRow["height"].ToString());

                objOracleParameter[22] = new Oracle.DataAccess.Client.OracleParameter("p_serial_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["serial_no"].ToString();

                objOracleParameter[23] = new Oracle.DataAccess.Client.OracleParameter("p_trans_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[24] = new Oracle.DataAccess.Client.OracleParameter("p_bezon_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["bezon_id"].ToString();

                objOracleParameter[25] = new Oracle.DataAccess.Client.OracleParameter("p_beiqt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["beiqt_id"].ToString();

                objOracleParameter[26] = new Oracle.DataAccess.Client.OracleParameter("p_bezont_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["bezont_id"].ToString();

                objOracleParameter[27] = new Oracle.DataAccess.Client.OracleParameter("p_becon_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["becon_id"].ToString();

                objOracleParameter[28] = new Oracle.DataAccess.Client.OracleParameter("p_trans_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["trans_type"].ToString();

                objOracleParameter[29] = new Oracle.DataAccess.Client.OracleParameter("p_despatch_loc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["despatch_loc_id"].ToString();

                objOracleParameter[30] = new Oracle.DataAccess.Client.OracleParameter("p_store_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["store_id"].ToString();

                objOracleParameter[31] = new Oracle.DataAccess.Client.OracleParameter("p_lot_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["lot_no"].ToString();

                objOracleParameter[32] = new Oracle.DataAccess.Client.OracleParameter("p_mfg_date", Oracle.DataAccess.Client.OracleDbType.Date);
                // Each date column is converted only when its text is non-empty. An empty or
                // DBNull value sends a null Value instead, so a blank date is accepted rather than
                // failing the call.
                if (objDataRow["mfg_date"].ToString() != "")
                {
                    objOracleParameter[32].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo,
                                                    out stringStatus, out stringOutputResult);
                    // If the converter does not report "SUCCESS", the method returns null at once.
                    // The stringStatus and stringOutputResult the caller sees are the ones the
                    // converter wrote, and none of the later slots are built.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[32].Value = null;

                objOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_expiry_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() != "")
                {
                    objOracleParameter[33].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo,
                                                    out stringStatus, out stringOutputResult);
                    // Same rule as the manufacture date. A conversion failure here aborts the
                    // build, and the converter's status is kept for the caller.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[33].Value = null;

                objOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_stock_in_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() != "")
                {
                    objOracleParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo,
                                                    out stringStatus, out stringOutputResult);
                    // Same early exit on a failed conversion. Because the four date blocks run in
                    // order, the first bad date is the one whose status is reported.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[34].Value = null;

                objOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("p_maintenance_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() != "")
                {
                    objOracleParameter[35].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo,
                                                    out stringStatus, out stringOutputResult);
                    // This is the last of the four guarded date conversions. After it, no
                    // date-typed parameter remains in the fixed list.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[35].Value = null;

                objOracleParameter[36] = new Oracle.DataAccess.Client.OracleParameter("p_check_digit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["check_digit"].ToString();

                objOracleParameter[37] = new Oracle.DataAccess.Client.OracleParameter("p_isn_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["isn_id"].ToString();

                objOracleParameter[38] = new Oracle.DataAccess.Client.OracleParameter("p_cv_rate", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[38].Value = objDataRow["cv_rate"].ToString();

                objOracleParameter[39] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["trans_id_1"].ToString();

                objOracleParameter[40] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["trans_id_2"].ToString();

                objOracleParameter[41] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[41].Value = objDataRow["trans_id_3"].ToString();

                objOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[42].Value = objDataRow["remarks"].ToString();

                objOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_bei_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["bei_id"].ToString();

                objOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_becus_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["becus_id"].ToString();

                objOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[45].Value = objDataRow["besup_id"].ToString();

                objOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_besp_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[46].Value = objDataRow["besp_id"].ToString();

                objOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_beo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[47].Value = objDataRow["beo_id"].ToString();

                objOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_qty_processed", Oracle.DataAccess.Client.OracleDbType.Double);
                // qty_processed has no empty check, unlike grn_volume and grn_weight below. An
                // empty value here throws, and the call returns null.
                objOracleParameter[48].Value = double.Parse(objDataRow["qty_processed"].ToString());

                objOracleParameter[49] = new Oracle.DataAccess.Client.OracleParameter("p_in_wo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[49].Value = objDataRow["in_wo_id"].ToString();

                objOracleParameter[50] = new Oracle.DataAccess.Client.OracleParameter("p_control_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[50].Value = objDataRow["control_no"].ToString();

                objOracleParameter[51] = new Oracle.DataAccess.Client.OracleParameter("p_truck_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[51].Value = objDataRow["truck_no"].ToString();

                objOracleParameter[52] = new Oracle.DataAccess.Client.OracleParameter("p_uom_formula", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[52].Value = objDataRow["uom_formula"].ToString();

                objOracleParameter[53] = new Oracle.DataAccess.Client.OracleParameter("p_schedule_session", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[53].Value = objDataRow["schedule_session"].ToString();

                objOracleParameter[54] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_4", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[54].Value = objDataRow["trans_id_4"].ToString();

                objOracleParameter[55] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_5", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["trans_id_5"].ToString();

                objOracleParameter[56] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_6", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[56].Value = objDataRow["trans_id_6"].ToString();

                objOracleParameter[57] = new Oracle.DataAccess.Client.OracleParameter("p_job_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[57].Value = objDataRow["job_type"].ToString();

                objOracleParameter[58] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_7", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[58].Value = objDataRow["trans_id_7"].ToString();

                objOracleParameter[59] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_8", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[59].Value = objDataRow["trans_id_8"].ToString();

                objOracleParameter[60] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_9", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[60].Value = objDataRow["trans_id_9"].ToString();

                objOracleParameter[61] = new Oracle.DataAccess.Client.OracleParameter("p_grn_volume", Oracle.DataAccess.Client.OracleDbType.Double);
                // grn_volume and grn_weight fall back to 0 when empty instead of throwing. For
                // example, "" sends 0, and "12.5" sends 12.5. A non-empty value that is not
                // numeric still throws.
                if (objDataRow["grn_volume"].ToString() != "")
                    objOracleParameter[61].Value = double.Parse(objDataRow["grn_volume"].ToString());
                else
                    objOracleParameter[61].Value = 0;

                objOracleParameter[62] = new Oracle.DataAccess.Client.OracleParameter("p_grn_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["grn_weight"].ToString() != "")
                    objOracleParameter[62].Value = double.Parse(objDataRow["grn_weight"].ToString());
                else
                    objOracleParameter[62].Value = 0;

                objOracleParameter[63] = new Oracle.DataAccess.Client.OracleParameter("p_grn_base_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["grn_base_uom_id"].ToString();

                objOracleParameter[64] = new Oracle.DataAccess.Client.OracleParameter("p_ini_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["ini_id"].ToString();

                // The helper receives the next free index, 65, together with the same array, so it
                // can write its own parameters into it. This method writes nothing again until
                // slot 80. Its status is checked at once, and a failure returns null with the
                // helper's status and output result.
                objCommonFunction.ReferenceFieldInfo(65, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                /*DML Miscellaneous Value Information*/
                objOracleParameter[80] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // From here on, most slots are filled from constants or from stringInfo rather
                // than from the row. Only delmark, rowid and dml_indicator still read row columns
                // in this block.
                objOracleParameter[80].Value = objDataRow["delmark"].ToString();

                objOracleParameter[81] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Every call sends the same literal "UNSEND", whatever the row holds.
                objOracleParameter[81].Value = "UNSEND";

                objOracleParameter[82] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // stringInfo must have at least four elements. A shorter array throws
                // IndexOutOfRangeException, which the catch block turns into a null return.
                objOracleParameter[82].Value = stringInfo[3];

                /*DML User Information*/
                objCommonFunction.AuditTrialInfo(83, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // This checks the status of the helper called just above, which writes from slot
                // 83 onward. Slots 84 to 88 are never set by this method. A failed status returns
                // null before the additional item columns are read.
                if (stringStatus != "SUCCESS") return null;

                /*Additional Info*/
                objOracleParameter[89] = new Oracle.DataAccess.Client.OracleParameter("p_trans_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The remaining columns up to volume_uom_id follow the plain text rule: ToString
                // with no empty check, so DBNull becomes an empty string.
                objOracleParameter[89].Value = objDataRow["trans_uom_id"].ToString();

                objOracleParameter[90] = new Oracle.DataAccess.Client.OracleParameter("p_belcat_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[90].Value = objDataRow["belcat_id"].ToString();

                objOracleParameter[91] = new Oracle.DataAccess.Client.OracleParameter("p_bl_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[91].Value = objDataRow["bl_no"].ToString();

                objOracleParameter[92] = new Oracle.DataAccess.Client.OracleParameter("p_invoice_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[92].Value = objDataRow["invoice_no"].ToString();

                objOracleParameter[93] = new Oracle.DataAccess.Client.OracleParameter("p_bonded_lot_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[93].Value = objDataRow["bonded_lot_no"].ToString();

                objOracleParameter[94] = new Oracle.DataAccess.Client.OracleParameter("p_container_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[94].Value = objDataRow["container_no"].ToString();

                objOracleParameter[95] = new Oracle.DataAccess.Client.OracleParameter("p_vessel_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[95].Value = objDataRow["vessel_name"].ToString();

                objOracleParameter[96] = new Oracle.DataAccess.Client.OracleParameter("p_inv_attr_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[96].Value = objDataRow["inv_attr_1"].ToString();

                objOracleParameter[97] = new Oracle.DataAccess.Client.OracleParameter("p_inv_attr_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[97].Value = objDataRow["inv_attr_2"].ToString();

                objOracleParameter[98] = new Oracle.DataAccess.Client.OracleParameter("p_inv_attr_3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[98].Value = objDataRow["inv_attr_3"].ToString();

                objOracleParameter[99] = new Oracle.DataAccess.Client.OracleParameter("p_color_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[99].Value = objDataRow["color_id"].ToString();

                objOracleParameter[100] = new Oracle.DataAccess.Client.OracleParameter("p_weight_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[100].Value = objDataRow["weight_uom_id"].ToString();

                objOracleParameter[101] = new Oracle.DataAccess.Client.OracleParameter("p_volume_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[101].Value = objDataRow["volume_uom_id"].ToString();

                objOracleParameter[102] = new Oracle.DataAccess.Client.OracleParameter("p_qty_2", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() != "")
                    objOracleParameter[102].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());
                else
                    objOracleParameter[102].Value = null;

                objOracleParameter[103] = new Oracle.DataAccess.Client.OracleParameter("p_tare_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[103].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());

                objOracleParameter[104] = new Oracle.DataAccess.Client.OracleParameter("p_lot_no_seq", Oracle.DataAccess.Client.OracleDbType.Double);
                // lot_no_seq and warrant_no_seq default to 0 when empty, matching the grn_volume
                // and grn_weight rule rather than the qty_2 rule.
                if (objDataRow["lot_no_seq"].ToString() != "")
                    objOracleParameter[104].Value = Convert.ToDouble(objDataRow["lot_no_seq"].ToString());
                else
                    objOracleParameter[104].Value = 0;

                objOracleParameter[105] = new Oracle.DataAccess.Client.OracleParameter("p_warrant_no_seq", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["warrant_no_seq"].ToString() != "")
                    objOracleParameter[105].Value = Convert.ToDouble(objDataRow["warrant_no_seq"].ToString());
                else
                    objOracleParameter[105].Value = 0;

                objOracleParameter[106] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // g_module_name, p_update_id and p_commit are fixed literals on every call:
                // "OPERATION", "Y" and "N". No row value can change them.
                objOracleParameter[106].Value = "OPERATION";

                objOracleParameter[107] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[107].Value = "Y";

                objOracleParameter[108] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid is read from the row as text. An empty value is passed through as an empty
                // string, not null.
                objOracleParameter[108].Value = objDataRow["rowid"].ToString();

                objOracleParameter[109] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[109].Value = "N";

                objOracleParameter[110] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput, with sizes of 100, 4000 and 4000
                // characters. Their input values come from error-code, message and details values
                // held outside this method, and after execution the caller can read what the
                // procedure wrote back.
                objOracleParameter[110].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[110].Value = stringErrorCode;

                objOracleParameter[111] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[111].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[111].Value = stringErrorMsg;

                objOracleParameter[112] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[112].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[112].Value = stringErrorDetails;

                objOracleParameter[113] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // dml_indicator is sized to one character and taken directly from the row's text.
                objOracleParameter[113].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[114] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 50);
                // p_id is output only, with a size of 50. The value set here is what the parameter
                // holds before execution, and the procedure's value replaces it after execution.
                objOracleParameter[114].Direction = System.Data.ParameterDirection.Output;
                objOracleParameter[114].Value = stringPrimaryID;

                //Return Value
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2
                                                                                                         , 255);
                // Slot 0 is built last but sits first in the array. As a ReturnValue of up to 255
                // characters, it holds the command's return value once the caller executes it.
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // The success path is reached only after all the helper checks pass and every
                // parse succeeds. It clears stringOutputResult to null, so any value a helper left
                // in it does not reach the caller.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception exceptionError)
            {
                // Any exception thrown while building, such as a failed parse, a missing column or
                // a short stringInfo, is passed to the shared handler. That handler sets
                // stringStatus and stringOutputResult for the caller.
                objCommonFunction.Exception(stringInfo, exceptionError, out stringStatus,
                out stringOutputResult);
                exceptionError = null;
                // A null return on this path matches the early helper-failure returns. Callers can
                // treat a null array, together with a status other than "SUCCESS", as the single
                // failure signal.
                return null;
            }
        }
    }
}
