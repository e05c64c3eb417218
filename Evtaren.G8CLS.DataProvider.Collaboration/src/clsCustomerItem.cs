/*
 * Moves customer item records between DataSets and Oracle stored procedures through one shared
 * clsOracleDataBaseManager. The save methods open the manager's connection and begin one
 * transaction. For each row that carries a dml_indicator, they call a builder that turns the row
 * into a fixed-position OracleParameter array, store that array on the manager and call SaveData.
 * A single Commit follows the last row, and the connection is disposed in finally. The read
 * methods set the manager's command name and type, build a short array of key, cursor and error
 * parameters, and pass it to GetDataAdapter, which supplies the DataSet. Each step reports through
 * out status strings and is checked against the exact text "SUCCESS" before the next step runs.
 */
#region NameSpaces

using System;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.DbManager;

#endregion



namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Every public method reports through two out values, a status string and a string array. Each
    /// internal step is followed by a comparison with the exact text "SUCCESS", so any other value,
    /// including a differently cased "success", counts as a failure and stops the method. Apart
    /// from what is left on the manager and the two helper objects, no value from one call is read
    /// by a later call.
    /// </summary>
    public class clsCustomerItem
    {

        /// <summary>
        /// The manager holds the connection (objOraclConnection), the command name
        /// (_stringCommand), the command type (_objCommandType) and, for saves, the parameter array
        /// (OraclParameters). The save methods open and dispose its connection within a single
        /// call. The read methods never call OpenConnection or DisposeConnection. They give
        /// GetDataAdapter only the parameter array and stringInfo, together with the name and type
        /// they stored on the manager beforehand.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// The helper does four jobs in this class. Exception turns a caught exception into a
        /// status and an output array. ConvertToOracleDate converts date text for the Date
        /// parameters. ReferenceFieldInfo and AuditTrialInfo each fill a block of a builder's
        /// array, starting at an index they are given. All four report through the same out status
        /// and output pair, so their results are checked the same way as everything else.
        /// </summary>
        private clsCommonFunction objCommonFunction;


        private string stringPrimaryID;
        /// <summary>
        /// None of the three error fields is assigned anywhere in this class, so each keeps its
        /// default of null. They are read only as the starting Value of the InputOutput error
        /// parameters. Text that a procedure writes back stays in the parameter object and is not
        /// copied into these fields, so reading them after a call still gives null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;


        /// <summary>
        /// Each instance owns its own manager and helper. The manager's command text, command type
        /// and parameter array are overwritten on every call, so one instance should serve one call
        /// at a time.
        /// </summary>
        public clsCustomerItem()
        {

            // The manager is created here, but no connection is opened. A save opens one with
            // OpenConnection at the start of each call, using the stringInfo passed to that call,
            // and disposes it in that call's finally block.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();

        }

        ~clsCustomerItem()
        { }



        #region  PCL0205=CustomerItemManipulation



        #region  Save or Update Customer Item

        /// <summary>
        /// This saves the rows of table "t2" through PCL0205A0.customer_item, all in one
        /// transaction. Check the out stringStatus rather than the return value. The return is the
        /// status on success, on a failed open and on a failed parameter build. It is null when a
        /// save fails or an exception is caught.
        /// </summary>
        public String PCL0205_CustomerItemManipulationR1V1(DataSet objDataSet, String[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The transaction is begun only after the connection has opened, and it is committed
            // at most once, after the loop. It is not passed to SaveData or stored on the manager.
            // The only calls made on it in this method are BeginTransaction and Commit.
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;

            // The builder fills this through its out parameter, and it is then passed to SaveData.
            // Every row in this method is built by PCL0205A0_customer_item, so it holds
            // "PCL0205A0.customer_item" for each row.
            String stringCommandText;
            String returnValue = string.Empty;

            bool blnContinue = true;

            try
            {

                // If the connection cannot open, the status string is returned before any
                // transaction exists. The finally block still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Every SaveData call in the loop runs while this transaction is open on the
                // manager's connection. The single Commit below is what makes the saved rows
                // permanent.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                        // If the DataSet has no table named "t2", Tables["t2"] is null and the
                        // NullReferenceException is caught below, so nothing is committed.
                        for (int intCountRow = 0; intCountRow < objDataSet.Tables["t2"].Rows.Count; intCountRow++)
                        {
                            // Rows are visited in table order, and Rows.Count is read again on
                            // every pass. Suppose t2 has five flagged rows and the third one fails
                            // in SaveData. Rows one and two have already been sent to the
                            // procedure, but the method returns before Commit, so none of the
                            // three is made permanent by this method.
                            objDataRow = objDataSet.Tables["t2"].Rows[intCountRow];

                            // Rows with an empty or DBNull dml_indicator are skipped. Only rows
                            // that carry an indicator are sent, and that same value goes to
                            // p_dml_indicator. blnContinue is never changed in this method, so
                            // only the indicator decides.
                            if (objDataRow["dml_indicator"].ToString() != "" && blnContinue)
                            {

                                // The builder also sets the manager's command type to
                                // StoredProcedure. It must run before SaveData, which uses the
                                // parameters and command type left on the manager.
                                objODBManager.OraclParameters = PCL0205A0_customer_item(objDataRow, stringInfo,
                                          out stringCommandText, out stringStatus, out stringOutputResult);
                                // A row whose parameters cannot be built ends the whole save.
                                // Earlier rows stay uncommitted because Commit is never reached.
                                if (stringStatus != "SUCCESS") return stringStatus;

                                // SaveData is given only the procedure name and stringInfo. The
                                // parameter array and command type it runs with are the ones the
                                // builder call just left on the manager. Its return value goes
                                // into returnValue, which is overwritten on each row and is not
                                // what this method returns.
                                returnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                // This return leaves the loop before Commit. The caller gets null
                                // and reads the reason from stringStatus and stringOutputResult.
                                if (stringStatus != "SUCCESS") return null;

                            }

                        }


                // Commit is reached only after every flagged row has built and saved with
                // "SUCCESS". An empty table, or one with no flagged rows, commits an empty
                // transaction and returns the open status.
                objOracleTransaction.Commit();

                // Every status other than "SUCCESS" has already caused a return by this point, so
                // the value returned here is "SUCCESS" whenever Commit completes. If Commit
                // throws, control goes to the catch blocks and the caller gets null.
                return stringStatus;


            }



            catch (InvalidOperationException ex)
            {
                // InvalidOperationException gets the same handling as any other exception: status
                // and output come from objCommonFunction.Exception, and the result is null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }

            catch (Exception ex)
            {
                // Exceptions from anywhere in the try body end up here. Examples are a row with no
                // dml_indicator column (the DataRow indexer throws ArgumentException for an
                // unknown column name), a failed BeginTransaction and a failed Commit. The caller
                // gets null, with stringStatus and stringOutputResult set by
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including the early returns inside the
                // loop. The transaction object is only dropped here, not committed.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                // objDataSet is this method's own parameter variable. Setting it to null here does
                // not clear the caller's variable, which still points at the same DataSet after
                // the call.
                objDataSet = null;
            }


        }


        #endregion



        #region Parameter Extraction



        /// <summary>
        /// This builds the full parameter array for PCL0205A0.customer_item from one item row. On
        /// success it sets stringStatus to "SUCCESS" and stringOutputResult to null. On any failure
        /// it returns null, and stringStatus says why. It reads more than a hundred named columns,
        /// so the row must come from a table that has all of them.
        /// </summary>
        public OracleParameter[] PCL0205A0_customer_item(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the read methods, the builder does not put the procedure name on the
            // manager's _stringCommand. It hands the name back through stringCommandText, and the
            // caller passes it to SaveData. Because this is the first statement, the out value is
            // set even when the builder later returns null.
            stringCommandText = "PCL0205A0.customer_item";

            // Setting the command type here is a side effect on the shared manager. Callers rely
            // on it before calling SaveData.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            // Three binding types cover every hand-filled input: Varchar2 for text and flags, Date
            // for the four date columns, and Double for every number. Whole-number columns such as
            // lead_time or cycle_count_days are therefore sent as doubles, so the text "7" arrives
            // as 7.0.
            const OracleDbType intCharValue = OracleDbType.Varchar2;
            const OracleDbType intDateValue = OracleDbType.Date;
            const OracleDbType intNumberValue = OracleDbType.Double;



            // Every statement that can fail sits inside this try, from a column lookup to a number
            // conversion or a helper call. The builder therefore either returns an array with
            // status "SUCCESS" or returns null with the failing status and output.
            try
            {
                // Slots 0 to 143 are all used, so the size must match the highest index plus one.
                // Slots 100 to 114 and 118 to 123 are not set in this method. They are handed to
                // ReferenceFieldInfo and AuditTrialInfo by start index, so adding or removing a
                // hand-filled parameter means moving those start indexes and the slots after them.
                OracleParameter[] objOracleParameter = new OracleParameter[144];

                objOracleParameter[1] = new OracleParameter("p_be_id", intCharValue);
                // stringInfo must have at least two elements. Its second element is always sent as
                // p_be_id, and a shorter array throws IndexOutOfRangeException, which the catch
                // turns into null.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", intCharValue);
                // bei_id and id each fall back to the other. If bei_id is "" and id is "A1", both
                // p_bei_id and p_id get "A1". If both are empty, both parameters get an empty
                // string.
                if (objDataRow["bei_id"].ToString() != "")
                    objOracleParameter[2].Value = objDataRow["bei_id"].ToString();
                else
                    objOracleParameter[2].Value = objDataRow["id"].ToString();


                // becus_id has no fallback. A DBNull cell becomes "" through ToString, so a
                // missing value is sent as an empty string, not as a database null. The same holds
                // for every text column read below with ToString.
                objOracleParameter[3] = new OracleParameter("p_becus_id", intCharValue);
                objOracleParameter[3].Value = objDataRow["becus_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_id", intCharValue);
                // This mirrors the fallback for p_bei_id, so a row that has only one of the two
                // keys still sends that key in both parameters.
                if (objDataRow["id"].ToString() != "")
                    objOracleParameter[4].Value = objDataRow["id"].ToString();
                else
                    objOracleParameter[4].Value = objDataRow["bei_id"].ToString();

                // Text identifiers such as bepf_id and base_uom_id are sent exactly as the row
                // holds them. Nothing here trims them, changes their case or checks that they
                // exist anywhere.
                objOracleParameter[5] = new OracleParameter("p_bepf_id", intCharValue);
                objOracleParameter[5].Value = objDataRow["bepf_id"].ToString();


                // This parameter name starts with a capital P, "P_base_uom_id", while the others
                // start with a lower-case p. The service builder uses the same spelling for its
                // slot 6.
                objOracleParameter[6] = new OracleParameter("P_base_uom_id", intCharValue);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();


                objOracleParameter[7] = new OracleParameter("p_name", intCharValue);
                objOracleParameter[7].Value = objDataRow["name"].ToString();


                objOracleParameter[8] = new OracleParameter("p_length", intNumberValue);
                if (objDataRow["length"].ToString().Length > 0)
                    objOracleParameter[8].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objOracleParameter[8].Value = 0;

                // Length, width and height are read independently. Nothing here checks that they
                // are positive, so a cell holding "-3" is sent as -3.
                objOracleParameter[9] = new OracleParameter("p_width", intNumberValue);
                if (objDataRow["width"].ToString().Length > 0)
                    objOracleParameter[9].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objOracleParameter[9].Value = 0;

                objOracleParameter[10] = new OracleParameter("p_height", intNumberValue);
                if (objDataRow["height"].ToString().Length > 0)
                    objOracleParameter[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objOracleParameter[10].Value = 0;

                // Net weight and gross weight are separate columns, and neither is checked against
                // the other. A row with net_weight 10 and gross_weight 8 is sent as it is.
                objOracleParameter[11] = new OracleParameter("p_net_weight", intNumberValue);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objOracleParameter[11].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objOracleParameter[11].Value = 0;


                objOracleParameter[12] = new OracleParameter("p_gross_weight", intNumberValue);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objOracleParameter[12].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objOracleParameter[12].Value = 0;


                objOracleParameter[13] = new OracleParameter("p_lead_time", intNumberValue);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objOracleParameter[13].Value = 0;


                // The quantity columns in slots 14 to 23 are each read from their own cell, and
                // none is derived here. With qty_in_location 100, qty_reserved 30 and an empty
                // qty_available, p_qty_available is sent as 0, not 70.
                objOracleParameter[14] = new OracleParameter("p_qty_in_location", intNumberValue);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objOracleParameter[14].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objOracleParameter[14].Value = 0;


                objOracleParameter[15] = new OracleParameter("p_qty_reserved", intNumberValue);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objOracleParameter[15].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objOracleParameter[15].Value = 0;

                objOracleParameter[16] = new OracleParameter("p_qty_delivered", intNumberValue);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objOracleParameter[16].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objOracleParameter[16].Value = 0;


                objOracleParameter[17] = new OracleParameter("p_qty_available", intNumberValue);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objOracleParameter[17].Value = 0;


                objOracleParameter[18] = new OracleParameter("p_qty_po", intNumberValue);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objOracleParameter[18].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objOracleParameter[18].Value = 0;

                objOracleParameter[19] = new OracleParameter("p_qty_mfg", intNumberValue);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objOracleParameter[19].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objOracleParameter[19].Value = 0;


                objOracleParameter[20] = new OracleParameter("p_qty_expected", intNumberValue);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objOracleParameter[20].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objOracleParameter[20].Value = 0;


                objOracleParameter[21] = new OracleParameter("p_qty_in_transit", intNumberValue);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objOracleParameter[21].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objOracleParameter[21].Value = 0;


                objOracleParameter[22] = new OracleParameter("p_qty_demand", intNumberValue);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objOracleParameter[22].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objOracleParameter[22].Value = 0;


                objOracleParameter[23] = new OracleParameter("p_qty_system_reserved", intNumberValue);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objOracleParameter[23].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objOracleParameter[23].Value = 0;


                // The three tolerance values use the same empty-to-zero rule. A row with no
                // tolerance set sends 0 for quantity, weight and volume alike, which the procedure
                // cannot tell apart from an explicit zero.
                objOracleParameter[24] = new OracleParameter("p_tolerance_qty", intNumberValue);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objOracleParameter[24].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objOracleParameter[24].Value = 0;


                objOracleParameter[25] = new OracleParameter("p_tolerance_weight", intNumberValue);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objOracleParameter[25].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objOracleParameter[25].Value = 0;


                objOracleParameter[26] = new OracleParameter("p_tolerance_volume", intNumberValue);

                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objOracleParameter[26].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objOracleParameter[26].Value = 0;

                // Flag and type columns such as reorder_flag and reorder_type are bound as
                // Varchar2. The row's text is passed with no check against any list of allowed
                // values, and an empty cell goes as "".
                objOracleParameter[27] = new OracleParameter("p_reorder_flag", intCharValue);
                objOracleParameter[27].Value = objDataRow["reorder_flag"].ToString();


                objOracleParameter[28] = new OracleParameter("p_reorder_type", intCharValue);
                objOracleParameter[28].Value = objDataRow["reorder_type"].ToString();


                // The reorder, minimum and maximum values in slots 29 to 35 are sent
                // independently. Nothing here checks that a minimum is below its maximum, so
                // minimum_qty 50 with maximum_qty 10 reaches the procedure unchanged.
                objOracleParameter[29] = new OracleParameter("p_reorder_weight", intNumberValue);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objOracleParameter[29].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objOracleParameter[29].Value = 0;

                objOracleParameter[30] = new OracleParameter("p_minimum_weight", intNumberValue);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objOracleParameter[30].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objOracleParameter[30].Value = 0;

                objOracleParameter[31] = new OracleParameter("p_maximum_weight", intNumberValue);

                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objOracleParameter[31].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objOracleParameter[31].Value = 0;


                objOracleParameter[32] = new OracleParameter("p_reorder_qty", intNumberValue);

                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objOracleParameter[32].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objOracleParameter[32].Value = 0;

                objOracleParameter[33] = new OracleParameter("p_minimum_qty", intNumberValue);

                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objOracleParameter[33].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objOracleParameter[33].Value = 0;

                objOracleParameter[34] = new OracleParameter("p_maximum_qty", intNumberValue);

                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objOracleParameter[34].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objOracleParameter[34].Value = 0;


                objOracleParameter[35] = new OracleParameter("p_pin_qty", intNumberValue);

                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objOracleParameter[35].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objOracleParameter[35].Value = 0;

                objOracleParameter[36] = new OracleParameter("p_costing_method", intCharValue);
                objOracleParameter[36].Value = objDataRow["costing_method"].ToString();


                // unit_price and exrate are separate numbers and are not multiplied together here.
                // A row with unit_price 5 and exrate 2 sends 5 and 2, and no converted price is
                // computed in this method.
                objOracleParameter[37] = new OracleParameter("p_unit_price", intNumberValue);

                if (objDataRow["unit_price"].ToString().Length > 0)
                    objOracleParameter[37].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objOracleParameter[37].Value = 0;


                objOracleParameter[38] = new OracleParameter("p_exrate", intNumberValue);

                if (objDataRow["exrate"].ToString().Length > 0)
                    objOracleParameter[38].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objOracleParameter[38].Value = 0;



                objOracleParameter[39] = new OracleParameter("p_qc_check_need", intCharValue);
                objOracleParameter[39].Value = objDataRow["qc_check_need"].ToString();



                objOracleParameter[40] = new OracleParameter("p_cycle_count_days", intNumberValue);

                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objOracleParameter[40].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objOracleParameter[40].Value = 0;


                // shelf_life_flag is text, and maximum_shelf_life at slot 57 is a number. The two
                // are read independently, so an empty flag with maximum_shelf_life 30 still sends
                // 30.
                objOracleParameter[41] = new OracleParameter("p_shelf_life_flag", intCharValue);
                objOracleParameter[41].Value = objDataRow["shelf_life_flag"].ToString();


                objOracleParameter[42] = new OracleParameter("p_incubation_period", intNumberValue);

                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objOracleParameter[42].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objOracleParameter[42].Value = 0;

                // The flags in slots 43 to 51 are copied as text. Two columns with similar names,
                // serial_no_flag here and serl_no_flag at slot 78, are read and sent separately,
                // so the row must contain both or the lookup throws.
                objOracleParameter[43] = new OracleParameter("p_return_flag", intCharValue);
                objOracleParameter[43].Value = objDataRow["return_flag"].ToString();


                objOracleParameter[44] = new OracleParameter("p_serial_no_flag", intCharValue);
                objOracleParameter[44].Value = objDataRow["serial_no_flag"].ToString();


                objOracleParameter[45] = new OracleParameter("p_lot_no_flag", intCharValue);
                objOracleParameter[45].Value = objDataRow["lot_no_flag"].ToString();

                objOracleParameter[46] = new OracleParameter("p_container_no_flag", intCharValue);
                objOracleParameter[46].Value = objDataRow["container_no_flag"].ToString();


                objOracleParameter[47] = new OracleParameter("p_unique_serial_no_flag", intCharValue);
                objOracleParameter[47].Value = objDataRow["unique_serial_no_flag"].ToString();

                objOracleParameter[48] = new OracleParameter("p_unique_lot_no_flag", intCharValue);
                objOracleParameter[48].Value = objDataRow["unique_lot_no_flag"].ToString();


                objOracleParameter[49] = new OracleParameter("p_unique_container_no_flag", intCharValue);
                objOracleParameter[49].Value = objDataRow["unique_container_no_flag"].ToString();


                objOracleParameter[50] = new OracleParameter("p_fragile", intCharValue);
                objOracleParameter[50].Value = objDataRow["fragile"].ToString();


                objOracleParameter[51] = new OracleParameter("p_maintenance_flag", intCharValue);
                objOracleParameter[51].Value = objDataRow["maintenance_flag"].ToString();

                objOracleParameter[52] = new OracleParameter("p_becur_id", intCharValue);
                objOracleParameter[52].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[53] = new OracleParameter("p_short_name", intCharValue);
                objOracleParameter[53].Value = objDataRow["short_name"].ToString();


                objOracleParameter[54] = new OracleParameter("p_stock_out_method", intCharValue);
                objOracleParameter[54].Value = objDataRow["stock_out_method"].ToString();



                objOracleParameter[55] = new OracleParameter("p_model_no", intCharValue);
                objOracleParameter[55].Value = objDataRow["model_no"].ToString();


                objOracleParameter[56] = new OracleParameter("p_mfg_name", intCharValue);
                objOracleParameter[56].Value = objDataRow["mfg_name"].ToString();


                objOracleParameter[57] = new OracleParameter("p_maximum_shelf_life", intNumberValue);

                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objOracleParameter[57].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objOracleParameter[57].Value = 0;

                objOracleParameter[58] = new OracleParameter("p_location_allocation", intCharValue);
                objOracleParameter[58].Value = objDataRow["location_allocation"].ToString();


                // freeze_at_cycle_count is bound as a number, so its cell must hold numeric text.
                // A value such as "Y" throws FormatException, and the whole row's build returns
                // null.
                objOracleParameter[59] = new OracleParameter("p_freeze_at_cycle_count", intNumberValue);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objOracleParameter[59].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objOracleParameter[59].Value = 0;


                // uom_formula is passed as plain text. It is not evaluated, parsed or checked in
                // this method.
                objOracleParameter[60] = new OracleParameter("p_uom_formula", intCharValue);
                objOracleParameter[60].Value = objDataRow["uom_formula"].ToString();


                objOracleParameter[61] = new OracleParameter("p_reference_type", intCharValue);
                objOracleParameter[61].Value = objDataRow["reference_type"].ToString();


                objOracleParameter[62] = new OracleParameter("p_bezon_id", intCharValue);
                objOracleParameter[62].Value = objDataRow["bezon_id"].ToString();


                objOracleParameter[63] = new OracleParameter("p_beiqt_id", intCharValue);
                objOracleParameter[63].Value = objDataRow["beiqt_id"].ToString();

                objOracleParameter[64] = new OracleParameter("p_berev_id", intCharValue);
                objOracleParameter[64].Value = objDataRow["berev_id"].ToString();

                objOracleParameter[65] = new OracleParameter("p_bezont_id", intCharValue);
                objOracleParameter[65].Value = objDataRow["bezont_id"].ToString();

                // Volume comes from its own column and is not computed from the dimensions. A row
                // with length 2, width 3, height 4 and an empty volume sends p_volume as 0, not
                // 24.
                objOracleParameter[66] = new OracleParameter("p_volume", intNumberValue);
                if (objDataRow["volume"].ToString().Length > 0)
                    objOracleParameter[66].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objOracleParameter[66].Value = 0;


                objOracleParameter[67] = new OracleParameter("p_mfg_flag", intCharValue);
                objOracleParameter[67].Value = objDataRow["mfg_flag"].ToString();

                objOracleParameter[68] = new OracleParameter("p_bepdtt_id", intCharValue);
                objOracleParameter[68].Value = objDataRow["bepdtt_id"].ToString();


                // remarks is free text and is sent whole, with no length check in this method.
                objOracleParameter[69] = new OracleParameter("p_remarks", intCharValue);
                objOracleParameter[69].Value = objDataRow["remarks"].ToString();


                objOracleParameter[70] = new OracleParameter("p_bom_flag", intCharValue);
                objOracleParameter[70].Value = objDataRow["bom_flag"].ToString();


                objOracleParameter[71] = new OracleParameter("p_belcat_id", intCharValue);
                objOracleParameter[71].Value = objDataRow["belcat_id"].ToString();



                objOracleParameter[72] = new OracleParameter("p_uom_method", intCharValue);
                objOracleParameter[72].Value = objDataRow["uom_method"].ToString();

                objOracleParameter[73] = new OracleParameter("p_becty_id", intCharValue);
                objOracleParameter[73].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[74] = new OracleParameter("p_serial_no_based_on", intCharValue);
                objOracleParameter[74].Value = objDataRow["serial_no_based_on"].ToString();

                // The three allocated quantities in slots 75 to 77 are not added up or compared
                // with qty_reserved. Each one goes out as its own cell's number, or as 0 when the
                // cell is empty.
                objOracleParameter[75] = new OracleParameter("p_qty_inv_allocated", intNumberValue);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objOracleParameter[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objOracleParameter[75].Value = 0;


                objOracleParameter[76] = new OracleParameter("p_qty_kiv_allocated", intNumberValue);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objOracleParameter[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objOracleParameter[76].Value = 0;


                objOracleParameter[77] = new OracleParameter("p_qty_transit_allocated", intNumberValue);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objOracleParameter[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objOracleParameter[77].Value = 0;

                objOracleParameter[78] = new OracleParameter("p_serl_no_flag", intCharValue);
                objOracleParameter[78].Value = objDataRow["serl_no_flag"].ToString();

                objOracleParameter[79] = new OracleParameter("p_batch_no_flag", intCharValue);
                objOracleParameter[79].Value = objDataRow["batch_no_flag"].ToString();

                objOracleParameter[80] = new OracleParameter("p_billing_uom", intCharValue);
                objOracleParameter[80].Value = objDataRow["billing_uom"].ToString();

                // The itel columns differ in type. itel_be_id, itel_level_id and itel_id are sent
                // as text, while itel_level_no at slot 84 is parsed as a number and fails the row
                // if its text is not numeric.
                objOracleParameter[81] = new OracleParameter("p_itel_be_id", intCharValue);
                objOracleParameter[81].Value = objDataRow["itel_be_id"].ToString();


                objOracleParameter[82] = new OracleParameter("p_itel_level_id", intCharValue);
                objOracleParameter[82].Value = objDataRow["itel_level_id"].ToString();


                objOracleParameter[83] = new OracleParameter("p_itel_id", intCharValue);
                objOracleParameter[83].Value = objDataRow["itel_id"].ToString();


                objOracleParameter[84] = new OracleParameter("p_itel_level_no", intNumberValue);

                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objOracleParameter[84].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objOracleParameter[84].Value = 0;

                // qty_balance is read from its own cell like the other quantities. It is not
                // worked out from the available, reserved or allocated figures.
                objOracleParameter[85] = new OracleParameter("p_qty_balance", intNumberValue);
                if (objDataRow["qty_balance"].ToString().Length > 0)
                    objOracleParameter[85].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
                else
                    objOracleParameter[85].Value = 0;



                objOracleParameter[86] = new OracleParameter("p_in_wo_id", intCharValue);
                objOracleParameter[86].Value = objDataRow["in_wo_id"].ToString();


                // blocks_per_carton, weight_per_block and carton_per_pallet are sent as given. No
                // weight per carton or per pallet is computed from them, so 12 blocks of 0.5 still
                // send only 12 and 0.5.
                objOracleParameter[87] = new OracleParameter("p_blocks_per_carton", intNumberValue);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objOracleParameter[87].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objOracleParameter[87].Value = 0;


                objOracleParameter[88] = new OracleParameter("p_weight_per_block", intNumberValue);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objOracleParameter[88].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objOracleParameter[88].Value = 0;


                objOracleParameter[89] = new OracleParameter("p_carton_per_pallet", intNumberValue);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objOracleParameter[89].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objOracleParameter[89].Value = 0;


                objOracleParameter[90] = new OracleParameter("p_invoice_date", intDateValue);
                // An empty or DBNull date is sent as null, with no conversion call. A non-empty
                // date that ConvertToOracleDate rejects makes the whole builder return null with
                // that call's status. A row with a bad date is never sent.
                if (objDataRow["invoice_date"].ToString() != "")
                {
                    objOracleParameter[90].Value = objCommonFunction.ConvertToOracleDate(objDataRow["invoice_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[90].Value = null;


                // invoice_no is text and is not tied to invoice_date here. Either one may be empty
                // while the other is set, and both are sent as they are.
                objOracleParameter[91] = new OracleParameter("p_invoice_no", intCharValue);
                objOracleParameter[91].Value = objDataRow["invoice_no"].ToString();

                // Each of the three previous dates runs its own conversion. If previous_date_1
                // converts but previous_date_2 fails, the builder returns null at slot 93 with the
                // status from the second call. The values already placed in slots 90 to 92 are
                // dropped along with the array.
                objOracleParameter[92] = new OracleParameter("p_previous_date_1", intDateValue);
                if (objDataRow["previous_date_1"].ToString() != "")

                {
                    objOracleParameter[92].Value = objCommonFunction.ConvertToOracleDate(objDataRow["previous_date_1"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[92].Value = null;


                objOracleParameter[93] = new OracleParameter("p_previous_date_2", intDateValue);
                if (objDataRow["previous_date_2"].ToString() != "")
                {
                    objOracleParameter[93].Value = objCommonFunction.ConvertToOracleDate(objDataRow["previous_date_2"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[93].Value = null;


                objOracleParameter[94] = new OracleParameter("p_previous_date_3", intDateValue);

                if (objDataRow["previous_date_3"].ToString() != "")
                {
                    objOracleParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["previous_date_3"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                else
                    objOracleParameter[94].Value = null;

                // The price columns are not derived from one another. With previous prices 10, 20
                // and 30 and an empty average_price, p_average_price is sent as 0, not 20.
                objOracleParameter[95] = new OracleParameter("p_previous_unit_price_1", intNumberValue);
                if (objDataRow["previous_unit_price_1"].ToString().Length > 0)
                    objOracleParameter[95].Value = Convert.ToDouble(objDataRow["previous_unit_price_1"].ToString());
                else
                    objOracleParameter[95].Value = 0;

                objOracleParameter[96] = new OracleParameter("p_previous_unit_price_2", intNumberValue);
                if (objDataRow["previous_unit_price_2"].ToString().Length > 0)
                    objOracleParameter[96].Value = Convert.ToDouble(objDataRow["previous_unit_price_2"].ToString());
                else
                    objOracleParameter[96].Value = 0;

                objOracleParameter[97] = new OracleParameter("p_previous_unit_price_3", intNumberValue);
                if (objDataRow["previous_unit_price_3"].ToString().Length > 0)
                    objOracleParameter[97].Value = Convert.ToDouble(objDataRow["previous_unit_price_3"].ToString());
                else
                    objOracleParameter[97].Value = 0;

                objOracleParameter[98] = new OracleParameter("p_average_price", intNumberValue);
                if (objDataRow["average_price"].ToString().Length > 0)
                    objOracleParameter[98].Value = Convert.ToDouble(objDataRow["average_price"].ToString());
                else
                    objOracleParameter[98].Value = 0;

                objOracleParameter[99] = new OracleParameter("p_standard_price", intNumberValue);
                if (objDataRow["standard_price"].ToString().Length > 0)
                    objOracleParameter[99].Value = Convert.ToDouble(objDataRow["standard_price"].ToString());
                else
                    objOracleParameter[99].Value = 0;

                // Only the start index 100 is passed. Nothing between 100 and 114 is assigned
                // here, and the next hand-filled slot is 115, so this call owns that gap of
                // fifteen slots. If it fails, the method returns null with the status this call
                // set.
                objCommonFunction.ReferenceFieldInfo(100, objDataRow, stringInfo, objOracleParameter,
                           out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // delmark is copied as text into slot 115. This is the first hand-filled slot
                // after the fifteen that ReferenceFieldInfo fills from index 100.
                objOracleParameter[115] = new OracleParameter("p_delmark", intCharValue);
                objOracleParameter[115].Value = objDataRow["delmark"].ToString();


                objOracleParameter[116] = new OracleParameter("p_gw_status", intCharValue);
                // Every saved row is sent with the fixed status "UNSEND", whatever the row holds.
                objOracleParameter[116].Value = "UNSEND";

                objOracleParameter[117] = new OracleParameter("g_data_source", intCharValue);
                // The data source is always "APPLICATION" for rows sent through this builder.
                objOracleParameter[117].Value ="APPLICATION";

                // Only the start index 118 is passed. Slots 118 to 123 are not assigned here, and
                // the next hand-filled slot is 124, so this call owns a gap of six slots.
                objCommonFunction.AuditTrialInfo(118, objDataRow, stringInfo, objOracleParameter,
                         out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Slot 124 is the first hand-filled slot after the audit block. Slots 124 to 135
                // are read from the row again, and the fixed values begin at 136.
                objOracleParameter[124] = new OracleParameter("p_trans_uom_id", intCharValue);
                objOracleParameter[124].Value = objDataRow["trans_uom_id"].ToString();


                objOracleParameter[125] = new OracleParameter("p_barcode", intCharValue);
                objOracleParameter[125].Value = objDataRow["barcode"].ToString();

                objOracleParameter[126] = new OracleParameter("p_ecn_id", intCharValue);
                objOracleParameter[126].Value = objDataRow["ecn_id"].ToString();



                // cv_rate is the one number that falls back to DBNull.Value instead of 0. An empty
                // cell is sent as a database null, while the text "0" is sent as 0.0, so here the
                // procedure can tell a missing rate from a zero rate.
                objOracleParameter[127] = new OracleParameter("p_cv_rate", intNumberValue);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objOracleParameter[127].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objOracleParameter[127].Value = DBNull.Value;


                objOracleParameter[128] = new OracleParameter("p_variable_weight_flag", intCharValue);
                objOracleParameter[128].Value = objDataRow["variable_weight_flag"].ToString();


                objOracleParameter[129] = new OracleParameter("p_variable_volume_flag", intCharValue);
                objOracleParameter[129].Value = objDataRow["variable_volume_flag"].ToString();

                // The unit-of-measure columns read by this builder are base_uom_id (6),
                // billing_uom (80), trans_uom_id (124), sales_uom_id (130), weight_uom_id (133)
                // and volume_uom_id (134). None falls back to another, so an empty sales_uom_id is
                // sent as "" even when base_uom_id is set.
                objOracleParameter[130] = new OracleParameter("p_sales_uom_id", intCharValue);
                objOracleParameter[130].Value = objDataRow["sales_uom_id"].ToString();


                objOracleParameter[131] = new OracleParameter("p_color_id", intCharValue);
                objOracleParameter[131].Value = objDataRow["color_id"].ToString();


                objOracleParameter[132] = new OracleParameter("p_default_loc", intCharValue);
                objOracleParameter[132].Value = objDataRow["default_loc"].ToString();



                objOracleParameter[133] = new OracleParameter("p_weight_uom_id", intCharValue);
                objOracleParameter[133].Value = objDataRow["weight_uom_id"].ToString();

                objOracleParameter[134] = new OracleParameter("p_volume_uom_id", intCharValue);
                objOracleParameter[134].Value = objDataRow["volume_uom_id"].ToString();


                // tare_weight is sent as its own number. It is not subtracted from gross_weight or
                // added to net_weight anywhere in this method.
                objOracleParameter[135] = new OracleParameter("p_tare_weight", intNumberValue);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOracleParameter[135].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOracleParameter[135].Value = 0;



                // The module name is the same fixed literal for every saved row and does not come
                // from the row or from stringInfo.
                objOracleParameter[136] = new OracleParameter("g_module_name", intCharValue);
                objOracleParameter[136].Value = "COLLABORATION";

                objOracleParameter[137] = new OracleParameter("p_update_id", intCharValue);
                // "Y" is always passed for p_update_id, and p_rowid below is always null. Both
                // values are fixed for every row.
                objOracleParameter[137].Value = "Y";

                objOracleParameter[138] = new OracleParameter("p_rowid", intCharValue);
                objOracleParameter[138].Value = null;


                objOracleParameter[139] = new OracleParameter("p_commit", intCharValue);
                // Each row's call passes "N" for p_commit. The only commit shown is
                // objOracleTransaction.Commit() in the manipulation methods, which runs once after
                // every row has been sent.
                objOracleParameter[139].Value = "N";



                // Output and InputOutput Varchar2 parameters need a Size so that ODP.NET can
                // allocate a buffer for the text returned. Here that is 100 characters for the
                // code and 4000 for the message and details.
                objOracleParameter[140] = new OracleParameter("p_error_code", intCharValue, 100);
                objOracleParameter[140].Direction = ParameterDirection.InputOutput;
                objOracleParameter[140].Value = stringErrorCode;


                objOracleParameter[141] = new OracleParameter("p_error_msg", intCharValue, 4000);
                objOracleParameter[141].Direction = ParameterDirection.InputOutput;
                objOracleParameter[141].Value = stringErrorMsg;

                objOracleParameter[142] = new OracleParameter("p_error_details", intCharValue, 4000);
                objOracleParameter[142].Direction = ParameterDirection.InputOutput;
                objOracleParameter[142].Value = stringErrorDetails;

                objOracleParameter[143] = new OracleParameter("p_dml_indicator", intCharValue, 1);
                // This is the same indicator that let the row through the filter in the
                // manipulation loop, so it is never empty here.
                objOracleParameter[143].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is filled last but holds the function's return value. It is declared with
                // a 255-character buffer, and every other slot is an input or an error buffer.
                objOracleParameter[0] = new OracleParameter("returnValue", intCharValue, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;



                // This is the only place that sets a success status. Every failure path above
                // returns null first.
                stringStatus = "SUCCESS";
                // stringOutputResult is set to null only here, on success. On a failure path it
                // keeps whatever the failing call or objCommonFunction.Exception put into it.
                stringOutputResult = null;

                return objOracleParameter;

            }
            catch (Exception ex)
            {
                // Any exception during the build, such as a missing column or a bad number, ends
                // up here. No partial array is ever returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion



        #region Get Customer Item

        /// <summary>
        /// This lists item records through PCL0205A1.get_customer_item_lists. intRecordFrom and
        /// intRecordTo go to the procedure as p_from_rec_no and p_to_rec_no, and the total comes
        /// back in intTotal. It returns null on failure, with intTotal left at 0.
        /// </summary>
        public DataSet PCL0205A1_GetCustomerItemListsR1V1(String stringExpression, String stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            // This empty DataSet is replaced by GetDataAdapter's result on the normal path. It is
            // what the local holds only if an exception is thrown before that call.
            DataSet objDataSetResult = new DataSet();
            // intTotal is set first so the out parameter has a value on every path, including the
            // catch. A caller that ignores the status sees a total of 0 after any failure.
            intTotal = 0;


            // The command text is stored on the shared manager before the try block. Any later
            // call on this instance replaces it.
            objODBManager._stringCommand = "PCL0205A1.get_customer_item_lists";

            const OracleDbType intCharValue = OracleDbType.Varchar2;
            // In this method, numbers are bound as Int32, not Double, because the paging bounds
            // and count are whole numbers.
            const OracleDbType intNumberValue = OracleDbType.Int32;
            // p_cursor is the only RefCursor in this method. The record readers bind two or three
            // cursors, but the list call binds one.
            const OracleDbType intRefCursorValue = OracleDbType.RefCursor;

            // The command name and type are both set before the try. Even if the parameter build
            // later throws, the manager keeps this procedure name until a later call on this
            // instance replaces it.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {

                // The list call has seven parameters and no returnValue slot, so index 0 is
                // p_be_id. In the other read methods, index 0 is a ReturnValue buffer.
                objOracleParameter = new OracleParameter[7];

                objOracleParameter[0] = new OracleParameter("p_be_id", intCharValue);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", intNumberValue);
                // The paging bounds are passed to the procedure unchanged. This method neither
                // compares nor swaps them, so a call with intRecordFrom 21 and intRecordTo 20
                // sends 21 and 20.
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", intNumberValue);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", intCharValue);
                // stringExpression is passed to the procedure unchanged as p_condition.
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_count", intNumberValue);
                // intTotal is 0 at this point, so 0 is what the Output parameter holds until the
                // procedure fills it.
                objOracleParameter[4].Direction = ParameterDirection.Output;
                objOracleParameter[4].Value = intTotal;

                objOracleParameter[5] = new OracleParameter("p_cursor", intRefCursorValue, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                // Only p_error_msg is bound as an error buffer here. There is no p_error_code or
                // p_error_details, which is why the array stops at seven slots.
                objOracleParameter[6] = new OracleParameter("p_error_msg", intCharValue, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;


                // The procedure name is not passed in this call. The value stored in
                // _stringCommand above is the only place it is given, so that assignment must come
                // before GetDataAdapter runs.
                objDataSetResult = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                                                       out stringStatus, out stringOutputResult);
                // On failure, intTotal stays 0 and null is returned before the count is read.
                if (stringStatus != "SUCCESS") return null;

                // The count comes back through the Output parameter only after GetDataAdapter has
                // run. If its text does not parse as an int, TryParse sets intTotal to 0, so a
                // caller sees 0 rather than an exception.
                int.TryParse(objOracleParameter[4].Value.ToString(), out intTotal);

                objOracleParameter = null;

                return objDataSetResult;
            }
            catch (Exception ex)
            {
                // A stringInfo with fewer than two elements fails at stringInfo[1] and lands here.
                // The method then returns null, and intTotal is still 0.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Setting the local to null in finally does not change what the method returns,
                // because the return expression was evaluated before finally runs. The caller
                // still receives the filled DataSet.
                objDataSetResult = null;
            }
        }


        /// <summary>
        /// This reads one item and its linked data for a be_id, bei_id and becus_id through
        /// PCL0205A1.get_customer_item_all, using two ref cursors. It returns null on failure.
        /// </summary>
        public DataSet PCL0205A1_GetCustomerItemLastRecordR1V1(String stringBEI_ID, String stringBecus_ID,
       string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSetResult = new DataSet();


            // Both record readers set this same procedure name. The shared manager keeps whichever
            // name was set last.
            objODBManager._stringCommand = "PCL0205A1.get_customer_item_all";

            const OracleDbType intCharValue = OracleDbType.Varchar2;
            const OracleDbType intRefCursorValue = OracleDbType.RefCursor;

            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {

                // Slot 0 is the return value, slots 1 to 3 are the keys, 4 and 5 are the cursors,
                // 6 is the module name, and 7 to 9 are the error buffers. All ten slots are
                // filled.
                objOracleParameter = new OracleParameter[10];

                // The key parameters are Input with a declared size of 950. be_id again comes from
                // stringInfo[1], while bei_id and becus_id are this method's own arguments and are
                // passed as given, including null.
                objOracleParameter[1] = new OracleParameter("p_be_id", intCharValue, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", intCharValue, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringBEI_ID;

                objOracleParameter[3] = new OracleParameter("p_becus_id", intCharValue, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringBecus_ID;


                // Both cursors are InputOutput, and no Value is assigned to either before the
                // call.
                objOracleParameter[4] = new OracleParameter("p_cursor", intRefCursorValue, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;

                objOracleParameter[5] = new OracleParameter("p_cursor_1", intRefCursorValue, 950);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;


                objOracleParameter[6] = new OracleParameter("g_module_name", intCharValue, 950);
                objOracleParameter[6].Direction = ParameterDirection.Input;
                objOracleParameter[6].Value = "COLLOBORATION";


                // The three error buffers start from the never-assigned fields, so each goes in as
                // null. Each comes back with whatever text the procedure writes, within its
                // declared size of 100 or 4000.
                objOracleParameter[7] = new OracleParameter("p_error_code", intCharValue, 100);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;


                objOracleParameter[8] = new OracleParameter("p_error_msg", intCharValue, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objOracleParameter[9] = new OracleParameter("p_error_details", intCharValue, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;


                objOracleParameter[0] = new OracleParameter("returnValue", intCharValue, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                objDataSetResult = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                                                       out stringStatus, out stringOutputResult);
                // On a failed read, the DataSet is dropped and null is returned. The caller must
                // read stringStatus and stringOutputResult to learn why.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter = null;

                return objDataSetResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the list method, clearing the local here does not affect the DataSet
                // already chosen as the return value.
                objDataSetResult = null;
            }
        }


        /// <summary>
        /// This returns the empty template shape through PCL0205A1.get_customer_item_empty. No keys
        /// are sent, only the two cursors, the module name and the error buffers.
        /// </summary>
        public DataSet PCL0205A1_GetCustomerItemEmptyR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSetResult = new DataSet();

            const OracleDbType intCharValue = OracleDbType.Varchar2;
            const OracleDbType intRefCursorValue = OracleDbType.RefCursor;

            try
            {
                // Here the command name and type are set inside the try, unlike in the other
                // readers. Nothing before them can throw, so the effect on the manager is the
                // same.
                objODBManager._stringCommand = "PCL0205A1.get_customer_item_empty";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are seven slots: the return value at 0, cursors at 1 and 2, the module
                // name at 3, and the error buffers at 4 to 6.
                OracleParameter[] objOracleParameter = new OracleParameter[7];

                // No key is bound. Apart from stringInfo, every call sends the same inputs, so
                // repeated calls put the same request to the procedure.
                objOracleParameter[1] = new OracleParameter("p_cursor", intRefCursorValue, 950);
                objOracleParameter[1].Direction = ParameterDirection.InputOutput;

                objOracleParameter[2] = new OracleParameter("p_cursor_1", intRefCursorValue, 950);
                objOracleParameter[2].Direction = ParameterDirection.InputOutput;


                objOracleParameter[3] = new OracleParameter("g_module_name", intCharValue, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = "COLLOBORATION";


                objOracleParameter[4] = new OracleParameter("p_error_code", intCharValue, 100);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorCode;


                objOracleParameter[5] = new OracleParameter("p_error_msg", intCharValue, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;

                objOracleParameter[6] = new OracleParameter("p_error_details", intCharValue, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorDetails;


                objOracleParameter[0] = new OracleParameter("returnValue", intCharValue, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                objDataSetResult = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                                                       out stringStatus, out stringOutputResult);
                // As in the other readers, a failed GetDataAdapter returns null, and the status
                // explains why.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter = null;

                return objDataSetResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local in finally leaves the returned DataSet unaffected.
                objDataSetResult = null;
            }
        }

        #endregion

        #endregion





        #region  PCL0205=CustomerItemManipulation 2.0

        /// <summary>
        /// This calls the same procedure as PCL0205A1_GetCustomerItemLastRecordR1V1, but binds a
        /// third cursor, p_cursor_2.
        /// </summary>
        public DataSet PCL0205A1_GetCustomerItemLastRecordR1V14(String stringBEI_ID, String stringBecus_ID,
       string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSetResult = new DataSet();


            // This uses the same procedure name as the ten-parameter reader. This call sends
            // eleven parameters, with p_cursor_2 added at index 6.
            objODBManager._stringCommand = "PCL0205A1.get_customer_item_all";

            const OracleDbType intCharValue = OracleDbType.Varchar2;
            const OracleDbType intRefCursorValue = OracleDbType.RefCursor;

            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {

                // Compared with the ten-slot version, slots 7 to 10 hold what were slots 6 to 9
                // there.
                objOracleParameter = new OracleParameter[11];

                // The keys at indexes 1 to 3 match the ten-slot reader: stringInfo[1], then the
                // two arguments passed as given.
                objOracleParameter[1] = new OracleParameter("p_be_id", intCharValue, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", intCharValue, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringBEI_ID;

                objOracleParameter[3] = new OracleParameter("p_becus_id", intCharValue, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringBecus_ID;



                objOracleParameter[4] = new OracleParameter("p_cursor", intRefCursorValue, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;

                objOracleParameter[5] = new OracleParameter("p_cursor_1", intRefCursorValue, 950);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;


                // This third cursor is the only difference from
                // PCL0205A1_GetCustomerItemLastRecordR1V1. It is why the array here has 11 slots,
                // and why the module name and error parameters sit one index higher.
                objOracleParameter[6] = new OracleParameter("p_cursor_2", intRefCursorValue, 950);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                


                // The module name and the three error buffers follow the cursors at indexes 7 to
                // 10.
                objOracleParameter[7] = new OracleParameter("g_module_name", intCharValue, 950);
                objOracleParameter[7].Direction = ParameterDirection.Input;
                objOracleParameter[7].Value = "COLLOBORATION";


                objOracleParameter[8] = new OracleParameter("p_error_code", intCharValue, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;


                objOracleParameter[9] = new OracleParameter("p_error_msg", intCharValue, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", intCharValue, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;


                objOracleParameter[0] = new OracleParameter("returnValue", intCharValue, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;


                objDataSetResult = objODBManager.GetDataAdapter(objOracleParameter, stringInfo,
                                                       out stringStatus, out stringOutputResult);
                // A status other than "SUCCESS" drops the result and returns null, as in the
                // ten-slot reader.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter = null;

                return objDataSetResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local in finally does not change the returned DataSet.
                objDataSetResult = null;
            }
        }


        #region manipulation customer_item

        /// <summary>
        /// This saves item rows from table 1 and then service rows from table 2 in one transaction.
        /// The return value follows the same rules as PCL0205_CustomerItemManipulationR1V1, so
        /// check the out stringStatus rather than the return.
        /// </summary>
        public String PCL0205_CustomerItemManipulationR1V14(DataSet objDataSet, String[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;

            String stringCommandText;
            String returnValue = string.Empty;

            bool blnContinue = true;

            try
            {

                // If the connection cannot open, the status string is returned before any
                // transaction is begun, and the finally block still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Rows from both tables are saved under this single transaction. A failure in a
                // service row leaves the item rows uncommitted as well.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked in index order, so every item row (table 1) is sent before any
                // service row (table 2), all on the one open transaction. Table 0 and any table
                // after 2 are never read.
                for (int intCount = 0; intCount < objDataSet.Tables.Count; intCount++)
                {

                    // Only table 1 holds item rows. Each of its rows must have every column that
                    // PCL0205A0_customer_item reads. A missing column throws, is caught below, and
                    // the method returns null without committing.
                    if (intCount == 1)
                    {
                        // Rows.Count is read on every pass, and rows are sent in table order. With
                        // three flagged item rows, the item procedure is called three times before
                        // table 2 is started.
                        for (int intCountRow = 0; intCountRow < objDataSet.Tables[intCount].Rows.Count; intCountRow++)
                        {
                            // Take a DataSet with three tables, where table 1 has two flagged rows
                            // and one unflagged row and table 2 has one flagged row. That gives
                            // three procedure calls and then one Commit. With only two tables, the
                            // service loop never runs. With one table, nothing is sent and an
                            // empty transaction is committed.
                            objDataRow = objDataSet.Tables[intCount].Rows[intCountRow];

                            // Rows with an empty or DBNull dml_indicator are skipped, the same as
                            // in R1V1.
                            if (objDataRow["dml_indicator"].ToString() != "" && blnContinue)
                            {

                                // The builder's result is assigned to OraclParameters before the
                                // status is checked. After a failed build, the manager is left
                                // holding null as its parameter array when the method returns.
                                objODBManager.OraclParameters = PCL0205A0_customer_item(objDataRow, stringInfo,
                                          out stringCommandText, out stringStatus, out stringOutputResult);
                                // A build failure returns the status string itself, not null. The
                                // return value therefore depends on the kind of failure: the
                                // build's status here, but null after a SaveData failure or an
                                // exception.
                                if (stringStatus != "SUCCESS") return stringStatus;

                                returnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                // Returning here skips the commit for every row already sent from
                                // both tables.
                                if (stringStatus != "SUCCESS") return null;

                            }

                        }
                    }

                    // Only table 2 holds service rows. These go through
                    // PCL0205A2_customer_item_service, which also reads beser_id, description,
                    // besert_id and billing_type.
                    if (intCount == 2)
                    {
                        // Service rows start only after every row of table 1 has been sent, so a
                        // table-2 row is never sent before a table-1 row.
                        for (int intCountRow = 0; intCountRow < objDataSet.Tables[intCount].Rows.Count; intCountRow++)
                        {
                            objDataRow = objDataSet.Tables[intCount].Rows[intCountRow];

                            // The same dml_indicator filter applies here. A service row with an
                            // empty or DBNull indicator is skipped even when item rows from table
                            // 1 were sent.
                            if (objDataRow["dml_indicator"].ToString() != "" && blnContinue)
                            {

                                // The service builder also sets the manager's command type, and it
                                // must run before SaveData reads the manager's parameters.
                                objODBManager.OraclParameters = PCL0205A2_customer_item_service(objDataRow, stringInfo,
                                           out stringCommandText, out stringStatus, out stringOutputResult);
                                // As with item rows, a failed build returns the status text, and
                                // everything already sent from either table stays uncommitted.
                                if (stringStatus != "SUCCESS") return stringStatus;

                                // stringCommandText now holds "PCL0205A2.customer_item_service",
                                // set by the service builder. SaveData uses the 148-slot array
                                // that the builder left on the manager.
                                returnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                // A failed save here ends both loops. Item rows sent earlier from
                                // table 1 are not committed by this method.
                                if (stringStatus != "SUCCESS") return null;

                            }

                        }
                    }



               }


                // This is reached only after every flagged row in tables 1 and 2 has saved with
                // "SUCCESS".
                objOracleTransaction.Commit();

                // As in R1V1, every failing status has already returned, so the value returned
                // here is "SUCCESS" whenever Commit completes.
                return stringStatus;


            }



            catch (InvalidOperationException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }

            catch (Exception ex)
            {
                // The loop bound is Tables.Count, so no table index is out of range. A missing
                // column in table 1 or table 2 still throws and ends here, and the method returns
                // null without committing.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including an early return from either
                // table's loop.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                // Clearing the parameter variable does not affect the DataSet reference the caller
                // holds.
                objDataSet = null;
            }


        }




        #endregion

        #region manipulation service



        /// <summary>
        /// This builds the parameters for PCL0205A2.customer_item_service. Slots 1 to 135 match
        /// PCL0205A0_customer_item field for field. Slots 136 to 139 carry the service fields, and
        /// the shared tail follows at 140 to 147. It returns null with the status set on any
        /// failure.
        /// </summary>
        public OracleParameter[] PCL0205A2_customer_item_service(DataRow objDataRow, String[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // As in the item builder, the name goes back through the out parameter and the caller
            // passes it to SaveData. It is assigned first, so it is set even when this method
            // returns null.
            stringCommandText = "PCL0205A2.customer_item_service";

            // This also overwrites the manager's command type. The manipulation loop depends on it
            // being StoredProcedure when SaveData runs for a service row.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            const OracleDbType intCharValue = OracleDbType.Varchar2;
            const OracleDbType intDateValue = OracleDbType.Date;
            // Numbers are bound as Double here too, so the same empty-to-zero and parse-or-fail
            // rules apply to every numeric slot.
            const OracleDbType intNumberValue = OracleDbType.Double;



            try
            {
                // This has four more slots than PCL0205A0_customer_item. The service fields take
                // 136 to 139, which moves the shared tail (module name, update flag, rowid, commit
                // flag, the error buffers and the DML indicator) from 136–143 to 140–147.
                OracleParameter[] objOracleParameter = new OracleParameter[148];

                objOracleParameter[1] = new OracleParameter("p_be_id", intCharValue);
                // stringInfo must have at least two elements, because its second element is sent
                // as p_be_id.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_bei_id", intCharValue);
                // bei_id and id fall back to each other in the same way as in the item builder.
                if (objDataRow["bei_id"].ToString() != "")
                    objOracleParameter[2].Value = objDataRow["bei_id"].ToString();
                else
                    objOracleParameter[2].Value = objDataRow["id"].ToString();


                // becus_id has no fallback, as in the item builder. A DBNull cell reaches the
                // procedure as an empty string.
                objOracleParameter[3] = new OracleParameter("p_becus_id", intCharValue);
                objOracleParameter[3].Value = objDataRow["becus_id"].ToString();

                // p_id mirrors p_bei_id. With id "" and bei_id "B7", both slots get "B7".
                objOracleParameter[4] = new OracleParameter("p_id", intCharValue);
                if (objDataRow["id"].ToString() != "")
                    objOracleParameter[4].Value = objDataRow["id"].ToString();
                else
                    objOracleParameter[4].Value = objDataRow["bei_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_bepf_id", intCharValue);
                objOracleParameter[5].Value = objDataRow["bepf_id"].ToString();


                objOracleParameter[6] = new OracleParameter("P_base_uom_id", intCharValue);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();


                objOracleParameter[7] = new OracleParameter("p_name", intCharValue);
                objOracleParameter[7].Value = objDataRow["name"].ToString();


                objOracleParameter[8] = new OracleParameter("p_length", intNumberValue);
                if (objDataRow["length"].ToString().Length > 0)
                    objOracleParameter[8].Value = Convert.ToDouble(objDataRow["length"].ToString());
                else
                    objOracleParameter[8].Value = 0;

                objOracleParameter[9] = new OracleParameter("p_width", intNumberValue);
                if (objDataRow["width"].ToString().Length > 0)
                    objOracleParameter[9].Value = Convert.ToDouble(objDataRow["width"].ToString());
                else
                    objOracleParameter[9].Value = 0;

                objOracleParameter[10] = new OracleParameter("p_height", intNumberValue);
                if (objDataRow["height"].ToString().Length > 0)
                    objOracleParameter[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
                else
                    objOracleParameter[10].Value = 0;

                objOracleParameter[11] = new OracleParameter("p_net_weight", intNumberValue);
                if (objDataRow["net_weight"].ToString().Length > 0)
                    objOracleParameter[11].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                else
                    objOracleParameter[11].Value = 0;


                objOracleParameter[12] = new OracleParameter("p_gross_weight", intNumberValue);
                if (objDataRow["gross_weight"].ToString().Length > 0)
                    objOracleParameter[12].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                else
                    objOracleParameter[12].Value = 0;


                objOracleParameter[13] = new OracleParameter("p_lead_time", intNumberValue);
                if (objDataRow["lead_time"].ToString().Length > 0)
                    objOracleParameter[13].Value = Convert.ToDouble(objDataRow["lead_time"].ToString());
                else
                    objOracleParameter[13].Value = 0;


                // The quantity block is read cell by cell, exactly as in the item builder. A
                // table-2 row must therefore carry every quantity column too, and a missing one
                // throws ArgumentException and stops the save.
                objOracleParameter[14] = new OracleParameter("p_qty_in_location", intNumberValue);
                if (objDataRow["qty_in_location"].ToString().Length > 0)
                    objOracleParameter[14].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString());
                else
                    objOracleParameter[14].Value = 0;


                objOracleParameter[15] = new OracleParameter("p_qty_reserved", intNumberValue);
                if (objDataRow["qty_reserved"].ToString().Length > 0)
                    objOracleParameter[15].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString());
                else
                    objOracleParameter[15].Value = 0;

                objOracleParameter[16] = new OracleParameter("p_qty_delivered", intNumberValue);
                if (objDataRow["qty_delivered"].ToString().Length > 0)
                    objOracleParameter[16].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString());
                else
                    objOracleParameter[16].Value = 0;


                objOracleParameter[17] = new OracleParameter("p_qty_available", intNumberValue);
                if (objDataRow["qty_available"].ToString().Length > 0)
                    objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty_available"].ToString());
                else
                    objOracleParameter[17].Value = 0;


                objOracleParameter[18] = new OracleParameter("p_qty_po", intNumberValue);
                if (objDataRow["qty_po"].ToString().Length > 0)
                    objOracleParameter[18].Value = Convert.ToDouble(objDataRow["qty_po"].ToString());
                else
                    objOracleParameter[18].Value = 0;

                objOracleParameter[19] = new OracleParameter("p_qty_mfg", intNumberValue);
                if (objDataRow["qty_mfg"].ToString().Length > 0)
                    objOracleParameter[19].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString());
                else
                    objOracleParameter[19].Value = 0;


                objOracleParameter[20] = new OracleParameter("p_qty_expected", intNumberValue);
                if (objDataRow["qty_expected"].ToString().Length > 0)
                    objOracleParameter[20].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString());
                else
                    objOracleParameter[20].Value = 0;


                objOracleParameter[21] = new OracleParameter("p_qty_in_transit", intNumberValue);
                if (objDataRow["qty_in_transit"].ToString().Length > 0)
                    objOracleParameter[21].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
                else
                    objOracleParameter[21].Value = 0;


                objOracleParameter[22] = new OracleParameter("p_qty_demand", intNumberValue);
                if (objDataRow["qty_demand"].ToString().Length > 0)
                    objOracleParameter[22].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString());
                else
                    objOracleParameter[22].Value = 0;


                objOracleParameter[23] = new OracleParameter("p_qty_system_reserved", intNumberValue);
                if (objDataRow["qty_system_reserved"].ToString().Length > 0)
                    objOracleParameter[23].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
                else
                    objOracleParameter[23].Value = 0;


                objOracleParameter[24] = new OracleParameter("p_tolerance_qty", intNumberValue);
                if (objDataRow["tolerance_qty"].ToString().Length > 0)
                    objOracleParameter[24].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
                else
                    objOracleParameter[24].Value = 0;


                objOracleParameter[25] = new OracleParameter("p_tolerance_weight", intNumberValue);
                if (objDataRow["tolerance_weight"].ToString().Length > 0)
                    objOracleParameter[25].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
                else
                    objOracleParameter[25].Value = 0;


                objOracleParameter[26] = new OracleParameter("p_tolerance_volume", intNumberValue);

                if (objDataRow["tolerance_volume"].ToString().Length > 0)
                    objOracleParameter[26].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
                else
                    objOracleParameter[26].Value = 0;

                // Flag and type columns are copied as text with no check against allowed values,
                // as in the item builder.
                objOracleParameter[27] = new OracleParameter("p_reorder_flag", intCharValue);
                objOracleParameter[27].Value = objDataRow["reorder_flag"].ToString();


                objOracleParameter[28] = new OracleParameter("p_reorder_type", intCharValue);
                objOracleParameter[28].Value = objDataRow["reorder_type"].ToString();


                objOracleParameter[29] = new OracleParameter("p_reorder_weight", intNumberValue);
                if (objDataRow["reorder_weight"].ToString().Length > 0)
                    objOracleParameter[29].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString());
                else
                    objOracleParameter[29].Value = 0;

                objOracleParameter[30] = new OracleParameter("p_minimum_weight", intNumberValue);
                if (objDataRow["minimum_weight"].ToString().Length > 0)
                    objOracleParameter[30].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString());
                else
                    objOracleParameter[30].Value = 0;

                objOracleParameter[31] = new OracleParameter("p_maximum_weight", intNumberValue);

                if (objDataRow["maximum_weight"].ToString().Length > 0)
                    objOracleParameter[31].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString());
                else
                    objOracleParameter[31].Value = 0;


                objOracleParameter[32] = new OracleParameter("p_reorder_qty", intNumberValue);

                if (objDataRow["reorder_qty"].ToString().Length > 0)
                    objOracleParameter[32].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString());
                else
                    objOracleParameter[32].Value = 0;

                objOracleParameter[33] = new OracleParameter("p_minimum_qty", intNumberValue);

                if (objDataRow["minimum_qty"].ToString().Length > 0)
                    objOracleParameter[33].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString());
                else
                    objOracleParameter[33].Value = 0;

                objOracleParameter[34] = new OracleParameter("p_maximum_qty", intNumberValue);

                if (objDataRow["maximum_qty"].ToString().Length > 0)
                    objOracleParameter[34].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString());
                else
                    objOracleParameter[34].Value = 0;


                objOracleParameter[35] = new OracleParameter("p_pin_qty", intNumberValue);

                if (objDataRow["pin_qty"].ToString().Length > 0)
                    objOracleParameter[35].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString());
                else
                    objOracleParameter[35].Value = 0;

                objOracleParameter[36] = new OracleParameter("p_costing_method", intCharValue);
                objOracleParameter[36].Value = objDataRow["costing_method"].ToString();


                objOracleParameter[37] = new OracleParameter("p_unit_price", intNumberValue);

                if (objDataRow["unit_price"].ToString().Length > 0)
                    objOracleParameter[37].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                else
                    objOracleParameter[37].Value = 0;


                objOracleParameter[38] = new OracleParameter("p_exrate", intNumberValue);

                if (objDataRow["exrate"].ToString().Length > 0)
                    objOracleParameter[38].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                else
                    objOracleParameter[38].Value = 0;



                objOracleParameter[39] = new OracleParameter("p_qc_check_need", intCharValue);
                objOracleParameter[39].Value = objDataRow["qc_check_need"].ToString();



                objOracleParameter[40] = new OracleParameter("p_cycle_count_days", intNumberValue);

                if (objDataRow["cycle_count_days"].ToString().Length > 0)
                    objOracleParameter[40].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
                else
                    objOracleParameter[40].Value = 0;


                objOracleParameter[41] = new OracleParameter("p_shelf_life_flag", intCharValue);
                objOracleParameter[41].Value = objDataRow["shelf_life_flag"].ToString();


                objOracleParameter[42] = new OracleParameter("p_incubation_period", intNumberValue);

                if (objDataRow["incubation_period"].ToString().Length > 0)
                    objOracleParameter[42].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString());
                else
                    objOracleParameter[42].Value = 0;

                objOracleParameter[43] = new OracleParameter("p_return_flag", intCharValue);
                objOracleParameter[43].Value = objDataRow["return_flag"].ToString();


                objOracleParameter[44] = new OracleParameter("p_serial_no_flag", intCharValue);
                objOracleParameter[44].Value = objDataRow["serial_no_flag"].ToString();


                objOracleParameter[45] = new OracleParameter("p_lot_no_flag", intCharValue);
                objOracleParameter[45].Value = objDataRow["lot_no_flag"].ToString();

                objOracleParameter[46] = new OracleParameter("p_container_no_flag", intCharValue);
                objOracleParameter[46].Value = objDataRow["container_no_flag"].ToString();


                objOracleParameter[47] = new OracleParameter("p_unique_serial_no_flag", intCharValue);
                objOracleParameter[47].Value = objDataRow["unique_serial_no_flag"].ToString();

                objOracleParameter[48] = new OracleParameter("p_unique_lot_no_flag", intCharValue);
                objOracleParameter[48].Value = objDataRow["unique_lot_no_flag"].ToString();


                objOracleParameter[49] = new OracleParameter("p_unique_container_no_flag", intCharValue);
                objOracleParameter[49].Value = objDataRow["unique_container_no_flag"].ToString();


                objOracleParameter[50] = new OracleParameter("p_fragile", intCharValue);
                objOracleParameter[50].Value = objDataRow["fragile"].ToString();


                objOracleParameter[51] = new OracleParameter("p_maintenance_flag", intCharValue);
                objOracleParameter[51].Value = objDataRow["maintenance_flag"].ToString();

                objOracleParameter[52] = new OracleParameter("p_becur_id", intCharValue);
                objOracleParameter[52].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[53] = new OracleParameter("p_short_name", intCharValue);
                objOracleParameter[53].Value = objDataRow["short_name"].ToString();


                objOracleParameter[54] = new OracleParameter("p_stock_out_method", intCharValue);
                objOracleParameter[54].Value = objDataRow["stock_out_method"].ToString();



                objOracleParameter[55] = new OracleParameter("p_model_no", intCharValue);
                objOracleParameter[55].Value = objDataRow["model_no"].ToString();


                objOracleParameter[56] = new OracleParameter("p_mfg_name", intCharValue);
                objOracleParameter[56].Value = objDataRow["mfg_name"].ToString();


                objOracleParameter[57] = new OracleParameter("p_maximum_shelf_life", intNumberValue);

                if (objDataRow["maximum_shelf_life"].ToString().Length > 0)
                    objOracleParameter[57].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
                else
                    objOracleParameter[57].Value = 0;

                objOracleParameter[58] = new OracleParameter("p_location_allocation", intCharValue);
                objOracleParameter[58].Value = objDataRow["location_allocation"].ToString();


                // freeze_at_cycle_count is numeric here as well, so non-numeric text in that cell
                // fails the whole service row.
                objOracleParameter[59] = new OracleParameter("p_freeze_at_cycle_count", intNumberValue);
                if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0)
                    objOracleParameter[59].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
                else
                    objOracleParameter[59].Value = 0;


                objOracleParameter[60] = new OracleParameter("p_uom_formula", intCharValue);
                objOracleParameter[60].Value = objDataRow["uom_formula"].ToString();


                objOracleParameter[61] = new OracleParameter("p_reference_type", intCharValue);
                objOracleParameter[61].Value = objDataRow["reference_type"].ToString();


                objOracleParameter[62] = new OracleParameter("p_bezon_id", intCharValue);
                objOracleParameter[62].Value = objDataRow["bezon_id"].ToString();


                objOracleParameter[63] = new OracleParameter("p_beiqt_id", intCharValue);
                objOracleParameter[63].Value = objDataRow["beiqt_id"].ToString();

                objOracleParameter[64] = new OracleParameter("p_berev_id", intCharValue);
                objOracleParameter[64].Value = objDataRow["berev_id"].ToString();

                objOracleParameter[65] = new OracleParameter("p_bezont_id", intCharValue);
                objOracleParameter[65].Value = objDataRow["bezont_id"].ToString();

                // Volume is read from its own cell and not computed from length, width and height,
                // so an empty cell sends 0.
                objOracleParameter[66] = new OracleParameter("p_volume", intNumberValue);
                if (objDataRow["volume"].ToString().Length > 0)
                    objOracleParameter[66].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                else
                    objOracleParameter[66].Value = 0;


                objOracleParameter[67] = new OracleParameter("p_mfg_flag", intCharValue);
                objOracleParameter[67].Value = objDataRow["mfg_flag"].ToString();

                objOracleParameter[68] = new OracleParameter("p_bepdtt_id", intCharValue);
                objOracleParameter[68].Value = objDataRow["bepdtt_id"].ToString();


                objOracleParameter[69] = new OracleParameter("p_remarks", intCharValue);
                objOracleParameter[69].Value = objDataRow["remarks"].ToString();


                objOracleParameter[70] = new OracleParameter("p_bom_flag", intCharValue);
                objOracleParameter[70].Value = objDataRow["bom_flag"].ToString();


                objOracleParameter[71] = new OracleParameter("p_belcat_id", intCharValue);
                objOracleParameter[71].Value = objDataRow["belcat_id"].ToString();



                objOracleParameter[72] = new OracleParameter("p_uom_method", intCharValue);
                objOracleParameter[72].Value = objDataRow["uom_method"].ToString();

                objOracleParameter[73] = new OracleParameter("p_becty_id", intCharValue);
                objOracleParameter[73].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[74] = new OracleParameter("p_serial_no_based_on", intCharValue);
                objOracleParameter[74].Value = objDataRow["serial_no_based_on"].ToString();

                objOracleParameter[75] = new OracleParameter("p_qty_inv_allocated", intNumberValue);
                if (objDataRow["qty_inv_allocated"].ToString().Length > 0)
                    objOracleParameter[75].Value = Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
                else
                    objOracleParameter[75].Value = 0;


                objOracleParameter[76] = new OracleParameter("p_qty_kiv_allocated", intNumberValue);
                if (objDataRow["qty_kiv_allocated"].ToString().Length > 0)
                    objOracleParameter[76].Value = Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
                else
                    objOracleParameter[76].Value = 0;


                objOracleParameter[77] = new OracleParameter("p_qty_transit_allocated", intNumberValue);
                if (objDataRow["qty_transit_allocated"].ToString().Length > 0)
                    objOracleParameter[77].Value = Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
                else
                    objOracleParameter[77].Value = 0;

                objOracleParameter[78] = new OracleParameter("p_serl_no_flag", intCharValue);
                objOracleParameter[78].Value = objDataRow["serl_no_flag"].ToString();

                objOracleParameter[79] = new OracleParameter("p_batch_no_flag", intCharValue);
                objOracleParameter[79].Value = objDataRow["batch_no_flag"].ToString();

                objOracleParameter[80] = new OracleParameter("p_billing_uom", intCharValue);
                objOracleParameter[80].Value = objDataRow["billing_uom"].ToString();

                objOracleParameter[81] = new OracleParameter("p_itel_be_id", intCharValue);
                objOracleParameter[81].Value = objDataRow["itel_be_id"].ToString();


                objOracleParameter[82] = new OracleParameter("p_itel_level_id", intCharValue);
                objOracleParameter[82].Value = objDataRow["itel_level_id"].ToString();


                objOracleParameter[83] = new OracleParameter("p_itel_id", intCharValue);
                objOracleParameter[83].Value = objDataRow["itel_id"].ToString();


                // itel_level_no is the one numeric itel field. The other itel columns around it
                // are sent as text.
                objOracleParameter[84] = new OracleParameter("p_itel_level_no", intNumberValue);

                if (objDataRow["itel_level_no"].ToString().Length > 0)
                    objOracleParameter[84].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                else
                    objOracleParameter[84].Value = 0;

                objOracleParameter[85] = new OracleParameter("p_qty_balance", intNumberValue);
                if (objDataRow["qty_balance"].ToString().Length > 0)
                    objOracleParameter[85].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
                else
                    objOracleParameter[85].Value = 0;



                objOracleParameter[86] = new OracleParameter("p_in_wo_id", intCharValue);
                objOracleParameter[86].Value = objDataRow["in_wo_id"].ToString();


                objOracleParameter[87] = new OracleParameter("p_blocks_per_carton", intNumberValue);
                if (objDataRow["blocks_per_carton"].ToString().Length > 0)
                    objOracleParameter[87].Value = Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
                else
                    objOracleParameter[87].Value = 0;


                objOracleParameter[88] = new OracleParameter("p_weight_per_block", intNumberValue);
                if (objDataRow["weight_per_block"].ToString().Length > 0)
                    objOracleParameter[88].Value = Convert.ToDouble(objDataRow["weight_per_block"].ToString());
                else
                    objOracleParameter[88].Value = 0;


                objOracleParameter[89] = new OracleParameter("p_carton_per_pallet", intNumberValue);
                if (objDataRow["carton_per_pallet"].ToString().Length > 0)
                    objOracleParameter[89].Value = Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
                else
                    objOracleParameter[89].Value = 0;


                objOracleParameter[90] = new OracleParameter("p_invoice_date", intDateValue);
                // Dates follow the same rule as in the item builder. Empty means null, and a
                // failed conversion stops the row with a null result.
                if (objDataRow["invoice_date"].ToString() != "")
                {
                    objOracleParameter[90].Value = objCommonFunction.ConvertToOracleDate(objDataRow["invoice_date"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[90].Value = null;


                objOracleParameter[91] = new OracleParameter("p_invoice_no", intCharValue);
                objOracleParameter[91].Value = objDataRow["invoice_no"].ToString();

                // Each previous date is converted on its own. A failure in any of them returns
                // null with that conversion's status, and the slots filled before it are dropped.
                objOracleParameter[92] = new OracleParameter("p_previous_date_1", intDateValue);
                if (objDataRow["previous_date_1"].ToString() != "")

                {
                    objOracleParameter[92].Value = objCommonFunction.ConvertToOracleDate(objDataRow["previous_date_1"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[92].Value = null;


                objOracleParameter[93] = new OracleParameter("p_previous_date_2", intDateValue);
                if (objDataRow["previous_date_2"].ToString() != "")
                {
                    objOracleParameter[93].Value = objCommonFunction.ConvertToOracleDate(objDataRow["previous_date_2"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOracleParameter[93].Value = null;


                objOracleParameter[94] = new OracleParameter("p_previous_date_3", intDateValue);

                if (objDataRow["previous_date_3"].ToString() != "")
                {
                    objOracleParameter[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["previous_date_3"].ToString(),
                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                else
                    objOracleParameter[94].Value = null;

                // The previous prices, average_price and standard_price are each read from their
                // own cell, and no average or standard price is computed from the others.
                objOracleParameter[95] = new OracleParameter("p_previous_unit_price_1", intNumberValue);
                if (objDataRow["previous_unit_price_1"].ToString().Length > 0)
                    objOracleParameter[95].Value = Convert.ToDouble(objDataRow["previous_unit_price_1"].ToString());
                else
                    objOracleParameter[95].Value = 0;

                objOracleParameter[96] = new OracleParameter("p_previous_unit_price_2", intNumberValue);
                if (objDataRow["previous_unit_price_2"].ToString().Length > 0)
                    objOracleParameter[96].Value = Convert.ToDouble(objDataRow["previous_unit_price_2"].ToString());
                else
                    objOracleParameter[96].Value = 0;

                objOracleParameter[97] = new OracleParameter("p_previous_unit_price_3", intNumberValue);
                if (objDataRow["previous_unit_price_3"].ToString().Length > 0)
                    objOracleParameter[97].Value = Convert.ToDouble(objDataRow["previous_unit_price_3"].ToString());
                else
                    objOracleParameter[97].Value = 0;

                objOracleParameter[98] = new OracleParameter("p_average_price", intNumberValue);
                if (objDataRow["average_price"].ToString().Length > 0)
                    objOracleParameter[98].Value = Convert.ToDouble(objDataRow["average_price"].ToString());
                else
                    objOracleParameter[98].Value = 0;

                objOracleParameter[99] = new OracleParameter("p_standard_price", intNumberValue);
                if (objDataRow["standard_price"].ToString().Length > 0)
                    objOracleParameter[99].Value = Convert.ToDouble(objDataRow["standard_price"].ToString());
                else
                    objOracleParameter[99].Value = 0;

                // As in the item builder, slots 100 to 114 are left to ReferenceFieldInfo from
                // start index 100.
                objCommonFunction.ReferenceFieldInfo(100, objDataRow, stringInfo, objOracleParameter,
                           out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // delmark fills slot 115, right after the block that ReferenceFieldInfo fills from
                // index 100.
                objOracleParameter[115] = new OracleParameter("p_delmark", intCharValue);
                objOracleParameter[115].Value = objDataRow["delmark"].ToString();


                objOracleParameter[116] = new OracleParameter("p_gw_status", intCharValue);
                // The status and data source are fixed values, as in the item builder: "UNSEND"
                // and "APPLICATION".
                objOracleParameter[116].Value = "UNSEND";

                objOracleParameter[117] = new OracleParameter("g_data_source", intCharValue);
                objOracleParameter[117].Value = "APPLICATION";

                // As in the item builder, slots 118 to 123 are left to AuditTrialInfo from start
                // index 118.
                objCommonFunction.AuditTrialInfo(118, objDataRow, stringInfo, objOracleParameter,
                         out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Slots 124 to 135 line up with the item builder's slots. Only from 136 onward
                // does this array differ.
                objOracleParameter[124] = new OracleParameter("p_trans_uom_id", intCharValue);
                objOracleParameter[124].Value = objDataRow["trans_uom_id"].ToString();


                objOracleParameter[125] = new OracleParameter("p_barcode", intCharValue);
                objOracleParameter[125].Value = objDataRow["barcode"].ToString();

                objOracleParameter[126] = new OracleParameter("p_ecn_id", intCharValue);
                objOracleParameter[126].Value = objDataRow["ecn_id"].ToString();



                // cv_rate falls back to DBNull.Value here too. An empty rate is sent as a database
                // null, while other empty numbers are sent as 0.
                objOracleParameter[127] = new OracleParameter("p_cv_rate", intNumberValue);
                if (objDataRow["cv_rate"].ToString().Length > 0)
                    objOracleParameter[127].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                else
                    objOracleParameter[127].Value = DBNull.Value;


                objOracleParameter[128] = new OracleParameter("p_variable_weight_flag", intCharValue);
                objOracleParameter[128].Value = objDataRow["variable_weight_flag"].ToString();


                objOracleParameter[129] = new OracleParameter("p_variable_volume_flag", intCharValue);
                objOracleParameter[129].Value = objDataRow["variable_volume_flag"].ToString();

                objOracleParameter[130] = new OracleParameter("p_sales_uom_id", intCharValue);
                objOracleParameter[130].Value = objDataRow["sales_uom_id"].ToString();


                objOracleParameter[131] = new OracleParameter("p_color_id", intCharValue);
                objOracleParameter[131].Value = objDataRow["color_id"].ToString();


                objOracleParameter[132] = new OracleParameter("p_default_loc", intCharValue);
                objOracleParameter[132].Value = objDataRow["default_loc"].ToString();



                objOracleParameter[133] = new OracleParameter("p_weight_uom_id", intCharValue);
                objOracleParameter[133].Value = objDataRow["weight_uom_id"].ToString();

                objOracleParameter[134] = new OracleParameter("p_volume_uom_id", intCharValue);
                objOracleParameter[134].Value = objDataRow["volume_uom_id"].ToString();


                // tare_weight is the last slot that both builders share. From here on, the service
                // array differs from the item array.
                objOracleParameter[135] = new OracleParameter("p_tare_weight", intNumberValue);
                if (objDataRow["tare_weight"].ToString().Length > 0)
                    objOracleParameter[135].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                else
                    objOracleParameter[135].Value = 0;


                // These four service-only fields are why this array is 148 long. Every slot from
                // here on sits four higher than its match in PCL0205A0_customer_item.
                objOracleParameter[136] = new OracleParameter("p_beser_id", intCharValue);
                // beser_id and besert_id are copied as text with no fallback between them, unlike
                // bei_id and id above. An empty beser_id is sent as "".
                objOracleParameter[136].Value = objDataRow["beser_id"].ToString();

                // description is free text with no length check in this method. It is a separate
                // column from remarks at slot 69, and both must exist in the row.
                objOracleParameter[137] = new OracleParameter("p_description", intCharValue);
                objOracleParameter[137].Value = objDataRow["description"].ToString();


                objOracleParameter[138] = new OracleParameter("p_besert_id", intCharValue);
                objOracleParameter[138].Value = objDataRow["besert_id"].ToString();

                // billing_type is a text column separate from billing_uom at slot 80. Each one is
                // read from its own cell.
                objOracleParameter[139] = new OracleParameter("p_billing_type", intCharValue);
                objOracleParameter[139].Value = objDataRow["billing_type"].ToString();




                // The module name is the same fixed literal as in the item builder. It sits at 140
                // instead of 136 because of the four service slots before it.
                objOracleParameter[140] = new OracleParameter("g_module_name", intCharValue);
                objOracleParameter[140].Value = "COLLABORATION";

                objOracleParameter[141] = new OracleParameter("p_update_id", intCharValue);
                // The update flag "Y" and the null rowid are fixed for every service row.
                objOracleParameter[141].Value = "Y";

                objOracleParameter[142] = new OracleParameter("p_rowid", intCharValue);
                objOracleParameter[142].Value = null;


                objOracleParameter[143] = new OracleParameter("p_commit", intCharValue);
                // As in the item builder, "N" is passed for p_commit. The only commit shown is the
                // one after the row loops in PCL0205_CustomerItemManipulationR1V14.
                objOracleParameter[143].Value = "N";



                objOracleParameter[144] = new OracleParameter("p_error_code", intCharValue, 100);
                // Sizes 100 and 4000 give ODP.NET a buffer for the text the procedure writes back.
                objOracleParameter[144].Direction = ParameterDirection.InputOutput;
                objOracleParameter[144].Value = stringErrorCode;


                objOracleParameter[145] = new OracleParameter("p_error_msg", intCharValue, 4000);
                objOracleParameter[145].Direction = ParameterDirection.InputOutput;
                objOracleParameter[145].Value = stringErrorMsg;

                objOracleParameter[146] = new OracleParameter("p_error_details", intCharValue, 4000);
                objOracleParameter[146].Direction = ParameterDirection.InputOutput;
                objOracleParameter[146].Value = stringErrorDetails;

                objOracleParameter[147] = new OracleParameter("p_dml_indicator", intCharValue, 1);
                // This is the indicator that passed the filter in the manipulation loop.
                objOracleParameter[147].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", intCharValue, 255);
                // Slot 0 holds the return value and is filled last, as in the item builder.
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;



                // This success status is set only after slot 0 has been assigned. Any earlier
                // failure has already returned null with its own status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                // The caller stores this array on the manager's OraclParameters and only then
                // checks the status. On success, SaveData runs with the array exactly as built
                // here.
                return objOracleParameter;

            }
            catch (Exception ex)
            {
                // Any exception during the build ends here, so no partial array is returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // A missing service column such as billing_type throws after the earlier slots
                // have been filled. The partly built array is dropped, and null is returned with
                // the status from objCommonFunction.Exception.
                return null;
            }
            finally
            {

            }
        }

        #endregion



        #endregion



    }
}
