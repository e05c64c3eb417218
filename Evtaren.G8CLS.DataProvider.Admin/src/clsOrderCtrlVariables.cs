/*
 * Sends order-control settings rows from a DataSet to Oracle stored procedures and reads those
 * settings back as DataSets, all through one shared database manager. Each manipulation method
 * opens a connection, begins a transaction, and sends every row with a non-empty dml_indicator
 * through its paired builder and SaveData. It commits once, after the loops. The five builders
 * differ only in how many settings columns they bind, which moves the trailing control, error and
 * indicator slots to higher indexes. Every method reports its outcome through the out
 * stringStatus, and "SUCCESS" is the only value the code treats as success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    //------------------------------------------------------------------------------
    //                              Class Variables
    //------------------------------------------------------------------------------
    public class clsOrderCtrlVariables
    {
        /// <summary>
        /// All methods share this manager. It holds the connection, the parameter array for the
        /// next save (OraclParameters), and the command name and type used by the reads. Two calls
        /// running at once on one instance would overwrite each other's values here.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// Its current value seeds the InputOutput p_error_code slot in the builders and in the
        /// last-record read. Whatever the procedure writes back stays in that parameter and is not
        /// copied into this field.
        /// </summary>
        private string stringErrorCode;
        /// <summary>
        /// Seeds the InputOutput p_error_msg slot in the builders and in both reads. The returned
        /// text is not copied back here.
        /// </summary>
        private string stringErrorMsg;
        /// <summary>
        /// Seeds the InputOutput p_error_details slot. As with the other two error fields, the
        /// procedure's output is left in the parameter object.
        /// </summary>
        private string stringErrorDetails;

      
        /// <summary>
        /// Supplies the shared helpers used below. ReferenceFieldInfo and AuditTrialInfo fill
        /// blocks of slots in the builders' arrays. Exception turns a caught exception into the
        /// status and output values that every catch block reports.
        /// </summary>
        clsCommonFunction objCommonFunction;
        //------------------------------------------------------------------------------
        //                              Constructor
        //------------------------------------------------------------------------------

        public clsOrderCtrlVariables()
        {
             // Both helpers are created once per instance and reused by every call. Settings
             // placed on the manager, such as the command name, therefore remain in place from one
             // method call to the next.
             objODBManager = new clsOracleDataBaseManager();
             objCommonFunction = new clsCommonFunction();
        }

        ~clsOrderCtrlVariables()
        {
            
        }

        /// <summary>
        /// Saves a batch of settings rows inside one transaction using the 59-slot builder. Each
        /// row with a non-empty dml_indicator gets its own parameter array and SaveData call, in
        /// table order and then row order. The first status other than "SUCCESS" ends the method at
        /// once and skips the Commit. On success it returns the status text; when an exception is
        /// caught it returns null and leaves the status in the out value.
        /// </summary>
        public string PWM0114_OrderCtrlVariablesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool isSuccess = true;
            try
            {
                // The transaction below is begun on the manager's objOraclConnection, so the
                // connection must be open first. On any status other than "SUCCESS", that status
                // is returned before any row is read.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // One transaction spans all rows of all tables. In this method it is ended only by
                // the Commit after the loops, so the method itself never commits part of a batch.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked in the order the DataSet holds them. Rows are therefore sent
                // to the procedure in table order first, then row order.
                for (int tableCounter = 0; tableCounter < objDataSet.Tables.Count; tableCounter++)
                {
                    // A table with zero rows is passed over before any row is accessed.
                    if (objDataSet.Tables[tableCounter].Rows.Count > 0 && isSuccess == true)
                    {
                        for (int rowCounter = 0; rowCounter < objDataSet.Tables[tableCounter].Rows.Count; rowCounter++)
                        {
                            DataRow objDataRow = objDataSet.Tables[tableCounter].Rows[rowCounter];
                            // A row is sent only when its dml_indicator text is non-empty, and
                            // DBNull.ToString gives an empty string, so null indicators are
                            // skipped as well. Example: indicators set, empty and set across three
                            // rows produce two SaveData calls. A table with no dml_indicator
                            // column throws ArgumentException, which the catch reports as a
                            // failure.
                            if (objDataRow["dml_indicator"].ToString() != "" && isSuccess == true)
                            {
                                // The array is handed over through the manager's OraclParameters
                                // property rather than as an argument. It must therefore be
                                // assigned before each SaveData call, and it replaces the previous
                                // row's array.
                                objODBManager.OraclParameters = PWM0114A0_OrderCtrlVariablesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // A builder failure returns its status at once. Later rows are not
                                // sent and the Commit is skipped, while the finally block still
                                // releases the connection.
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // SaveData receives the procedure name that the builder wrote to
                                // stringCommandText. Its status alone decides whether the loop
                                // goes on to the next row.
                                stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // Reached only when every sent row returned "SUCCESS", or when no row was sent at
                // all. In the second case stringStatus still holds the value set by
                // OpenConnection.
                objTransaction.Commit();
                // The returned text is the same as the out stringStatus, so callers can test
                // either one on this path.
                return stringStatus;
            }
            catch (Exception exp)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // and the method then returns null. Callers should therefore read the out status
                // rather than treat the return value as a status.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the loop and the
                // case where OpenConnection reported failure. The manager's connection is released
                // whatever the outcome.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 59-slot array for PWM0114A0.be_ord_ctrl_variables from one row. Slot 0 is the
        /// return value and 1–6 are key columns; 7–21 and 25–30 are left to the helpers. Slots
        /// 22–24 and 31–50 hold settings and fixed tags, and 51–58 hold control, rowid, commit,
        /// error and indicator slots. ToString turns DBNull into an empty string. A missing column
        /// or unparsable number is caught and yields a null array with the failure status.
        /// </summary>
        public OracleParameter[] PWM0114A0_OrderCtrlVariablesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value is assigned even when building fails. All five
            // builders in this class name this same procedure.
            stringCommandText = "PWM0114A0.be_ord_ctrl_variables";
            try
            {
                // Size 59 covers slots 0–58. Writing past 58 would throw IndexOutOfRangeException,
                // which the catch would report as a failed status.
                OracleParameter[] objODBParameter = new OracleParameter[59];
                // p_be_id comes from the second element of stringInfo, not from the row, so every
                // row in a batch is written under the same value. A stringInfo with fewer than two
                // elements throws IndexOutOfRangeException.
                objODBParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter("p_na_value", OracleDbType.Varchar2);
                // Varchar2 settings are copied as the cell's text. An empty or DBNull cell is sent
                // as an empty string, not as a database null.
                objODBParameter[2].Value = objDataRow["na_value"].ToString();

                objODBParameter[3] = new OracleParameter("p_item", OracleDbType.Varchar2);
                objODBParameter[3].Value = objDataRow["item"].ToString();

                objODBParameter[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objODBParameter[4].Value = objDataRow["becur_id"].ToString();

                objODBParameter[5] = new OracleParameter("p_uom", OracleDbType.Varchar2);
                objODBParameter[5].Value = objDataRow["uom"].ToString();

                objODBParameter[6] = new OracleParameter("p_product_filter_by", OracleDbType.Varchar2);
                objODBParameter[6].Value = objDataRow["product_filter_by"].ToString();

                // The array and the starting index 7 are passed to the helper. This builder writes
                // nothing into slots 7 to 21, so those slots hold whatever ReferenceFieldInfo
                // places there. A status other than "SUCCESS" returns a null array and passes the
                // helper's status and output through.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objODBParameter[22].Value = objDataRow["delmark"].ToString();

                // p_gw_status and g_data_source are fixed strings, not row values. Every save
                // sends "UNSEND" and "APPLICATION" whatever the row holds.
                objODBParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objODBParameter[23].Value = "UNSEND";

                objODBParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParameter[24].Value = "APPLICATION";

                // The audit helper starts at slot 25 and explicit assignments resume at 31,
                // leaving slots 25 to 30 to it. Its failure stops the build the same way as the
                // reference helper's does.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[31] = new OracleParameter("p_ret_price_book_id", OracleDbType.Varchar2);
                objODBParameter[31].Value = objDataRow["ret_price_book_id"].ToString();

                objODBParameter[32] = new OracleParameter("p_dis_price_book_id", OracleDbType.Varchar2);
                objODBParameter[32].Value = objDataRow["dis_price_book_id"].ToString();

                objODBParameter[33] = new OracleParameter("p_hq_supplier_id", OracleDbType.Varchar2);
                objODBParameter[33].Value = objDataRow["hq_supplier_id"].ToString();

                objODBParameter[34] = new OracleParameter("p_hq_bedc_id", OracleDbType.Varchar2);
                objODBParameter[34].Value = objDataRow["hq_bedc_id"].ToString();

                objODBParameter[35] = new OracleParameter("p_cashier_ho_tolerance", OracleDbType.Double);
                if (objDataRow["cashier_ho_tolerance"].ToString() == "") objODBParameter[35].Value = null; else objODBParameter[35].Value = Convert.ToDouble(objDataRow["cashier_ho_tolerance"].ToString());

                objODBParameter[36] = new OracleParameter("p_do_buffer_days", OracleDbType.Double);
                // Only empty text becomes null, so "0" is sent as 0. A blank buffer and a zero
                // buffer stay distinct in the database.
                if (objDataRow["do_buffer_days"].ToString() == "") objODBParameter[36].Value = null; else objODBParameter[36].Value = Convert.ToDouble(objDataRow["do_buffer_days"].ToString());

                objODBParameter[37] = new OracleParameter("p_inv_buffer_days", OracleDbType.Double);
                if (objDataRow["inv_buffer_days"].ToString() == "") objODBParameter[37].Value = null; else objODBParameter[37].Value = Convert.ToDouble(objDataRow["inv_buffer_days"].ToString());

                objODBParameter[38] = new OracleParameter("p_order_auto_allocate", OracleDbType.Varchar2);
                objODBParameter[38].Value = objDataRow["order_auto_allocate"].ToString();

                objODBParameter[39] = new OracleParameter("p_margin_check_allowed", OracleDbType.Varchar2);
                objODBParameter[39].Value = objDataRow["margin_check_allowed"].ToString();

                objODBParameter[40] = new OracleParameter("p_default_dep_id", OracleDbType.Varchar2);
                objODBParameter[40].Value = objDataRow["default_dep_id"].ToString();

                objODBParameter[41] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                objODBParameter[41].Value = objDataRow["schedule_flag"].ToString();

                objODBParameter[42] = new OracleParameter("p_cancellation_days", OracleDbType.Double);
                // Bound as a Double even though it counts days, so a value such as "1.5" is sent
                // unrounded.
                if (objDataRow["cancellation_days"].ToString() == "") objODBParameter[42].Value = null; else objODBParameter[42].Value = Convert.ToDouble(objDataRow["cancellation_days"].ToString());

                objODBParameter[43] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objODBParameter[43].Value = objDataRow["costing_method"].ToString();

                objODBParameter[44] = new OracleParameter("p_auto_po_planning_flag", OracleDbType.Varchar2);
                objODBParameter[44].Value = objDataRow["auto_po_planning_flag"].ToString();

                objODBParameter[45] = new OracleParameter("p_auto_so_planning_flag", OracleDbType.Varchar2);
                objODBParameter[45].Value = objDataRow["auto_so_planning_flag"].ToString();

                objODBParameter[46] = new OracleParameter("p_cpd_percentage", OracleDbType.Double);
                // Sent exactly as entered, with no percent-to-fraction scaling here, so "12" goes
                // out as 12.
                if (objDataRow["cpd_percentage"].ToString() == "") objODBParameter[46].Value = null; else objODBParameter[46].Value = Convert.ToDouble(objDataRow["cpd_percentage"].ToString());

                objODBParameter[47] = new OracleParameter("p_cpd_percentage_1", OracleDbType.Double);
                if (objDataRow["cpd_percentage_1"].ToString() == "") objODBParameter[47].Value = null; else objODBParameter[47].Value = Convert.ToDouble(objDataRow["cpd_percentage_1"].ToString());

                objODBParameter[48] = new OracleParameter("p_activate_flag", OracleDbType.Varchar2);
                // Flag columns are forwarded as raw text. No check limits them to particular
                // letters before the procedure sees them.
                objODBParameter[48].Value = objDataRow["activate_flag"].ToString();

                objODBParameter[49] = new OracleParameter("p_credit_approval_for", OracleDbType.Varchar2);
                objODBParameter[49].Value = objDataRow["credit_approval_for"].ToString();

                objODBParameter[50] = new OracleParameter("p_warehouse_by_filter", OracleDbType.Varchar2);
                objODBParameter[50].Value = objDataRow["warehouse_by_filter"].ToString();
                  
                // From slot 51 on, the array carries the fixed module name, control values, error
                // slots and indicator. In the later builders this block starts at higher indexes
                // because their extra settings come first.
                objODBParameter[51] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objODBParameter[51].Value = "ADMIN";

                objODBParameter[52] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Fixed at "Y" for every row, independent of the row's dml_indicator.
                objODBParameter[52].Value = "Y";

                objODBParameter[53] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid is sent as text; an empty or DBNull rowid goes out as an empty
                // string.
                objODBParameter[53].Value = objDataRow["rowid"].ToString();

                objODBParameter[54] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Always "N" in this class. The batch commit is issued by the manipulation method
                // after all rows have been sent.
                objODBParameter[54].Value = "N";

                // The three error slots are InputOutput with sizes 100, 4000 and 4000. These sizes
                // bound how much text the procedure can return in each slot.
                objODBParameter[55] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameter[55].Direction = ParameterDirection.InputOutput;
                objODBParameter[55].Value = stringErrorCode;

                objODBParameter[56] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameter[56].Direction = ParameterDirection.InputOutput;
                objODBParameter[56].Value = stringErrorMsg;

                objODBParameter[57] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameter[57].Direction = ParameterDirection.InputOutput;
                objODBParameter[57].Value = stringErrorDetails;

                // Size 1 allows one character. This is the same dml_indicator text that made the
                // manipulation method send this row.
                objODBParameter[58] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objODBParameter[58].Value = objDataRow["dml_indicator"].ToString();

                // Created last but placed at index 0, so the return-value slot comes ahead of
                // every input in the array.
                objODBParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after every slot has been built, so a "SUCCESS" status
                // always comes with a complete array. stringOutputResult is null on this path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objODBParameter;
            }
            catch (Exception exp)
            {
                // After the handler fills the status and output, the builder returns null. The
                // manipulation method then returns that status without calling SaveData.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one page of settings rows for the id in stringInfo[1], plus the total match
        /// count. The filter text and page bounds go to PWM0114A1.get_be_ord_ctrl_var_list
        /// unchanged, with no check here that intRecordFrom is not above intRecordTo. Rows come
        /// back through the p_cursor ref cursor as a DataSet. On failure the method returns null
        /// and intTotal stays 0.
        /// </summary>
        public DataSet PWM0114A1_ListsOrderCtrlVariablesR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Set first, so the out value is 0 on every failure path, including exceptions.
            intTotal = 0;
            OracleParameter[] objODBParameter;
            DataSet objDataSet = new DataSet();

            // GetDataAdapter is not given a command name, so the procedure name and command type
            // are placed on the shared manager before the call. They stay set on the manager
            // afterwards.
            objODBManager._stringCommand = "PWM0114A1.get_be_ord_ctrl_var_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Seven slots with no return-value slot. Unlike the builders, slot 0 here is
                // p_be_id.
                objODBParameter = new OracleParameter[7];
                objODBParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameter[0].Value = stringInfo[1];

                objODBParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objODBParameter[1].Value = intRecordFrom;

                objODBParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objODBParameter[2].Value = intRecordTo;

                // stringExpression is bound as an ordinary Varchar2 value. How it is applied as a
                // condition is decided inside the procedure.
                objODBParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objODBParameter[3].Value = stringExpression;

                objODBParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objODBParameter[4].Direction = ParameterDirection.Output;
                // The Value given to an Output parameter is not sent. It only presets the slot
                // that the procedure fills with the total.
                objODBParameter[4].Value = intTotal;

                // Output ref cursor with size 500. GetDataAdapter builds the returned DataSet from
                // it.
                objODBParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objODBParameter[5].Direction = ParameterDirection.Output;

                objODBParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameter[6].Direction = ParameterDirection.InputOutput;
                objODBParameter[6].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objODBParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed status the partial DataSet is dropped and null is returned, with
                // intTotal still 0.
                if (stringStatus != "SUCCESS") return null;
                // The count comes back as a provider value and is parsed from its text. If the
                // text does not parse, TryParse leaves intTotal at 0. Example: a returned count of
                // 42 gives intTotal 42, however many rows the page itself holds.
                int.TryParse(objODBParameter[4].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fetches the settings for the id in stringInfo[1] through
        /// PWM0114A1.get_be_ord_ctrl_var_all, reading the rows from p_cursor into a DataSet.
        /// g_module_name is fixed to "ADMIN" and the three error slots are InputOutput. Unlike the
        /// manipulation methods, this method opens no connection itself. A status other than
        /// "SUCCESS", or a caught exception, gives null.
        /// </summary>
        public DataSet PWM0114A1_GetOrderCtrlVariablesLastRecordR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objODBParameter;
            DataSet objDataSet = new DataSet();

            // Replaces whatever command name an earlier read left on the manager. Each read
            // therefore sets its own name before calling GetDataAdapter.
            objODBManager._stringCommand = "PWM0114A1.get_be_ord_ctrl_var_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Seven slots with the return value at 0 and p_be_id at 1. This matches the
                // builders' layout rather than the list read's.
                objODBParameter = new OracleParameter[7];
                
                objODBParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objODBParameter[2].Direction = ParameterDirection.Output;

                objODBParameter[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // A fixed module tag, the same "ADMIN" value the builders send.
                objODBParameter[3].Value = "ADMIN";

                objODBParameter[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameter[4].Direction = ParameterDirection.InputOutput;
                objODBParameter[4].Value = stringErrorCode;

                objODBParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameter[5].Direction = ParameterDirection.InputOutput;
                objODBParameter[5].Value = stringErrorMsg;

                objODBParameter[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameter[6].Direction = ParameterDirection.InputOutput;
                objODBParameter[6].Value = stringErrorDetails;

                // Filled last but belongs to slot 0. The array is complete only once this slot is
                // set.
                objODBParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objODBParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A status other than "SUCCESS" returns null. The status and output then come from
                // GetDataAdapter unchanged.
                if (stringStatus != "SUCCESS") return null;
                objODBParameter = null;
                return objDataSet;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as the R1V1 manipulation method, but every row goes through the 62-slot
        /// builder. Each table's rows must therefore also carry product_flag, supplier_flag and
        /// partial_delivery_allowed columns, or the build throws and the batch stops uncommitted.
        /// </summary>
        public string PWM0114_OrderCtrlVariablesManipulationR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool isSuccess = true;
            try
            {
                // The connection has to be open before BeginTransaction. A failed open returns
                // before the finally block releases the manager's connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int tableCounter = 0; tableCounter < objDataSet.Tables.Count; tableCounter++)
                {
                    // A DataSet with no tables leaves the loop at once and goes straight to Commit
                    // with the status from OpenConnection.
                    if (objDataSet.Tables[tableCounter].Rows.Count > 0 && isSuccess == true)
                    {
                        for (int rowCounter = 0; rowCounter < objDataSet.Tables[tableCounter].Rows.Count; rowCounter++)
                        {
                            DataRow objDataRow = objDataSet.Tables[tableCounter].Rows[rowCounter];
                            // Rows with an empty indicator stay in the DataSet untouched; they are
                            // just not sent.
                            if (objDataRow["dml_indicator"].ToString() != "" && isSuccess == true)
                            {
                                // The R1V21 builder is used here. The row array it returns
                                // replaces the previous one on the manager.
                                objODBManager.OraclParameters = PWM0114A0_OrderCtrlVariablesR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // One row per SaveData call. A failure on row n returns after rows
                                // 0 to n−1 were sent inside the still-open transaction.
                                stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // The single commit for the whole batch. It runs only after the last row has been
                // sent with "SUCCESS".
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exp)
            {
                // Any exception in the loop, including a missing column inside the builder that
                // surfaces through its status, ends here or in the early returns. Both paths skip
                // the Commit.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
                // Runs after both the success and the failure returns, so the connection is
                // released once per call.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds a 62-slot array for the same procedure. Slots 0–50 match the 59-slot builder.
        /// Slots 51–53 add product_flag, supplier_flag and partial_delivery_allowed, which moves
        /// g_module_name from 51 to 54 and the dml_indicator from 58 to 61.
        /// </summary>
        public OracleParameter[] PWM0114A0_OrderCtrlVariablesR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0114A0.be_ord_ctrl_variables";
            try
            {
                // 62 slots cover indexes 0–61. An array sized for the older layout would throw at
                // slot 59 or above.
                OracleParameter[] objODBParameter = new OracleParameter[62];
                objODBParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter("p_na_value", OracleDbType.Varchar2);
                objODBParameter[2].Value = objDataRow["na_value"].ToString();

                objODBParameter[3] = new OracleParameter("p_item", OracleDbType.Varchar2);
                objODBParameter[3].Value = objDataRow["item"].ToString();

                objODBParameter[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objODBParameter[4].Value = objDataRow["becur_id"].ToString();

                objODBParameter[5] = new OracleParameter("p_uom", OracleDbType.Varchar2);
                objODBParameter[5].Value = objDataRow["uom"].ToString();

                objODBParameter[6] = new OracleParameter("p_product_filter_by", OracleDbType.Varchar2);
                objODBParameter[6].Value = objDataRow["product_filter_by"].ToString();

                // Slots 7 to 21 are left to ReferenceFieldInfo here too, starting from the same
                // index 7.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objODBParameter[22].Value = objDataRow["delmark"].ToString();

                objODBParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objODBParameter[23].Value = "UNSEND";

                objODBParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParameter[24].Value = "APPLICATION";

                // Slots 25 to 30 are left to AuditTrialInfo, as in every builder in this class.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[31] = new OracleParameter("p_ret_price_book_id", OracleDbType.Varchar2);
                objODBParameter[31].Value = objDataRow["ret_price_book_id"].ToString();

                objODBParameter[32] = new OracleParameter("p_dis_price_book_id", OracleDbType.Varchar2);
                objODBParameter[32].Value = objDataRow["dis_price_book_id"].ToString();

                objODBParameter[33] = new OracleParameter("p_hq_supplier_id", OracleDbType.Varchar2);
                objODBParameter[33].Value = objDataRow["hq_supplier_id"].ToString();

                objODBParameter[34] = new OracleParameter("p_hq_bedc_id", OracleDbType.Varchar2);
                objODBParameter[34].Value = objDataRow["hq_bedc_id"].ToString();

                objODBParameter[35] = new OracleParameter("p_cashier_ho_tolerance", OracleDbType.Double);
                if (objDataRow["cashier_ho_tolerance"].ToString() == "") objODBParameter[35].Value = null; else objODBParameter[35].Value = Convert.ToDouble(objDataRow["cashier_ho_tolerance"].ToString());

                objODBParameter[36] = new OracleParameter("p_do_buffer_days", OracleDbType.Double);
                if (objDataRow["do_buffer_days"].ToString() == "") objODBParameter[36].Value = null; else objODBParameter[36].Value = Convert.ToDouble(objDataRow["do_buffer_days"].ToString());

                objODBParameter[37] = new OracleParameter("p_inv_buffer_days", OracleDbType.Double);
                if (objDataRow["inv_buffer_days"].ToString() == "") objODBParameter[37].Value = null; else objODBParameter[37].Value = Convert.ToDouble(objDataRow["inv_buffer_days"].ToString());

                objODBParameter[38] = new OracleParameter("p_order_auto_allocate", OracleDbType.Varchar2);
                objODBParameter[38].Value = objDataRow["order_auto_allocate"].ToString();

                objODBParameter[39] = new OracleParameter("p_margin_check_allowed", OracleDbType.Varchar2);
                objODBParameter[39].Value = objDataRow["margin_check_allowed"].ToString();

                objODBParameter[40] = new OracleParameter("p_default_dep_id", OracleDbType.Varchar2);
                objODBParameter[40].Value = objDataRow["default_dep_id"].ToString();

                objODBParameter[41] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                objODBParameter[41].Value = objDataRow["schedule_flag"].ToString();

                objODBParameter[42] = new OracleParameter("p_cancellation_days", OracleDbType.Double);
                if (objDataRow["cancellation_days"].ToString() == "") objODBParameter[42].Value = null; else objODBParameter[42].Value = Convert.ToDouble(objDataRow["cancellation_days"].ToString());

                objODBParameter[43] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objODBParameter[43].Value = objDataRow["costing_method"].ToString();

                objODBParameter[44] = new OracleParameter("p_auto_po_planning_flag", OracleDbType.Varchar2);
                objODBParameter[44].Value = objDataRow["auto_po_planning_flag"].ToString();

                objODBParameter[45] = new OracleParameter("p_auto_so_planning_flag", OracleDbType.Varchar2);
                objODBParameter[45].Value = objDataRow["auto_so_planning_flag"].ToString();

                objODBParameter[46] = new OracleParameter("p_cpd_percentage", OracleDbType.Double);
                if (objDataRow["cpd_percentage"].ToString() == "") objODBParameter[46].Value = null; else objODBParameter[46].Value = Convert.ToDouble(objDataRow["cpd_percentage"].ToString());

                objODBParameter[47] = new OracleParameter("p_cpd_percentage_1", OracleDbType.Double);
                if (objDataRow["cpd_percentage_1"].ToString() == "") objODBParameter[47].Value = null; else objODBParameter[47].Value = Convert.ToDouble(objDataRow["cpd_percentage_1"].ToString());

                objODBParameter[48] = new OracleParameter("p_activate_flag", OracleDbType.Varchar2);
                objODBParameter[48].Value = objDataRow["activate_flag"].ToString();

                objODBParameter[49] = new OracleParameter("p_credit_approval_for", OracleDbType.Varchar2);
                objODBParameter[49].Value = objDataRow["credit_approval_for"].ToString();

                objODBParameter[50] = new OracleParameter("p_warehouse_by_filter", OracleDbType.Varchar2);
                objODBParameter[50].Value = objDataRow["warehouse_by_filter"].ToString();

                // The first of three settings added in this variant. Every later slot sits three
                // higher than in the 59-slot builder.
                objODBParameter[51] = new OracleParameter("p_product_flag", OracleDbType.Varchar2);
                objODBParameter[51].Value = objDataRow["product_flag"].ToString();

                objODBParameter[52] = new OracleParameter("p_supplier_flag", OracleDbType.Varchar2);
                objODBParameter[52].Value = objDataRow["supplier_flag"].ToString();

                objODBParameter[53] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                // Forwarded as raw text like the other flags. A DataSet lacking this column fails
                // with ArgumentException before any array is returned.
                objODBParameter[53].Value = objDataRow["partial_delivery_allowed"].ToString();

                // Here the fixed module tag sits at 54, not 51.
                objODBParameter[54] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objODBParameter[54].Value = "ADMIN";

                objODBParameter[55] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objODBParameter[55].Value = "Y";

                objODBParameter[56] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objODBParameter[56].Value = objDataRow["rowid"].ToString();

                objODBParameter[57] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Still "N"; the batch commit stays with the manipulation method.
                objODBParameter[57].Value = "N";

                // The error slots move to 58–60 in this variant, keeping the sizes 100, 4000 and
                // 4000.
                objODBParameter[58] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameter[58].Direction = ParameterDirection.InputOutput;
                objODBParameter[58].Value = stringErrorCode;

                objODBParameter[59] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameter[59].Direction = ParameterDirection.InputOutput;
                objODBParameter[59].Value = stringErrorMsg;

                objODBParameter[60] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameter[60].Direction = ParameterDirection.InputOutput;
                objODBParameter[60].Value = stringErrorDetails;

                // The last slot is 61, which matches the array size of 62.
                objODBParameter[61] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objODBParameter[61].Value = objDataRow["dml_indicator"].ToString();

                objODBParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only after all 62 slots are set.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objODBParameter;
            }
            catch (Exception exp)
            {
                // A failure returns a null array together with the handler's status.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Same flow as the other manipulation methods, but each row goes through the 63-slot
        /// builder. The rows must therefore also carry a pick_confirm_flag column.
        /// </summary>
        public string PWM0114_OrderCtrlVariablesManipulationR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool isSuccess = true;
            try
            {
                // The open must succeed before the transaction can be begun on the manager's
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int tableCounter = 0; tableCounter < objDataSet.Tables.Count; tableCounter++)
                {
                    if (objDataSet.Tables[tableCounter].Rows.Count > 0 && isSuccess == true)
                    {
                        for (int rowCounter = 0; rowCounter < objDataSet.Tables[tableCounter].Rows.Count; rowCounter++)
                        {
                            DataRow objDataRow = objDataSet.Tables[tableCounter].Rows[rowCounter];
                            // An empty or DBNull dml_indicator skips the row. No parameters are
                            // built for it.
                            if (objDataRow["dml_indicator"].ToString() != "" && isSuccess == true)
                            {
                                // The R2V21 builder is used here, and its array is stored on the
                                // manager for the SaveData call that follows.
                                objODBManager.OraclParameters = PWM0114A0_OrderCtrlVariablesR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // A failed save returns immediately. No later row is sent and the
                                // Commit below is skipped.
                                stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // Commits once, after every table and row has been handled.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exp)
            {
                // The handler sets the status and output; null is the return value here.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
                // The connection is released on every path out of the method.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds a 63-slot array that adds pick_confirm_flag at slot 54 to the 62-slot layout.
        /// g_module_name moves to 55, p_update_id to 56, p_rowid to 57 and p_commit to 58. The
        /// error slots move to 59–61 and the dml_indicator to 62.
        /// </summary>
        public OracleParameter[] PWM0114A0_OrderCtrlVariablesR2V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0114A0.be_ord_ctrl_variables";
            try
            {
                // 63 slots cover indexes 0–62.
                OracleParameter[] objODBParameter = new OracleParameter[63];
                objODBParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter("p_na_value", OracleDbType.Varchar2);
                objODBParameter[2].Value = objDataRow["na_value"].ToString();

                objODBParameter[3] = new OracleParameter("p_item", OracleDbType.Varchar2);
                objODBParameter[3].Value = objDataRow["item"].ToString();

                objODBParameter[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objODBParameter[4].Value = objDataRow["becur_id"].ToString();

                objODBParameter[5] = new OracleParameter("p_uom", OracleDbType.Varchar2);
                objODBParameter[5].Value = objDataRow["uom"].ToString();

                objODBParameter[6] = new OracleParameter("p_product_filter_by", OracleDbType.Varchar2);
                objODBParameter[6].Value = objDataRow["product_filter_by"].ToString();

                // Reference slots still run from index 7 to 21.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objODBParameter[22].Value = objDataRow["delmark"].ToString();

                objODBParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objODBParameter[23].Value = "UNSEND";

                objODBParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParameter[24].Value = "APPLICATION";

                // Audit slots still run from index 25 to 30.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[31] = new OracleParameter("p_ret_price_book_id", OracleDbType.Varchar2);
                objODBParameter[31].Value = objDataRow["ret_price_book_id"].ToString();

                objODBParameter[32] = new OracleParameter("p_dis_price_book_id", OracleDbType.Varchar2);
                objODBParameter[32].Value = objDataRow["dis_price_book_id"].ToString();

                objODBParameter[33] = new OracleParameter("p_hq_supplier_id", OracleDbType.Varchar2);
                objODBParameter[33].Value = objDataRow["hq_supplier_id"].ToString();

                objODBParameter[34] = new OracleParameter("p_hq_bedc_id", OracleDbType.Varchar2);
                objODBParameter[34].Value = objDataRow["hq_bedc_id"].ToString();

                objODBParameter[35] = new OracleParameter("p_cashier_ho_tolerance", OracleDbType.Double);
                // Empty text becomes null, and anything else must parse as a double under the
                // current culture.
                if (objDataRow["cashier_ho_tolerance"].ToString() == "") objODBParameter[35].Value = null; else objODBParameter[35].Value = Convert.ToDouble(objDataRow["cashier_ho_tolerance"].ToString());

                objODBParameter[36] = new OracleParameter("p_do_buffer_days", OracleDbType.Double);
                if (objDataRow["do_buffer_days"].ToString() == "") objODBParameter[36].Value = null; else objODBParameter[36].Value = Convert.ToDouble(objDataRow["do_buffer_days"].ToString());

                objODBParameter[37] = new OracleParameter("p_inv_buffer_days", OracleDbType.Double);
                if (objDataRow["inv_buffer_days"].ToString() == "") objODBParameter[37].Value = null; else objODBParameter[37].Value = Convert.ToDouble(objDataRow["inv_buffer_days"].ToString());

                objODBParameter[38] = new OracleParameter("p_order_auto_allocate", OracleDbType.Varchar2);
                objODBParameter[38].Value = objDataRow["order_auto_allocate"].ToString();

                objODBParameter[39] = new OracleParameter("p_margin_check_allowed", OracleDbType.Varchar2);
                objODBParameter[39].Value = objDataRow["margin_check_allowed"].ToString();

                objODBParameter[40] = new OracleParameter("p_default_dep_id", OracleDbType.Varchar2);
                objODBParameter[40].Value = objDataRow["default_dep_id"].ToString();

                objODBParameter[41] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                objODBParameter[41].Value = objDataRow["schedule_flag"].ToString();

                objODBParameter[42] = new OracleParameter("p_cancellation_days", OracleDbType.Double);
                if (objDataRow["cancellation_days"].ToString() == "") objODBParameter[42].Value = null; else objODBParameter[42].Value = Convert.ToDouble(objDataRow["cancellation_days"].ToString());

                objODBParameter[43] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objODBParameter[43].Value = objDataRow["costing_method"].ToString();

                objODBParameter[44] = new OracleParameter("p_auto_po_planning_flag", OracleDbType.Varchar2);
                objODBParameter[44].Value = objDataRow["auto_po_planning_flag"].ToString();

                objODBParameter[45] = new OracleParameter("p_auto_so_planning_flag", OracleDbType.Varchar2);
                objODBParameter[45].Value = objDataRow["auto_so_planning_flag"].ToString();

                objODBParameter[46] = new OracleParameter("p_cpd_percentage", OracleDbType.Double);
                if (objDataRow["cpd_percentage"].ToString() == "") objODBParameter[46].Value = null; else objODBParameter[46].Value = Convert.ToDouble(objDataRow["cpd_percentage"].ToString());

                objODBParameter[47] = new OracleParameter("p_cpd_percentage_1", OracleDbType.Double);
                if (objDataRow["cpd_percentage_1"].ToString() == "") objODBParameter[47].Value = null; else objODBParameter[47].Value = Convert.ToDouble(objDataRow["cpd_percentage_1"].ToString());

                objODBParameter[48] = new OracleParameter("p_activate_flag", OracleDbType.Varchar2);
                objODBParameter[48].Value = objDataRow["activate_flag"].ToString();

                objODBParameter[49] = new OracleParameter("p_credit_approval_for", OracleDbType.Varchar2);
                objODBParameter[49].Value = objDataRow["credit_approval_for"].ToString();

                objODBParameter[50] = new OracleParameter("p_warehouse_by_filter", OracleDbType.Varchar2);
                objODBParameter[50].Value = objDataRow["warehouse_by_filter"].ToString();

                objODBParameter[51] = new OracleParameter("p_product_flag", OracleDbType.Varchar2);
                objODBParameter[51].Value = objDataRow["product_flag"].ToString();

                objODBParameter[52] = new OracleParameter("p_supplier_flag", OracleDbType.Varchar2);
                objODBParameter[52].Value = objDataRow["supplier_flag"].ToString();

                objODBParameter[53] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                objODBParameter[53].Value = objDataRow["partial_delivery_allowed"].ToString();

                // The one slot added in this variant. A row without a pick_confirm_flag column
                // makes the build fail with an exception.
                objODBParameter[54] = new OracleParameter("p_pick_confirm_flag", OracleDbType.Varchar2);
                objODBParameter[54].Value = objDataRow["pick_confirm_flag"].ToString();

                objODBParameter[55] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objODBParameter[55].Value = "ADMIN";

                objODBParameter[56] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objODBParameter[56].Value = "Y";

                objODBParameter[57] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The rowid moves to slot 57 in this layout.
                objODBParameter[57].Value = objDataRow["rowid"].ToString();

                objODBParameter[58] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objODBParameter[58].Value = "N";

                objODBParameter[59] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameter[59].Direction = ParameterDirection.InputOutput;
                objODBParameter[59].Value = stringErrorCode;

                objODBParameter[60] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameter[60].Direction = ParameterDirection.InputOutput;
                objODBParameter[60].Value = stringErrorMsg;

                objODBParameter[61] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameter[61].Direction = ParameterDirection.InputOutput;
                objODBParameter[61].Value = stringErrorDetails;

                // The indicator moves to slot 62, the last index of this array.
                objODBParameter[62] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objODBParameter[62].Value = objDataRow["dml_indicator"].ToString();

                objODBParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameter[0].Direction = ParameterDirection.ReturnValue;

                // Set only after the full 63-slot array is built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objODBParameter;
            }
            catch (Exception exp)
            {
                // On failure the builder returns a null array and the handler's status.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as the other manipulation methods, but each row goes through the 65-slot
        /// builder. The rows must therefore also carry confirm_ar_invoice_flag and
        /// confirm_ap_invoice_flag columns.
        /// </summary>
        public string PWM0114_OrderCtrlVariablesManipulationR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool isSuccess = true;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // One transaction covers the whole batch sent by this call.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int tableCounter = 0; tableCounter < objDataSet.Tables.Count; tableCounter++)
                {
                    // Empty tables are skipped before any row is touched.
                    if (objDataSet.Tables[tableCounter].Rows.Count > 0 && isSuccess == true)
                    {
                        for (int rowCounter = 0; rowCounter < objDataSet.Tables[tableCounter].Rows.Count; rowCounter++)
                        {
                            DataRow objDataRow = objDataSet.Tables[tableCounter].Rows[rowCounter];
                            if (objDataRow["dml_indicator"].ToString() != "" && isSuccess == true)
                            {
                                // The R3V21 builder is used here; its array replaces any earlier
                                // one on the manager.
                                objODBManager.OraclParameters = PWM0114A0_OrderCtrlVariablesR3V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // Each row is saved separately. A failure stops the batch without
                                // reaching Commit.
                                stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // Commits only after all rows have been sent successfully, or when none needed
                // sending.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exp)
            {
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
                // Releases the connection whether the batch succeeded, failed or threw.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds a 65-slot array that adds confirm_ar_invoice_flag and confirm_ap_invoice_flag at
        /// 55 and 56 to the 63-slot layout. g_module_name moves to 57, p_rowid to 59 and p_commit
        /// to 60. The error slots move to 61–63 and the dml_indicator to 64.
        /// </summary>
        public OracleParameter[] PWM0114A0_OrderCtrlVariablesR3V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0114A0.be_ord_ctrl_variables";
            try
            {
                // 65 slots cover indexes 0–64.
                OracleParameter[] objODBParameter = new OracleParameter[65];
                objODBParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter("p_na_value", OracleDbType.Varchar2);
                objODBParameter[2].Value = objDataRow["na_value"].ToString();

                objODBParameter[3] = new OracleParameter("p_item", OracleDbType.Varchar2);
                objODBParameter[3].Value = objDataRow["item"].ToString();

                objODBParameter[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objODBParameter[4].Value = objDataRow["becur_id"].ToString();

                objODBParameter[5] = new OracleParameter("p_uom", OracleDbType.Varchar2);
                objODBParameter[5].Value = objDataRow["uom"].ToString();

                objODBParameter[6] = new OracleParameter("p_product_filter_by", OracleDbType.Varchar2);
                objODBParameter[6].Value = objDataRow["product_filter_by"].ToString();

                // The reference block still starts at index 7.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objODBParameter[22].Value = objDataRow["delmark"].ToString();

                objODBParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objODBParameter[23].Value = "UNSEND";

                objODBParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParameter[24].Value = "APPLICATION";

                // The audit block still starts at index 25.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[31] = new OracleParameter("p_ret_price_book_id", OracleDbType.Varchar2);
                objODBParameter[31].Value = objDataRow["ret_price_book_id"].ToString();

                objODBParameter[32] = new OracleParameter("p_dis_price_book_id", OracleDbType.Varchar2);
                objODBParameter[32].Value = objDataRow["dis_price_book_id"].ToString();

                objODBParameter[33] = new OracleParameter("p_hq_supplier_id", OracleDbType.Varchar2);
                objODBParameter[33].Value = objDataRow["hq_supplier_id"].ToString();

                objODBParameter[34] = new OracleParameter("p_hq_bedc_id", OracleDbType.Varchar2);
                objODBParameter[34].Value = objDataRow["hq_bedc_id"].ToString();

                objODBParameter[35] = new OracleParameter("p_cashier_ho_tolerance", OracleDbType.Double);
                if (objDataRow["cashier_ho_tolerance"].ToString() == "") objODBParameter[35].Value = null; else objODBParameter[35].Value = Convert.ToDouble(objDataRow["cashier_ho_tolerance"].ToString());

                objODBParameter[36] = new OracleParameter("p_do_buffer_days", OracleDbType.Double);
                if (objDataRow["do_buffer_days"].ToString() == "") objODBParameter[36].Value = null; else objODBParameter[36].Value = Convert.ToDouble(objDataRow["do_buffer_days"].ToString());

                objODBParameter[37] = new OracleParameter("p_inv_buffer_days", OracleDbType.Double);
                if (objDataRow["inv_buffer_days"].ToString() == "") objODBParameter[37].Value = null; else objODBParameter[37].Value = Convert.ToDouble(objDataRow["inv_buffer_days"].ToString());

                objODBParameter[38] = new OracleParameter("p_order_auto_allocate", OracleDbType.Varchar2);
                objODBParameter[38].Value = objDataRow["order_auto_allocate"].ToString();

                objODBParameter[39] = new OracleParameter("p_margin_check_allowed", OracleDbType.Varchar2);
                objODBParameter[39].Value = objDataRow["margin_check_allowed"].ToString();

                objODBParameter[40] = new OracleParameter("p_default_dep_id", OracleDbType.Varchar2);
                objODBParameter[40].Value = objDataRow["default_dep_id"].ToString();

                objODBParameter[41] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                objODBParameter[41].Value = objDataRow["schedule_flag"].ToString();

                objODBParameter[42] = new OracleParameter("p_cancellation_days", OracleDbType.Double);
                if (objDataRow["cancellation_days"].ToString() == "") objODBParameter[42].Value = null; else objODBParameter[42].Value = Convert.ToDouble(objDataRow["cancellation_days"].ToString());

                objODBParameter[43] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objODBParameter[43].Value = objDataRow["costing_method"].ToString();

                objODBParameter[44] = new OracleParameter("p_auto_po_planning_flag", OracleDbType.Varchar2);
                objODBParameter[44].Value = objDataRow["auto_po_planning_flag"].ToString();

                objODBParameter[45] = new OracleParameter("p_auto_so_planning_flag", OracleDbType.Varchar2);
                objODBParameter[45].Value = objDataRow["auto_so_planning_flag"].ToString();

                objODBParameter[46] = new OracleParameter("p_cpd_percentage", OracleDbType.Double);
                if (objDataRow["cpd_percentage"].ToString() == "") objODBParameter[46].Value = null; else objODBParameter[46].Value = Convert.ToDouble(objDataRow["cpd_percentage"].ToString());

                objODBParameter[47] = new OracleParameter("p_cpd_percentage_1", OracleDbType.Double);
                if (objDataRow["cpd_percentage_1"].ToString() == "") objODBParameter[47].Value = null; else objODBParameter[47].Value = Convert.ToDouble(objDataRow["cpd_percentage_1"].ToString());

                objODBParameter[48] = new OracleParameter("p_activate_flag", OracleDbType.Varchar2);
                objODBParameter[48].Value = objDataRow["activate_flag"].ToString();

                objODBParameter[49] = new OracleParameter("p_credit_approval_for", OracleDbType.Varchar2);
                objODBParameter[49].Value = objDataRow["credit_approval_for"].ToString();

                objODBParameter[50] = new OracleParameter("p_warehouse_by_filter", OracleDbType.Varchar2);
                objODBParameter[50].Value = objDataRow["warehouse_by_filter"].ToString();

                objODBParameter[51] = new OracleParameter("p_product_flag", OracleDbType.Varchar2);
                objODBParameter[51].Value = objDataRow["product_flag"].ToString();

                objODBParameter[52] = new OracleParameter("p_supplier_flag", OracleDbType.Varchar2);
                objODBParameter[52].Value = objDataRow["supplier_flag"].ToString();

                objODBParameter[53] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                objODBParameter[53].Value = objDataRow["partial_delivery_allowed"].ToString();

                objODBParameter[54] = new OracleParameter("p_pick_confirm_flag", OracleDbType.Varchar2);
                objODBParameter[54].Value = objDataRow["pick_confirm_flag"].ToString();

                // The first of the two settings added in this variant, sent as raw text.
                objODBParameter[55] = new OracleParameter("p_confirm_ar_invoice_flag", OracleDbType.Varchar2);
                objODBParameter[55].Value = objDataRow["confirm_ar_invoice_flag"].ToString();

                // The second added setting. Both columns must exist in the row.
                objODBParameter[56] = new OracleParameter("p_confirm_ap_invoice_flag", OracleDbType.Varchar2);
                objODBParameter[56].Value = objDataRow["confirm_ap_invoice_flag"].ToString();


                // The fixed module tag sits at 57 in this layout.
                objODBParameter[57] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objODBParameter[57].Value = "ADMIN";

                objODBParameter[58] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objODBParameter[58].Value = "Y";

                objODBParameter[59] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objODBParameter[59].Value = objDataRow["rowid"].ToString();

                objODBParameter[60] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objODBParameter[60].Value = "N";

                objODBParameter[61] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameter[61].Direction = ParameterDirection.InputOutput;
                objODBParameter[61].Value = stringErrorCode;

                objODBParameter[62] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameter[62].Direction = ParameterDirection.InputOutput;
                objODBParameter[62].Value = stringErrorMsg;

                objODBParameter[63] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameter[63].Direction = ParameterDirection.InputOutput;
                objODBParameter[63].Value = stringErrorDetails;

                // The dml_indicator is the last slot, at 64.
                objODBParameter[64] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objODBParameter[64].Value = objDataRow["dml_indicator"].ToString();

                objODBParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only with the full 65-slot array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objODBParameter;
            }
            catch (Exception exp)
            {
                // Any exception yields a null array and the handler's status.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as the other manipulation methods, but each row goes through the 66-slot
        /// builder, the widest layout here. The rows must carry every column the earlier variants
        /// read, plus pick_confirm_by.
        /// </summary>
        public string PWM0114_OrderCtrlVariablesManipulationR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool isSuccess = true;
            try
            {
                // The open must succeed before BeginTransaction can run on the manager's
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int tableCounter = 0; tableCounter < objDataSet.Tables.Count; tableCounter++)
                {
                    if (objDataSet.Tables[tableCounter].Rows.Count > 0 && isSuccess == true)
                    {
                        for (int rowCounter = 0; rowCounter < objDataSet.Tables[tableCounter].Rows.Count; rowCounter++)
                        {
                            DataRow objDataRow = objDataSet.Tables[tableCounter].Rows[rowCounter];
                            // Only rows with a non-empty indicator reach the builder.
                            if (objDataRow["dml_indicator"].ToString() != "" && isSuccess == true)
                            {
                                // The R4V21 builder is used here, and its array is handed over
                                // through OraclParameters.
                                objODBManager.OraclParameters = PWM0114A0_OrderCtrlVariablesR4V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // The first failed save ends the method and skips the Commit
                                // below.
                                stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // The single commit for the batch.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exp)
            {
                // Exceptions are turned into the out status and output, and the method returns
                // null.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
                // Releases the connection on every exit path.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds a 66-slot array that adds pick_confirm_by at slot 57 to the 65-slot layout.
        /// g_module_name moves to 58, p_update_id to 59, p_rowid to 60 and p_commit to 61. The
        /// error slots move to 62–64 and the dml_indicator to 65.
        /// </summary>
        public OracleParameter[] PWM0114A0_OrderCtrlVariablesR4V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PWM0114A0.be_ord_ctrl_variables";
            try
            {
                // 66 slots cover indexes 0–65.
                OracleParameter[] objODBParameter = new OracleParameter[66];
                objODBParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objODBParameter[1].Value = stringInfo[1];

                objODBParameter[2] = new OracleParameter("p_na_value", OracleDbType.Varchar2);
                objODBParameter[2].Value = objDataRow["na_value"].ToString();

                objODBParameter[3] = new OracleParameter("p_item", OracleDbType.Varchar2);
                objODBParameter[3].Value = objDataRow["item"].ToString();

                objODBParameter[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objODBParameter[4].Value = objDataRow["becur_id"].ToString();

                objODBParameter[5] = new OracleParameter("p_uom", OracleDbType.Varchar2);
                objODBParameter[5].Value = objDataRow["uom"].ToString();

                objODBParameter[6] = new OracleParameter("p_product_filter_by", OracleDbType.Varchar2);
                objODBParameter[6].Value = objDataRow["product_filter_by"].ToString();

                // The reference helper fills from index 7, with slots up to 21 left to it.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objODBParameter[22].Value = objDataRow["delmark"].ToString();

                objODBParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objODBParameter[23].Value = "UNSEND";

                objODBParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objODBParameter[24].Value = "APPLICATION";

                // The audit helper fills from index 25, with slots up to 30 left to it.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objODBParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objODBParameter[31] = new OracleParameter("p_ret_price_book_id", OracleDbType.Varchar2);
                objODBParameter[31].Value = objDataRow["ret_price_book_id"].ToString();

                objODBParameter[32] = new OracleParameter("p_dis_price_book_id", OracleDbType.Varchar2);
                objODBParameter[32].Value = objDataRow["dis_price_book_id"].ToString();

                objODBParameter[33] = new OracleParameter("p_hq_supplier_id", OracleDbType.Varchar2);
                objODBParameter[33].Value = objDataRow["hq_supplier_id"].ToString();

                objODBParameter[34] = new OracleParameter("p_hq_bedc_id", OracleDbType.Varchar2);
                objODBParameter[34].Value = objDataRow["hq_bedc_id"].ToString();

                objODBParameter[35] = new OracleParameter("p_cashier_ho_tolerance", OracleDbType.Double);
                // A blank or DBNull cell gives null; other text must parse as a double.
                if (objDataRow["cashier_ho_tolerance"].ToString() == "") objODBParameter[35].Value = null; else objODBParameter[35].Value = Convert.ToDouble(objDataRow["cashier_ho_tolerance"].ToString());

                objODBParameter[36] = new OracleParameter("p_do_buffer_days", OracleDbType.Double);
                if (objDataRow["do_buffer_days"].ToString() == "") objODBParameter[36].Value = null; else objODBParameter[36].Value = Convert.ToDouble(objDataRow["do_buffer_days"].ToString());

                objODBParameter[37] = new OracleParameter("p_inv_buffer_days", OracleDbType.Double);
                if (objDataRow["inv_buffer_days"].ToString() == "") objODBParameter[37].Value = null; else objODBParameter[37].Value = Convert.ToDouble(objDataRow["inv_buffer_days"].ToString());

                objODBParameter[38] = new OracleParameter("p_order_auto_allocate", OracleDbType.Varchar2);
                objODBParameter[38].Value = objDataRow["order_auto_allocate"].ToString();

                objODBParameter[39] = new OracleParameter("p_margin_check_allowed", OracleDbType.Varchar2);
                objODBParameter[39].Value = objDataRow["margin_check_allowed"].ToString();

                objODBParameter[40] = new OracleParameter("p_default_dep_id", OracleDbType.Varchar2);
                objODBParameter[40].Value = objDataRow["default_dep_id"].ToString();

                objODBParameter[41] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                objODBParameter[41].Value = objDataRow["schedule_flag"].ToString();

                objODBParameter[42] = new OracleParameter("p_cancellation_days", OracleDbType.Double);
                if (objDataRow["cancellation_days"].ToString() == "") objODBParameter[42].Value = null; else objODBParameter[42].Value = Convert.ToDouble(objDataRow["cancellation_days"].ToString());

                objODBParameter[43] = new OracleParameter("p_costing_method", OracleDbType.Varchar2);
                objODBParameter[43].Value = objDataRow["costing_method"].ToString();

                objODBParameter[44] = new OracleParameter("p_auto_po_planning_flag", OracleDbType.Varchar2);
                objODBParameter[44].Value = objDataRow["auto_po_planning_flag"].ToString();

                objODBParameter[45] = new OracleParameter("p_auto_so_planning_flag", OracleDbType.Varchar2);
                objODBParameter[45].Value = objDataRow["auto_so_planning_flag"].ToString();

                objODBParameter[46] = new OracleParameter("p_cpd_percentage", OracleDbType.Double);
                if (objDataRow["cpd_percentage"].ToString() == "") objODBParameter[46].Value = null; else objODBParameter[46].Value = Convert.ToDouble(objDataRow["cpd_percentage"].ToString());

                objODBParameter[47] = new OracleParameter("p_cpd_percentage_1", OracleDbType.Double);
                if (objDataRow["cpd_percentage_1"].ToString() == "") objODBParameter[47].Value = null; else objODBParameter[47].Value = Convert.ToDouble(objDataRow["cpd_percentage_1"].ToString());

                objODBParameter[48] = new OracleParameter("p_activate_flag", OracleDbType.Varchar2);
                objODBParameter[48].Value = objDataRow["activate_flag"].ToString();

                objODBParameter[49] = new OracleParameter("p_credit_approval_for", OracleDbType.Varchar2);
                objODBParameter[49].Value = objDataRow["credit_approval_for"].ToString();

                objODBParameter[50] = new OracleParameter("p_warehouse_by_filter", OracleDbType.Varchar2);
                objODBParameter[50].Value = objDataRow["warehouse_by_filter"].ToString();

                objODBParameter[51] = new OracleParameter("p_product_flag", OracleDbType.Varchar2);
                objODBParameter[51].Value = objDataRow["product_flag"].ToString();

                objODBParameter[52] = new OracleParameter("p_supplier_flag", OracleDbType.Varchar2);
                objODBParameter[52].Value = objDataRow["supplier_flag"].ToString();

                objODBParameter[53] = new OracleParameter("p_partial_delivery_allowed", OracleDbType.Varchar2);
                objODBParameter[53].Value = objDataRow["partial_delivery_allowed"].ToString();

                objODBParameter[54] = new OracleParameter("p_pick_confirm_flag", OracleDbType.Varchar2);
                objODBParameter[54].Value = objDataRow["pick_confirm_flag"].ToString();

                objODBParameter[55] = new OracleParameter("p_confirm_ar_invoice_flag", OracleDbType.Varchar2);
                objODBParameter[55].Value = objDataRow["confirm_ar_invoice_flag"].ToString();

                objODBParameter[56] = new OracleParameter("p_confirm_ap_invoice_flag", OracleDbType.Varchar2);
                objODBParameter[56].Value = objDataRow["confirm_ap_invoice_flag"].ToString();

                // The one setting added in this variant, copied as text. A row without this column
                // fails the build.
                objODBParameter[57] = new OracleParameter("p_pick_confirm_by", OracleDbType.Varchar2);
                objODBParameter[57].Value = objDataRow["pick_confirm_by"].ToString();

                // The fixed module tag moves to slot 58.
                objODBParameter[58] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objODBParameter[58].Value = "ADMIN";

                objODBParameter[59] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objODBParameter[59].Value = "Y";

                // The row's rowid moves to slot 60.
                objODBParameter[60] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objODBParameter[60].Value = objDataRow["rowid"].ToString();

                objODBParameter[61] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objODBParameter[61].Value = "N";

                objODBParameter[62] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objODBParameter[62].Direction = ParameterDirection.InputOutput;
                objODBParameter[62].Value = stringErrorCode;

                objODBParameter[63] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objODBParameter[63].Direction = ParameterDirection.InputOutput;
                objODBParameter[63].Value = stringErrorMsg;

                objODBParameter[64] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objODBParameter[64].Direction = ParameterDirection.InputOutput;
                objODBParameter[64].Value = stringErrorDetails;

                // The indicator is the last slot, at 65, and is limited to one character.
                objODBParameter[65] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objODBParameter[65].Value = objDataRow["dml_indicator"].ToString();

                objODBParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objODBParameter[0].Direction = ParameterDirection.ReturnValue;

                // Set only after all 66 slots have been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objODBParameter;
            }
            catch (Exception exp)
            {
                // A failure returns a null array. The caller then returns the handler's status
                // without saving the row.
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                exp = null; return null;
            }
            finally
            {
            }
        }
    }   
}
