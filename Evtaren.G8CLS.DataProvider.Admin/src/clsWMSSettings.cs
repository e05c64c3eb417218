/*
 * Saves, lists and validates one settings record per business entity through Oracle stored
 * procedures, all driven through one clsOracleDataBaseManager held by each instance. For a save,
 * PWM0101_WMSSettingsManipulationR1V1 opens the connection and begins a transaction. For each row
 * of table t1 whose dml_indicator is filled, it asks PWM0101A0_WMSSettingR1V1 for a parameter
 * array and a command text, runs SaveData, and commits once at the end. The list and validation
 * methods set the command text and type on the same manager, then run it. Because of this, calls
 * on one instance must not overlap. Every method reports its outcome through the stringStatus and
 * stringOutputResult out values. An exception goes to clsCommonFunction.Exception and the method
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Admin    
{
    public class clsWMSSettings
    {
        #region Intialisation Members

        /// <summary>
        /// The one database manager this instance uses. Connection, command text, command type and
        /// the OraclParameters array all live on it between calls, so each method sets what it
        /// needs right before the call that consumes it.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Nothing in this class assigns this field or the next two, so they are null. They serve
        /// only as the starting values of the error-code, message and details parameters handed to
        /// the procedures.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// Shared helper. Its Exception method turns a caught exception into stringStatus and
        /// stringOutputResult. ReferenceFieldNullInfo and AuditTrialInfo place parameters into
        /// ranges of the save array that this class leaves open.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        
        #endregion Intialisation Members
        
        #region Essential Members
        
        /// <summary>
        /// Creates the manager and the helper once per instance, and all three operations reuse
        /// them. A new instance therefore starts with no command, parameters or connection set on
        /// its manager.
        /// </summary>
        public clsWMSSettings()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsWMSSettings()
        {
            GC.Collect(1, GCCollectionMode.Forced);
        }

        #endregion Essential Members

        #region Save [C1]

        /// <summary>
        /// Sends every marked row of objDataSet.Tables["t1"] to the save procedure inside one
        /// transaction. It returns the last status string on a normal path, the failing status on
        /// an early exit, and null after an exception. For example, with three rows whose
        /// indicators are "I", "" and "U", only the first and third reach SaveData, and Commit runs
        /// after both succeed.
        /// </summary>
        public string PWM0101_WMSSettingsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // These locals are declared before the try so the finally block can reach them.
            // objTransaction is assigned only after OpenConnection reports success.
            OracleTransaction objTransaction;
            DataRow objDataRow;
            string stringCommandText;
            try
            {
                // The connection has to be open before BeginTransaction below can use
                // objOraclConnection. A non-success status returns at once, before any transaction
                // exists; the finally block still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != CommonString.KeyCommonSuccess) return stringStatus;
                // The transaction is begun on the manager's connection object opened by the
                // previous call. Commit is reached only when every marked row was built and saved
                // without a non-success status.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Counts from zero up to Rows.Count - 1, the same as < Count. An empty table gives
                // -1 as the bound, the body never runs, and the method commits and returns the
                // success status left by OpenConnection.
                for (int intCounter = 0; intCounter <= objDataSet.Tables["t1"].Rows.Count - 1; intCounter++)
                {
                    // A missing table "t1" makes Tables["t1"] null, so the access throws and the
                    // catch path returns null.
                    objDataRow = objDataSet.Tables["t1"].Rows[intCounter];
                    // ToString turns DBNull into "", so a row with a null indicator is skipped
                    // just like an empty one. A table where no row is marked still commits and
                    // returns success without any SaveData call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameter array is handed over through the manager's OraclParameters
                        // property, not as an argument. It must therefore be set right before the
                        // SaveData call for the same row, or that call would use the previous
                        // row's array.
                        objODBManager.OraclParameters = PWM0101A0_WMSSettingR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // If the builder fails, it has already written the failing status, and the
                        // method returns it. Commit is never reached, so rows saved earlier in
                        // this loop are not committed by this method.
                        if (stringStatus != CommonString.KeyCommonSuccess) return stringStatus;
                        // This overload receives the command text "PWM0101A0.wms_setting" produced
                        // by the builder, together with the parameters set just above.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failing save ends the loop at that row. Rows already sent stay
                        // uncommitted by this method, and the finally block disposes the
                        // connection.
                        if (stringStatus != CommonString.KeyCommonSuccess) return stringStatus;
                    }
                }
                // A single commit covers every row sent in the loop. From this method's side, a
                // save is all the marked rows or none of them.
                objTransaction.Commit();
                // The returned value is the status of the last SaveData call. When no row was
                // marked, it is the status of OpenConnection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills stringStatus and stringOutputResult from the exception. The
                // method then returns null instead of a status, so callers must test for null as
                // well as comparing the status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loop and the catch,
                // so the connection opened above is always handed back to DisposeConnection.
                objODBManager.DisposeConnection(stringInfo);
                stringCommandText = null;
                objTransaction = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Builds the positional parameter array for one row and hands back the procedure name
        /// through stringCommandText. It returns the array with a success status, or null when a
        /// helper fails or an exception is thrown. The caller relies on the array's slot order, so
        /// slot indices and parameter names must move together.
        /// </summary>
        public OracleParameter[] PWM0101A0_WMSSettingR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try, so the out value is set even when
            // building the parameters fails.
            stringCommandText = "PWM0101A0.wms_setting";
            try
            {
                // The array has 203 slots, and each explicit assignment below fills one slot by
                // constant index. The direct assignments jump from NumberConstantCommon132 to
                // NumberConstantCommon148, and from NumberConstantCommon150 to
                // NumberConstantCommon157. Those ranges are left to the two helper calls, and any
                // slot nobody fills stays null.
                OracleParameter[] objOraclePerameter = new OracleParameter[203];
                // The business-entity id comes from stringInfo, not from the row, so every row
                // saved in one call goes out under the caller's entity. A null element at that
                // index makes ToString throw, and the method returns null through the catch.
                objOraclePerameter[CommonNumber.NumberConstantCommon1] = new OracleParameter(CommonString.KeyCommonBEId, OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon1].Value = stringInfo[CommonNumber.NumberConstantCommon1].ToString();

                // From here, row values are read by column name. Table t1 must contain every
                // column named below, because a missing column makes the DataRow indexer throw and
                // the whole build ends in the catch with a null result.
                objOraclePerameter[CommonNumber.NumberConstantCommon2] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon2].Value = objDataRow["beiqt_id"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon3] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon3].Value = objDataRow["becur_id"].ToString();

                // ToString maps DBNull to "", so an unset column such as inv_by_item goes out as
                // an empty Varchar2 rather than DBNull. Oracle treats that empty string as NULL
                // for a VARCHAR2 argument.
                objOraclePerameter[CommonNumber.NumberConstantCommon4] = new OracleParameter("p_inv_by_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon4].Value = objDataRow["inv_by_item"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon5] = new OracleParameter("p_inv_by_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon5].Value = objDataRow["inv_by_location"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon6] = new OracleParameter("p_inv_by_uom", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon6].Value = objDataRow["inv_by_uom"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon7] = new OracleParameter("p_inv_by_revision", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon7].Value = objDataRow["inv_by_revision"].ToString();

                // Each pair of lines creates one Varchar2 input parameter and copies one column's
                // text into it unchanged. No value is checked or trimmed here, so whatever text
                // the row holds is what the procedure receives.
                objOraclePerameter[CommonNumber.NumberConstantCommon8] = new OracleParameter("p_inv_by_customer", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon8].Value = objDataRow["inv_by_customer"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon9] = new OracleParameter("p_inv_by_supplier", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon9].Value = objDataRow["inv_by_supplier"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon10] = new OracleParameter("p_inv_by_be", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon10].Value = objDataRow["inv_by_be"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon11] = new OracleParameter("p_inv_by_lot_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon11].Value = objDataRow["inv_by_lot_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon12] = new OracleParameter("p_inv_by_serial_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon12].Value = objDataRow["inv_by_serial_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon13] = new OracleParameter("p_inv_by_container", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon13].Value = objDataRow["inv_by_container"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon14] = new OracleParameter("p_inv_by_qty_type", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon14].Value = objDataRow["inv_by_qty_type"].ToString();

                // The date-named settings are sent as text like the rest, not as
                // OracleDbType.Date. Only the column's string form travels, so no date parsing
                // happens in this method.
                objOraclePerameter[CommonNumber.NumberConstantCommon15] = new OracleParameter("p_inv_by_receipt_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon15].Value = objDataRow["inv_by_receipt_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon16] = new OracleParameter("p_inv_by_stock_in_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon16].Value = objDataRow["inv_by_stock_in_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon17] = new OracleParameter("p_inv_by_expiry_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon17].Value = objDataRow["inv_by_expiry_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon18] = new OracleParameter("p_inv_by_maintenance_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon18].Value = objDataRow["inv_by_maintenance_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon19] = new OracleParameter("p_inv_by_mfg_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon19].Value = objDataRow["inv_by_mfg_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon20] = new OracleParameter("p_inv_by_batch_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon20].Value = objDataRow["inv_by_batch_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon21] = new OracleParameter("p_partial_picking", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon21].Value = objDataRow["partial_picking"].ToString();

                // The cross-dock and maintenance location flags ignore the row and always send
                // KeyCommonNOFlag. A value placed in such a column of the DataSet has no effect on
                // the save.
                objOraclePerameter[CommonNumber.NumberConstantCommon22] = new OracleParameter("p_cross_dock_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon22].Value = CommonString.KeyCommonNOFlag;

                objOraclePerameter[CommonNumber.NumberConstantCommon23] = new OracleParameter("p_maintenance_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon23].Value = CommonString.KeyCommonNOFlag;

                // Reading from the row resumes here. The owner, service-provider, currency and
                // exchange-rate settings follow the same copy-as-text pattern.
                objOraclePerameter[CommonNumber.NumberConstantCommon24] = new OracleParameter("p_inv_by_owner", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon24].Value = objDataRow["inv_by_owner"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon25] = new OracleParameter("p_inv_by_sp", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon25].Value = objDataRow["inv_by_sp"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon26] = new OracleParameter("p_inv_by_currency", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon26].Value = objDataRow["inv_by_currency"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon27] = new OracleParameter("p_inv_by_exrate", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon27].Value = objDataRow["inv_by_exrate"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon28] = new OracleParameter("p_inv_by_zone", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon28].Value = objDataRow["inv_by_zone"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon29] = new OracleParameter("p_inv_by_zone_type", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon29].Value = objDataRow["inv_by_zone_type"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon30] = new OracleParameter("p_inv_by_unit_price", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon30].Value = objDataRow["inv_by_unit_price"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon31] = new OracleParameter("p_inv_by_uom_formula", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon31].Value = objDataRow["inv_by_uom_formula"].ToString();

                // The weight, size and volume settings go as Varchar2 text even though their names
                // suggest numbers. Only tax_percentage below is converted in this method.
                objOraclePerameter[CommonNumber.NumberConstantCommon32] = new OracleParameter("p_inv_by_gross_weight", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon32].Value = objDataRow["inv_by_gross_weight"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon33] = new OracleParameter("p_inv_by_net_weight", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon33].Value = objDataRow["inv_by_net_weight"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon34] = new OracleParameter("p_inv_by_length", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon34].Value = objDataRow["inv_by_length"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon35] = new OracleParameter("p_inv_by_width", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon35].Value = objDataRow["inv_by_width"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon36] = new OracleParameter("p_inv_by_height", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon36].Value = objDataRow["inv_by_height"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon37] = new OracleParameter("p_inv_by_volume", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon37].Value = objDataRow["inv_by_volume"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon38] = new OracleParameter("p_reverse_fulfilled", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon38].Value = objDataRow["reverse_fulfilled"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon39] = new OracleParameter("p_tax_percentage", OracleDbType.Double);
                objOraclePerameter[CommonNumber.NumberConstantCommon39].Value = Convert.ToDouble(objDataRow["tax_percentage"].ToString());

                objOraclePerameter[CommonNumber.NumberConstantCommon40] = new OracleParameter("p_inv_by_pick_priority", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon40].Value = objDataRow["inv_by_pick_priority"].ToString();

                // maximum_volume is copied as text here, unlike the tax value just above, so no
                // numeric check is made on it in this class.
                objOraclePerameter[CommonNumber.NumberConstantCommon41] = new OracleParameter("p_maximum_volume", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon41].Value = objDataRow["maximum_volume"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon42] = new OracleParameter("p_loan_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon42].Value = objDataRow["loan_location"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon43] = new OracleParameter("p_auto_pick", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon43].Value = objDataRow["auto_pick"].ToString();

                // enforce_loan_location is read from the row separately from loan_location, and no
                // check here relates the two values.
                objOraclePerameter[CommonNumber.NumberConstantCommon44] = new OracleParameter("p_enforce_loan_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon44].Value = objDataRow["enforce_loan_location"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon45] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon45].Value = objDataRow["stock_out_method"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon46] = new OracleParameter("p_auto_replenish", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon46].Value = objDataRow["auto_replenish"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon47] = new OracleParameter("p_automatic_loc_type", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon47].Value = objDataRow["automatic_loc_type"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon48] = new OracleParameter("p_replenish_loc_type", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon48].Value = objDataRow["replenish_loc_type"].ToString();

                // The container settings are three independent columns. No check in this method
                // ties them to each other.
                objOraclePerameter[CommonNumber.NumberConstantCommon49] = new OracleParameter("p_container_sequence", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon49].Value = objDataRow["container_sequence"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon50] = new OracleParameter("p_container_validate", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon50].Value = objDataRow["container_validate"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon51] = new OracleParameter("p_container_create", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon51].Value = objDataRow["container_create"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon52] = new OracleParameter("p_negative_stock_allowed", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon52].Value = objDataRow["negative_stock_allowed"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon53] = new OracleParameter("p_unique_serial_no_qty", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon53].Value = objDataRow["unique_serial_no_qty"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon54] = new OracleParameter("p_unique_serial_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon54].Value = objDataRow["unique_serial_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon55] = new OracleParameter("p_maximum_weight", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon55].Value = objDataRow["maximum_weight"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon56] = new OracleParameter("p_kit_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon56].Value = objDataRow["kit_location"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon57] = new OracleParameter("p_kit_priority", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon57].Value = objDataRow["kit_priority"].ToString();

                // The item, location, alternative item and unit settings follow. Like the others,
                // each is the column's text with DBNull turned into "".
                objOraclePerameter[CommonNumber.NumberConstantCommon58] = new OracleParameter("p_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon58].Value = objDataRow["item"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon59] = new OracleParameter("p_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon59].Value = objDataRow["location"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon60] = new OracleParameter("p_alternative_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon60].Value = objDataRow["alternative_item"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon61] = new OracleParameter("p_uom", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon61].Value = objDataRow["uom"].ToString();

                // The zone list settings are each a single Varchar2 value read from one column.
                // Any structure inside the text is left to the procedure.
                objOraclePerameter[CommonNumber.NumberConstantCommon62] = new OracleParameter("p_be_zone_times", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon62].Value = objDataRow["be_zone_times"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon63] = new OracleParameter("p_be_location_zones", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon63].Value = objDataRow["be_location_zones"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon64] = new OracleParameter("p_be_item_zones", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon64].Value = objDataRow["be_item_zones"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon65] = new OracleParameter("p_be_supplier_zones", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon65].Value = objDataRow["be_supplier_zones"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon66] = new OracleParameter("p_be_customer_zones", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon66].Value = objDataRow["be_customer_zones"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon67] = new OracleParameter("p_zone_enforce", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon67].Value = objDataRow["zone_enforce"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon68] = new OracleParameter("p_na_value", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon68].Value = objDataRow["na_value"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon69] = new OracleParameter("p_zone_locations", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon69].Value = objDataRow["zone_locations"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon70] = new OracleParameter("p_be_sp_zones", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon70].Value = objDataRow["be_sp_zones"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon71] = new OracleParameter("p_be_owner_zones", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon71].Value = objDataRow["be_owner_zones"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon72] = new OracleParameter("p_revision", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon72].Value = objDataRow["revision"].ToString();

                // The replenish level is fixed at 0 as a Double no matter what the row holds. The
                // DataSet needs no column for it, and no value from the caller can change it here.
                objOraclePerameter[CommonNumber.NumberConstantCommon73] = new OracleParameter("p_replenish_location_level_no", OracleDbType.Double);
                objOraclePerameter[CommonNumber.NumberConstantCommon73].Value = 0;

                objOraclePerameter[CommonNumber.NumberConstantCommon74] = new OracleParameter("p_fg_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon74].Value = objDataRow["fg_item"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon75] = new OracleParameter("p_bom_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon75].Value = objDataRow["bom_item"].ToString();

                // The address-by settings and the two status-based settings are plain text copies.
                // Their columns must still exist in t1, even when empty, for the build to succeed.
                objOraclePerameter[CommonNumber.NumberConstantCommon76] = new OracleParameter("p_delivery_address_by", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon76].Value = objDataRow["delivery_address_by"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon77] = new OracleParameter("p_billing_address_by", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon77].Value = objDataRow["billing_address_by"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon78] = new OracleParameter("p_status_based_on_ship_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon78].Value = objDataRow["status_based_on_ship_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon79] = new OracleParameter("p_shipping_item_from", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon79].Value = objDataRow["shipping_item_from"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon80] = new OracleParameter("p_alternate_fg_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon80].Value = objDataRow["alternate_fg_item"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon81] = new OracleParameter("p_alternate_bom_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon81].Value = objDataRow["alternate_bom_item"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon82] = new OracleParameter("p_status_based_on_deli_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon82].Value = objDataRow["status_based_on_deli_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon83] = new OracleParameter("p_kit_option", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon83].Value = objDataRow["kit_option"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon84] = new OracleParameter("p_maximum_qty", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon84].Value = objDataRow["maximum_qty"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon85] = new OracleParameter("p_maximum_no_of_sku", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon85].Value = objDataRow["maximum_no_of_sku"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon86] = new OracleParameter("p_docking", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon86].Value = objDataRow["docking"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon87] = new OracleParameter("p_default_receive_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon87].Value = objDataRow["default_receive_location"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon88] = new OracleParameter("p_bom_deletion_allowed", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon88].Value = objDataRow["bom_deletion_allowed"].ToString();

                // The name, address, telephone, city, zip code and becty_id columns are copied as
                // text. An absent column fails the whole row, not just this field.
                objOraclePerameter[CommonNumber.NumberConstantCommon89] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon89].Value = objDataRow["name"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon90] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon90].Value = objDataRow["address"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon91] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon91].Value = objDataRow["telephone"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon92] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon92].Value = objDataRow["city"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon93] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon93].Value = objDataRow["zip_code"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon94] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon94].Value = objDataRow["becty_id"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon95] = new OracleParameter("p_pick_delete", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon95].Value = objDataRow["pick_delete"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon96] = new OracleParameter("p_stock_out_method_type", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon96].Value = objDataRow["stock_out_method_type"].ToString();

                // The inv_by_control_no setting is read here. Its item_by counterpart comes later
                // in the array, since slot order follows the procedure's parameter order, not name
                // pairs.
                objOraclePerameter[CommonNumber.NumberConstantCommon97] = new OracleParameter("p_inv_by_control_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon97].Value = objDataRow["inv_by_control_no"].ToString();

                // The item_by_* settings read their own columns, separate from the matching
                // inv_by_* ones. Filling one column does not set the other.
                objOraclePerameter[CommonNumber.NumberConstantCommon98] = new OracleParameter("p_item_by_customer", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon98].Value = objDataRow["item_by_customer"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon99] = new OracleParameter("p_item_by_supplier", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon99].Value = objDataRow["item_by_supplier"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon100] = new OracleParameter("p_item_by_sp", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon100].Value = objDataRow["item_by_sp"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon101] = new OracleParameter("p_item_by_owner", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon101].Value = objDataRow["item_by_owner"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon102] = new OracleParameter("p_item_by_beiqt", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon102].Value = objDataRow["item_by_beiqt"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon103] = new OracleParameter("p_item_by_revision", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon103].Value = objDataRow["item_by_revision"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon104] = new OracleParameter("p_item_by_qty_type", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon104].Value = objDataRow["item_by_qty_type"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon105] = new OracleParameter("p_item_by_lot_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon105].Value = objDataRow["item_by_lot_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon106] = new OracleParameter("p_item_by_batch_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon106].Value = objDataRow["item_by_batch_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon107] = new OracleParameter("p_item_by_serial_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon107].Value = objDataRow["item_by_serial_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon108] = new OracleParameter("p_item_by_uom_formula", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon108].Value = objDataRow["item_by_uom_formula"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon109] = new OracleParameter("p_item_by_stock_in_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon109].Value = objDataRow["item_by_stock_in_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon110] = new OracleParameter("p_item_by_expiry_date", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon110].Value = objDataRow["item_by_expiry_date"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon111] = new OracleParameter("p_item_by_item", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon111].Value = objDataRow["item_by_item"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon112] = new OracleParameter("p_item_by_uom", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon112].Value = objDataRow["item_by_uom"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon113] = new OracleParameter("p_item_by_be", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon113].Value = objDataRow["item_by_be"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon114] = new OracleParameter("p_item_by_control_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon114].Value = objDataRow["item_by_control_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon115] = new OracleParameter("p_item_by_in_wo_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon115].Value = objDataRow["item_by_in_wo_id"].ToString();

                // p_inv_by_in_wo_id sits between item_by slots. Its position comes from its slot
                // index, so moving it would change the order in which parameters reach the
                // command.
                objOraclePerameter[CommonNumber.NumberConstantCommon116] = new OracleParameter("p_inv_by_in_wo_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon116].Value = objDataRow["inv_by_in_wo_id"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon117] = new OracleParameter("p_item_by_length", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon117].Value = objDataRow["item_by_length"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon118] = new OracleParameter("p_item_by_width", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon118].Value = objDataRow["item_by_width"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon119] = new OracleParameter("p_item_by_height", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon119].Value = objDataRow["item_by_height"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon120] = new OracleParameter("p_item_by_volume", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon120].Value = objDataRow["item_by_volume"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon121] = new OracleParameter("p_item_by_gross_weight", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon121].Value = objDataRow["item_by_gross_weight"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon122] = new OracleParameter("p_item_by_net_weight", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon122].Value = objDataRow["item_by_net_weight"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon123] = new OracleParameter("p_holding_location", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon123].Value = objDataRow["holding_location"].ToString();

                // The three receive id settings each come from their own column and are sent
                // unchanged.
                objOraclePerameter[CommonNumber.NumberConstantCommon124] = new OracleParameter("p_receive_id_1", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon124].Value = objDataRow["receive_id_1"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon125] = new OracleParameter("p_receive_id_2", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon125].Value = objDataRow["receive_id_2"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon126] = new OracleParameter("p_receive_id_3", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon126].Value = objDataRow["receive_id_3"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon127] = new OracleParameter("p_delivery_address_prefix", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon127].Value = objDataRow["delivery_address_prefix"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon128] = new OracleParameter("p_item_by_warehouse", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon128].Value = objDataRow["item_by_warehouse"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon129] = new OracleParameter("p_inv_by_warehouse", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon129].Value = objDataRow["inv_by_warehouse"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon130] = new OracleParameter("p_item_level_inventory", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon130].Value = objDataRow["item_level_inventory"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon131] = new OracleParameter("p_grn_accept_over_qty", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon131].Value = objDataRow["grn_accept_over_qty"].ToString();

                // This is the last directly assigned slot before the first helper call.
                objOraclePerameter[CommonNumber.NumberConstantCommon132] = new OracleParameter("p_picking_accept_over_qty", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon132].Value = objDataRow["picking_accept_over_qty"].ToString();

                // The helper receives the starting index 133, the row and the same array, and
                // places its parameters into the open range that begins there. It is called after
                // the slots below 133 are set and before slot 148, so the array is filled in index
                // order.
                objCommonFunction.ReferenceFieldNullInfo(133, objDataRow, stringInfo, objOraclePerameter, out  stringStatus, out stringOutputResult);
                // On failure, the method returns null and keeps the helper's status in
                // stringStatus. The save loop sees the non-success status and returns it.
                if (stringStatus != CommonString.KeyCommonSuccess) return null;

                // The delete mark, gateway status and data source are constants, not row values:
                // KeyCommonNOFlag, KeyUnSent and KeyApplication, so every save sends the same
                // three.
                objOraclePerameter[CommonNumber.NumberConstantCommon148] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon148].Value = CommonString.KeyCommonNOFlag;

                objOraclePerameter[CommonNumber.NumberConstantCommon149] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon149].Value = CommonString.KeyUnSent;

                objOraclePerameter[CommonNumber.NumberConstantCommon150] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon150].Value = CommonString.KeyApplication;

                // The helper starts at index 151, the slot right after g_data_source. The next
                // explicit slot is 157, so the range in between is left to this call.
                objCommonFunction.AuditTrialInfo(151, objDataRow, stringInfo, objOraclePerameter, out  stringStatus, out stringOutputResult);
                if (stringStatus != CommonString.KeyCommonSuccess) return null;

                // Direct assignments resume at slot 157 and run to 202 with no further gaps.
                objOraclePerameter[CommonNumber.NumberConstantCommon157] = new OracleParameter("p_inv_by_variable_weight_flag", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon157].Value = objDataRow["inv_by_variable_weight_flag"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon158] = new OracleParameter("p_inv_by_variable_volume_flag", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon158].Value = objDataRow["inv_by_variable_volume_flag"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon159] = new OracleParameter("p_pricing_selection", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon159].Value = objDataRow["pricing_selection"].ToString();

                // The inv_by bill, invoice, bonded lot, container, vessel and attribute settings
                // are each a separate column copied as text.
                objOraclePerameter[CommonNumber.NumberConstantCommon160] = new OracleParameter("p_inv_by_bl_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon160].Value = objDataRow["inv_by_bl_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon161] = new OracleParameter("p_inv_by_invoice_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon161].Value = objDataRow["inv_by_invoice_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon162] = new OracleParameter("p_inv_by_bonded_lot_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon162].Value = objDataRow["inv_by_bonded_lot_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon163] = new OracleParameter("p_inv_by_container_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon163].Value = objDataRow["inv_by_container_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon164] = new OracleParameter("p_inv_by_vessel_name", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon164].Value = objDataRow["inv_by_vessel_name"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon165] = new OracleParameter("p_inv_by_inv_attr_1", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon165].Value = objDataRow["inv_by_inv_attr_1"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon166] = new OracleParameter("p_inv_by_inv_attr_2", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon166].Value = objDataRow["inv_by_inv_attr_2"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon167] = new OracleParameter("p_inv_by_inv_attr_3", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon167].Value = objDataRow["inv_by_inv_attr_3"].ToString();

                // These item_by settings mirror the inv_by group just above, again one column
                // each, and follow the procedure's slot order.
                objOraclePerameter[CommonNumber.NumberConstantCommon168] = new OracleParameter("p_item_by_bl_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon168].Value = objDataRow["item_by_bl_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon169] = new OracleParameter("p_item_by_invoice_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon169].Value = objDataRow["item_by_invoice_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon170] = new OracleParameter("p_item_by_bonded_lot_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon170].Value = objDataRow["item_by_bonded_lot_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon171] = new OracleParameter("p_item_by_container_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon171].Value = objDataRow["item_by_container_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon172] = new OracleParameter("p_item_by_vessel_name", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon172].Value = objDataRow["item_by_vessel_name"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon173] = new OracleParameter("p_item_by_inv_attr_1", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon173].Value = objDataRow["item_by_inv_attr_1"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon174] = new OracleParameter("p_item_by_inv_attr_2", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon174].Value = objDataRow["item_by_inv_attr_2"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon175] = new OracleParameter("p_item_by_inv_attr_3", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon175].Value = objDataRow["item_by_inv_attr_3"].ToString();

                // Two color settings, one inv_by and one item_by, plus the color_id value itself,
                // each read from its own column.
                objOraclePerameter[CommonNumber.NumberConstantCommon176] = new OracleParameter("p_inv_by_color_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon176].Value = objDataRow["inv_by_color_id"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon177] = new OracleParameter("p_item_by_color_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon177].Value = objDataRow["item_by_color_id"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon178] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon178].Value = objDataRow["color_id"].ToString();

                // The tare weight, warehouse reference, warrant and extra attribute settings for
                // inventory and item follow the same copy-as-text pattern.
                objOraclePerameter[CommonNumber.NumberConstantCommon179] = new OracleParameter("p_inv_by_tare_weight", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon179].Value = objDataRow["inv_by_tare_weight"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon180] = new OracleParameter("p_item_by_tare_weight", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon180].Value = objDataRow["item_by_tare_weight"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon181] = new OracleParameter("p_inv_by_wh_ref_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon181].Value = objDataRow["inv_by_wh_ref_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon182] = new OracleParameter("p_inv_by_warrant_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon182].Value = objDataRow["inv_by_warrant_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon183] = new OracleParameter("p_inv_by_inv_attr_4", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon183].Value = objDataRow["inv_by_inv_attr_4"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon184] = new OracleParameter("p_inv_by_inv_attr_5", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon184].Value = objDataRow["inv_by_inv_attr_5"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon185] = new OracleParameter("p_inv_by_inv_attr_6", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon185].Value = objDataRow["inv_by_inv_attr_6"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon186] = new OracleParameter("p_item_by_wh_ref_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon186].Value = objDataRow["item_by_wh_ref_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon187] = new OracleParameter("p_item_by_warrant_no", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon187].Value = objDataRow["item_by_warrant_no"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon188] = new OracleParameter("p_item_by_inv_attr_4", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon188].Value = objDataRow["item_by_inv_attr_4"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon189] = new OracleParameter("p_item_by_inv_attr_5", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon189].Value = objDataRow["item_by_inv_attr_5"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon190] = new OracleParameter("p_item_by_inv_attr_6", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon190].Value = objDataRow["item_by_inv_attr_6"].ToString();

                // The three service settings and default_customer are the last values read from
                // the row before the fixed control parameters.
                objOraclePerameter[CommonNumber.NumberConstantCommon191] = new OracleParameter("p_lme_service", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon191].Value = objDataRow["lme_service"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon192] = new OracleParameter("p_non_lme_service", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon192].Value = objDataRow["non_lme_service"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon193] = new OracleParameter("p_fot_service", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon193].Value = objDataRow["fot_service"].ToString();

                objOraclePerameter[CommonNumber.NumberConstantCommon194] = new OracleParameter("p_default_customer", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon194].Value = objDataRow["default_customer"].ToString();

                // The save passes KeyApplication as the module name, while the list method passes
                // KeyWMS for the same parameter name. The two calls do not send the same value.
                objOraclePerameter[CommonNumber.NumberConstantCommon195] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon195].Value = CommonString.KeyApplication;

                // The update flag is the literal "Y", the same value the list method sends under
                // KeyUpdateId.
                objOraclePerameter[CommonNumber.NumberConstantCommon196] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon196].Value = "Y";

                // No row id is passed; the parameter carries null. The procedure has to work from
                // the other values the array supplies.
                objOraclePerameter[CommonNumber.NumberConstantCommon197] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon197].Value = null;

                // The procedure's commit flag is set to KeyCommonNOFlag. The only commit in this
                // class is objTransaction.Commit, run once after the save loop.
                objOraclePerameter[CommonNumber.NumberConstantCommon198] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePerameter[CommonNumber.NumberConstantCommon198].Value = CommonString.KeyCommonNOFlag;

                // The error code is an output parameter of size 100. The field used as its initial
                // value is never set, so it starts as null.
                objOraclePerameter[CommonNumber.NumberConstantCommon199] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePerameter[CommonNumber.NumberConstantCommon199].Direction = ParameterDirection.Output;
                objOraclePerameter[CommonNumber.NumberConstantCommon199].Value = stringErrorCode;

                // The message and details are InputOutput with size 4000 each, started from the
                // unset fields.
                objOraclePerameter[CommonNumber.NumberConstantCommon200] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePerameter[CommonNumber.NumberConstantCommon200].Direction = ParameterDirection.InputOutput;
                objOraclePerameter[CommonNumber.NumberConstantCommon200].Value = stringErrorMsg;

                objOraclePerameter[CommonNumber.NumberConstantCommon201] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePerameter[CommonNumber.NumberConstantCommon201].Direction = ParameterDirection.InputOutput;
                objOraclePerameter[CommonNumber.NumberConstantCommon201].Value = stringErrorDetails;

                // The row's own indicator is sent last among the inputs, with size 1. When called
                // from the save loop, this value is never empty, because empty rows are skipped
                // there.
                objOraclePerameter[CommonNumber.NumberConstantCommon202] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclePerameter[CommonNumber.NumberConstantCommon202].Value = objDataRow["dml_indicator"].ToString();

                // The function's return value goes in slot 0, though it is built last. For a
                // function call, the return slot sits ahead of the ordinary parameters in the
                // array.
                objOraclePerameter[CommonNumber.NumberConstantCommon0] = new OracleParameter(CommonString.KeyReturnValue, OracleDbType.Varchar2, 255);
                objOraclePerameter[CommonNumber.NumberConstantCommon0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot is built and both helpers succeeded.
                // stringOutputResult is cleared so no message from a helper is passed on.
                stringStatus = CommonString.KeyCommonSuccess;
                stringOutputResult = null;
                return objOraclePerameter;

            }
            catch (Exception objException)
            {
                // Any exception while building, such as a missing column or a bad tax value, is
                // turned into status and output by the helper. The null result then stops the
                // caller at its status check.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion Save [C1]

        #region List [CA1]

        /// <summary>
        /// Fetches the settings for the business entity in stringInfo as a DataSet by calling a
        /// procedure that returns a ref cursor. It returns null when the manager reports a
        /// non-success status or an exception occurs.
        /// </summary>
        public DataSet PWM0101A1_ListsWMSSettingsR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            // This empty DataSet is replaced by what GetDataAdapter returns, so it is only the
            // value held before that call.
            DataSet objDataSet = new DataSet();
            // The command text and type are set on the shared manager before the try, because
            // GetDataAdapter receives only the parameters and stringInfo. An unrelated call on the
            // same instance between these lines and that call would change what runs.
            objODBManager._stringCommand = "PWM0101A1.get_wms_settings_sl";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // The array has nine slots: return value at 0, then inputs, error fields and the
                // cursor in the procedure's order.
                objOracleParameter = new OracleParameter[9];
                objOracleParameter[CommonNumber.NumberConstantCommon1] = new OracleParameter(CommonString.KeyCommonBEId, OracleDbType.Varchar2);
                objOracleParameter[CommonNumber.NumberConstantCommon1].Direction = ParameterDirection.Input;
                // The raw stringInfo element is passed without ToString, so a null element goes to
                // the parameter as null rather than throwing.
                objOracleParameter[CommonNumber.NumberConstantCommon1].Value = stringInfo[CommonNumber.NumberConstantCommon1];

                objOracleParameter[CommonNumber.NumberConstantCommon2] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[CommonNumber.NumberConstantCommon2].Direction = ParameterDirection.Input;
                // The list call names its module with KeyWMS, while the save passes KeyApplication
                // for the same parameter name.
                objOracleParameter[CommonNumber.NumberConstantCommon2].Value = CommonString.KeyWMS;

                objOracleParameter[CommonNumber.NumberConstantCommon3] = new OracleParameter(CommonString.KeyUpdateId, OracleDbType.Varchar2);
                objOracleParameter[CommonNumber.NumberConstantCommon3].Direction = ParameterDirection.Input;
                objOracleParameter[CommonNumber.NumberConstantCommon3].Value = "Y";

                objOracleParameter[CommonNumber.NumberConstantCommon4] = new OracleParameter(CommonString.KeyRowId, OracleDbType.Varchar2);
                objOracleParameter[CommonNumber.NumberConstantCommon4].Direction = ParameterDirection.Input;
                objOracleParameter[CommonNumber.NumberConstantCommon4].Value = null;

                // Here the error code is InputOutput, whereas the save declares it Output only.
                // Sizes are 100 and 4000, as in the save.
                objOracleParameter[CommonNumber.NumberConstantCommon5] = new OracleParameter(CommonString.KeyErrorCode, OracleDbType.Varchar2, 100);
                objOracleParameter[CommonNumber.NumberConstantCommon5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[CommonNumber.NumberConstantCommon5].Value = stringErrorCode;

                objOracleParameter[CommonNumber.NumberConstantCommon6] = new OracleParameter(CommonString.KeyErrorMsg, OracleDbType.Varchar2, 4000);
                objOracleParameter[CommonNumber.NumberConstantCommon6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[CommonNumber.NumberConstantCommon6].Value = stringErrorMsg;

                objOracleParameter[CommonNumber.NumberConstantCommon7] = new OracleParameter(CommonString.KeyErrorDetails, OracleDbType.Varchar2, 4000);
                objOracleParameter[CommonNumber.NumberConstantCommon7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[CommonNumber.NumberConstantCommon7].Value = stringErrorDetails;

                // The ref cursor output is the parameter that carries the result rows, since
                // nothing else here is a row source. GetDataAdapter is given this array and
                // returns the DataSet.
                objOracleParameter[CommonNumber.NumberConstantCommon8] = new OracleParameter(CommonString.KeyCommonCursor, OracleDbType.RefCursor, 500);
                objOracleParameter[CommonNumber.NumberConstantCommon8].Direction = ParameterDirection.Output;

                objOracleParameter[CommonNumber.NumberConstantCommon0] = new OracleParameter(CommonString.KeyReturnValue, OracleDbType.Varchar2, 255);
                objOracleParameter[CommonNumber.NumberConstantCommon0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out  stringStatus, out stringOutputResult);
                // A non-success status returns null rather than the DataSet, and the status and
                // output from the manager are left for the caller.
                if (stringStatus != CommonString.KeyCommonSuccess) return null;

                objOracleParameter = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion List [CA1]

        #region Validation [VA1]

        /// <summary>
        /// Runs the check_validation procedure for the business entity in stringInfo and returns
        /// the function's result as a string. It returns null on a non-success status or an
        /// exception.
        /// </summary>
        public string PWM0101A1_GetWMSSettingsValidationR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringReturnValue = null;
            try
            {
                // Command text and type go on the shared manager inside the try. The SaveData
                // overload used below takes no command text, so it depends on these two settings.
                objODBManager._stringCommand = "PWM0101A1.check_validation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Two slots: the return value at 0 and the business-entity id at 1.
                OracleParameter[] objOracleParameter = new OracleParameter[2];
                objOracleParameter[CommonNumber.NumberConstantCommon1] = new OracleParameter(CommonString.KeyCommonBEId, OracleDbType.Varchar2);
                objOracleParameter[CommonNumber.NumberConstantCommon1].Direction = ParameterDirection.Input;
                objOracleParameter[CommonNumber.NumberConstantCommon1].Value = stringInfo[CommonNumber.NumberConstantCommon1];

                objOracleParameter[CommonNumber.NumberConstantCommon0] = new OracleParameter("p_return", OracleDbType.Varchar2, 255);
                objOracleParameter[CommonNumber.NumberConstantCommon0].Direction = ParameterDirection.ReturnValue;

                // The parameters are handed over through the manager's property, as in the save
                // loop, so they must be set right before the SaveData call that follows.
                objODBManager.OraclParameters = objOracleParameter;
                // SaveData returns an object that is turned into text. If it returns null, the
                // ToString call throws and the method returns null through the catch. The status
                // check runs only after this conversion.
                stringReturnValue = objODBManager.SaveData(stringInfo, out  stringStatus, out stringOutputResult).ToString();
                // On a non-success status, the converted value is dropped and null is returned. A
                // caller cannot tell this case from the exception path except by the status.
                if (stringStatus != CommonString.KeyCommonSuccess) return null;

                objOracleParameter = null;
                return stringReturnValue;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion  Validation [VA1]
    }
}
