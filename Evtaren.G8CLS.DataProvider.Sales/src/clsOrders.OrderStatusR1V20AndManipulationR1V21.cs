/*
 * Wraps Oracle stored procedures for sales orders behind a shared objODBManager. The
 * single-procedure methods set _stringCommand and _objCommandType on that manager, build an
 * OracleParameter array and pass it to GetDataAdapter or SaveData. Success is reported only when
 * stringStatus equals "SUCCESS"; exceptions go to objCommonFunction.Exception and the method
 * returns null. PBL0133_OrdersManipulationR1V21 is the multi-table save: it loads the stored order
 * for concurrency checks, merges the incoming rows, opens a transaction and writes the header and
 * three child tables. It then runs the approval validation prepared by
 * PKWM0908A0_SOApprovalBValidationR1V1 and commits. Because the command name lives on the shared
 * manager, it must be set immediately before the call that uses it.
 */
#region NameSpace

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region "PKWM0914A0_GetSOItemCostR1V20"

        /// <summary>
        /// Reads cost rows for one order through GetDataAdapter and returns the total row count
        /// from p_count in intTotal. stringInfo[1] is sent as p_be_id. intRecordFrom and
        /// intRecordTo go unchanged to p_from_rec_no and p_to_rec_no, and stringExpression and
        /// stringOrderby go to p_condition and p_order_by.
        /// </summary>
        public DataSet PKWM0914A0_GetSOItemCostR1V20(string stringORDID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {


            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            // Twelve slots match indices 0 to 11. The array index, not the order of assignment,
            // fixes each parameter's position; the return value is placed at index 0 even though
            // it is created last.
            OracleParameter[] objOraclParameters = new OracleParameter[12];
            // The out parameter must be assigned before any return, including the early null
            // returns, so a failed call reports a total of 0.
            intTotal = 0;

            try
            {
                // Command name and type are written to the shared manager first; GetDataAdapter
                // below is called without them and relies on these fields.
                objODBManager._stringCommand = "PKWM0914A0.get_so_item_cost";
                objODBManager._objCommandType = CommandType.StoredProcedure;



                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                objOraclParameters[2].Value = stringORDID;

                objOraclParameters[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objOraclParameters[3].Value = intRecordFrom;

                objOraclParameters[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objOraclParameters[4].Value = intRecordTo;

                objOraclParameters[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);

                objOraclParameters[5].Value = stringExpression;

                objOraclParameters[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);

                objOraclParameters[6].Value = stringOrderby;

                objOraclParameters[7] = new OracleParameter("p_count", OracleDbType.Int64);
                objOraclParameters[7].Direction = ParameterDirection.Output;
                // p_count is Output only, so this 0 is not sent to the procedure; the real count
                // is read back after execution.
                objOraclParameters[7].Value = intTotal;

                objOraclParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[8].Direction = ParameterDirection.Output;

                // The three error parameters are seeded from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails. The sizes 100, 4000 and 4000 limit how
                // much text the procedure can write back.
                objOraclParameters[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[9].Direction = ParameterDirection.InputOutput;
                objOraclParameters[9].Value = stringErrorCode;

                objOraclParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[10].Direction = ParameterDirection.InputOutput;
                objOraclParameters[10].Value = stringErrorMsg;

                objOraclParameters[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[11].Direction = ParameterDirection.InputOutput;
                objOraclParameters[11].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;



                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the caller gets null with intTotal still 0, and stringOutputResult
                // holds whatever GetDataAdapter set.
                if (stringStatus != "SUCCESS") return null;

                // TryParse leaves intTotal at 0 when the returned text is not an integer. A null
                // Value would throw on ToString and end in the catch below.
                int.TryParse(objOraclParameters[7].Value.ToString(), out intTotal);


                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, so callers read the failure the same way as a non-SUCCESS status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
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
                // Clearing the local does not affect the caller. The return value was already
                // taken before finally runs, so the DataSet still reaches the caller.
                objOraclParameters = null;

                objDataSet = null;
            }

        }
        #endregion

        #region "PKLO0135A0_GetOrderPickingStatusR1V20"

        /// <summary>
        /// Calls get_ord_picking_status for one ID and returns the procedure's return value as
        /// text. stringInfo[3] and stringInfo[2] are sent as g_modified_at and g_modified_by. A
        /// null return means stringStatus holds the failure.
        /// </summary>
        public string PKLO0135A0_GetOrderPickingStatusR1V20(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0135A0.get_ord_picking_status";
                OracleParameter[] objOraclParameters = new OracleParameter[9];
                objODBManager._objCommandType = CommandType.StoredProcedure;



                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID;

                objOraclParameters[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringInfo[3];

                objOraclParameters[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringInfo[2];

                objOraclParameters[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The timestamp is DateTime.Now converted by objCommonFunction. If the conversion
                // fails, the method returns before any database call, with stringStatus and
                // stringOutputResult already set by the conversion.
                objOraclParameters[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorCode;

                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                objOraclParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;



                // SaveData's own result string is not used here; the answer comes from the
                // ReturnValue parameter at index 0.
                string stringSubmitStatus = objODBManager.SaveData(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // A null returned value would throw here and be reported through the
                // NullReferenceException handler.
                return objOraclParameters[0].Value.ToString();
            }
            catch (NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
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
                // Runs on every exit, including the early returns above, so the connection opened
                // for SaveData is released whether or not the call succeeded.
                objODBManager.DisposeConnection(stringInfo);
            }


        }
        #endregion
        #region "PKLO0504B5_CancelSOStatusR1V20"

        /// <summary>
        /// Calls cancel_sales_order_status for one order ID. Unlike the picking-status method, it
        /// returns SaveData's result string rather than the procedure's return value.
        /// </summary>
        public string PKLO0504B5_CancelSOStatusR1V20(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.cancel_sales_order_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraclParameters = new OracleParameter[10];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = stringID;

                objOraclParameters[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringInfo[3];

                objOraclParameters[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringInfo[2];

                objOraclParameters[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraclParameters[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // p_commit is fixed to "N", as in the status update and approval validation below.
                // None of these methods calls Commit itself.
                objOraclParameters[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[6].Value = "N";

                objOraclParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorCode;

                objOraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorMsg;

                objOraclParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[9].Direction = ParameterDirection.InputOutput;
                objOraclParameters[9].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                string stringSubmitStatus = objODBManager.SaveData(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;



                objOraclParameters = null;

                // Reached only after stringStatus was SUCCESS. Callers get the submit status text,
                // not the ReturnValue at index 0.
                return stringSubmitStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);

            }


        }

        #endregion
        #region "PKWM0908A0_UpdateOrderStatusR1V20"


        /// <summary>
        /// Calls update_order_status with the new status in p_status. This array has no ReturnValue
        /// slot, so p_be_id sits at index 0 and every later index is one lower than in the sibling
        /// methods.
        /// </summary>
        public string PKWM0908A0_UpdateOrderStatusR1V20(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {

                objODBManager._stringCommand = "PKWM0908A0.update_order_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;



                // Ten slots, 0 to 9, all filled. Adding a return value would mean resizing and
                // shifting every index.
                OracleParameter[] objOraclParameters = new OracleParameter[10];

                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Direction = ParameterDirection.Input;
                objOraclParameters[0].Value = stringInfo[1];

                objOraclParameters[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[1].Direction = ParameterDirection.Input;
                objOraclParameters[1].Value = stringID;

                objOraclParameters[2] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                objOraclParameters[2].Value = stringProcessStatus;

                objOraclParameters[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraclParameters[3].Value = stringInfo[3];

                objOraclParameters[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringInfo[2];

                objOraclParameters[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraclParameters[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[6].Value = "N";

                objOraclParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorCode;

                objOraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[8].Direction = ParameterDirection.InputOutput;
                objOraclParameters[8].Value = stringErrorMsg;

                objOraclParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[9].Direction = ParameterDirection.InputOutput;
                objOraclParameters[9].Value = stringErrorDetails;



                // The submit status is not checked or returned here; only stringStatus decides the
                // outcome.
                string stringSubmitStatus = objODBManager.SaveData(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters = null;

                // At this point stringStatus is always "SUCCESS", so a non-null return always
                // carries that text.
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The finally block runs after the return value is chosen, so the connection is
                // released on success, failure and exception alike.
                objODBManager.DisposeConnection(stringInfo);

            }

        }

        #endregion
        #region "PKWM0908A0_SOApprovalBValidationR1V1"
        /// <summary>
        /// Prepares the so_approval_validation call without running it. It sets _stringCommand on
        /// the shared manager and returns the parameter array for the caller to execute, as
        /// PBL0133_OrdersManipulationR1V21 does through ConfirmData. The row must have BECUS_ID and
        /// ORD_ID columns; a missing column throws and the method returns null.
        /// </summary>
        public OracleParameter[] PKWM0908A0_SOApprovalBValidationR1V1(DataRow objDataRow, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKWM0908A0.so_approval_validation";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraclParametersA = new OracleParameter[12];

                objOraclParametersA[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParametersA[1].Value = stringInfo[1];

                objOraclParametersA[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // ToString on a DBNull cell gives an empty string, so a null customer or order ID
                // is sent as empty text rather than failing here.
                objOraclParametersA[2].Value = objDataRow["BECUS_ID"].ToString();

                objOraclParametersA[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParametersA[3].Value = objDataRow["ORD_ID"].ToString();

                objOraclParametersA[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraclParametersA[4].Value = stringInfo[3];

                objOraclParametersA[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraclParametersA[5].Value = stringInfo[2];

                objOraclParametersA[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraclParametersA[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParametersA[7] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParametersA[7].Value = "N";

                // p_status is Output with room for 950 characters. The caller reads it back at
                // index 8 as the validation message, so its position must not change.
                objOraclParametersA[8] = new OracleParameter("p_status", OracleDbType.Varchar2, 950);
                objOraclParametersA[8].Direction = ParameterDirection.Output;

                objOraclParametersA[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParametersA[9].Direction = ParameterDirection.InputOutput;
                objOraclParametersA[9].Value = stringErrorCode;

                objOraclParametersA[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParametersA[10].Direction = ParameterDirection.InputOutput;
                objOraclParametersA[10].Value = stringErrorMsg;

                objOraclParametersA[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParametersA[11].Direction = ParameterDirection.InputOutput;
                objOraclParametersA[11].Value = stringErrorDetails;

                objOraclParametersA[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParametersA[0].Direction = ParameterDirection.ReturnValue;

                // stringStatus already equals SUCCESS after the date check. Setting it again makes
                // every non-null return pair with SUCCESS.
                stringStatus = "SUCCESS";

                return objOraclParametersA;

            }
            catch (NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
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
            }

        }
        #endregion
        #region "PBL0133_OrdersManipulationR1V21"

        /// <summary>
        /// Saves an order and its child rows in one transaction. On success it returns "SUCCESS"
        /// with stringOutputResult[0] set to stringPrimaryID and stringOutputResult[1] set to any
        /// approval-validation message. Tables are matched by index: 0 is the header keyed by
        /// ORD_ID, and 1 to 3 are keyed by ORDI_ID, ORDPYTDT_ID and ORDCC_ID.
        /// </summary>
        public string PBL0133_OrdersManipulationR1V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps the ORD_ID sent on an inserted header to the ID SaveData generated. For
            // example, a header with ORD_ID "-1" that is saved as "1005" makes child rows carrying
            // "-1" switch to "1005". If two inserted headers shared an ORD_ID, Add would keep both
            // values and the indexer would return them joined by a comma.
            System.Collections.Specialized.NameValueCollection objNameValueCollection = new System.Collections.Specialized.NameValueCollection(); //Due to parent child relation, Here child need th prent ID, Therefore key, value collection need to preserve
            string stringKey;
            string stringOLDParentID = string.Empty;
            string stringDMLIndicator;
            string stringSubmitStatus = string.Empty;
            stringOutputResult = new string[3]; // V1.1
            // Set to false by the first SaveData whose result is not SUCCESS. It then skips all
            // remaining rows and tables, and that result becomes the returned status.
            bool boolUpdateTableAcess = true; // Indicator to insert / or update record
            bool IsParentEntry = false; //Decide to update child table primary key
            OracleTransaction objTransaction1;
            DataRow objDataRow;
            DataSet objDataSet1 = null;
            DataRow[] arrDataRow = new DataRow[5];
            string stringErrorMessage = string.Empty;
            // Set true when any processed t2 row has an indicator other than "D". Only this flag
            // enables the approval validation after the loop.
            bool IsDelete = false;

            try
            {

                #region "V1.1"


                // Only the first header row is inspected. If the incoming t1 is empty, Rows[0]
                // throws and the catch returns null. For anything other than an insert, the stored
                // order is fetched so UpdatedRow can compare against it.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    objDataSet1 = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    // If the fetch fails, its status is returned before any connection or
                    // transaction is opened.
                    if (stringStatus == "SUCCESS")
                    {
                        // The fetched tables are renamed so UpdatedRow can find them as t1 to t4.
                        // Fewer than four tables would throw an index error and end in the catch.
                        objDataSet1.Tables[0].TableName = "t1";
                        objDataSet1.Tables[1].TableName = "t2";
                        objDataSet1.Tables[2].TableName = "t3";
                        objDataSet1.Tables[3].TableName = "t4";

                        // MissingSchemaAction.Add brings over any tables or columns from the
                        // default dataset that the stored copy lacks.
                        objDataSet1.Merge(objDatasetDefault, false, MissingSchemaAction.Add);

                        // Clears messages left by the fetch so they do not appear in the final
                        // result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;

                }

                // The incoming rows are merged into objDatasetDefault, and the loop below walks
                // that dataset. Its table order therefore drives the switch, and any table past
                // index 3 matches no case.
                objDatasetDefault.Merge(objDataSet, false);


                // The connection must be open before BeginTransaction. A failure returns here,
                // before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                #endregion "End V1.1"

                // Commit is reached only after every table and the approval validation succeed.
                // Every return before it leaves the transaction uncommitted, and the finally block
                // disposes the connection.
                objTransaction1 = objODBManager.objOraclConnection.BeginTransaction();

                for (int intTable = 0; intTable < objDatasetDefault.Tables.Count; intTable++) //for each tables
                {
                    // Empty tables are skipped, and so is every table after a failed save.
                    if (objDatasetDefault.Tables[intTable].Rows.Count > 0 && boolUpdateTableAcess) //No row will be there in disable child rows
                    {

                        // Ascending text order puts empty indicators first, then "D", "I" and "U".
                        // Deletes therefore run before inserts, and inserts before updates, within
                        // each table.
                        arrDataRow = objDatasetDefault.Tables[intTable].Select("", "DML_INDICATOR ASC"); //execute data update in I, U, D order

                        for (int intRow = 0; intRow < arrDataRow.Length; intRow++)
                        {
                            objDataRow = arrDataRow[intRow]; //for each row

                            // Rows with an empty indicator, which sort first, are skipped, and the
                            // flag is rechecked for every row.
                            if (objDataRow["dml_indicator"].ToString() != "" && boolUpdateTableAcess) //Precaution for excell copy past process
                            {
                                switch (intTable)
                                {
                                    case 0:




                                        {
                                            // For updates, UpdatedRow compares the row with the
                                            // stored copy in objDataSet1 by ORD_ID and may replace
                                            // objDataRow through ref. A non-SUCCESS status aborts
                                            // the whole save.
                                            if (objDataRow["dml_indicator"].ToString() == "U") //Concurrency check
                                            {
                                                objCommonFunction.UpdatedRow(objDataSet, objDataSet1, ref objDataRow, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }

                                            //Header table here

                                            objODBManager.OraclParameters = PBL0133A0_OrdersR1V21(objDataRow, stringInfo, out stringDMLIndicator, out stringStatus, out stringOutputResult);
                                            // PBL0133A0_OrdersR1V21 builds the header parameters
                                            // and reports the DML kind in stringDMLIndicator,
                                            // which selects the SaveData operation.
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            // This overload writes the generated key into the
                                            // class field stringPrimaryID. That field is also
                                            // returned to the caller in stringOutputResult[0].
                                            stringSubmitStatus = objODBManager.SaveData(stringDMLIndicator, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            // Only a successful header insert records a mapping
                                            // and sets IsParentEntry. Updates and deletes leave
                                            // child ORD_IDs untouched.
                                            if (stringSubmitStatus == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                            {
                                                objNameValueCollection.Add(objDataRow["ORD_ID"].ToString(), stringPrimaryID);

                                                stringOLDParentID = stringPrimaryID;

                                                boolUpdateTableAcess = true;
                                                IsParentEntry = true;
                                            }

                                            // A submit result other than SUCCESS stops every later
                                            // row and table; the loop exits without a database
                                            // exception.
                                            if (stringSubmitStatus != "SUCCESS")
                                                boolUpdateTableAcess = false;

                                        }
                                        break;
                                    case 1:

                                        {
                                            if (objDataRow["dml_indicator"].ToString() == "U")//Concurrency check
                                            {
                                                objCommonFunction.UpdatedRow(objDataSet, objDataSet1, ref objDataRow, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }

                                            // Child inserts are remapped only after a header
                                            // insert in this call. Table 0 is processed first, so
                                            // the map is filled before any child reads it. Keys
                                            // not in the map return null, and the row keeps its
                                            // ORD_ID.
                                            if (objDataRow["dml_indicator"].ToString() == "I" && IsParentEntry)
                                            {
                                                stringKey = objDataRow["ORD_ID"].ToString();
                                                if (objNameValueCollection[stringKey] != null)
                                                    objDataRow["ORD_ID"] = objNameValueCollection[stringKey];
                                            }


                                            // PBL0133A2_OrderItemR1V20 builds the t2 parameters.
                                            // SaveData here uses the overload without a
                                            // primary-key output, so stringPrimaryID keeps the
                                            // header's value.
                                            objODBManager.OraclParameters = PBL0133A2_OrderItemR1V20(objDataRow, stringInfo, out stringDMLIndicator, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            stringSubmitStatus = objODBManager.SaveData(stringDMLIndicator, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;


                                            if (stringSubmitStatus != "SUCCESS")
                                                boolUpdateTableAcess = false;
                                            // The indicator is read after SaveData, so it reflects
                                            // any change UpdatedRow made to the row.
                                            if (objDataRow["dml_indicator"].ToString() != "D")
                                                IsDelete = true;

                                        }
                                        break;








                                    case 2:

                                        {
                                            if (objDataRow["dml_indicator"].ToString() == "U")//Concurrency check
                                            {
                                                // Payment rows in t3 are checked against the stored
                                                // copy by ORDPYTDT_ID, the same way t2 uses ORDI_ID.
                                                objCommonFunction.UpdatedRow(objDataSet, objDataSet1, ref objDataRow, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }

                                            // This is the same parent-ID remap as for t2, applied
                                            // to rows built by PBL0133A4_OrderPaymentDetails.
                                            if (objDataRow["dml_indicator"].ToString() == "I" && IsParentEntry)
                                            {
                                                stringKey = objDataRow["ORD_ID"].ToString();
                                                if (objNameValueCollection[stringKey] != null)
                                                    objDataRow["ORD_ID"] = objNameValueCollection[stringKey];
                                            }

                                            objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objDataRow, stringInfo, out stringDMLIndicator, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            stringSubmitStatus = objODBManager.SaveData(stringDMLIndicator, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;


                                            if (stringSubmitStatus != "SUCCESS")
                                                boolUpdateTableAcess = false;
                                        }
                                        break;








                                    case 3:

                                        {
                                            if (objDataRow["dml_indicator"].ToString() == "U")//Concurrency check
                                            {
                                                // Rows in t4 are checked by ORDCC_ID before their
                                                // parameters are built by
                                                // PBL0133D6_OrderCostCenterR1V1.
                                                objCommonFunction.UpdatedRow(objDataSet, objDataSet1, ref objDataRow, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }

                                            // This is the same parent-ID remap as for t2 and t3.
                                            if (objDataRow["dml_indicator"].ToString() == "I" && IsParentEntry)
                                            {
                                                stringKey = objDataRow["ORD_ID"].ToString();
                                                if (objNameValueCollection[stringKey] != null)
                                                    objDataRow["ORD_ID"] = objNameValueCollection[stringKey];
                                            }

                                            objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(objDataRow, stringInfo, out stringDMLIndicator, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            stringSubmitStatus = objODBManager.SaveData(stringDMLIndicator, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;


                                            if (stringSubmitStatus != "SUCCESS")
                                                boolUpdateTableAcess = false;
                                        }
                                        break;






                                }

                            }
                        }//Row iterate
                    }

                }//table iterate

                // The failing submit result is returned as the status. Commit is skipped and
                // stringOutputResult keeps what the last SaveData set.
                if (!boolUpdateTableAcess)
                {
                    stringStatus = stringSubmitStatus;
                    return stringStatus;
                }

                #region "V1.1"

                // The validation runs only when a non-delete t2 row was processed and a header row
                // exists. It always uses the first header row.
                if (IsDelete && objDatasetDefault.Tables[0].Rows.Count > 0)//No row will be there in disable child rows
                {

                    // The builder sets the validation command on the shared manager and returns
                    // its parameters, which go straight to ConfirmData on the next line. Nothing
                    // may change _stringCommand in between.
                    objODBManager.OraclParameters = PKWM0908A0_SOApprovalBValidationR1V1(objDatasetDefault.Tables[0].Rows[0], stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    stringSubmitStatus = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    // Index 8 is the p_status output. A null value, or one whose text is "null",
                    // is ignored; otherwise the text becomes the message returned in
                    // stringOutputResult[1].
                    if (objODBManager.OraclParameters[8].Value != null && objODBManager.OraclParameters[8].Value.ToString() != "null")
                        stringErrorMessage = objODBManager.OraclParameters[8].Value.ToString();
                }
                // The validation message does not block the commit. Only a non-SUCCESS status from
                // the calls above prevents it.
                objTransaction1.Commit();

                // A fresh three-slot array is used; slots 0 and 1 are filled below and slot 2
                // stays null.
                stringOutputResult = new string[3];

                #endregion "End V1.1"

                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringErrorMessage;

                // After the last check, stringStatus holds SUCCESS on this path.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // An exception anywhere, including Rows[0] on an empty t1 or a failed table
                // rename, returns null rather than a status text. Commit is skipped.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Disposing the connection here covers every exit path, including the early
                // returns inside the loop; the remaining lines only clear locals.
                objODBManager.DisposeConnection(stringInfo);


                objNameValueCollection = null;
                stringKey = null;
                stringDMLIndicator = null;
                objTransaction1 = null;
                objDataRow = null;
                objDataSet1 = null;
            }
        }
        #endregion
    }
}
