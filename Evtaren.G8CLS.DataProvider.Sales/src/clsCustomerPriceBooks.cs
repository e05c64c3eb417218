/*
 * Wraps Oracle stored-procedure and function calls for customer price books, price book
 * assignments and customer lists, reporting outcomes through a status string instead of
 * exceptions. Each database call builds an OracleParameter array, in which the slot index fixes
 * each parameter's position, and hands it to the shared clsOracleDataBaseManager instance. Read
 * methods first set the manager's _stringCommand and _objCommandType, then call GetDataAdapter.
 * Paged reads also read the total row count back from a p_count output. The batch save opens a
 * connection and a transaction, asks PCL0951A0_CustomerPriceBooksR1V1 for each flagged row's
 * parameters, saves each row, and commits once after all rows succeed. Exceptions go to
 * clsCommonFunction.Exception, which fills stringStatus and stringOutputResult, and the method
 * returns null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// One instance holds one database manager and one helper. Every method writes the command name
    /// or parameters onto that manager before executing, so calls on a single instance are meant to
    /// run one after another.
    /// </summary>
    public class clsCustomerPriceBooks
    {
        /// <summary>
        /// Shared by every method; it carries the connection, the current command name and type,
        /// and the parameters the batch save stores on it.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Returned as the only element of stringOutputResult after the batch save commits.
        /// </summary>
        String stringPrimaryID;
        /// <summary>
        /// Passed in as the starting value of each call's InputOutput error parameters; these
        /// fields are never updated from the procedures' output.
        /// </summary>
        String stringErrorCode;
        String stringErrorMsg;
        String stringErrorDetails;
        /// <summary>
        /// Helper for reference-field and audit parameters, date conversion and turning exceptions
        /// into a status.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Both collaborators are created once per instance and reused by every call.
        /// </summary>
        public clsCustomerPriceBooks()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsCustomerPriceBooks() { }

        #region------ PCL0951_CustomerPriceBooksManipulationR1V1 1.0 ------
        /******************************************************************************
        Created on: 08/26/2009

        Extensions:Interfaces
        Name                          Date                Remarks
        PCL0951_CustomerPriceBooksManipulationR1V1                 08/26/2009         Initial 
        ******************************************************************************/

        public String PCL0951_CustomerPriceBooksManipulationR1V1(DataSet objDataSet,
                                                string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objORATransaction;
            DataRow objDataRow;
            String StringCommandText;
            String intNoOfRows = string.Empty;
            // Starts true and is never changed in the loop, so dml_indicator alone decides which
            // rows are saved.
            Boolean check = true;
            try
            {
                // Must run first, because BeginTransaction below is called on objOraclConnection,
                // which has to be open.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns its status text as is; the finally block still calls
                // DisposeConnection.
                if (stringStatus != "SUCCESS") return stringStatus;
                // One transaction covers every row in the batch.
                objORATransaction = objODBManager.objOraclConnection.BeginTransaction();
               
                // Only the table named t2 is read. If that table is missing, Tables returns null
                // and the generic catch turns the resulting exception into a null return.
                for (int counter = 0; counter < objDataSet.Tables["t2"].Rows.Count; counter++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[counter];              
                    

                    // Rows with an empty dml_indicator are skipped. For example, three rows whose
                    // indicators are non-empty, empty and non-empty give two SaveData calls.
                    if (objDataRow["dml_indicator"].ToString() != "" && check)
                    {
                        // The builder also supplies the procedure name through StringCommandText.
                        // SaveData below gets only that text, so the parameters reach it through
                        // OraclParameters, and these two calls must stay in this order.
                        objODBManager.OraclParameters = PCL0951A0_CustomerPriceBooksR1V1(objDataRow, stringInfo, out  StringCommandText, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                        // A failing row returns its status before Commit is reached, so this
                        // method commits nothing from the batch, and later rows are not attempted.
                        intNoOfRows = objODBManager.SaveData(StringCommandText, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every flagged row returned SUCCESS. An empty t2 table still
                // commits and returns the SUCCESS from OpenConnection.
                objORATransaction.Commit();
                // Replaces whatever array the last SaveData call produced.
                stringOutputResult = new String[] { stringPrimaryID };
                return stringStatus;
            }
            catch (InvalidOperationException objInvalidException)
            {
                // Both catch blocks use the same helper, which sets stringStatus and
                // stringOutputResult; the method then returns null instead of a status string.
                objCommonFunction.Exception(stringInfo, objInvalidException, out stringStatus, out stringOutputResult);
                objInvalidException = null;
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
                // Runs on every exit, including the early status returns. Setting objDataSet to
                // null clears only the local parameter, not the caller's DataSet.
                objODBManager.DisposeConnection(stringInfo); objDataSet = null;
            }
        }
        #endregion


        #region------ PCL0951_CustomerPriceBooks Insert, Update 1.0 ------
        /******************************************************************************
        Created on: 08/26/2009

        Extensions:Interfaces
        Name                          Date                Remarks
        PCL0951_CustomerPriceBooks                 08/26/2009         Initial 
        ******************************************************************************/
        //[Function Description]
        //  PCL0951_CustomerPriceBooks ====>  insert, update
        //
        //[Arguments]
        //
        //  objDataRow ===> Row holding the customer price book data
        //  stringInfo ==> [0]Language [1]BECode [2]UserID [3]SessionID
        //  stringCommandText ==> Stored procedure name [Output]
        //  stringStatus ==> If Successful, returns "SUCCESS".  If error, returns error messages.
        //
        //[Return Value]
        //
        //  OracleParameter[] ==> Oracle parameters [Output] 
        //
        public OracleParameter[] PCL0951A0_CustomerPriceBooksR1V1(DataRow objDataRow,
       String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            // Set before the try so the out value is assigned even when building fails; it names
            // the procedure the batch save executes.
            stringCommandText = "PCL0951A0.customer_price_books";
            try
            {
                // 36 slots. Slot 0 holds the function result and 1 to 3 the keys. The code leaves
                // 4 to 18 for ReferenceFieldInfo and 22 to 27 for AuditTrialInfoP. Adding a slot
                // means renumbering every later one.
                OracleParameter[] arrayOracleParameters = new OracleParameter[36];
                // The business-entity value comes from stringInfo[1], not from the row, so every
                // row in a batch is saved under the caller's entity.
                arrayOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrayOracleParameters[1].Value = stringInfo[1];
                // ToString on a DBNull column yields an empty string, so a missing key is sent as
                // empty text rather than null.
                arrayOracleParameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); arrayOracleParameters[2].Value = objDataRow["becus_id"].ToString();
                arrayOracleParameters[3] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2); arrayOracleParameters[3].Value = objDataRow["price_book_id"].ToString();

#region "Reference Field"
                // Receives starting index 4 and fills the same array in place. On a non-SUCCESS
                // status the builder returns null, and the batch save returns that status.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrayOracleParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS")  return null;
#endregion

                arrayOracleParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); arrayOracleParameters[19].Value = objDataRow["delmark"].ToString();

                // p_gw_status and p_data_source always get the fixed values UNSEND and
                // APPLICATION, never values from the row.
                arrayOracleParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); arrayOracleParameters[20].Value = "UNSEND";
                arrayOracleParameters[21] = new OracleParameter("p_data_source", OracleDbType.Varchar2); arrayOracleParameters[21].Value = "APPLICATION";

                // Same in-place convention from index 22, so slot 28 is the next one set here.
                objCommonFunction.AuditTrialInfoP(22, objDataRow, stringInfo, arrayOracleParameters, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                  
                arrayOracleParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); arrayOracleParameters[28].Value = "SALES";
                arrayOracleParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); arrayOracleParameters[29].Value = "Y";
                arrayOracleParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); arrayOracleParameters[30].Value = objDataRow["rowid"].ToString();
                // p_commit is always N here; committing happens once in the batch method after all
                // rows.
                arrayOracleParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); arrayOracleParameters[31].Value = "N";

                // The error parameters are InputOutput with sizes 100 and 4000, which cap how many
                // characters the procedure can return in them.
                arrayOracleParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayOracleParameters[32].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[32].Value = stringErrorCode;

                arrayOracleParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameters[33].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[33].Value = stringErrorMsg;

                arrayOracleParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayOracleParameters[34].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[34].Value = stringErrorDetails;
                // Sized to one character; it carries the same indicator the batch loop tested
                // before calling this builder.
                arrayOracleParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); arrayOracleParameters[35].Value = objDataRow["dml_indicator"].ToString();


                // Created last but stored at index 0, so the function result comes before every
                // argument in array order.
                arrayOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // The caller stores the returned array on the manager as OraclParameters.
                stringStatus = "SUCCESS"; stringOutputResult = new String[3]; return arrayOracleParameters;
            }
            catch (Exception objException)
            {
                // Any exception ends here, including a column name missing from objDataRow. The
                // result is a null array with the helper's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }

        }
        #endregion


        #region------ PCL0951_CustomerPriceBooksLists 1.0 ---------
        /*******************************************************************************************************
        Created on:     08/26/2009

        Extensions:Interfaces
        Name                                    Date        Remarks
        PCL0951_CustomerPriceBooksLists              08/26/2009  Initial 
        ********************************************************************************************************/
        //[Function Description]
        //1) This function retrieves all the PCL0951T0_CUSTOMER_PRICE_BOOKS
        //
        //[Arguments]
        //
        //1) stringExpression       <-STR: Criteria
        //2) stringOrderBy          <-STR: Order By 
        //3) stringInfo             <-STR: [0]Language [1]BECode [2]UserID [3]SessionID
        //4) intRecordFrom           ->INT: Paging From
        //5) intRecordTo             ->INT: Paging To
        //6) intTotal                ->INT: No. Of Rec.
        //7) stringStatus           ->STR: "SUCCESS" or Error message.
        //8) stringOutputResult     ->A(STR): 1 object.
        //
        //
        public DataSet PCL0951A1_GetCustomerPriceBooksListsR1V1(String stringExpression, String stringOrderBy,
            String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] arrOraParam;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // GetDataAdapter is given only the parameters and stringInfo, so the procedure to run
            // reaches it through these manager fields, set before the call.
            objODBManager._stringCommand = "PCL0951A1.get_customer_price_books_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // No return-value slot: p_be_id starts at index 0, unlike the function calls that
                // reserve slot 0.
                arrOraParam = new OracleParameter[8];
                arrOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrOraParam[0].Value = stringInfo[1];
                // Paging bounds go straight through; their meaning is decided by the procedure.
                arrOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrOraParam[1].Value = intRecordFrom;
                arrOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrOraParam[2].Value = intRecordTo;
                arrOraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrOraParam[3].Value = stringExpression;
                arrOraParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrOraParam[4].Value = stringOrderBy;
                // Output only, so the zero assigned here is not sent; the count arrives after
                // execution.
                arrOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32); arrOraParam[5].Direction = ParameterDirection.Output; arrOraParam[5].Value = intTotal;
                // The result rows come back through this ref cursor output.
                arrOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrOraParam[6].Direction = ParameterDirection.Output;
                arrOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOraParam[7].Direction = ParameterDirection.InputOutput;
                arrOraParam[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(arrOraParam, stringInfo, out stringStatus, out stringOutputResult);
                // On failure null is returned and intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;
                // Read after execution. For example, an output of 125 gives intTotal 125, while
                // text that is not an integer makes TryParse set intTotal to 0 without throwing.
                Int32.TryParse(arrOraParam[5].Value.ToString(), out intTotal);
                arrOraParam = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // Clears only the local; the return statement has already evaluated the DataSet
                // reference, so the caller still receives it.
                objDataSet = null;
            }
        }
        #endregion


        #region------ PCL0951_CustomerPriceBooks 1.0 ---------
        /*******************************************************************************************************
        Created on:     08/26/2009

        Extensions:Interfaces
        Name                                   Date        Remarks
        PCL0951_CustomerPriceBooks             08/26/2009  Initial 
        ********************************************************************************************************/
        //[Function Description]
        //1) This function retrieves the record of PCL0951T0_CUSTOMER_PRICE_BOOKS based on the ID.
        //
        //[Arguments]
        //
        //1) stringID               <-STR: ID
        //2) stringInfo             <-STR: [0]Language [1]BECode [2]UserID [3]SessionID
        //3) stringStatus           ->STR: "SUCCESS" or Error message.
        //4) stringOutputResult     ->A(STR): 1 object.
        //
        //
        public DataSet PCL0951A1_GetCustomerPriceBooksLastRecordR1V1(String stringID, String stringProjectID,
            String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] arrOraParam;
            DataSet objDataSet = new DataSet();
            // This procedure has two ref cursor outputs, so a successful call can bring back more
            // than one result set.
            objODBManager._stringCommand = "PCL0951A1.get_customer_price_books_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Ten slots; slot 0 is reserved for the function result, which is filled last.
                arrOraParam = new OracleParameter[10];
                arrOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                arrOraParam[1].Direction = ParameterDirection.Input; arrOraParam[1].Value = stringInfo[1];
                arrOraParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2, 950);
                // stringID is bound to p_becus_id, and stringProjectID to p_price_book_id.
                arrOraParam[2].Direction = ParameterDirection.Input; arrOraParam[2].Value = stringID;
                arrOraParam[3] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2, 950);
                arrOraParam[3].Direction = ParameterDirection.Input; arrOraParam[3].Value = stringProjectID;
                // Both cursors are InputOutput, unlike the Output cursors of the list methods, and
                // no value is bound to them.
                arrOraParam[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); arrOraParam[4].Direction = ParameterDirection.InputOutput;
                arrOraParam[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950); arrOraParam[5].Direction = ParameterDirection.InputOutput;
                arrOraParam[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); arrOraParam[6].Direction = ParameterDirection.Input; arrOraParam[6].Value = "SALES";
                arrOraParam[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOraParam[7].Direction = ParameterDirection.InputOutput; arrOraParam[7].Value = stringErrorCode;
                arrOraParam[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOraParam[8].Direction = ParameterDirection.InputOutput; arrOraParam[8].Value = stringErrorMsg;
                arrOraParam[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOraParam[9].Direction = ParameterDirection.InputOutput; arrOraParam[9].Value = stringErrorDetails;
                arrOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); arrOraParam[0].Direction = ParameterDirection.ReturnValue;

                // There is no p_count here, so no total is read back.
                objDataSet = objODBManager.GetDataAdapter(arrOraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                arrOraParam = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
        #endregion

    #region------ PCL0202_CustomerLists 1.0 ---------
        /*******************************************************************************************************
        Created on:     08/26/2009

        Extensions:Interfaces
        Name                                    Date        Remarks
        PCL0202_CustomerLists              08/26/2009  Initial 
        ********************************************************************************************************/
        //[Function Description]
        //1) This function retrieves all the PCL0202T0_CUSTOMER
        //
        //[Arguments]
        //
        //1) stringExpression       <-STR: Criteria
        //2) stringOrderBy          <-STR: Order By 
        //3) stringInfo             <-STR: [0]Language [1]BECode [2]UserID [3]SessionID
        //4) intRecordFrom           ->INT: Paging From
        //5) intRecordTo             ->INT: Paging To
        //6) intTotal                ->INT: No. Of Rec.
        //7) stringStatus           ->STR: "SUCCESS" or Error message.
        //8) stringOutputResult     ->A(STR): 1 object.
        //
        //
        public DataSet PCL0202A1_GetCustomerListsR1V1(String stringExpression, String stringOrderBy,
            String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] arrOraParam;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                // Here the command fields are set inside the try, so their setup is also covered
                // by the catch.
                objODBManager._stringCommand = "PCL0202A1.get_customer_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                arrOraParam = new OracleParameter[8];
                arrOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrOraParam[0].Value = stringInfo[1];
                arrOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrOraParam[1].Value = intRecordFrom;
                arrOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrOraParam[2].Value = intRecordTo;
                arrOraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrOraParam[3].Value = stringExpression;
                arrOraParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrOraParam[4].Value = stringOrderBy;
                arrOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32); arrOraParam[5].Direction = ParameterDirection.Output; arrOraParam[5].Value = intTotal;
                arrOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrOraParam[6].Direction = ParameterDirection.Output;
                arrOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOraParam[7].Direction = ParameterDirection.InputOutput;
                arrOraParam[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(arrOraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Same count read-back as the price book list: output that is not an integer
                // leaves intTotal at 0.
                Int32.TryParse(arrOraParam[5].Value.ToString(), out intTotal);
 
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                // These clear locals and a by-value parameter only; the caller's strings and the
                // returned DataSet are unaffected.
                stringOrderBy = null;
                arrOraParam = null;
                objDataSet = null;
                arrOraParam = null;
            }
        }
        #endregion

#region "PKLO0504B5 Customer Price Book Assignment"

#region------ PKLO0504B5 Customer Price Book Assignment 1.0 ---------
        /*******************************************************************************************************
        Created on:     09/04/2009

        Extensions:Interfaces
        Name                                   Date        Remarks
        PKLO0504B5_GetCustomerPriceBooksAssignR1V1             09/04/2009  Initial 
        ********************************************************************************************************/
        //[Function Description]
        //1) This function retrieves the price book assignments of a customer based on the ID.
        //
        //[Arguments]
        //
        //1) stringID               <-STR: ID
        //2) stringInfo             <-STR: [0]Language [1]BECode [2]UserID [3]SessionID
        //3) stringStatus           ->STR: "SUCCESS" or Error message.
        //4) stringOutputResult     ->A(STR): 1 object.
        //
        //
        public DataSet PKLO0504B5_GetCustomerPriceBooksAssignR1V1(String stringExpression, String stringOrderBy, String stringID, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            intTotal = 0; OracleParameter[] arrOraParam; DataSet objDataSet = new DataSet();
            // Paged function call that combines the return-value slot of the single-record read
            // with the p_count and cursor outputs of the list reads.
            objODBManager._stringCommand = "PKLO0504B5.get_price_book_assign";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Twelve slots; the count sits at index 7 here, not 5.
                arrOraParam = new OracleParameter[12];
                arrOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                arrOraParam[1].Direction = ParameterDirection.Input;
                arrOraParam[1].Value = stringInfo[1];
                arrOraParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2, 950);
                arrOraParam[2].Direction = ParameterDirection.Input;
                arrOraParam[2].Value = stringID;

                arrOraParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); arrOraParam[3].Value = intRecordFrom;
                arrOraParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); arrOraParam[4].Value = intRecordTo;
                arrOraParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2); arrOraParam[5].Value = stringExpression;
                arrOraParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2); arrOraParam[6].Value = stringOrderBy;
                arrOraParam[7] = new OracleParameter("p_count", OracleDbType.Int32); arrOraParam[7].Direction = ParameterDirection.Output; arrOraParam[7].Value = intTotal;
                arrOraParam[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); arrOraParam[8].Direction = ParameterDirection.Output;

                arrOraParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOraParam[9].Direction = ParameterDirection.InputOutput;
                arrOraParam[9].Value = stringErrorCode;
                arrOraParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOraParam[10].Direction = ParameterDirection.InputOutput;
                arrOraParam[10].Value = stringErrorMsg;
                arrOraParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOraParam[11].Direction = ParameterDirection.InputOutput;
                arrOraParam[11].Value = stringErrorDetails;
                arrOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOraParam[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(arrOraParam, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // Reads index 7; moving p_count to another slot means changing this index too.
                Int32.TryParse(arrOraParam[7].Value.ToString(), out intTotal);
                arrOraParam = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null; return null;
            }
            finally
            {
                objDataSet = null;
            }

        }
        #endregion
