/*
 * Saves and reads customer price records through Oracle stored procedures, using one database
 * manager object and one helper object created per instance. The two save methods open a
 * connection and start a transaction. For each row of table "t2" that has a non-empty
 * dml_indicator, they build a parameter array with the matching builder method, place it on the
 * manager's OraclParameters and call SaveData, and they commit only after every such row succeeds.
 * The two read methods set the manager's command name and type, build their own parameters and
 * fetch a DataSet through GetDataAdapter. Every step reports through a stringStatus out value, and
 * each caller goes on only while it equals "SUCCESS".
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Each instance owns its own manager and helper, so the connection, parameter array and
    /// command settings held by the manager are shared by every call made on that instance.
    /// </summary>
    public class clsCustomerPrices
    {
        /// <summary>
        /// Holds the connection that the save methods start their transaction on, the parameter
        /// array SaveData is run with, and the command name and type GetDataAdapter uses; each
        /// method sets the pieces it needs just before calling into it.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// These three fields are passed as the starting values of the p_error_code, p_error_msg
        /// and p_error_details InputOutput parameters; nothing in this class assigns them, so they
        /// start as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// Receives every caught exception and does the date conversion and the reference and audit
        /// parameter blocks; because its results come back through out parameters, each of its
        /// calls fills stringStatus and stringOutputResult.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        public clsCustomerPrices()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsCustomerPrices()
        {
        }


        #region PKLO0504_CustomerPricesManipulationR1V1
        //Insert procedure for PKLO0504_CustomerPricesManipulationR1V1
        /// <summary>
        /// This function is used to PKLO0504_CustomerPricesManipulationR1V1
        /// </summary>
        /// <param name="objDataSet">DataSet containing the data</param>
        /// <param name="stringInfo">String containing the Bussiness info</param>
        /// <param name="stringStatus">status after operation</param>
        /// <param name="stringOutputResult">error result after operation</param>
        /// <returns>System.String</returns>

        public string PKLO0504_CustomerPricesManipulationR1V1
          (DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            NameValueCollection stringParamValue = new NameValueCollection();
            string stringValidationResult = string.Empty;
            string stringCommandText;

            string stringRowId = string.Empty;

            // Starts as an empty three-slot array; each later call through an out parameter
            // replaces it with that call's own result.
            stringOutputResult = new string[3];

            bool booCommitted = true;
            //**To Save data to database
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            // Every exit passes through the finally block below, including the early status
            // returns inside the loop and both catch blocks, so the connection is released once
            // per call whatever happens.
            try
            {
                //Open connection method is call to open the database connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // If the connection does not open, its failing status is returned unchanged and no
                // transaction is started.
                if (stringStatus != "SUCCESS") { return stringStatus; }

                #region  CustomerPrices
                //To start transaction 
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                ////**To Generate Parameter 

                for (int intCtr = 0; intCtr < objDataSet.Tables["t2"].Rows.Count; intCtr++)
                {
                    // Rows are read from the table named "t2"; if the DataSet has no such table,
                    // Tables["t2"] is null, and the NullReferenceException from reading its rows
                    // lands in the general catch, which returns null.
                    objDataRow = objDataSet.Tables["t2"].Rows[intCtr];

                    // Rows whose dml_indicator is empty are skipped entirely: no parameters are
                    // built and nothing is sent. A DBNull value counts as empty because its
                    // ToString gives an empty string. Example: of three rows with indicators "X",
                    // "" and "Y", only the first and third reach SaveData.
                    if (objDataRow["dml_indicator"].ToString() != "" && booCommitted == true)
                    {
                        // SaveData receives only the command text, so the parameter array travels
                        // on the manager and must be assigned before SaveData is called; the
                        // builder also sets stringCommandText to the stored procedure name.
                        objODBManager.OraclParameters = PCL0980A0_CustomerPricesR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed build returns its status at once, and the Commit below is never
                        // reached on this path.
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                        // One SaveData call per qualifying row, made through the same manager
                        // whose connection holds the transaction started above.
                        stringRowId = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // Stops at the first row that fails; later rows are not attempted.
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }


                }
                ////**To Close transaction
                objOraTrans.Commit();
                // Reached only after every qualifying row has saved. stringStatus is then the last
                // status set: "SUCCESS" from the last SaveData, or, when no row qualified, the
                // "SUCCESS" from OpenConnection.
                return stringStatus;
                #endregion
            }

            catch (System.InvalidOperationException ex)
            {
                // Both catch blocks pass the exception to the helper, which fills stringStatus and
                // stringOutputResult. The method then returns null rather than a status, so
                // callers must read stringStatus and not rely on the return value alone.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            catch (Exception ex)
            {
                // Any other exception raised after the connection opened, for example from Commit
                // or from reading the rows, ends the same way.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }


            finally
            {
                stringCommandText = null;
                stringRowId = null;
                objDataRow = null;
                objDataSet = null;
                // Runs on success, on a failed status and on an exception alike, so the connection
                // opened above is handed back to the manager on every path.
                objODBManager.DisposeConnection(stringInfo);

            }

        }

        //Insert procedure PCL0980A0_CustomerPrices
        /// <summary>
        ///  PCL0980A0_CustomerPrices
        /// </summary>
        /// <param name="objDataRow">objDataRow contain data</param>
        /// <param name="stringInfo">stringInfo contain business info</param>
        /// <param name="stringCommandText">stringCommandText for DML (Insert-Update-Delete) </param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>OracleParameter[]</returns>
        public OracleParameter[] PCL0980A0_CustomerPricesR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out value exists even if building fails early; helper
            // calls replace it, and it is reset again at the end.
            stringOutputResult = new string[3];
            // Named before any parameter is built, so the caller holds the procedure name even
            // when this method returns null.
            stringCommandText = "PCL0980A0.customer_prices";
            try
            {
                // Fifty-nine slots. Slot 0 holds the return value, and slots 1 to 26 come straight
                // from the row or stringInfo. Slots 27 to 41 and 45 to 50 are never set directly
                // here and are left to the helper calls. Slots 42 to 44 and 51 to 58 are fixed
                // flags, the module, the row locator, the error parameters and the dml_indicator.
                OracleParameter[] objOraPara = new OracleParameter[59];
                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id always comes from stringInfo[1], not from the row, so stringInfo needs
                // at least two entries; a shorter array throws IndexOutOfRangeException into the
                // catch below.
                objOraPara[1].Value = stringInfo[1];
                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns are passed through ToString, so a DBNull column is sent as an empty
                // string rather than null; a column missing from the row throws ArgumentException,
                // which the catch turns into a null result.
                objOraPara[2].Value = objDataRow["id"].ToString();
                objOraPara[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["becus_id"].ToString();
                objOraPara[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["bei_id"].ToString();
                objOraPara[5] = new OracleParameter("p_uom_id", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["uom_id"].ToString();

                objOraPara[6] = new OracleParameter("p_cusprd_id", OracleDbType.Varchar2);
                objOraPara[6].Value = objDataRow["cusprd_id"].ToString();
                objOraPara[7] = new OracleParameter("p_quoted_currency", OracleDbType.Varchar2);
                objOraPara[7].Value = objDataRow["quoted_currency"].ToString();
                objOraPara[8] = new OracleParameter("p_quoted_qty", OracleDbType.Double);
                if (objDataRow["quoted_qty"].ToString() != "")
                    objOraPara[8].Value = Convert.ToDouble(objDataRow["quoted_qty"].ToString());
                else
                    objOraPara[8].Value = null;

                objOraPara[9] = new OracleParameter("p_qty_unit_price", OracleDbType.Double);
                if (objDataRow["qty_unit_price"].ToString() != "")
                    objOraPara[9].Value = Convert.ToDouble(objDataRow["qty_unit_price"].ToString());
                else
                    objOraPara[9].Value = null;

                objOraPara[10] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // Date columns are converted by the helper rather than parsed here; an empty value
                // is sent as null.
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    objOraPara[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A conversion the helper reports as failed stops the build with null, leaving
                    // the remaining slots unbuilt; the caller sees that status and does not use
                    // the array.
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[10].Value = null;

                objOraPara[11] = new OracleParameter("p_moq", OracleDbType.Double);
                if (objDataRow["moq"].ToString() != "")
                    objOraPara[11].Value = Convert.ToDouble(objDataRow["moq"].ToString());
                else
                    objOraPara[11].Value = null;
                // p_spq is sent as text straight from the row, so no numeric parsing is done on
                // it, unlike p_moq just above.
                objOraPara[12] = new OracleParameter("p_spq", OracleDbType.Varchar2);
                objOraPara[12].Value = objDataRow["spq"].ToString();
                objOraPara[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[13].Value = objDataRow["remarks"].ToString();
                objOraPara[14] = new OracleParameter("p_last1_price_date", OracleDbType.Date);
                if (objDataRow["last1_price_date"].ToString() != "")
                {
                    objOraPara[14].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last1_price_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[14].Value = null;

                objOraPara[15] = new OracleParameter("p_last1_trans_id", OracleDbType.Varchar2);
                objOraPara[15].Value = objDataRow["last1_trans_id"].ToString();
                objOraPara[16] = new OracleParameter("p_last1_currency", OracleDbType.Varchar2);
                objOraPara[16].Value = objDataRow["last1_currency"].ToString();
                objOraPara[17] = new OracleParameter("p_last1_price", OracleDbType.Double);
                if (objDataRow["last1_price"].ToString() != "")
                    objOraPara[17].Value = Convert.ToDouble(objDataRow["last1_price"].ToString());
                else
                    objOraPara[17].Value = null;

                objOraPara[18] = new OracleParameter("p_last2_price_date", OracleDbType.Date);
                if (objDataRow["last2_price_date"].ToString() != "")
                {
                    objOraPara[18].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last2_price_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[18].Value = null;

                objOraPara[19] = new OracleParameter("p_last2_trans_id", OracleDbType.Varchar2);
                objOraPara[19].Value = objDataRow["last2_trans_id"].ToString();
                objOraPara[20] = new OracleParameter("p_last2_currency", OracleDbType.Varchar2);
                objOraPara[20].Value = objDataRow["last2_currency"].ToString();
                objOraPara[21] = new OracleParameter("p_last2_price", OracleDbType.Double);
                if (objDataRow["last2_price"].ToString() != "")
                    objOraPara[21].Value = Convert.ToDouble(objDataRow["last2_price"].ToString());
                else
                    objOraPara[21].Value = null;

                objOraPara[22] = new OracleParameter("p_last3_price_date", OracleDbType.Date);
                if (objDataRow["last3_price_date"].ToString() != "")
                {
                    objOraPara[22].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last3_price_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[22].Value = null;

                objOraPara[23] = new OracleParameter("p_last3_trans_id", OracleDbType.Varchar2);
                objOraPara[23].Value = objDataRow["last3_trans_id"].ToString();
                objOraPara[24] = new OracleParameter("p_last3_currency", OracleDbType.Varchar2);
                objOraPara[24].Value = objDataRow["last3_currency"].ToString();
                objOraPara[25] = new OracleParameter("p_last3_price", OracleDbType.Double);
                if (objDataRow["last3_price"].ToString() != "")
                    objOraPara[25].Value = Convert.ToDouble(objDataRow["last3_price"].ToString());
                else
                    objOraPara[25].Value = null;

                objOraPara[26] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraPara[26].Value = objDataRow["barcode"].ToString();


                // The starting index 27 tells the helper where to write its reference-field
                // parameters into this array. Slots 27 to 41 are left unset so it can fill them,
                // and the next fixed parameter begins at 42.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }


                objOraPara[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // p_delmark and p_gw_status are fixed values, not taken from the row, so every
                // saved row is sent with "N" and "UNSEND".
                objOraPara[42].Value = "N";
                objOraPara[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[43].Value = "UNSEND";
                objOraPara[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // g_data_source is always sent as null.
                objOraPara[44].Value = null;

                // The audit-trail parameters are written from slot 45 onward; the next slot this
                // method sets is 51, so the helper's block must fit in 45 to 50.
                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objOraPara[51] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is fixed to "SALES" for every row.
                objOraPara[51].Value = "SALES";

                objOraPara[52] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[52].Value = "Y";
                objOraPara[53] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must have a "rowid" column; its text is forwarded as is, and a DBNull
                // value becomes an empty string.
                objOraPara[53].Value = objDataRow["rowid"].ToString();
                objOraPara[54] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Sends "N" for p_commit; the calling method commits its own transaction once,
                // after the last row has been saved.
                objOraPara[54].Value = "N";

                // The three error parameters are InputOutput, with sizes of 100, 4000 and 4000
                // characters, so the procedure can write values back into them; their input values
                // come from the class fields.
                objOraPara[55] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[55].Direction = ParameterDirection.InputOutput;
                objOraPara[55].Value = stringErrorCode;
                objOraPara[56] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[56].Direction = ParameterDirection.InputOutput;
                objOraPara[56].Value = stringErrorMsg;
                objOraPara[57] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[57].Direction = ParameterDirection.InputOutput;
                objOraPara[57].Value = stringErrorDetails;
                objOraPara[58] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Forwards the row's dml_indicator with a size of 1; this is the same value the
                // caller tested for emptiness before building.
                objOraPara[58].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but placed in slot 0, ahead of every
                // input.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                // Success is set only after every slot has been built. The helper calls above may
                // have filled stringOutputResult, so it is reset to a fresh three-slot array.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOraPara;

            }
            catch (Exception ex)
            {
                // Any exception while building, such as a missing column or an unparsable number,
                // is reported through the helper and yields a null array; the caller checks
                // stringStatus before using it.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }



        }


        #endregion




        #region Select Procedure

        #region GetCustomerPriceList							
        ///<summary>
        ///To Get value from database
        ///</summary>
        /// <param name="stringExpression">string Expression</param>
        /// <param name="stringOrderBy">orderby</param>
        /// <param name="stringInfo">contain business information</param>
        /// <param name="intRecordFrom">where do u want to start getting the data</param>
        /// <param name="intRecordTo">where do u want to stop getting the data</param>
        /// <param name="intTotal">total count of records</param>
        /// <param name="stringStatus">to get the status after operation</param>
        /// <param name="stringOutputResult">to get the error after operation</param>
        /// <returns>DataSet(Contain Data)</returns>
        public DataSet PCL0980A1_GetCustomerPriceListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
        out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //Stored Procedure name
            objODBManager._stringCommand = "PCL0980A1.get_customer_price_lists";
            // GetDataAdapter receives only the parameters and stringInfo, so the command name and
            // type must already be set on the shared manager. Any later read method on this
            // instance overwrites them.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            // intTotal starts at 0 and stays 0 on any failure, because it is updated only after a
            // successful fetch.
            intTotal = 0;
            try
            {
                //Stored Procedure parameter
                objOraPara = new OracleParameter[8];

                objOraPara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[0].Value = stringInfo[1];
                objOraPara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // p_from_rec_no and p_to_rec_no bound the block of records requested; for example,
                // passing 1 and 50 asks for the records numbered from 1 to 50 in the procedure's
                // ordering.
                objOraPara[1].Value = intRecordFrom;
                objOraPara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPara[2].Value = intRecordTo;
                objOraPara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and the ordering are passed as plain text for the procedure to
                // apply; this method neither checks nor changes them.
                objOraPara[3].Value = stringExpression;
                objOraPara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPara[4].Value = stringOrderBy;
                objOraPara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is an output parameter; its value is read back after the fetch to give
                // the caller the total record count.
                objOraPara[5].Direction = ParameterDirection.Output;
                objOraPara[5].Value = intTotal;
                // p_cursor is the output cursor whose rows make up the returned DataSet.
                objOraPara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraPara[6].Direction = ParameterDirection.Output;
                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 500);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;

                // The stored procedure named on the manager is run with these parameters, and a
                // failing status returns null with intTotal still 0.
                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                if (stringStatus == "SUCCESS")
                    int.TryParse(objOraPara[5].Value.ToString(), out intTotal);

                return objDataSet;
            }

            catch (NullReferenceException ex)
            {
                // Caught separately from other exceptions but handled the same way: the helper
                // supplies the status and output, and null is returned with intTotal left at 0.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PCL0980A1_GetProductPriceBooksLastRecordR1V1															
        ///<summary>
        ///To Get value from database
        ///</summary>
        /// <param name="stringID">id of the record</param>
        /// <param name="stringInfo">contain business information</param>
        /// <param name="stringStatus">to get the status after operation</param>
        /// <param name="stringOutputResult">to get the error after operation</param>
        /// <returns>DataSet(Contain Data)</returns>
        public DataSet PCL0980A1_GetProductPriceBooksLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            //Stored Procedure name
            objODBManager._stringCommand = "PCL0980A1.get_customer_price_all";
            // Sets a different procedure name on the same manager, replacing whatever an earlier
            // read left there.
            objODBManager._objCommandType = CommandType.StoredProcedure;


            try
            {
                // Nine slots, with the return value in slot 0; unlike the list method, the two
                // cursor parameters in slots 3 and 4 are InputOutput rather than Output.
                objOraPara = new OracleParameter[9];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringInfo[1];
                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraPara[2].Direction = ParameterDirection.Input;
                // The record is selected by stringID through p_id, together with p_be_id taken
                // from stringInfo[1].
                objOraPara[2].Value = stringID;
                objOraPara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraPara[3].Direction = ParameterDirection.InputOutput;
                // A second cursor, p_cursor_1, is declared next to p_cursor, so the procedure has
                // two cursors through which it can return result sets to GetDataAdapter.
                objOraPara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraPara[4].Direction = ParameterDirection.InputOutput;
                objOraPara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraPara[5].Direction = ParameterDirection.Input;
                // The module name is fixed to "SALES", as in the save builders.
                objOraPara[5].Value = "SALES";
                objOraPara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[6].Direction = ParameterDirection.InputOutput;
                objOraPara[6].Value = stringErrorCode;
                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;
                objOraPara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[8].Direction = ParameterDirection.InputOutput;
                objOraPara[8].Value = stringErrorDetails;
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                // A failing status from the fetch returns null; stringStatus and
                // stringOutputResult carry the reason.
                if (stringStatus != "SUCCESS") { return null; }
                objOraPara = null;
                return objDataSet;
            }

            catch (Exception ex)
            {
                // Any exception, including a stringInfo with fewer than two entries, is reported
                // through the helper and gives a null result.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not affect the caller: the return value was already
                // evaluated before the finally block runs, so a successful call still hands back
                // its DataSet.
                objDataSet = null;
            }
        }
        #endregion





        #endregion
        //Insert procedure for PKLO0504_CustomerPricesManipulationR1V21
        /// <summary>
        /// This function is used to PKLO0504_CustomerPricesManipulationR1V21
        /// </summary>
        /// <param name="objDataSet">DataSet containing the data</param>
        /// <param name="stringInfo">String containing the Bussiness info</param>
        /// <param name="stringStatus">status after operation</param>
        /// <param name="stringOutputResult">error result after operation</param>
        /// <returns>System.String</returns>

        public string PKLO0504_CustomerPricesManipulationR1V21
          (DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            NameValueCollection stringParamValue = new NameValueCollection();
            string stringValidationResult = string.Empty;
            string stringCommandText;

            string stringRowId = string.Empty;

            stringOutputResult = new string[3];

            // Same flow as PKLO0504_CustomerPricesManipulationR1V1; the only difference is the
            // builder used for each row.
            bool booCommitted = true;
            //**To Save data to database
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            try
            {
                //Open connection method is call to open the database connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A connection that fails to open returns its status before any transaction
                // exists.
                if (stringStatus != "SUCCESS") { return stringStatus; }

                #region  CustomerPrices
                //To start transaction 
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                ////**To Generate Parameter 

                for (int intCtr = 0; intCtr < objDataSet.Tables["t2"].Rows.Count; intCtr++)
                {
                    // The table must again be named "t2"; each row is read by position in the
                    // order the DataSet holds it.
                    objDataRow = objDataSet.Tables["t2"].Rows[intCtr];

                    if (objDataRow["dml_indicator"].ToString() != "" && booCommitted == true)
                    {
                        // Uses the R1V21 builder, which also sends p_color_id, so every row with a
                        // non-empty dml_indicator must carry a color_id column or the build
                        // returns null.
                        objODBManager.OraclParameters = PCL0980A0_CustomerPricesR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                        stringRowId = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // The first failed save ends the loop and returns its status without
                        // reaching Commit.
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }


                }
                ////**To Close transaction
                objOraTrans.Commit();
                // Commit happens once, after all qualifying rows of "t2" have saved under the
                // single transaction.
                return stringStatus;
                #endregion
            }

            catch (System.InvalidOperationException ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }

            catch (Exception ex)
            {
                // Exceptions from the loop or from Commit are reported through the helper, and
                // null is returned instead of a status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }


            finally
            {
                stringCommandText = null;
                stringRowId = null;
                objDataRow = null;
                objDataSet = null;
                // Releases the connection on every path, the same as in the R1V1 save method.
                objODBManager.DisposeConnection(stringInfo);

            }

        }

        //Insert procedure PCL0980A0_CustomerPrices
        /// <summary>
        ///  PCL0980A0_CustomerPrices
        /// </summary>
        /// <param name="objDataRow">objDataRow contain data</param>
        /// <param name="stringInfo">stringInfo contain business info</param>
        /// <param name="stringCommandText">stringCommandText for DML (Insert-Update-Delete) </param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>OracleParameter[]</returns>
        public OracleParameter[] PCL0980A0_CustomerPricesR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringCommandText = "PCL0980A0.customer_prices";
            try
            {
                // Sixty slots instead of fifty-nine. p_color_id takes slot 51, which moves the
                // module name, update flag, row locator, commit flag, error parameters and
                // dml_indicator one slot later than in PCL0980A0_CustomerPricesR1V1.
                OracleParameter[] objOraPara = new OracleParameter[60];
                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id again comes from stringInfo[1], so a stringInfo with fewer than two
                // entries ends in the catch.
                objOraPara[1].Value = stringInfo[1];
                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();
                objOraPara[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["becus_id"].ToString();
                objOraPara[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraPara[4].Value = objDataRow["bei_id"].ToString();
                objOraPara[5] = new OracleParameter("p_uom_id", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["uom_id"].ToString();

                objOraPara[6] = new OracleParameter("p_cusprd_id", OracleDbType.Varchar2);
                objOraPara[6].Value = objDataRow["cusprd_id"].ToString();
                objOraPara[7] = new OracleParameter("p_quoted_currency", OracleDbType.Varchar2);
                objOraPara[7].Value = objDataRow["quoted_currency"].ToString();
                objOraPara[8] = new OracleParameter("p_quoted_qty", OracleDbType.Double);
                // An empty quoted_qty is sent as null; otherwise the text must parse as a number
                // in the current culture or the build fails.
                if (objDataRow["quoted_qty"].ToString() != "")
                    objOraPara[8].Value = Convert.ToDouble(objDataRow["quoted_qty"].ToString());
                else
                    objOraPara[8].Value = null;

                objOraPara[9] = new OracleParameter("p_qty_unit_price", OracleDbType.Double);
                if (objDataRow["qty_unit_price"].ToString() != "")
                    objOraPara[9].Value = Convert.ToDouble(objDataRow["qty_unit_price"].ToString());
                else
                    objOraPara[9].Value = null;

                objOraPara[10] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // As in the R1V1 builder, dates go through the helper, and a reported failure
                // returns null at once.
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    objOraPara[10].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[10].Value = null;

                objOraPara[11] = new OracleParameter("p_moq", OracleDbType.Double);
                if (objDataRow["moq"].ToString() != "")
                    objOraPara[11].Value = Convert.ToDouble(objDataRow["moq"].ToString());
                else
                    objOraPara[11].Value = null;
                objOraPara[12] = new OracleParameter("p_spq", OracleDbType.Varchar2);
                objOraPara[12].Value = objDataRow["spq"].ToString();
                objOraPara[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraPara[13].Value = objDataRow["remarks"].ToString();
                // The three last-price date columns follow the same rule, each checked for an
                // empty value before conversion.
                objOraPara[14] = new OracleParameter("p_last1_price_date", OracleDbType.Date);
                if (objDataRow["last1_price_date"].ToString() != "")
                {
                    objOraPara[14].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last1_price_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[14].Value = null;

                objOraPara[15] = new OracleParameter("p_last1_trans_id", OracleDbType.Varchar2);
                objOraPara[15].Value = objDataRow["last1_trans_id"].ToString();
                objOraPara[16] = new OracleParameter("p_last1_currency", OracleDbType.Varchar2);
                objOraPara[16].Value = objDataRow["last1_currency"].ToString();
                objOraPara[17] = new OracleParameter("p_last1_price", OracleDbType.Double);
                if (objDataRow["last1_price"].ToString() != "")
                    objOraPara[17].Value = Convert.ToDouble(objDataRow["last1_price"].ToString());
                else
                    objOraPara[17].Value = null;

                objOraPara[18] = new OracleParameter("p_last2_price_date", OracleDbType.Date);
                if (objDataRow["last2_price_date"].ToString() != "")
                {
                    objOraPara[18].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last2_price_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[18].Value = null;

                objOraPara[19] = new OracleParameter("p_last2_trans_id", OracleDbType.Varchar2);
                objOraPara[19].Value = objDataRow["last2_trans_id"].ToString();
                objOraPara[20] = new OracleParameter("p_last2_currency", OracleDbType.Varchar2);
                objOraPara[20].Value = objDataRow["last2_currency"].ToString();
                objOraPara[21] = new OracleParameter("p_last2_price", OracleDbType.Double);
                if (objDataRow["last2_price"].ToString() != "")
                    objOraPara[21].Value = Convert.ToDouble(objDataRow["last2_price"].ToString());
                else
                    objOraPara[21].Value = null;

                objOraPara[22] = new OracleParameter("p_last3_price_date", OracleDbType.Date);
                if (objDataRow["last3_price_date"].ToString() != "")
                {
                    objOraPara[22].Value = objCommonFunction.ConvertToOracleDate(objDataRow["last3_price_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                    objOraPara[22].Value = null;

                objOraPara[23] = new OracleParameter("p_last3_trans_id", OracleDbType.Varchar2);
                objOraPara[23].Value = objDataRow["last3_trans_id"].ToString();
                objOraPara[24] = new OracleParameter("p_last3_currency", OracleDbType.Varchar2);
                objOraPara[24].Value = objDataRow["last3_currency"].ToString();
                objOraPara[25] = new OracleParameter("p_last3_price", OracleDbType.Double);
                if (objDataRow["last3_price"].ToString() != "")
                    objOraPara[25].Value = Convert.ToDouble(objDataRow["last3_price"].ToString());
                else
                    objOraPara[25].Value = null;

                objOraPara[26] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraPara[26].Value = objDataRow["barcode"].ToString();


                // The helper blocks start at the same slots 27 and 45 as in R1V1, so only the
                // slots from 51 upward differ between the two builders.
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }


                objOraPara[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[42].Value = "N";
                objOraPara[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[43].Value = "UNSEND";
                objOraPara[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[44].Value = null;

                objCommonFunction.AuditTrialInfo(45, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                
                objOraPara[51] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                // color_id is read with ToString like the other text columns; a DBNull value is
                // sent as an empty string, and a row without the column throws ArgumentException
                // so the build returns null.
                objOraPara[51].Value = objDataRow["color_id"].ToString();
                
                objOraPara[52] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[52].Value = "SALES";

                objOraPara[53] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[53].Value = "Y";
                objOraPara[54] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[54].Value = objDataRow["rowid"].ToString();
                objOraPara[55] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N" here as well, leaving the commit to the calling save method.
                objOraPara[55].Value = "N";

                objOraPara[56] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[56].Direction = ParameterDirection.InputOutput;
                objOraPara[56].Value = stringErrorCode;
                objOraPara[57] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[57].Direction = ParameterDirection.InputOutput;
                objOraPara[57].Value = stringErrorMsg;
                objOraPara[58] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[58].Direction = ParameterDirection.InputOutput;
                objOraPara[58].Value = stringErrorDetails;
                objOraPara[59] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The dml_indicator now sits in slot 59, the last slot of the sixty.
                objOraPara[59].Value = objDataRow["dml_indicator"].ToString();

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                // The status is set to "SUCCESS" only after every slot is filled, and
                // stringOutputResult is reset to a fresh three-slot array.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOraPara;

            }
            catch (Exception ex)
            {
                // Any exception while building gives a null array, with the status supplied by the
                // helper.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {

            }



        }


    }
}
