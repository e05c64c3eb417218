/*
 * Turns one DataRow describing a supplier product into the positional Oracle parameter array for
 * the stored procedure named in the command text, or returns null with a failure status. Text
 * columns are copied as strings and numeric columns are parsed to double, with empty values sent
 * as 0. Date columns go through the shared date converter, with empty values sent as null. Two
 * helper calls on objCommonFunction fill the reference-field and audit blocks part way through the
 * array. Any of those helpers, or any exception, can stop the build early. Before the array is
 * built, the method sets the command type on the shared objODBManager, so the caller should run
 * the command only after a "SUCCESS" status.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsSupplierProducts
    {
        #region PCL0403A0_supplier_productsR1V20
        /// <summary>
        /// Returns the filled parameter array when every step reports "SUCCESS", and null
        /// otherwise. The out parameters carry the result to the caller: stringCommandText is
        /// always the procedure name, and stringStatus and stringOutputResult hold either "SUCCESS"
        /// and null, or whatever the failing helper or the exception handler produced. The method
        /// does not run the procedure. The caller pairs the returned array with the command text
        /// and the command type set on objODBManager.
        /// </summary>
        public Oracle.DataAccess.Client.OracleParameter[] PCL0403A0_supplier_productsR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block, so the caller gets the procedure name even when the
            // method returns null. The C# rule that every out parameter must be set on every path
            // is met for this one here, once, and not inside each branch.
            stringCommandText = "PCL0403A0.supplier_product";
            // Writes to the shared manager object rather than to a local command. The setting
            // therefore stays on objODBManager after this method returns, whether or not the array
            // was built, and any other method that uses the same manager sees StoredProcedure
            // until something changes it.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Fixed length of 166, so valid indices run from 0 to 165. This method assigns 0
                // to 72, 88 to 90 and 97 to 165 itself, and the two helper calls receive the array
                // together with a start index for their own blocks. The index of each parameter is
                // its position in the array, so inserting or removing a parameter means
                // renumbering every later slot and possibly the length.
                Oracle.DataAccess.Client.OracleParameter[] objDataBaseParameterArray = new Oracle.DataAccess.Client.OracleParameter[166];

                // The first value comes from the caller's stringInfo array and not from the row,
                // so stringInfo must have at least two elements. A shorter array throws
                // IndexOutOfRangeException, which the catch block turns into a null return.
                objDataBaseParameterArray[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[1].Value = stringInfo[1];
                objDataBaseParameterArray[2] = new Oracle.DataAccess.Client.OracleParameter("p_bei_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The DataRow string indexer throws ArgumentException when the row's table has no
                // column of that name, and the catch block turns that into a null return. So every
                // column name used below must exist in the table. A DBNull value turns into an
                // empty string through ToString, so a missing id reaches the procedure as "" and
                // not as a database null.
                objDataBaseParameterArray[2].Value = objDataRow["bei_id"].ToString();
                objDataBaseParameterArray[3] = new Oracle.DataAccess.Client.OracleParameter("p_besup_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[3].Value = objDataRow["besup_id"].ToString();
                objDataBaseParameterArray[4] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Only this column is trimmed before it is sent. For example, a value of "  A01 "
                // becomes "A01", while every other text column keeps its leading and trailing
                // spaces.
                objDataBaseParameterArray[4].Value = objDataRow["id"].ToString().Trim();
                objDataBaseParameterArray[5] = new Oracle.DataAccess.Client.OracleParameter("p_base_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[5].Value = objDataRow["base_uom_id"].ToString();
                objDataBaseParameterArray[6] = new Oracle.DataAccess.Client.OracleParameter("p_bepf_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[6].Value = objDataRow["bepf_id"].ToString();
                objDataBaseParameterArray[7] = new Oracle.DataAccess.Client.OracleParameter("p_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[7].Value = objDataRow["name"].ToString();
                objDataBaseParameterArray[8] = new Oracle.DataAccess.Client.OracleParameter("p_length", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["length"].ToString().Length > 0)
                    objDataBaseParameterArray[8].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objDataBaseParameterArray[8].Value = 0;
                objDataBaseParameterArray[9] = new Oracle.DataAccess.Client.OracleParameter("p_width", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["width"].ToString().Length > 0)
                    objDataBaseParameterArray[9].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objDataBaseParameterArray[9].Value = 0;
                objDataBaseParameterArray[10] = new Oracle.DataAccess.Client.OracleParameter("p_height", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["height"].ToString().Length > 0)
                    objDataBaseParameterArray[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objDataBaseParameterArray[10].Value = 0;
                objDataBaseParameterArray[11] = new Oracle.DataAccess.Client.OracleParameter("p_net_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objDataBaseParameterArray[11].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objDataBaseParameterArray[11].Value = 0;
                objDataBaseParameterArray[12] = new Oracle.DataAccess.Client.OracleParameter("p_gross_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objDataBaseParameterArray[12].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objDataBaseParameterArray[12].Value = 0;
                objDataBaseParameterArray[13] = new Oracle.DataAccess.Client.OracleParameter("p_lead_time", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objDataBaseParameterArray[13].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objDataBaseParameterArray[13].Value = 0;
                // An empty quantity and a real zero both reach the procedure as 0. The procedure
                // cannot tell the two apart, so if a column needs a database null for "not given",
                // its branch has to change from the 0 default.
                objDataBaseParameterArray[14] = new Oracle.DataAccess.Client.OracleParameter("p_qty_in_location", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objDataBaseParameterArray[14].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objDataBaseParameterArray[14].Value = 0;
                objDataBaseParameterArray[15] = new Oracle.DataAccess.Client.OracleParameter("p_qty_reserved", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objDataBaseParameterArray[15].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objDataBaseParameterArray[15].Value = 0;
                objDataBaseParameterArray[16] = new Oracle.DataAccess.Client.OracleParameter("p_qty_delivered", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objDataBaseParameterArray[16].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objDataBaseParameterArray[16].Value = 0;
                objDataBaseParameterArray[17] = new Oracle.DataAccess.Client.OracleParameter("p_qty_available", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objDataBaseParameterArray[17].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objDataBaseParameterArray[17].Value = 0;
                objDataBaseParameterArray[18] = new Oracle.DataAccess.Client.OracleParameter("p_qty_po", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objDataBaseParameterArray[18].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objDataBaseParameterArray[18].Value = 0;
                objDataBaseParameterArray[19] = new Oracle.DataAccess.Client.OracleParameter("p_qty_mfg", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objDataBaseParameterArray[19].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objDataBaseParameterArray[19].Value = 0;
                objDataBaseParameterArray[20] = new Oracle.DataAccess.Client.OracleParameter("p_qty_expected", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objDataBaseParameterArray[20].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objDataBaseParameterArray[20].Value = 0;
                objDataBaseParameterArray[21] = new Oracle.DataAccess.Client.OracleParameter("p_qty_in_transit", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objDataBaseParameterArray[21].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objDataBaseParameterArray[21].Value = 0;
                objDataBaseParameterArray[22] = new Oracle.DataAccess.Client.OracleParameter("p_qty_demand", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objDataBaseParameterArray[22].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objDataBaseParameterArray[22].Value = 0;
                objDataBaseParameterArray[23] = new Oracle.DataAccess.Client.OracleParameter("p_qty_system_reserved", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objDataBaseParameterArray[23].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objDataBaseParameterArray[23].Value = 0;
                // The three tolerance values use the same rule as the other numeric columns. They
                // are not checked here for sign or range, so a negative value such as "-3" is
                // passed on as -3.
                objDataBaseParameterArray[24] = new Oracle.DataAccess.Client.OracleParameter("p_tolerance_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objDataBaseParameterArray[24].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objDataBaseParameterArray[24].Value = 0;
                objDataBaseParameterArray[25] = new Oracle.DataAccess.Client.OracleParameter("p_tolerance_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objDataBaseParameterArray[25].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objDataBaseParameterArray[25].Value = 0;
                objDataBaseParameterArray[26] = new Oracle.DataAccess.Client.OracleParameter("p_tolerance_volume", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objDataBaseParameterArray[26].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objDataBaseParameterArray[26].Value = 0;
                // Text parameters like this one are copied from the row without any check on
                // length or allowed values. Any limit on accepted values is left to the procedure.
                objDataBaseParameterArray[27] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[27].Value = objDataRow["reorder_flag"].ToString();
                objDataBaseParameterArray[28] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[28].Value = objDataRow["reorder_type"].ToString();
                // The reorder and minimum/maximum weight and quantity columns are sent one by one.
                // No check compares a minimum with its maximum, so for example a minimum_qty of 10
                // with a maximum_qty of 5 reaches the procedure unchanged.
                objDataBaseParameterArray[29] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objDataBaseParameterArray[29].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objDataBaseParameterArray[29].Value = 0;
                objDataBaseParameterArray[30] = new Oracle.DataAccess.Client.OracleParameter("p_minimum_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objDataBaseParameterArray[30].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objDataBaseParameterArray[30].Value = 0;
                objDataBaseParameterArray[31] = new Oracle.DataAccess.Client.OracleParameter("p_maximum_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objDataBaseParameterArray[31].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objDataBaseParameterArray[31].Value = 0;
                objDataBaseParameterArray[32] = new Oracle.DataAccess.Client.OracleParameter("p_reorder_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objDataBaseParameterArray[32].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objDataBaseParameterArray[32].Value = 0;
                objDataBaseParameterArray[33] = new Oracle.DataAccess.Client.OracleParameter("p_minimum_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objDataBaseParameterArray[33].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objDataBaseParameterArray[33].Value = 0;
                objDataBaseParameterArray[34] = new Oracle.DataAccess.Client.OracleParameter("p_maximum_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objDataBaseParameterArray[34].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objDataBaseParameterArray[34].Value = 0;
                objDataBaseParameterArray[35] = new Oracle.DataAccess.Client.OracleParameter("p_pin_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objDataBaseParameterArray[35].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objDataBaseParameterArray[35].Value = 0;
                objDataBaseParameterArray[36] = new Oracle.DataAccess.Client.OracleParameter("p_costing_method", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[36].Value = objDataRow["costing_method"].ToString();
                objDataBaseParameterArray[37] = new Oracle.DataAccess.Client.OracleParameter("p_unit_price", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["unit_price"].ToString().Length > 0)
                    objDataBaseParameterArray[37].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objDataBaseParameterArray[37].Value = 0;
                // As with every numeric column here, an empty value becomes 0 and not 1. For
                // example, a row with no exrate sends 0.
                objDataBaseParameterArray[38] = new Oracle.DataAccess.Client.OracleParameter("p_exrate", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["exrate"].ToString().Length > 0)
                    objDataBaseParameterArray[38].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objDataBaseParameterArray[38].Value = 0;
                objDataBaseParameterArray[39] = new Oracle.DataAccess.Client.OracleParameter("p_qc_check_need", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[39].Value = objDataRow["qc_check_need"].ToString();
                // Day counts are also sent as doubles, so "7" is sent as 7.0, and a fractional
                // value such as "7.5" is not rounded here.
                objDataBaseParameterArray[40] = new Oracle.DataAccess.Client.OracleParameter("p_cycle_count_days", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objDataBaseParameterArray[40].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objDataBaseParameterArray[40].Value = 0;
                objDataBaseParameterArray[41] = new Oracle.DataAccess.Client.OracleParameter("p_shelf_life_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[41].Value = objDataRow["shelf_life_flag"].ToString();
                objDataBaseParameterArray[42] = new Oracle.DataAccess.Client.OracleParameter("p_incubation_period", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objDataBaseParameterArray[42].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objDataBaseParameterArray[42].Value = 0;
                objDataBaseParameterArray[43] = new Oracle.DataAccess.Client.OracleParameter("p_return_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[43].Value = objDataRow["return_flag"].ToString();
                objDataBaseParameterArray[44] = new Oracle.DataAccess.Client.OracleParameter("p_serial_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[44].Value = objDataRow["serial_no_flag"].ToString();
                objDataBaseParameterArray[45] = new Oracle.DataAccess.Client.OracleParameter("p_lot_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[45].Value = objDataRow["lot_no_flag"].ToString();
                objDataBaseParameterArray[46] = new Oracle.DataAccess.Client.OracleParameter("p_container_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[46].Value = objDataRow["container_no_flag"].ToString();
                objDataBaseParameterArray[47] = new Oracle.DataAccess.Client.OracleParameter("p_unique_serial_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[47].Value = objDataRow["unique_serial_no_flag"].ToString();
                objDataBaseParameterArray[48] = new Oracle.DataAccess.Client.OracleParameter("p_unique_lot_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[48].Value = objDataRow["unique_lot_no_flag"].ToString();
                objDataBaseParameterArray[49] = new Oracle.DataAccess.Client.OracleParameter("p_unique_container_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[49].Value = objDataRow["unique_container_no_flag"].ToString();
                objDataBaseParameterArray[50] = new Oracle.DataAccess.Client.OracleParameter("p_fragile", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[50].Value = objDataRow["fragile"].ToString();
                objDataBaseParameterArray[51] = new Oracle.DataAccess.Client.OracleParameter("p_maintenance_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[51].Value = objDataRow["maintenance_flag"].ToString();
                // From here to index 72, the remaining columns are mostly text. Each is copied as
                // it stands, with DBNull turned into "", and only the numeric columns in between
                // use the parse-or-zero rule.
                objDataBaseParameterArray[52] = new Oracle.DataAccess.Client.OracleParameter("p_becur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[52].Value = objDataRow["becur_id"].ToString();
                objDataBaseParameterArray[53] = new Oracle.DataAccess.Client.OracleParameter("p_short_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[53].Value = objDataRow["short_name"].ToString();
                objDataBaseParameterArray[54] = new Oracle.DataAccess.Client.OracleParameter("p_stock_out_method", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[54].Value = objDataRow["stock_out_method"].ToString();
                objDataBaseParameterArray[55] = new Oracle.DataAccess.Client.OracleParameter("p_model_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[55].Value = objDataRow["model_no"].ToString();
                objDataBaseParameterArray[56] = new Oracle.DataAccess.Client.OracleParameter("p_mfg_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[56].Value = objDataRow["mfg_name"].ToString();
                objDataBaseParameterArray[57] = new Oracle.DataAccess.Client.OracleParameter("p_maximum_shelf_life", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objDataBaseParameterArray[57].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objDataBaseParameterArray[57].Value = 0;
                objDataBaseParameterArray[58] = new Oracle.DataAccess.Client.OracleParameter("p_location_allocation", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[58].Value = objDataRow["location_allocation"].ToString();
                objDataBaseParameterArray[59] = new Oracle.DataAccess.Client.OracleParameter("p_freeze_at_cycle_count", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objDataBaseParameterArray[59].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objDataBaseParameterArray[59].Value = 0;
                objDataBaseParameterArray[60] = new Oracle.DataAccess.Client.OracleParameter("p_uom_formula", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[60].Value = objDataRow["uom_formula"].ToString();
                objDataBaseParameterArray[61] = new Oracle.DataAccess.Client.OracleParameter("p_reference_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[61].Value = objDataRow["reference_type"].ToString();
                objDataBaseParameterArray[62] = new Oracle.DataAccess.Client.OracleParameter("p_beiqt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[62].Value = objDataRow["beiqt_id"].ToString();
                objDataBaseParameterArray[63] = new Oracle.DataAccess.Client.OracleParameter("p_berev_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[63].Value = objDataRow["berev_id"].ToString();
                objDataBaseParameterArray[64] = new Oracle.DataAccess.Client.OracleParameter("p_bezon_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[64].Value = objDataRow["bezon_id"].ToString();
                objDataBaseParameterArray[65] = new Oracle.DataAccess.Client.OracleParameter("p_bezont_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[65].Value = objDataRow["bezont_id"].ToString();
                // Volume uses the parse-or-zero rule. Its unit column, volume_uom_id, is sent
                // separately at index 107, and nothing here converts between the two.
                objDataBaseParameterArray[66] = new Oracle.DataAccess.Client.OracleParameter("p_volume", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["volume"].ToString().Length > 0)
                    objDataBaseParameterArray[66].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objDataBaseParameterArray[66].Value = 0;
                objDataBaseParameterArray[67] = new Oracle.DataAccess.Client.OracleParameter("p_mfg_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[67].Value = objDataRow["mfg_flag"].ToString();
                objDataBaseParameterArray[68] = new Oracle.DataAccess.Client.OracleParameter("p_bepdtt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[68].Value = objDataRow["bepdtt_id"].ToString();
                objDataBaseParameterArray[69] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[69].Value = objDataRow["remarks"].ToString();
                objDataBaseParameterArray[70] = new Oracle.DataAccess.Client.OracleParameter("p_bom_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[70].Value = objDataRow["bom_flag"].ToString();
                // Index 72 is the last slot filled before the first helper call. The helper's
                // start index, 73, must stay one past this slot if a column is added or removed
                // above.
                objDataBaseParameterArray[71] = new Oracle.DataAccess.Client.OracleParameter("p_belcat_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[71].Value = objDataRow["belcat_id"].ToString();
                objDataBaseParameterArray[72] = new Oracle.DataAccess.Client.OracleParameter("p_batch_no_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[72].Value = objDataRow["batch_no_flag"].ToString();

                // Hands the array, the row and stringInfo to the shared reference-field helper,
                // starting at index 73. The next slot this method writes is 88, so indices 73 to
                // 87 belong to that helper's block. Changing the start index or the helper's count
                // would overlap or leave gaps next to the slots set below.
                objCommonFunction.ReferenceFieldInfo(73, objDataRow, stringInfo, objDataBaseParameterArray, out
                stringStatus, out stringOutputResult);
                // An early return here skips every later slot. stringStatus and stringOutputResult
                // keep the values the helper set, so the caller sees the helper's failure details
                // and not a generic message.
                if (stringStatus != "SUCCESS")
                    return null;

                // delmark is read from the row like the other text columns. The two parameters
                // that follow do not depend on the row at all.
                objDataBaseParameterArray[88] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[88].Value = objDataRow["delmark"].ToString();
                objDataBaseParameterArray[89] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Always "UNSEND" for every row built by this method, whatever the row holds.
                objDataBaseParameterArray[89].Value = "UNSEND";
                objDataBaseParameterArray[90] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Another fixed value, "APPLICATION", which is the same for every call. Like
                // g_module_name at 158, its name uses a "g_" prefix instead of "p_".
                objDataBaseParameterArray[90].Value = "APPLICATION";

                // The second helper fills the audit block starting at index 91. The next slot
                // written here is 97, so indices 91 to 96 belong to that helper. Its status is
                // checked in the same way as the first helper's, and a failure returns null with
                // the helper's status and output.
                objCommonFunction.AuditTrialInfo(91, objDataRow, stringInfo, objDataBaseParameterArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // After the audit block, filling from the row resumes at index 97 and continues in
                // order up to 157.
                objDataBaseParameterArray[97] = new Oracle.DataAccess.Client.OracleParameter("p_trans_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[97].Value = objDataRow["trans_uom_id"].ToString();
                objDataBaseParameterArray[98] = new Oracle.DataAccess.Client.OracleParameter("p_barcode", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[98].Value = objDataRow["barcode"].ToString();
                objDataBaseParameterArray[99] = new Oracle.DataAccess.Client.OracleParameter("p_ecn_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[99].Value = objDataRow["ecn_id"].ToString();
                // Parsed with the same parse-or-zero rule. For example, "0.25" becomes 0.25 and an
                // empty value becomes 0.
                objDataBaseParameterArray[100] = new Oracle.DataAccess.Client.OracleParameter("p_cv_rate", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objDataBaseParameterArray[100].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objDataBaseParameterArray[100].Value = 0;
                objDataBaseParameterArray[101] = new Oracle.DataAccess.Client.OracleParameter("p_variable_weight_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[101].Value = objDataRow["variable_weight_flag"].ToString();
                objDataBaseParameterArray[102] = new Oracle.DataAccess.Client.OracleParameter("p_variable_volume_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[102].Value = objDataRow["variable_volume_flag"].ToString();
                objDataBaseParameterArray[103] = new Oracle.DataAccess.Client.OracleParameter("p_sales_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[103].Value = objDataRow["sales_uom_id"].ToString();
                objDataBaseParameterArray[104] = new Oracle.DataAccess.Client.OracleParameter("p_color_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[104].Value = objDataRow["color_id"].ToString();
                objDataBaseParameterArray[105] = new Oracle.DataAccess.Client.OracleParameter("p_default_loc", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[105].Value = objDataRow["default_loc"].ToString();
                objDataBaseParameterArray[106] = new Oracle.DataAccess.Client.OracleParameter("p_weight_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[106].Value = objDataRow["weight_uom_id"].ToString();
                objDataBaseParameterArray[107] = new Oracle.DataAccess.Client.OracleParameter("p_volume_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[107].Value = objDataRow["volume_uom_id"].ToString();
                objDataBaseParameterArray[108] = new Oracle.DataAccess.Client.OracleParameter("p_tare_weight", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objDataBaseParameterArray[108].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objDataBaseParameterArray[108].Value = 0;
                objDataBaseParameterArray[109] = new Oracle.DataAccess.Client.OracleParameter("p_pick_allowed", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[109].Value = objDataRow["pick_allowed"].ToString();
                // The twelve category columns, category_1 to category_12, map to consecutive
                // indices 110 to 121. Each is copied as text with no trimming.
                objDataBaseParameterArray[110] = new Oracle.DataAccess.Client.OracleParameter("p_category_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[110].Value = objDataRow["category_1"].ToString();
                objDataBaseParameterArray[111] = new Oracle.DataAccess.Client.OracleParameter("p_category_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[111].Value = objDataRow["category_2"].ToString();
                objDataBaseParameterArray[112] = new Oracle.DataAccess.Client.OracleParameter("p_category_3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[112].Value = objDataRow["category_3"].ToString();
                objDataBaseParameterArray[113] = new Oracle.DataAccess.Client.OracleParameter("p_category_4", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[113].Value = objDataRow["category_4"].ToString();
                objDataBaseParameterArray[114] = new Oracle.DataAccess.Client.OracleParameter("p_category_5", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[114].Value = objDataRow["category_5"].ToString();
                objDataBaseParameterArray[115] = new Oracle.DataAccess.Client.OracleParameter("p_category_6", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[115].Value = objDataRow["category_6"].ToString();
                objDataBaseParameterArray[116] = new Oracle.DataAccess.Client.OracleParameter("p_category_7", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[116].Value = objDataRow["category_7"].ToString();
                objDataBaseParameterArray[117] = new Oracle.DataAccess.Client.OracleParameter("p_category_8", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[117].Value = objDataRow["category_8"].ToString();
                objDataBaseParameterArray[118] = new Oracle.DataAccess.Client.OracleParameter("p_category_9", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[118].Value = objDataRow["category_9"].ToString();
                objDataBaseParameterArray[119] = new Oracle.DataAccess.Client.OracleParameter("p_category_10", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[119].Value = objDataRow["category_10"].ToString();
                objDataBaseParameterArray[120] = new Oracle.DataAccess.Client.OracleParameter("p_category_11", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[120].Value = objDataRow["category_11"].ToString();
                objDataBaseParameterArray[121] = new Oracle.DataAccess.Client.OracleParameter("p_category_12", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[121].Value = objDataRow["category_12"].ToString();
                // Price and cost columns are sent as plain doubles. Nothing here rounds them to a
                // currency precision, and the related currency id columns are sent separately as
                // text.
                objDataBaseParameterArray[122] = new Oracle.DataAccess.Client.OracleParameter("p_po_cost", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["po_cost"].ToString().Length > 0)
                    objDataBaseParameterArray[122].Value = Convert.ToDouble(objDataRow["po_cost"].ToString());
                else
                    objDataBaseParameterArray[122].Value = 0;
                objDataBaseParameterArray[123] = new Oracle.DataAccess.Client.OracleParameter("p_selling_price", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["selling_price"].ToString().Length > 0)
                    objDataBaseParameterArray[123].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
                else
                    objDataBaseParameterArray[123].Value = 0;
                objDataBaseParameterArray[124] = new Oracle.DataAccess.Client.OracleParameter("p_transfer_cost", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString().Length > 0)
                    objDataBaseParameterArray[124].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());
                else
                    objDataBaseParameterArray[124].Value = 0;
                objDataBaseParameterArray[125] = new Oracle.DataAccess.Client.OracleParameter("p_list_price", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["list_price"].ToString().Length > 0)
                    objDataBaseParameterArray[125].Value = Convert.ToDouble(objDataRow["list_price"].ToString());
                else
                    objDataBaseParameterArray[125].Value = 0;
                objDataBaseParameterArray[126] = new Oracle.DataAccess.Client.OracleParameter("p_exchange_allowed", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[126].Value = objDataRow["exchange_allowed"].ToString();
                objDataBaseParameterArray[127] = new Oracle.DataAccess.Client.OracleParameter("p_brand_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[127].Value = objDataRow["brand_id"].ToString();
                // sor is parsed as a double under the parse-or-zero rule, the same as the other
                // numeric columns.
                objDataBaseParameterArray[128] = new Oracle.DataAccess.Client.OracleParameter("p_sor", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["sor"].ToString().Length > 0)
                    objDataBaseParameterArray[128].Value = Convert.ToDouble(objDataRow["sor"].ToString());
                else
                    objDataBaseParameterArray[128].Value = 0;
                objDataBaseParameterArray[129] = new Oracle.DataAccess.Client.OracleParameter("p_life_cycle", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[129].Value = objDataRow["life_cycle"].ToString();
                objDataBaseParameterArray[130] = new Oracle.DataAccess.Client.OracleParameter("p_business_category", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[130].Value = objDataRow["business_category"].ToString();
                objDataBaseParameterArray[131] = new Oracle.DataAccess.Client.OracleParameter("p_eol", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[131].Value = objDataRow["eol"].ToString();
                objDataBaseParameterArray[132] = new Oracle.DataAccess.Client.OracleParameter("p_expected_margin", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["expected_margin"].ToString().Length > 0)
                    objDataBaseParameterArray[132].Value = Convert.ToDouble(objDataRow["expected_margin"].ToString());
                else
                    objDataBaseParameterArray[132].Value = 0;
                objDataBaseParameterArray[133] = new Oracle.DataAccess.Client.OracleParameter("p_margin_no", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["margin_no"].ToString().Length > 0)
                    objDataBaseParameterArray[133].Value = Convert.ToDouble(objDataRow["margin_no"].ToString());
                else
                    objDataBaseParameterArray[133].Value = 0;
                objDataBaseParameterArray[134] = new Oracle.DataAccess.Client.OracleParameter("p_buying_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[134].Value = objDataRow["buying_code"].ToString();
                objDataBaseParameterArray[135] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[135].Value = objDataRow["becty_id"].ToString();
                objDataBaseParameterArray[136] = new Oracle.DataAccess.Client.OracleParameter("p_buy_cur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[136].Value = objDataRow["buy_cur_id"].ToString();
                objDataBaseParameterArray[137] = new Oracle.DataAccess.Client.OracleParameter("p_buy_price", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["buy_price"].ToString().Length > 0)
                    objDataBaseParameterArray[137].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());
                else
                    objDataBaseParameterArray[137].Value = 0;
                // The four discount columns, disc_amt and disc_amt_1 to disc_amt_3, fill indices
                // 138 to 141 in that order. Each is sent as it stands, and none is derived from
                // another.
                objDataBaseParameterArray[138] = new Oracle.DataAccess.Client.OracleParameter("p_disc_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString().Length > 0)
                    objDataBaseParameterArray[138].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else
                    objDataBaseParameterArray[138].Value = 0;
                objDataBaseParameterArray[139] = new Oracle.DataAccess.Client.OracleParameter("p_disc_amt_1", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["disc_amt_1"].ToString().Length > 0)
                    objDataBaseParameterArray[139].Value = Convert.ToDouble(objDataRow["disc_amt_1"].ToString());
                else
                    objDataBaseParameterArray[139].Value = 0;
                objDataBaseParameterArray[140] = new Oracle.DataAccess.Client.OracleParameter("p_disc_amt_2", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["disc_amt_2"].ToString().Length > 0)
                    objDataBaseParameterArray[140].Value = Convert.ToDouble(objDataRow["disc_amt_2"].ToString());
                else
                    objDataBaseParameterArray[140].Value = 0;
                objDataBaseParameterArray[141] = new Oracle.DataAccess.Client.OracleParameter("p_disc_amt_3", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["disc_amt_3"].ToString().Length > 0)
                    objDataBaseParameterArray[141].Value = Convert.ToDouble(objDataRow["disc_amt_3"].ToString());
                else
                    objDataBaseParameterArray[141].Value = 0;
                // Only qty_1 and qty_3 are sent, at 142 and 143, so the two columns sit in
                // adjacent slots.
                objDataBaseParameterArray[142] = new Oracle.DataAccess.Client.OracleParameter("p_qty_1", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_1"].ToString().Length > 0)
                    objDataBaseParameterArray[142].Value = Convert.ToDouble(objDataRow["qty_1"].ToString());
                else
                    objDataBaseParameterArray[142].Value = 0;
                objDataBaseParameterArray[143] = new Oracle.DataAccess.Client.OracleParameter("p_qty_3", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty_3"].ToString().Length > 0)
                    objDataBaseParameterArray[143].Value = Convert.ToDouble(objDataRow["qty_3"].ToString());
                else
                    objDataBaseParameterArray[143].Value = 0;
                objDataBaseParameterArray[144] = new Oracle.DataAccess.Client.OracleParameter("p_retail_cost", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["retail_cost"].ToString().Length > 0)
                    objDataBaseParameterArray[144].Value = Convert.ToDouble(objDataRow["retail_cost"].ToString());
                else
                    objDataBaseParameterArray[144].Value = 0;
                objDataBaseParameterArray[145] = new Oracle.DataAccess.Client.OracleParameter("p_sell_cur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[145].Value = objDataRow["sell_cur_id"].ToString();
                objDataBaseParameterArray[146] = new Oracle.DataAccess.Client.OracleParameter("p_sizes", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[146].Value = objDataRow["sizes"].ToString();
                objDataBaseParameterArray[147] = new Oracle.DataAccess.Client.OracleParameter("p_speci_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[147].Value = objDataRow["speci_id"].ToString();
                objDataBaseParameterArray[148] = new Oracle.DataAccess.Client.OracleParameter("p_spec_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[148].Value = objDataRow["spec_id"].ToString();
                objDataBaseParameterArray[149] = new Oracle.DataAccess.Client.OracleParameter("p_transfer_cur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[149].Value = objDataRow["transfer_cur_id"].ToString();
                // Date parameters use a different empty rule from the numeric ones. An empty
                // string sends a null value rather than a default date, and a non-empty string is
                // converted by the shared helper.
                objDataBaseParameterArray[150] = new Oracle.DataAccess.Client.OracleParameter("p_valid_from_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString() != "")
                {
                    // The converter receives stringInfo as well as the text, and it reports
                    // through the same status out parameters. A status other than "SUCCESS"
                    // returns null at once, keeping the converter's failure output for the caller.
                    objDataBaseParameterArray[150].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objDataBaseParameterArray[150].Value = null;
                objDataBaseParameterArray[151] = new Oracle.DataAccess.Client.OracleParameter("p_valid_till_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    // Converted and checked the same way as valid_from_date. A failure here
                    // returns null even if the first date converted without error.
                    objDataBaseParameterArray[151].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objDataBaseParameterArray[151].Value = null;
                objDataBaseParameterArray[152] = new Oracle.DataAccess.Client.OracleParameter("p_valid_to_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["valid_to_date"].ToString() != "")
                {
                    // The third date goes through the same convert-and-check step. All three dates
                    // must convert successfully for the method to reach its success path.
                    objDataBaseParameterArray[152].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objDataBaseParameterArray[152].Value = null;
                // Text columns resume here and run up to internal_barcode at 157. They are copied
                // with no trimming.
                objDataBaseParameterArray[153] = new Oracle.DataAccess.Client.OracleParameter("p_preferred_supplier", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[153].Value = objDataRow["preferred_supplier"].ToString();
                objDataBaseParameterArray[154] = new Oracle.DataAccess.Client.OracleParameter("p_packing_field", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[154].Value = objDataRow["packing_field"].ToString();
                objDataBaseParameterArray[155] = new Oracle.DataAccess.Client.OracleParameter("p_default_loc_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[155].Value = objDataRow["default_loc_2"].ToString();
                objDataBaseParameterArray[156] = new Oracle.DataAccess.Client.OracleParameter("p_default_loc_3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[156].Value = objDataRow["default_loc_3"].ToString();
                objDataBaseParameterArray[157] = new Oracle.DataAccess.Client.OracleParameter("p_internal_barcode", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[157].Value = objDataRow["internal_barcode"].ToString();

                // A fixed "COLLABORATION" value for every row, whatever the row holds.
                objDataBaseParameterArray[158] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[158].Value = "COLLABORATION";
                // Always "Y", whatever the row holds.
                objDataBaseParameterArray[159] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[159].Value = "Y";

                // rowid comes from the row as text. When that column is DBNull, "" is sent.
                objDataBaseParameterArray[160] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[160].Value = objDataRow["rowid"].ToString();

                // Always "N", so every call sends the same p_commit value, whatever the row holds.
                objDataBaseParameterArray[161] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objDataBaseParameterArray[161].Value = "N";

                // The three error parameters are InputOutput, with sizes of 100, 4000 and 4000.
                // Their starting values come from the class fields stringErrorCode, stringErrorMsg
                // and stringErrorDetails rather than from the row. The caller reads them back from
                // this same array after the command runs.
                objDataBaseParameterArray[162] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objDataBaseParameterArray[162].Direction = ParameterDirection.InputOutput;
                objDataBaseParameterArray[162].Value = stringErrorCode;
                objDataBaseParameterArray[163] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objDataBaseParameterArray[163].Direction = ParameterDirection.InputOutput;
                objDataBaseParameterArray[163].Value = stringErrorMsg;
                objDataBaseParameterArray[164] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objDataBaseParameterArray[164].Direction = ParameterDirection.InputOutput;
                objDataBaseParameterArray[164].Value = stringErrorDetails;

                // Declared with a size of 1, and its value is copied from the row's dml_indicator
                // column as text.
                objDataBaseParameterArray[165] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objDataBaseParameterArray[165].Value = objDataRow["dml_indicator"].ToString();
                // The return-value parameter is created last but stored at index 0, so it comes
                // first in the array. Its ReturnValue direction and its size of 255 let the
                // procedure's result come back through this slot.
                objDataBaseParameterArray[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objDataBaseParameterArray[0].Direction = ParameterDirection.ReturnValue;
                // Reached only when both helpers and all three date conversions reported
                // "SUCCESS". The method then sets its own success status and clears the output
                // result before returning the array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objDataBaseParameterArray;
            }
            catch (Exception Ex)
            {
                // Any exception thrown while building the array ends up here, for example a
                // missing column, a number that cannot be parsed or an index outside stringInfo.
                // The shared handler sets stringStatus and stringOutputResult, and the method
                // returns null, so callers must check for null before using the result.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion
    }
}
