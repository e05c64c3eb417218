/*
 * Saves supplier price rows from a DataSet to Oracle stored procedures, and reads supplier price
 * lists and per-supplier price history back into DataSets. The save path walks table "t2" and, for
 * each row with a non-empty dml_indicator, builds a 59-slot parameter array, places it on the
 * shared database manager, and calls SaveData. It calls Commit once after the loop. Each read
 * method sets the manager's command name and type, builds its own parameter array, and fills a
 * DataSet through GetDataAdapter. Every public method reports its outcome in the stringStatus out
 * parameter, where "SUCCESS" lets the caller continue and any other value stops it.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// One database manager and one helper are created per instance, so the command name, command
    /// type and parameters that a method leaves on the manager are seen by the next call on the
    /// same instance.
    /// </summary>
    public class clsSupplierPrices
    {
        /// <summary>
        /// Methods talk to Oracle only through this manager: they set OraclParameters, or
        /// _stringCommand and _objCommandType, before calling SaveData or GetDataAdapter, which
        /// read that state.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        
        string stringPrimaryID;
        /// <summary>
        /// The current values of these three fields become the starting values of the p_error_code,
        /// p_error_msg and p_error_details InputOutput parameters in the calls below.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Shared helper for exception reporting, for converting text to Oracle dates, and for
        /// filling the reference-field and audit-trail slots of a parameter array.
        /// </summary>
        clsCommonFunction objCommonFunction;
       
        public clsSupplierPrices()
        {            
            objODBManager = new clsOracleDataBaseManager();                        
            objCommonFunction = new clsCommonFunction();
        }


        ~clsSupplierPrices()
        {            
        }

        /// <summary>
        /// Returns the final status string, or null when an exception is caught; in that case
        /// stringStatus holds whatever the exception helper set. The order is: open the connection,
        /// begin a transaction, save each qualifying row, then commit. A non-SUCCESS status from
        /// any step returns at once, before Commit.
        /// </summary>
        public string PCL0990_SupplierPricesManipulationR1V1(DataSet objDataSet, string[] stringInfo,
                                    out string stringStatus,out string[] stringOutputResult)
        {         
            NameValueCollection config= new NameValueCollection();
            string sqlCmd=string.Empty;
            string stringCommandText;
            string stringOptCode=string.Empty;
            // Gives the out array a three-slot value up front; each call below then replaces it
            // through its own out parameter.
            stringOutputResult = new string[3];
            bool boolret=true;
            OracleTransaction objOraTransaction;
            
            DataRow objDataRow;
            try
            {               
                // If the connection cannot be opened, this returns before BeginTransaction, and
                // the finally block still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;  
                // The transaction is begun on the manager's own connection object; its Commit is
                // reached only when every qualifying row came back with SUCCESS.
                objOraTransaction=objODBManager.objOraclConnection.BeginTransaction();                
                // The table must be named "t2": a missing name makes Tables["t2"] return null, and
                // reading Rows then throws, which the general catch below reports.
                for(int intIndex=0;intIndex<objDataSet.Tables["t2"].Rows.Count;intIndex++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intIndex];
                    // Rows whose dml_indicator is empty are skipped, and the indicator text is
                    // passed to the procedure unchanged as p_dml_indicator. For example, rows with
                    // indicators non-empty, empty and non-empty lead to two SaveData calls.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolret)
                    {
                        // SaveData receives only the command text, so the parameters reach it
                        // through this property and must be set first.
                        objODBManager.OraclParameters = PCL0990A0_SupplierPricesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Runs the command named by the row builder with the parameters just set;
                        // a failing row returns here, and Commit below is then skipped.
                        stringOptCode = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }
                }
                objOraTransaction.Commit();
                // Every path to this line has passed a SUCCESS check, the last one from SaveData
                // or, when no row qualified, from OpenConnection, so this returns "SUCCESS".
                return stringStatus;

            }
            catch (InvalidOperationException objIVE)
            {
                // Both catch blocks hand the exception to the helper, which must assign
                // stringStatus and stringOutputResult, and then return null instead of a status.
                objCommonFunction.Exception(stringInfo, objIVE, out stringStatus, out stringOutputResult);
                objIVE = null;
                return null;
                
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;                
            }
            finally
            {
                // Runs on every exit, including the early status returns, so the connection opened
                // above is released by the manager.
                objODBManager.DisposeConnection(stringInfo);
                stringCommandText = null;
                stringOptCode = null;
                objDataRow = null;
                // Clears only the local parameter; the caller's DataSet reference is not affected.
                objDataSet = null;
            }

        }

        /// <summary>
        /// Builds the parameter array for PCL0990A0.supplier_prices from one row. Slot 0 holds the
        /// return value, slots 1 to 26 come from row columns, ReferenceFieldInfo fills from slot
        /// 27, fixed values sit at 42 to 44, AuditTrialInfo fills from slot 45, and control and
        /// error parameters sit at 51 to 58. Returns null with a non-SUCCESS status on any failure.
        /// </summary>
        public OracleParameter[] PCL0990A0_SupplierPricesR1V1(DataRow objDataRow, string[] stringInfo,
                                    out string stringCommandText, 
                                    out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Set before the try block, so the out value is assigned even when the method returns
            // null.
            stringCommandText = "PCL0990A0.supplier_prices";
            try
            {
                OracleParameter[] oraParam = new OracleParameter[59];
                

                oraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The second element of stringInfo becomes p_be_id, so stringInfo needs at least
                // two elements.
                oraParam[1].Value = stringInfo[1];

                oraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString on a DBNull value gives "", so a null text column is sent as an empty
                // string, not as a database null.
                oraParam[2].Value = objDataRow["id"].ToString();

                oraParam[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                oraParam[3].Value = objDataRow["besup_id"].ToString();
                oraParam[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                oraParam[4].Value = objDataRow["bei_id"].ToString();
                oraParam[5] = new OracleParameter("p_uom_id", OracleDbType.Varchar2);
                oraParam[5].Value = objDataRow["uom_id"].ToString();
                oraParam[6] = new OracleParameter("p_supprd_id", OracleDbType.Varchar2);
                oraParam[6].Value = objDataRow["supprd_id"].ToString();

                oraParam[7] = new OracleParameter("p_quoted_currency", OracleDbType.Varchar2);
                oraParam[7].Value = objDataRow["quoted_currency"].ToString();

                oraParam[8] = new OracleParameter("p_quoted_qty", OracleDbType.Double);
                if (objDataRow["quoted_qty"].ToString() != "")
                    oraParam[8].Value = Convert.ToDouble(objDataRow["quoted_qty"].ToString());
                else
                    oraParam[8].Value = null;

                oraParam[9] = new OracleParameter("p_qty_unit_price", OracleDbType.Double);
                if (objDataRow["qty_unit_price"].ToString() != "")
                    oraParam[9].Value = Convert.ToDouble(objDataRow["qty_unit_price"].ToString());
                else
                    oraParam[9].Value = null;

                // Date columns go through the helper's Oracle date conversion; the first date that
                // fails to convert returns null, and no later slots are filled.
                oraParam[10] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    oraParam[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo,
                                                                out stringStatus,
                                                                out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    oraParam[10].Value = null;
                oraParam[11] = new OracleParameter("p_moq", OracleDbType.Double);
                if (objDataRow["moq"].ToString() != "")
                    oraParam[11].Value = Convert.ToDouble(objDataRow["moq"].ToString());
                else
                    oraParam[11].Value = null;
                oraParam[12] = new OracleParameter("p_spq", OracleDbType.Varchar2);
                oraParam[12].Value = objDataRow["spq"].ToString();
                oraParam[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                oraParam[13].Value = objDataRow["remarks"].ToString();

                // Slots 14 to 25 repeat one four-field group for last1, last2 and last3: date,
                // transaction id, currency and price, each handled like the date, text and number
                // fields above.
                oraParam[14] = new OracleParameter("p_last1_price_date", OracleDbType.Date);
                if (objDataRow["last1_price_date"].ToString() != "")
                {
                    oraParam[14].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last1_price_date"].ToString(), stringInfo,
                                                                out stringStatus,
                                                                out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    oraParam[14].Value = null;
                oraParam[15] = new OracleParameter("p_last1_trans_id", OracleDbType.Varchar2);
                oraParam[15].Value = objDataRow["last1_trans_id"].ToString();
                oraParam[16] = new OracleParameter("p_last1_currency", OracleDbType.Varchar2);
                oraParam[16].Value = objDataRow["last1_currency"].ToString();
                oraParam[17] = new OracleParameter("p_last1_price", OracleDbType.Double);
                if (objDataRow["last1_price"].ToString() != "")
                    oraParam[17].Value = Convert.ToDouble(objDataRow["last1_price"].ToString());
                else
                    oraParam[17].Value = null;
                oraParam[18] = new OracleParameter("p_last2_price_date", OracleDbType.Date);
                if (objDataRow["last2_price_date"].ToString() != "")
                {
                    oraParam[18].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last2_price_date"].ToString(), stringInfo,
                                                                out stringStatus,
                                                                out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    oraParam[18].Value = null;
                oraParam[19] = new OracleParameter("p_last2_trans_id", OracleDbType.Varchar2);
                oraParam[19].Value = objDataRow["last2_trans_id"].ToString();
                oraParam[20] = new OracleParameter("p_last2_currency", OracleDbType.Varchar2);
                oraParam[20].Value = objDataRow["last2_currency"].ToString();
                oraParam[21] = new OracleParameter("p_last2_price", OracleDbType.Double);
                if (objDataRow["last2_price"].ToString() != "")
                    oraParam[21].Value = Convert.ToDouble(objDataRow["last2_price"].ToString());
                else
                    oraParam[21].Value = null;
                oraParam[22] = new OracleParameter("p_last3_price_date", OracleDbType.Date);
                if (objDataRow["last3_price_date"].ToString() != "")
                {
                    oraParam[22].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last3_price_date"].ToString(), stringInfo,
                                                                out stringStatus,
                                                                out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    oraParam[22].Value = null;
                oraParam[23] = new OracleParameter("p_last3_trans_id", OracleDbType.Varchar2);
                oraParam[23].Value = objDataRow["last3_trans_id"].ToString();
                oraParam[24] = new OracleParameter("p_last3_currency", OracleDbType.Varchar2);
                oraParam[24].Value = objDataRow["last3_currency"].ToString();
                oraParam[25] = new OracleParameter("p_last3_price", OracleDbType.Double);
                if (objDataRow["last3_price"].ToString() != "")
                    oraParam[25].Value = Convert.ToDouble(objDataRow["last3_price"].ToString());
                else
                    oraParam[25].Value = null;
                oraParam[26] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                oraParam[26].Value = objDataRow["barcode"].ToString();

               


                // The helper receives the start index and the same array and writes its slots in
                // place; any slot it sets at 42 or above is overwritten by the assignments that
                // follow.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow,stringInfo, oraParam,out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // These three values are the same for every row: "N", "UNSEND" and a null data
                // source.
                oraParam[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oraParam[42].Value = "N";
                oraParam[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                oraParam[43].Value = "UNSEND";
                oraParam[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oraParam[44].Value = null;
                
                // Audit-trail slots start at 45 and must end before 51, where the fixed module
                // name is written.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, oraParam,out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraParam[51] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oraParam[51].Value = "SALES";
                oraParam[52] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
               

                oraParam[52].Value = "Y";

                oraParam[53] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oraParam[53].Value = objDataRow["rowid"].ToString();
                // Sends "N" as p_commit; the only commit in the code shown is the Commit call in
                // the manipulation method after all rows are saved.
                oraParam[54] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oraParam[54].Value = "N";
                // The error parameters are InputOutput with sizes 100 and 4000, which give the
                // driver room to return text from the procedure.
                oraParam[55] = new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
                oraParam[55].Direction = ParameterDirection.InputOutput;
                oraParam[55].Value = stringErrorCode;
                oraParam[56] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParam[56].Direction = ParameterDirection.InputOutput;
                oraParam[56].Value = stringErrorMsg;
                oraParam[57] = new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
                oraParam[57].Direction = ParameterDirection.InputOutput;
                oraParam[57].Value = stringErrorDetails;
                oraParam[58] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
                oraParam[58].Value = objDataRow["dml_indicator"].ToString();

                // Created last but kept at index 0, so the return-value parameter comes ahead of
                // the procedure's arguments in the array.
                oraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParam[0].Direction = ParameterDirection.ReturnValue;
                // SUCCESS is set only here, after every helper check has passed, and it replaces
                // the status values those helpers returned.
                stringStatus = "SUCCESS";
                // Replaces whatever output array the helpers returned with a fresh three-slot
                // array.
                stringOutputResult = new string[3];
                return oraParam;
                

            }

            catch (Exception objException)
            {
                // This catches failures such as a missing column name or numeric text that cannot
                // be converted, and reports them through the helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
                
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fetches one page of the supplier price list. It sets the manager's command to
        /// PCL0990A1.get_supplier_price_lists before the try block, passes the record range, filter
        /// text and order text, and returns the DataSet along with the total record count in
        /// intTotal.
        /// </summary>
        public DataSet PCL0990A1_GetSupplierPriceListR1V1(string stringExpression, string stringOrderby,string[] stringInfo,
                                 int intRecordFrom, int intRecordTo, out int intTotal,
                                 out string stringStatus, out string[] stringOutputResult)
        {
            objODBManager._stringCommand = "PCL0990A1.get_supplier_price_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOraParams;
            DataSet objDataSet=new DataSet();
            // Starts at 0 and stays 0 whenever the call fails or the count cannot be parsed.
            intTotal = 0;
            try
            {

                objOraParams = new OracleParameter[8];
                objOraParams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParams[0].Value = stringInfo[1];
                objOraParams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParams[1].Value = intRecordFrom;
                objOraParams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParams[2].Value = intRecordTo;

                objOraParams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter and sort text are passed to the procedure as plain values; how they
                // are applied is decided inside the procedure.
                objOraParams[3].Value = stringExpression;
                objOraParams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParams[4].Value = stringOrderby;
                objOraParams[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParams[5].Direction = ParameterDirection.Output;
                objOraParams[5].Value = intTotal;
                // The rows come back through this ref cursor output, and p_count returns the
                // total.
                objOraParams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor,500);
                objOraParams[6].Direction = ParameterDirection.Output;
                objOraParams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 500);
                objOraParams[7].Direction = ParameterDirection.InputOutput;
                objOraParams[7].Value = stringErrorMsg;

                
                // A failed fetch returns null, and stringStatus carries the manager's result.
                objDataSet = objODBManager.GetDataAdapter(objOraParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                if (stringStatus == "SUCCESS")
                    int.TryParse(objOraParams[5].Value.ToString(), out intTotal);
                return objDataSet;




            }

            catch (NullReferenceException nEx)
            {
                // Both catch blocks report through the helper and return null; a
                // NullReferenceException, for example from a null stringInfo, lands here.
                objCommonFunction.Exception(stringInfo, nEx, out stringStatus, out stringOutputResult);
                nEx = null;
                return null;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads all price data for one supplier id passed as p_besup_id, using two ref cursors. It
        /// sets the command to PCL0990A1.get_supplier_price_all and returns the manager's DataSet,
        /// or null with a non-SUCCESS status.
        /// </summary>
        public DataSet PCL0990A1_GetSupplierPriceLastRecordR1V1(string stringID,
                                   string[] stringInfo,
                                  out string stringStatus, out string[] stringOutputResult)
        {
            
            OracleParameter[] objOraParams;
            DataSet objDataSet=new DataSet();
            objODBManager._stringCommand = "PCL0990A1.get_supplier_price_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Nine slots: the return value at 0, then the inputs, two cursors, the module name
                // and the three error parameters in procedure order.
                objOraParams = new OracleParameter[9];

                objOraParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParams[1].Direction = ParameterDirection.Input;
                objOraParams[1].Value = stringInfo[1];
                objOraParams[2] = new OracleParameter("p_besup_id", OracleDbType.Varchar2, 950);
                objOraParams[2].Direction = ParameterDirection.Input;
                objOraParams[2].Value = stringID;
                // Unlike the list method, both cursors here are declared InputOutput.
                objOraParams[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParams[3].Direction = ParameterDirection.InputOutput;
                objOraParams[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraParams[4].Direction = ParameterDirection.InputOutput;
               
                objOraParams[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParams[5].Direction = ParameterDirection.Input;
                objOraParams[5].Value = "SALES";
                objOraParams[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParams[6].Direction = ParameterDirection.InputOutput;
                objOraParams[6].Value = stringErrorCode;
                objOraParams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParams[7].Direction = ParameterDirection.InputOutput;
                objOraParams[7].Value = stringErrorMsg;
                objOraParams[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParams[8].Direction = ParameterDirection.InputOutput;
                objOraParams[8].Value = stringErrorDetails;
                objOraParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParams[0].Direction = ParameterDirection.ReturnValue;
                // Runs the stored procedure through the manager's data adapter with the command
                // name and type set above; a non-SUCCESS status returns null.
                objDataSet = objODBManager.GetDataAdapter(objOraParams, stringInfo, out stringStatus, out stringOutputResult); 
                if (stringStatus != "SUCCESS")
                    return null;
                objOraParams = null;


                return objDataSet;

            }

            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // The return value has already been read when finally runs, so clearing this local
                // does not take the DataSet away from the caller.
                objDataSet = null;
            }
        }

    }
}