#region------ PKLO0504B5 Save/Insert method 1.0 ----
        /******************************************************************************
        Created on: 09/04/2009

        Extensions:Interfaces
        Name                          Date                Remarks
        PKLO0504B5_InsDelCustomerPriceBooksR1V1                 09/04/2009         Initial 
        ******************************************************************************/
        public String PKLO0504B5_InsDelCustomerPriceBooksR1V1(String stringBecusID, String stringPriceBookID, String stringdelmark, String stringDMLIndicator,
            String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Assigned first so the out parameter holds a three-element array before any helper
            // call overwrites it.
            stringOutputResult = new String[3];
            try
            {

                // Single-row save: it opens no transaction and calls no Commit itself. It sets the
                // shared command fields and passes the array directly to SaveData.
                objODBManager._stringCommand = "PKLO0504B5.ins_del_customer_price_books";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // 21 slots. Slot 0 holds the function result, 1 to 4 the keys and delete mark, 5
                // to 12 the fixed and audit values, and 13 to 20 the control, error and indicator
                // values.
                OracleParameter[] arrayOracleParameters = new OracleParameter[21];

                arrayOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrayOracleParameters[1].Value = stringInfo[1];
                arrayOracleParameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2); arrayOracleParameters[2].Value =  stringBecusID;
                arrayOracleParameters[3] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2); arrayOracleParameters[3].Value =  stringPriceBookID;
                arrayOracleParameters[4] = new OracleParameter("p_delmark", OracleDbType.Varchar2); arrayOracleParameters[4].Value =  stringdelmark;

                arrayOracleParameters[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); arrayOracleParameters[5].Value = "UNSEND";
                // Same fixed value as the batch builder, but the parameter here is named
                // g_data_source rather than p_data_source.
                arrayOracleParameters[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2); arrayOracleParameters[6].Value = "APPLICATION";


                // Audit values are built inline rather than through AuditTrialInfoP. stringInfo[3]
                // goes to both at parameters and stringInfo[2] to both by parameters.
                arrayOracleParameters[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2); arrayOracleParameters[7].Value = stringInfo[3];
                arrayOracleParameters[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2); arrayOracleParameters[8].Value = stringInfo[2];
                // Each date is converted from its own DateTime.Now reading, so the created and
                // modified times can differ slightly. A failed conversion returns null with the
                // helper's status.
                arrayOracleParameters[9] = new OracleParameter("g_created_on", OracleDbType.Date); arrayOracleParameters[9].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                arrayOracleParameters[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); arrayOracleParameters[10].Value = stringInfo[3];
                arrayOracleParameters[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); arrayOracleParameters[11].Value = stringInfo[2];
                arrayOracleParameters[12] = new OracleParameter("g_modified_on", OracleDbType.Date); arrayOracleParameters[12].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS")  return null;

                arrayOracleParameters[13] = new OracleParameter("g_module_name", OracleDbType.Varchar2); arrayOracleParameters[13].Value = "SALES";
                arrayOracleParameters[14] = new OracleParameter("p_update_id", OracleDbType.Varchar2); arrayOracleParameters[14].Value = "Y";
                // p_rowid is bound to null; the row is described only by the key values above.
                arrayOracleParameters[15] = new OracleParameter("p_rowid", OracleDbType.Varchar2); arrayOracleParameters[15].Value = null;
                arrayOracleParameters[16] = new OracleParameter("p_commit", OracleDbType.Varchar2); arrayOracleParameters[16].Value = "N";

                arrayOracleParameters[17] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrayOracleParameters[17].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[17].Value = stringErrorCode;
                arrayOracleParameters[18] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrayOracleParameters[18].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[18].Value = stringErrorMsg;
                arrayOracleParameters[19] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrayOracleParameters[19].Direction = ParameterDirection.InputOutput;
                arrayOracleParameters[19].Value = stringErrorDetails;
                // Passed as given, sized to one character like the batch builder's indicator.
                arrayOracleParameters[20] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); arrayOracleParameters[20].Value = stringDMLIndicator;

                arrayOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrayOracleParameters[0].Direction = ParameterDirection.ReturnValue;
                string intReturnValue;
                
                // This SaveData overload takes the array itself, while the batch save sets
                // OraclParameters and passes command text. The returned string goes back to the
                // caller unchanged.
                intReturnValue = objODBManager.SaveData(arrayOracleParameters,stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                
                arrayOracleParameters = null;
                return intReturnValue;
                
            }
            catch (NullReferenceException objNullException)
            {
                // Both catch blocks call the same helper and return null, so a
                // NullReferenceException is handled no differently from any other exception.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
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

#endregion
    }
}
