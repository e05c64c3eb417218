/*
 * Saves a POS order and builds parameter sets for three Oracle procedures: one updates order
 * amounts, one validates an order's amount, and one validates a return line. The two builders,
 * PBL0133C0_UpdatePOSOrderAmtR1V1 and PBL0133C1_ValidatePOSAmountR1V1, only load the shared
 * objODBManager with a command name and type and return parameters; the caller must assign and run
 * them before another builder replaces that command. The return-order check builds and runs its
 * call in one step. The sync method merges the incoming order into the defaults dataset and saves
 * header, item, item-detail, payment and invoice rows in that table order inside one transaction.
 * The header's new key, kept in the class field stringPrimaryID, is copied into child rows before
 * each child save.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        /// <summary>
        /// Builds the parameters for the amount update but does not run it; stringID goes to
        /// p_batch_code and the business entity id comes from stringInfo[1].
        /// </summary>
        public OracleParameter[] PBL0133C0_UpdatePOSOrderAmtR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This array is replaced by null on success, so callers get a null output result
            // unless an exception occurs.
            stringOutputResult = new string[3];

            try
            {
                // Writing the command into the shared manager is what ties the returned parameters
                // to this procedure; a later builder call overwrites it.
                objODBManager._stringCommand = "PBL0133C0.update_pos_order_amounts";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParameters = new OracleParameter[3];

                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_batch_code", OracleDbType.Varchar2);
                objParameters[1].Value = stringID;

                // InputOutput with a 4000-character size so the procedure can write back an error
                // text, seeded from the class field stringErrorMsg.
                objParameters[2] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[2].Direction = ParameterDirection.InputOutput;
                objParameters[2].Value = stringErrorMsg;

                // Success here only means the parameters were built; the procedure itself has not
                // run yet.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                // Any failure, such as a stringInfo shorter than two entries, is handed to the
                // common exception handler, which sets the status and output; null is returned
                // instead of parameters.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Builds, without running, the amount validation call for one order: stringID is the order
        /// id and three InputOutput slots carry back error code, message and details. The sync
        /// method runs it through ConfirmData.
        /// </summary>
        public OracleParameter[] PBL0133C1_ValidatePOSAmountR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Status is set before the try, so a caught exception is the only path that changes
            // it.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PBL0133C1.validate_pos_amount";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParameters = new OracleParameter[5];

                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringID;

                // Error code is limited to 100 characters, while message and details below get
                // 4000 each.
                objParameters[2] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[2].Direction = ParameterDirection.InputOutput;
                objParameters[2].Value = stringErrorCode;
                
                objParameters[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[3].Direction = ParameterDirection.InputOutput;
                objParameters[3].Value = stringErrorMsg;

                objParameters[4] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[4].Direction = ParameterDirection.InputOutput;
                objParameters[4].Value = stringErrorDetails;
                
                // Unlike the amount update builder, the output result array made above is returned
                // as is, not set to null.
                return objParameters;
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

        /// <summary>
        /// Runs the return-order validation and returns the function's result string, or null when
        /// the call fails or throws. Inputs are the order id, product id, quantity and colour id.
        /// </summary>
        public string PKWM0913A0_ValidateReturnOrderR1V21(string stringID, string stringProduct, double doubleQty, string stringColorID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKWM0913A0.validate_return_order";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParameters = new OracleParameter[9];

                // The first slot is a ReturnValue, so the procedure is called as a function, and
                // its result of up to 255 characters is what SaveData hands back.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringID;

                objParameters[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringProduct;
                
                objParameters[4] = new OracleParameter("p_qty", OracleDbType.Double);
                objParameters[4].Value = doubleQty;

                objParameters[5] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                objParameters[5].Value = stringColorID;
                
                objParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorCode;

                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorMsg;

                objParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[8].Direction = ParameterDirection.InputOutput;
                objParameters[8].Value = stringErrorDetails;

                // This overload receives the parameters directly instead of reading them from
                // objODBManager.OraclParameters, and executes the command named above.
                string stringOutputValue = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                // A failed save returns null, with the status and output result left as SaveData
                // set them.
                if (stringStatus != "SUCCESS" ) return null;

                objParameters = null;

                return stringOutputValue;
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

        /// <summary>
        /// Saves one POS order from objDataSet, merged over objDatasetDefault, in a single
        /// transaction. It returns the final status string, or null when an exception was caught,
        /// and puts the header key in stringOutputResult[0].
        /// </summary>
        public string PBL0133_POSOrdersManipulationR1V21_Sync(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps a header row's pord_id as sent to the key the header insert returned, so child
            // inserts can be pointed at the new header.
            NameValueCollection objPrimaryKeys = new NameValueCollection();

            string stringStoreProcName;
            string stringHeaderPrimaryKey = string.Empty;
            string stringSaveStatus = string.Empty;
            stringOutputResult = new string[3];
            bool boolResult = true;
            // Becomes true only after a header insert succeeds; child rows consult objPrimaryKeys
            // only when it is set.
            bool boolResultMaster = false;
            OracleTransaction objTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = null;
            DataSet dsLastRecord = null;
            string stringInvoiceID = string.Empty;

            try
            {
                // Any header indicator other than "I" means an existing order, so its stored
                // version is loaded to give UpdatedRow something to compare against.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The "OUT" argument is passed through to the last-record query; on failure
                    // the method returns before any connection is opened, though the finally block
                    // still disposes it.
                    dsLastRecord = PBL0133C1_POSOrdersLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed by position to t1 to t4 so UpdatedRow can
                        // find them by the same names as the incoming dataset; at least four
                        // tables must come back or this throws.
                        dsLastRecord.Tables[0].TableName = "t1";
                        dsLastRecord.Tables[1].TableName = "t2";
                        dsLastRecord.Tables[2].TableName = "t3";
                        dsLastRecord.Tables[3].TableName = "t4";
                        // With preserveChanges false, the defaults overwrite matching rows in the
                        // loaded record, and tables or columns it lacks are added.
                        dsLastRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);

                        // Clears whatever the last-record call left in the output result.
                        stringOutputResult = new string[3];
                    }
                    else return stringStatus;
                }

                // The incoming data is merged over the defaults. From here on the defaults dataset
                // is the one saved, and its table order drives the switch below.
                objDatasetDefault.Merge(objDataSet, false);

                // One value per call, made of day, month, four-digit year, then HH (the 24-hour
                // clock hour), minutes and seconds, with no separators. That is always 14
                // characters. It is written to REFERENCE_4 on every inserted item and invoice row.
                stringInvoiceID = DateTime.Now.ToString("ddMMyyyyHHmmss");

                // The connection is opened only after both merges, so merge failures never touch
                // the database.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Every SaveData below runs inside this transaction; any early return skips the
                // Commit further down.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                //Defaults
                for (int intCount = 0; intCount < objDatasetDefault.Tables.Count; intCount++)
                {
                    //Rows under each header Entity set
                    if (objDatasetDefault.Tables[intCount].Rows.Count > 0 && boolResult == true)
                    {
                        // Table index 0 is the header, 1 items, 2 item details, 3 payments and 4
                        // invoice rows. Headers are processed first so their new key exists before
                        // children need it.
                        for (int intInnerLoop = 0; intInnerLoop < objDatasetDefault.Tables[intCount].Rows.Count; intInnerLoop++)
                        {
                            objDataRows = objDatasetDefault.Tables[intCount].Select("", "DML_INDICATOR ASC");
                            objDataRow = objDataRows[intInnerLoop];
                            // Rows with no indicator are skipped and nothing is saved for them.
                            if (objDataRow["dml_indicator"].ToString() != "" && boolResult == true)
                            {
                                switch (intCount)
                                {
                                    //Order Details
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For updates the row is passed by ref together with
                                            // the incoming data and the stored record under table
                                            // t1 and key PORD_ID, so UpdatedRow can hand back a
                                            // changed row before it is saved.
                                            objCommonFunction.UpdatedRow(objDataSet, dsLastRecord, ref objDataRow, "t1", "PORD_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // The builder chooses the procedure name from the row;
                                        // SaveData then runs it and puts the returned key in the
                                        // class field stringPrimaryID.
                                        objODBManager.OraclParameters = PBL0133C0_POSOrdersR1V21_Sync(objDataRow, stringInfo, out stringStoreProcName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringSaveStatus = objODBManager.SaveData(stringStoreProcName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // Only a successful header insert registers a new key and
                                        // turns on child key mapping.
                                        if (stringSaveStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // For callers whose stringInfo[8] starts with this
                                            // prefix, the row takes the new key at once, so the
                                            // map entry below maps the key to itself.
                                            if (stringInfo[8].StartsWith("FPS0101R2V21")) objDataRow["pord_id"] = stringPrimaryID;

                                            // The key recorded is the pord_id the children also
                                            // carry. If a header row has pord_id "-1" and the
                                            // insert returns "1050", children with "-1" become
                                            // "1050". NameValueCollection.Add joins a repeated
                                            // key's values with a comma.
                                            objPrimaryKeys.Add(objDataRow["pord_id"].ToString(), stringPrimaryID);
                                            stringHeaderPrimaryKey = stringPrimaryID;
                                            boolResult = true;
                                            boolResultMaster = true;
                                        }
                                        break;

                                    //Order Item Details
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsLastRecord, ref objDataRow, "t2", "PORDI_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // With this caller prefix every item row, new or updated,
                                        // takes the current header key directly.
                                        if (stringInfo[8].StartsWith("FPS0101R2V21")) objDataRow["pord_id"] = stringPrimaryID;

                                        // New item rows get the same 14-character invoice value;
                                        // rows being updated keep theirs.
                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                            objDataRow["REFERENCE_4"] = stringInvoiceID;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolResultMaster == true)
                                        {
                                            string stringMainKey = objDataRow["pord_id"].ToString();

                                            // The indexer returns null for an unmapped pord_id, so
                                            // such rows keep their original header reference.
                                            if (objPrimaryKeys[stringMainKey] != null)
                                                objDataRow["pord_id"] = objPrimaryKeys[stringMainKey];
                                        }
                                        // Item rows are built by the item builder and saved
                                        // without reading back a key.
                                        objODBManager.OraclParameters = PBL0133C2_POSOrderItemR1V1(objDataRow, stringInfo, out stringStoreProcName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringSaveStatus = objODBManager.SaveData(stringStoreProcName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;

                                    //Order Item Details
                                    case 2:
                                        // Item details use table t3 and key PORDID_ID for the
                                        // comparison, then follow the same header-key rules as
                                        // items.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsLastRecord, ref objDataRow, "t3", "PORDID_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (stringInfo[8].StartsWith("FPS0101R2V21")) objDataRow["pord_id"] = stringPrimaryID;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolResultMaster == true)
                                        {
                                            string stringMainKey = objDataRow["pord_id"].ToString();

                                            if (objPrimaryKeys[stringMainKey] != null)
                                                objDataRow["pord_id"] = objPrimaryKeys[stringMainKey];
                                        }
                                        // Detail rows use their own builder, but saving and status
                                        // checks match the other child tables.
                                        objODBManager.OraclParameters = PBL0133C6_POSOrderItemDetails(objDataRow, stringInfo, out stringStoreProcName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringSaveStatus = objODBManager.SaveData(stringStoreProcName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;

                                    //Order Payment Details
                                    case 3:
                                        // Payment rows compare on table t4 and key PORDPYTDT_ID.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dsLastRecord, ref objDataRow, "t4", "PORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (stringInfo[8].StartsWith("FPS0101R2V21")) objDataRow["pord_id"] = stringPrimaryID;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolResultMaster == true)
                                        {
                                            string stringMainKey = objDataRow["pord_id"].ToString();

                                            if (objPrimaryKeys[stringMainKey] != null)
                                                objDataRow["pord_id"] = objPrimaryKeys[stringMainKey];
                                        }

                                        // Besides the row, the payment builder gets BEDC_ID from
                                        // the first header row of the incoming dataset, not the
                                        // merged one.
                                        objODBManager.OraclParameters = PBL0133C4_POSOrderPaymentDetailsR1V1(objDataRow, objDataSet.Tables["t1"].Rows[0]["BEDC_ID"].ToString(), stringInfo, out stringStoreProcName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringSaveStatus = objODBManager.SaveData(stringStoreProcName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;

                                    //Invoice Details
                                    case 4:
                                        // Invoice rows are compared under table t5 with the item
                                        // key PORDI_ID.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // dsLastRecord has only t1 to t4 renamed, so a t5
                                            // there can only come from the merged defaults.
                                            objCommonFunction.UpdatedRow(objDataSet, dsLastRecord, ref objDataRow, "t5", "PORDI_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (stringInfo[8].StartsWith("FPS0101R2V21")) objDataRow["pord_id"] = stringPrimaryID;

                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                            objDataRow["REFERENCE_4"] = stringInvoiceID;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && boolResultMaster == true)
                                        {
                                            string stringMainKey = objDataRow["pord_id"].ToString();

                                            if (objPrimaryKeys[stringMainKey] != null)
                                                objDataRow["pord_id"] = objPrimaryKeys[stringMainKey];
                                        }

                                        // Invoice rows are saved with the same item builder as
                                        // table 1, and new ones carry the invoice value set above.
                                        objODBManager.OraclParameters = PBL0133C2_POSOrderItemR1V1(objDataRow, stringInfo, out stringStoreProcName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringSaveStatus = objODBManager.SaveData(stringStoreProcName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                // Amount validation runs only when the first incoming payment row is an insert. It
                // runs before Commit, so a failure here keeps the order uncommitted.
                if (stringStatus == "SUCCESS" && objDataSet.Tables["t4"].Rows.Count > 0 && objDataSet.Tables["t4"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                {
                    // The header key from this call is used when it is not null; otherwise the
                    // incoming header's PORD_ID. An empty string is not replaced.
                    objODBManager.OraclParameters = PBL0133C1_ValidatePOSAmountR1V1(stringPrimaryID ?? objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                    // The builder only prepared the parameters, so ConfirmData is what actually
                    // runs the validation.
                    stringSaveStatus = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                }

                // Reached only when every save and the validation reported SUCCESS, since each
                // failure returns earlier.
                objTransaction.Commit();

                // Confirmation runs after the commit, so a failure here returns its status while
                // the saved order stays committed.
                if (stringStatus == "SUCCESS" && objDataSet.Tables["t1"].Columns.Contains("CONFIRM_FLAG") && objDataSet.Tables["t1"].Rows[0]["CONFIRM_FLAG"].ToString() == "Y")
                {
                    PKWM0909A0_ConfirmPOSOrdersStatusR1V1(stringPrimaryID ?? objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                }

                // A fresh array, so the caller sees only the header key in slot 0 and nothing from
                // earlier calls.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;

                // Returns the status string itself, which is "SUCCESS" on this path.
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // Both handlers give the same result: status and output set by the common handler
                // and a null return.
                objCommonFunction.Exception(stringInfo, objInvalidOperationException, out stringStatus, out stringOutputResult);
                objInvalidOperationException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loop.
                dsLastRecord = null;
                stringStoreProcName = null;
                stringSaveStatus = null;
                objDataRow = null;
                objDataSet = null;
                stringInvoiceID = null;
                objDataRows = null;
                // The connection is disposed even when it was never opened, as on the early return
                // after the last-record load.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
