/*
 * Saves and reads product unit-of-measure records through Oracle stored procedures, using one
 * database manager and one helper object per instance. Each save method opens a connection and
 * starts a transaction, then walks table "t2" of the given DataSet. For every row with a non-empty
 * dml_indicator it builds a parameter array and runs it through SaveData, and it commits once
 * after the loop. The read methods place a procedure name and command type on the shared manager
 * and fill a DataSet from its ref cursor output. Every step reports through an out status that
 * callers compare with "SUCCESS", and exceptions go to objCommonFunction.Exception.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/// <summary>
	/// Summary description for PCL0504_ProductUOM.
	/// </summary>
	public class clsProductUOM
	{
        #region Class Variables Declaration

        /// <summary>
        /// The shared database manager. Every method here puts its command text, command type,
        /// parameters or connection on this one object before running, so two calls interleaving on
        /// the same instance would overwrite each other's settings.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper that fills shared parameter slots (reference fields, audit trail) and turns
        /// caught exceptions into the status and output-result out values.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Passed as the initial value of the p_error_code InputOutput parameter. Nothing in this
        /// class assigns it, so it goes in as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion

        #region Constructor Destructor Implementation

        /// <summary>
        /// Each instance gets its own manager and helper, so connection and command state is not
        /// shared between instances.
        /// </summary>
        public clsProductUOM()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsProductUOM()
        {
        }

        #endregion

        #region Function

        /// <summary>
        /// Saves every changed row of table "t2" inside one transaction using the builder that
        /// turns empty numbers into 0. It returns the final status string, or null when an
        /// exception was caught. The same status is also written to stringStatus.
        /// </summary>
        public string PCL0504_ProductUOMManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction Transaction;
            DataRow DRow;
            string stringCommandText;
            int i;

            try
            {
                // A failed open returns at once with the manager's status, before any transaction
                // exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is begun on the manager's connection. Each row is later sent
                // with p_commit set to "N", so the single commit below covers all the rows saved
                // in the loop.
                Transaction = objODBManager.objOraclConnection.BeginTransaction();

                // The table must be named "t2". A missing table makes Tables["t2"] null, and the
                // loop then throws into the catch below.
                for (i = 0; i < objDataSet.Tables["t2"].Rows.Count; i++)
                {
                    DRow = (DataRow)objDataSet.Tables["t2"].Rows[i];

                    // Rows whose dml_indicator is empty are skipped. A DBNull value also gives ""
                    // from ToString, so rows with a null indicator are skipped too.
                    if (DRow["dml_indicator"].ToString() != "")
                    {
                        // The parameters reach SaveData through the manager's OraclParameters
                        // property, not as an argument. The builder also sets the manager's
                        // command type, so it must run before SaveData.
                        objODBManager.OraclParameters = PCL0504A4_insert_product_uom(DRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed build returns at once. Rows already sent in this loop are not
                        // committed, because Commit is never reached.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Only the command text is passed here. The procedure name comes back from
                        // the builder through stringCommandText.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // This is reached only when every qualifying row saved with "SUCCESS".
                Transaction.Commit();

                // This is the status of the last SaveData call. If no row had an indicator, it is
                // the "SUCCESS" left by OpenConnection.
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // The helper sets stringStatus and stringOutputResult. The return value itself is
                // null, so callers should read the out status.
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so the
                // connection is released whether or not Commit ran.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Builds the 48-slot parameter array for PCL0504A4.product_uom from one row. In this
        /// version an empty dimension, weight or converter column is sent as 0. It returns null
        /// when a helper fails or an exception is caught.
        /// </summary>
        public OracleParameter[] PCL0504A4_insert_product_uom(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This procedure name is handed back to the caller, which passes it to SaveData.
            stringCommandText = "PCL0504A4.product_uom";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Slot 0 holds the return value and is filled last. Slots 13 and 31 are start
                // indexes given to the helpers, and this method sets nothing from 14 to 27 or from
                // 32 to 36, so those ranges are left to the helpers. The slot indexes must stay
                // unique.
                OracleParameter[] objParam = new OracleParameter[48];
                // stringInfo must have at least two elements. Index 1 is sent as p_be_id here and
                // in every other method of this class.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); objParam[2].Value = objDataRow["bei_id"].ToString();
                objParam[3] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2); objParam[3].Value = objDataRow["trans_uom_id"].ToString();
                objParam[4] = new OracleParameter("p_length", OracleDbType.Double); if (objDataRow["length"].ToString().Length > 0) objParam[4].Value = Convert.ToDouble(objDataRow["length"].ToString()); else objParam[4].Value = 0;
                objParam[5] = new OracleParameter("p_width", OracleDbType.Double); if (objDataRow["width"].ToString().Length > 0) objParam[5].Value = Convert.ToDouble(objDataRow["width"].ToString()); else objParam[5].Value = 0;
                objParam[6] = new OracleParameter("p_height", OracleDbType.Double); if (objDataRow["height"].ToString().Length > 0) objParam[6].Value = Convert.ToDouble(objDataRow["height"].ToString()); else objParam[6].Value = 0;
                objParam[7] = new OracleParameter("p_net_weight", OracleDbType.Double); if (objDataRow["net_weight"].ToString().Length > 0) objParam[7].Value = Convert.ToDouble(objDataRow["net_weight"].ToString()); else objParam[7].Value = 0;
                objParam[8] = new OracleParameter("p_gross_weight", OracleDbType.Double); if (objDataRow["gross_weight"].ToString().Length > 0) objParam[8].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString()); else objParam[8].Value = 0;
                objParam[9] = new OracleParameter("p_denom_base_converter", OracleDbType.Double); if (objDataRow["denom_base_converter"].ToString().Length > 0) objParam[9].Value = Convert.ToDouble(objDataRow["denom_base_converter"].ToString()); else objParam[9].Value = 0;
                objParam[10] = new OracleParameter("p_number_base_converter", OracleDbType.Double); if (objDataRow["number_base_converter"].ToString().Length > 0) objParam[10].Value = Convert.ToDouble(objDataRow["number_base_converter"].ToString()); else objParam[10].Value = 0;
                objParam[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objParam[11].Value = objDataRow["remarks"].ToString();
                // Unlike the columns above, volume is passed as its text, so an empty volume is
                // sent as null, not turned into 0.
                objParam[12] = new OracleParameter("p_volume", OracleDbType.Double); objParam[12].Value = objDataRow["volume"].ToString() != "" ? objDataRow["volume"].ToString() : null;
                // ReferenceFieldInfo writes into this same array starting at index 13. A
                // non-"SUCCESS" status stops the build with null, keeping the helper's status.
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objParam[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParam[28].Value = objDataRow["delmark"].ToString();
                // Every row is saved with gw_status "UNSEND" and data source "APPLICATION",
                // whatever the row holds.
                objParam[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[29].Value = "UNSEND";
                objParam[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[30].Value = "APPLICATION";
                // AuditTrialInfo writes into this same array starting at index 31 and follows the
                // same stop-on-failure rule as the reference-field step.
                objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;

                objParam[37] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2); objParam[37].Value = objDataRow["weight_uom_id"].ToString();
                objParam[38] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2); objParam[38].Value = objDataRow["volume_uom_id"].ToString();
                // tare_weight follows the same rule: empty becomes 0, and otherwise it is
                // converted to double.
                objParam[39] = new OracleParameter("p_tare_weight", OracleDbType.Double); if (objDataRow["tare_weight"].ToString().Length > 0) objParam[39].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString()); else objParam[39].Value = 0;

                objParam[40] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[40].Value = "COLLABORATION";
                objParam[41] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[41].Value = "Y";
                // The row's rowid text is sent unchanged, and "" is sent when the cell is empty or
                // null.
                objParam[42] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[42].Value = objDataRow["rowid"].ToString();
                objParam[43] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[43].Value = "N";
                // These three InputOutput strings have sizes 100, 4000 and 4000, which set how
                // much text the procedure can return in them. The save loop itself only checks the
                // manager's status.
                objParam[44] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[44].Direction = ParameterDirection.InputOutput; objParam[44].Value = stringErrorCode;
                objParam[45] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[45].Direction = ParameterDirection.InputOutput; objParam[45].Value = stringErrorMsg;
                objParam[46] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[46].Direction = ParameterDirection.InputOutput; objParam[46].Value = stringErrorDetails;
                // This is the same indicator the save loop tested for being non-empty, sent as a
                // single-character string.
                objParam[47] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParam[47].Value = objDataRow["dml_indicator"].ToString();
                // The return value parameter is created last but kept at index 0.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after every slot this method owns has been filled. The
                // helpers' own "SUCCESS" status is replaced here.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
            }
            catch (Exception ex)
            {
                // Any exception while building, such as a missing column name or unparsable number
                // text, ends here and returns null with the helper's status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally { }
        }

        /// <summary>
        /// Returns one page of product UOM rows plus the total count. The condition and order-by
        /// text go to the procedure unchanged, and the from and to record numbers bound the page,
        /// for example 1 and 20 for a first page of twenty.
        /// </summary>
        public DataSet PCL0504A5_GetProductUOMListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet objData = new DataSet();
            // intTotal starts at 0, so it stays 0 on every failure path.
            intTotal = 0;

            try
            {
                // GetDataAdapter receives only parameters and stringInfo. The procedure name and
                // command type reach it through these shared manager fields.
                objODBManager._stringCommand = "PCL0504A5.get_product_uom_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam = new OracleParameter[8];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[4].Value = stringOrderBy;
                // The total count comes back in this output parameter and is read after the
                // adapter call.
                objParam[5] = new OracleParameter("p_count", OracleDbType.Int32); objParam[5].Direction = ParameterDirection.Output; objParam[5].Value = intTotal;
                // The rows come back through this output ref cursor, which GetDataAdapter turns
                // into the returned DataSet.
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorMsg;

                objData = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                // A failed fill returns null with the manager's status, and intTotal stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is parsed from the text of the output value. For example, "125" gives
                // 125, and text that does not parse leaves intTotal at 0 without throwing.
                int.TryParse(objParam[5].Value.ToString(), out intTotal);

                return objData;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                stringOrderBy = null;
                objParam = null;
                objData = null;
                objParam = null;
            }
        }

        /// <summary>
        /// Fetches the product UOM data for one bei id and base UOM id. The procedure returns two
        /// ref cursors, so the DataSet can hold a table for each.
        /// </summary>
        public DataSet PCL0504A5_GetProductUOMLastRecordR1V1(string stringBEI_ID, string stringBaseUOM_ID,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParam;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0504A5.get_product_uom_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam = new OracleParameter[10];
                // stringInfo[1] is sent as p_be_id, as in the other methods.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2, 950); objParam[2].Value = stringBEI_ID;
                objParam[3] = new OracleParameter("P_base_uom_id", OracleDbType.Varchar2, 950); objParam[3].Value = stringBaseUOM_ID;
                // Both cursors are InputOutput ref cursors that the adapter reads back after the
                // call.
                objParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[4].Direction = ParameterDirection.InputOutput;
                objParam[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950); objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objParam[6].Direction = ParameterDirection.Input; objParam[6].Value = "COLLOBORATION";
                objParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorCode;
                objParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[8].Direction = ParameterDirection.InputOutput; objParam[8].Value = stringErrorMsg;
                objParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[9].Direction = ParameterDirection.InputOutput; objParam[9].Value = stringErrorDetails;
                // Slot 0 is the return value, filled last as in the builders.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked here. The DataSet is returned whatever GetDataAdapter
                // reports, so callers must test stringStatus before using it.
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objParam = null;
                objDataSet = null;
                objParam = null;
            }
        }

        /// <summary>
        /// Calls the procedure that returns the empty shape of the product UOM data. It takes no be
        /// id or filters, only the two cursors, module name and error slots.
        /// </summary>
        public DataSet PCL0504A5_GetProductUOMEmptyR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objParam;

            try
            {
                objODBManager._stringCommand = "PCL0504A5.get_product_uom_empty";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParam = new OracleParameter[7];
                objParam[1] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objParam[1].Direction = ParameterDirection.InputOutput;
                objParam[2] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950); objParam[2].Direction = ParameterDirection.InputOutput;
                objParam[3] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objParam[3].Direction = ParameterDirection.Input; objParam[3].Value = "COLLOBORATION";
                objParam[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[4].Direction = ParameterDirection.InputOutput; objParam[4].Value = stringErrorCode;
                objParam[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[5].Direction = ParameterDirection.InputOutput; objParam[5].Value = stringErrorMsg;
                objParam[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[6].Direction = ParameterDirection.InputOutput; objParam[6].Value = stringErrorDetails;
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;

                // As in the last-record fetch, the status from GetDataAdapter is passed to the
                // caller without being checked here.
                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objParam = null;
                objDataSet = null;
                objParam = null;
            }
        }

        /// <summary>
        /// Function for manipulate Data (Insert and Update)
        /// Saves each changed row including number_trans_converter
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>System.String</returns>
        public string PCL0504_ProductUOMManipulationR1V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The same save flow as the first manipulation method, but each row is built by the
            // R1V19 builder, so the extra number_trans_converter column is sent and most numeric
            // columns pass as text or null.
            OracleTransaction Transaction;
            DataRow DRow;
            string stringCommandText;
            int i;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // This transaction again covers all rows, and each row is sent with p_commit "N"
                // by its builder.
                Transaction = objODBManager.objOraclConnection.BeginTransaction();

                for (i = 0; i < objDataSet.Tables["t2"].Rows.Count; i++)
                {
                    DRow = (DataRow)objDataSet.Tables["t2"].Rows[i];
                    // The rule is the same as above: only rows with a non-empty dml_indicator are
                    // saved, and DBNull counts as empty.
                    if (DRow["dml_indicator"].ToString() != "")
                    {
                        // This save path calls the 49-slot R1V19 builder instead of the 48-slot
                        // one.
                        objODBManager.OraclParameters = PCL0504A4_insert_product_uomR1V19(DRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // The commit runs only after every qualifying row returned "SUCCESS". Any early
                // return skips it.
                Transaction.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Null is returned with the helper's status, and the finally block still releases
                // the connection.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Builds the parameters for saving a row, including number_trans_converter
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>Oracle.DataAccess.Client.OracleParameter[] </returns>
        public OracleParameter[] PCL0504A4_insert_product_uomR1V19(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0504A4.product_uom";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // This array has 49 slots because p_number_trans_converter takes index 40. Every
                // later slot sits one index higher than in the 48-slot builder, and the helper
                // ranges at 13 and 31 are unchanged.
                OracleParameter[] objParam = new OracleParameter[49];
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[1].Value = stringInfo[1];
                objParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); objParam[2].Value = objDataRow["bei_id"].ToString();
                objParam[3] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2); objParam[3].Value = objDataRow["trans_uom_id"].ToString();
                // Here the dimension, weight, converter and volume columns pass as text, or null
                // when empty. Only tare_weight and number_trans_converter get the empty-to-zero rule.
                objParam[4] = new OracleParameter("p_length", OracleDbType.Double); objParam[4].Value = objDataRow["length"].ToString() != "" ? objDataRow["length"].ToString() : null;
                objParam[5] = new OracleParameter("p_width", OracleDbType.Double); objParam[5].Value = objDataRow["width"].ToString() != "" ? objDataRow["width"].ToString() : null;
                objParam[6] = new OracleParameter("p_height", OracleDbType.Double); objParam[6].Value = objDataRow["height"].ToString() != "" ? objDataRow["height"].ToString() : null;
                objParam[7] = new OracleParameter("p_net_weight", OracleDbType.Double); objParam[7].Value = objDataRow["net_weight"].ToString() != "" ? objDataRow["net_weight"].ToString() : null;
                objParam[8] = new OracleParameter("p_gross_weight", OracleDbType.Double); objParam[8].Value = objDataRow["gross_weight"].ToString() != "" ? objDataRow["gross_weight"].ToString() : null;
                objParam[9] = new OracleParameter("p_denom_base_converter", OracleDbType.Double); objParam[9].Value = objDataRow["denom_base_converter"].ToString() != "" ? objDataRow["denom_base_converter"].ToString() : null;
                objParam[10] = new OracleParameter("p_number_base_converter", OracleDbType.Double); objParam[10].Value = objDataRow["number_base_converter"].ToString() != "" ? objDataRow["number_base_converter"].ToString() : null;
                objParam[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objParam[11].Value = objDataRow["remarks"].ToString();
                objParam[12] = new OracleParameter("p_volume", OracleDbType.Double); objParam[12].Value = objDataRow["volume"].ToString() != "" ? objDataRow["volume"].ToString() : null;
                // The reference-field helper again starts at index 13, and a failure returns null.
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objParam[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objParam[28].Value = objDataRow["delmark"].ToString();
                objParam[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objParam[29].Value = "UNSEND";
                objParam[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objParam[30].Value = "APPLICATION";
                // The audit-trail helper again starts at index 31.
                objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                objParam[37] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2); objParam[37].Value = objDataRow["weight_uom_id"].ToString();
                objParam[38] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2); objParam[38].Value = objDataRow["volume_uom_id"].ToString();
                objParam[39] = new OracleParameter("p_tare_weight", OracleDbType.Double); if (objDataRow["tare_weight"].ToString().Length > 0) objParam[39].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString()); else objParam[39].Value = 0;
                // number_trans_converter uses the same rule: empty or DBNull becomes 0, and
                // anything else is parsed as a double, which throws into the catch if the text is
                // not numeric.
                objParam[40] = new OracleParameter("p_number_trans_converter", OracleDbType.Double); if (objDataRow["number_trans_converter"].ToString().Length > 0) objParam[40].Value = Convert.ToDouble(objDataRow["number_trans_converter"].ToString()); else objParam[40].Value = 0;
                objParam[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objParam[41].Value = "COLLABORATION";
                objParam[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objParam[42].Value = "Y";
                objParam[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objParam[43].Value = objDataRow["rowid"].ToString();
                objParam[44] = new OracleParameter("p_commit", OracleDbType.Varchar2); objParam[44].Value = "N";
                objParam[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objParam[45].Direction = ParameterDirection.InputOutput; objParam[45].Value = stringErrorCode;
                objParam[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[46].Direction = ParameterDirection.InputOutput; objParam[46].Value = stringErrorMsg;
                objParam[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objParam[47].Direction = ParameterDirection.InputOutput; objParam[47].Value = stringErrorDetails;
                // The indicator moves to slot 48 in this version. It is still the single-character
                // value the save loop checked.
                objParam[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objParam[48].Value = objDataRow["dml_indicator"].ToString();
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objParam[0].Direction = ParameterDirection.ReturnValue;
                // Success and a null output result are set only after all of this builder's slots
                // are filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParam;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally { }
        }

        #endregion
    }
}
