/*
 * Runs a set of paged lookups, each of which calls one Oracle stored procedure and returns its ref
 * cursor as a DataSet. Every method follows the same path. It sets the procedure name and command
 * type on the shared objODBManager, then builds a positional OracleParameter array. The array
 * holds the return value in slot 0, stringInfo[1], any extra keys, the paging range, the condition
 * and order by, an output count, an output ref cursor and three in-out error parameters seeded
 * from class fields. objODBManager.GetDataAdapter runs the call and reports through stringStatus
 * and stringOutputResult, and only the exact status "SUCCESS" lets the DataSet through, after
 * which the count is read back by index. Any exception goes to objCommonFunction.Exception, which
 * fills the status outputs, and the method returns null.
 */
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    using System;
    using System.Data;
    using Evtaren.G8;
    using Evtaren.G8.ServerEngine;
    using Evtaren.G8.DbManager;
    using Oracle.DataAccess.Client;

    #region Class clsListOfValues

    // Class Name  : Evtaren.G8CLS.DataProvider.ListOfValues.clsListOfValues

    /// <summary>
    /// List of Values class
    /// </summary>
    public partial class clsListOfValues
    {
        #region Method PLO0901A4_GetGRNRulesR1V1

        // Method Name   : PLO0901A4_GetGRNRulesR1V1

        /// <summary>
        /// Gets grn rules
        /// </summary>
        /// <param name="stringExpression">Condition expression</param>
        /// <param name="stringOrderBy">Order by</param>
        /// <param name="stringInfo">Default application arguments</param>
        /// <param name="intRecordFrom">Record no from</param>
        /// <param name="intRecordTo">Record no to</param>
        /// <param name="intRecordCount">Returns total no of records matched for the condition</param>
        /// <param name="stringStatus">Results the status of the transaction, whether it is success or fail</param>
        /// <param name="stringOutputResult">Contains the result if the stringStatus is failure</param>
        /// <returns>Returns grn rules</returns>
        public DataSet PLO0901A4_GetGRNRulesR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The new DataSet is replaced by the GetDataAdapter result on the success path, and
            // every failure path returns null instead, so this initial value is never what the
            // caller receives.
            DataSet dtsGRNRules = new DataSet();
            // Assigned before the try so that the out parameter is set on every path, including
            // the catch; whenever the method returns null, the caller sees 0 here.
            intRecordCount = 0;
            // Any exception thrown inside the try, from indexing stringInfo to reading the count,
            // ends in the catch below and never reaches the caller.
            try
            {
                // GetDataAdapter receives only the parameter array and stringInfo, so the
                // procedure name and command type reach it through these fields on objODBManager
                // and must be set before that call.
                objODBManager._stringCommand = "PLO0901A4.get_grn_rules";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: 0 is the return value, 1 to 5 are inputs, 6 is p_count, 7 is the
                // ref cursor and 8 to 10 are the error fields. Positions matter, because the count
                // is read back from objOraPar[6] by index after the call.
                OracleParameter[] objOraPar = new OracleParameter[11];
                // stringInfo[1] supplies p_be_id. A null stringInfo, or one with fewer than two
                // elements, throws here, and the catch turns that into a failure status and a null
                // result.
                objOraPar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPar[1].Value = stringInfo[1];
                objOraPar[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPar[2].Value = intRecordFrom;
                objOraPar[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPar[3].Value = intRecordTo;
                // The paging bounds, condition and order by are passed to the procedure as given;
                // this method does not check them, so an empty condition or a reversed range is
                // left to the procedure.
                objOraPar[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPar[4].Value = stringExpression;
                objOraPar[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPar[5].Value = stringOrderBy;

                // p_count is an output. The value set here is only its starting value, and the
                // number the procedure writes into this slot is read after the call.
                objOraPar[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPar[6].Direction = ParameterDirection.Output;
                objOraPar[6].Value = intRecordCount;

                // The only ref cursor in the call, so it is the one result set GetDataAdapter can
                // load into the returned DataSet.
                objOraPar[7] = new OracleParameter("p_grn_rules", OracleDbType.RefCursor, 950);
                objOraPar[7].Direction = ParameterDirection.Output;

                // The three error parameters are InputOutput and are seeded from stringErrorCode,
                // stringErrorMsg and stringErrorDetails. This method never reads them back, so
                // failure text reaches the caller only through the status outputs that
                // GetDataAdapter sets.
                objOraPar[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPar[8].Direction = ParameterDirection.InputOutput;
                objOraPar[8].Value = stringErrorCode;
                objOraPar[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPar[9].Direction = ParameterDirection.InputOutput;
                objOraPar[9].Value = stringErrorMsg;
                objOraPar[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPar[10].Direction = ParameterDirection.InputOutput;
                objOraPar[10].Value = stringErrorDetails;

                // The return value slot is created last but sits at index 0, ahead of every named
                // parameter in the array passed to GetDataAdapter.
                objOraPar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPar[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter executes the procedure with this array and stringInfo and assigns
                // stringStatus and stringOutputResult itself, which satisfies both out parameters
                // on this path.
                dtsGRNRules = objODBManager.GetDataAdapter(objOraPar, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact, case-sensitive string "SUCCESS" counts as success. Any other
                // status returns null with intRecordCount still 0, leaving in stringOutputResult
                // whatever GetDataAdapter put there.
                if (stringStatus != "SUCCESS")
                    return null;

                // The output Value is converted through its text form. For example, text "37"
                // gives 37, while text that is not an integer makes TryParse set intRecordCount to
                // 0 without throwing, and the rows are still returned. A null Value makes ToString
                // throw, which the catch reports as a failure.
                int.TryParse(objOraPar[6].Value.ToString(), out intRecordCount);

                // Reached only after a SUCCESS status, so the rows and the parsed count are
                // returned together.
                return dtsGRNRules;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult from
                // stringInfo and the exception, so the caller gets a status instead of the
                // exception; intRecordCount keeps the 0 set before the try.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                // Returning null here matches the non-success path, so a caller can test for null
                // whatever the cause.
                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region Method PLO0901A4_GetPutawayRulesR1V1

        // Method Name   : PLO0901A4_GetPutawayRulesR1V1

        /// <summary>
        /// Gets putaway rules
        /// </summary>
        /// <param name="stringExpression">Condition expression</param>
        /// <param name="stringOrderBy">Order by</param>
        /// <param name="stringInfo">Default application arguments</param>
        /// <param name="intRecordFrom">Record no from</param>
        /// <param name="intRecordTo">Record no to</param>
        /// <param name="intRecordCount">Returns total no of records matched for the condition</param>
        /// <param name="stringStatus">Results the status of the transaction, whether it is success or fail</param>
        /// <param name="stringOutputResult">Contains the result if the stringStatus is failure</param>
        /// <returns>Returns putaway rules</returns>
        public DataSet PLO0901A4_GetPutawayRulesR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same sequence as the GRN rules lookup, differing in the procedure name, the cursor
            // parameter name and an extra catch for NullReferenceException.
            DataSet dtsPutawayRules = new DataSet();
            intRecordCount = 0;
            try
            {
                // Selects PLO0901A4.get_putaway_rules on the shared objODBManager before the
                // parameters are built and passed.
                objODBManager._stringCommand = "PLO0901A4.get_putaway_rules";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Same eleven-slot layout as the GRN rules lookup: count at index 6 and cursor at
                // index 7, which is why the parse after the call reads index 6.
                OracleParameter[] objOraPar = new OracleParameter[11];
                objOraPar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPar[1].Value = stringInfo[1];
                objOraPar[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPar[2].Value = intRecordFrom;
                objOraPar[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPar[3].Value = intRecordTo;
                objOraPar[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPar[4].Value = stringExpression;
                objOraPar[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPar[5].Value = stringOrderBy;

                objOraPar[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPar[6].Direction = ParameterDirection.Output;
                objOraPar[6].Value = intRecordCount;

                // Among the eleven-slot lookups here, the cursor name is the only parameter name
                // that varies; the rest of the names and positions match.
                objOraPar[7] = new OracleParameter("p_putaway_rules", OracleDbType.RefCursor, 950);
                objOraPar[7].Direction = ParameterDirection.Output;

                objOraPar[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPar[8].Direction = ParameterDirection.InputOutput;
                objOraPar[8].Value = stringErrorCode;
                objOraPar[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPar[9].Direction = ParameterDirection.InputOutput;
                objOraPar[9].Value = stringErrorMsg;
                objOraPar[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPar[10].Direction = ParameterDirection.InputOutput;
                objOraPar[10].Value = stringErrorDetails;

                objOraPar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPar[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter sets both status outputs on this path, whatever the outcome.
                dtsPutawayRules = objODBManager.GetDataAdapter(objOraPar, stringInfo, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status skips reading the count, so intRecordCount stays 0 and null
                // is returned.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the p_count output from index 6; text that is not an integer leaves 0, and
                // the DataSet is still returned.
                int.TryParse(objOraPar[6].Value.ToString(), out intRecordCount);

                return dtsPutawayRules;
            }
            catch (NullReferenceException objNullException)
            {
                // A NullReferenceException, such as one from a null stringInfo or a null count
                // Value, is handled exactly like the general catch below. It has to come first,
                // because C# rejects a catch clause that an earlier clause already covers.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;

                return null;
            }
            catch (Exception objException)
            {
                // Every other exception, including an index error from a stringInfo shorter than
                // two elements, is reported here and answered with null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region Method PLO0901A4_GetPickRulesR1V1

        // Method Name   : PLO0901A4_GetPickRulesR1V1

        /// <summary>
        /// Gets pick rules
        /// </summary>
        /// <param name="stringExpression">Condition expression</param>
        /// <param name="stringOrderBy">Order by</param>
        /// <param name="stringInfo">Default application arguments</param>
        /// <param name="intRecordFrom">Record no from</param>
        /// <param name="intRecordTo">Record no to</param>
        /// <param name="intRecordCount">Returns total no of records matched for the condition</param>
        /// <param name="stringStatus">Results the status of the transaction, whether it is success or fail</param>
        /// <param name="stringOutputResult">Contains the result if the stringStatus is failure</param>
        /// <returns>Returns pick rules</returns>
        public DataSet PLO0901A4_GetPickRulesR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtsPickRules = new DataSet();
            intRecordCount = 0;
            try
            {
                // Pick rules use the same eleven-slot call as putaway rules; only the procedure
                // and cursor names change.
                objODBManager._stringCommand = "PLO0901A4.get_pick_rules";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraPar = new OracleParameter[11];
                objOraPar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPar[1].Value = stringInfo[1];
                objOraPar[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPar[2].Value = intRecordFrom;
                objOraPar[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPar[3].Value = intRecordTo;
                objOraPar[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPar[4].Value = stringExpression;
                objOraPar[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPar[5].Value = stringOrderBy;

                objOraPar[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPar[6].Direction = ParameterDirection.Output;
                objOraPar[6].Value = intRecordCount;

                // Ref cursor for the pick rules, at index 7 as in the other eleven-slot lookups.
                objOraPar[7] = new OracleParameter("p_pick_rules", OracleDbType.RefCursor, 950);
                objOraPar[7].Direction = ParameterDirection.Output;

                objOraPar[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPar[8].Direction = ParameterDirection.InputOutput;
                objOraPar[8].Value = stringErrorCode;
                objOraPar[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPar[9].Direction = ParameterDirection.InputOutput;
                objOraPar[9].Value = stringErrorMsg;
                objOraPar[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPar[10].Direction = ParameterDirection.InputOutput;
                objOraPar[10].Value = stringErrorDetails;

                objOraPar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPar[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet from GetDataAdapter is returned only if the status it reports is
                // SUCCESS; otherwise null is returned.
                dtsPickRules = objODBManager.GetDataAdapter(objOraPar, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 6 matches where p_count was placed above, so moving p_count in the array
                // means changing this index too.
                int.TryParse(objOraPar[6].Value.ToString(), out intRecordCount);

                return dtsPickRules;
            }
            catch (NullReferenceException objNullException)
            {
                // Handled the same way as the general catch; both leave intRecordCount at 0 and
                // return null.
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

        #region Method PFR0901A4_GetDistrictR1V1

        // Method Name   : PFR0901A4_GetDistrictR1V1

        /// <summary>
        /// Gets district
        /// </summary>
        /// <param name="stringExpression">Condition expression</param>
        /// <param name="stringOrderBy">Order by</param>
        /// <param name="stringInfo">Default application arguments</param>
        /// <param name="intRecordFrom">Record no from</param>
        /// <param name="intRecordTo">Record no to</param>
        /// <param name="intRecordCount">Returns total no of records matched for the condition</param>
        /// <param name="stringStatus">Results the status of the transaction, whether it is success or fail</param>
        /// <param name="stringOutputResult">Contains the result if the stringStatus is failure</param>
        /// <returns>Returns district</returns>
        public DataSet PFR0901A4_GetDistrictR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtsDistrict = new DataSet();
            intRecordCount = 0;
            try
            {
                // Runs PLO0901A4.get_district through the same eleven-slot pattern as the rule
                // lookups above.
                objODBManager._stringCommand = "PLO0901A4.get_district";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                
                OracleParameter[] objOraPar = new OracleParameter[11];
                objOraPar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPar[1].Value = stringInfo[1];
                objOraPar[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPar[2].Value = intRecordFrom;
                objOraPar[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPar[3].Value = intRecordTo;
                objOraPar[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPar[4].Value = stringExpression;
                objOraPar[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPar[5].Value = stringOrderBy;

                objOraPar[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPar[6].Direction = ParameterDirection.Output;
                objOraPar[6].Value = intRecordCount;

                // p_district is the output cursor for this call, at index 7 like the other
                // eleven-slot lookups.
                objOraPar[7] = new OracleParameter("p_district", OracleDbType.RefCursor, 950);
                objOraPar[7].Direction = ParameterDirection.Output;

                objOraPar[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPar[8].Direction = ParameterDirection.InputOutput;
                objOraPar[8].Value = stringErrorCode;
                objOraPar[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPar[9].Direction = ParameterDirection.InputOutput;
                objOraPar[9].Value = stringErrorMsg;
                objOraPar[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPar[10].Direction = ParameterDirection.InputOutput;
                objOraPar[10].Value = stringErrorDetails;

                objOraPar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPar[0].Direction = ParameterDirection.ReturnValue;

                // From here the path is the same as the rule lookups: status check, then count
                // parse.
                dtsDistrict = objODBManager.GetDataAdapter(objOraPar, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Converts the p_count output. Text that is not an integer leaves intRecordCount
                // at 0 while the DataSet is still returned, so a zero count does not by itself
                // mean there are no rows.
                int.TryParse(objOraPar[6].Value.ToString(), out intRecordCount);

                return dtsDistrict;
            }
            catch (Exception objException)
            {
                // Exceptions here, including one from reading stringInfo[1], become a status
                // through objCommonFunction.Exception and a null result.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region Method PLO0901A4_GetARInvoiceNoR1V1

        // Method Name  : PLO0901A4_GetARInvoiceNoR1V1   

        /// <summary>
        /// Gets ar invoice no
        /// </summary>
        /// <param name="stringExpression">Condition expression</param>
        /// <param name="stringOrderBy">Order by</param>
        /// <param name="stringCusID">Customer id</param>
        /// <param name="stringInfo">Default application arguments</param>
        /// <param name="intRecordFrom">Record no from</param>
        /// <param name="intRecordTo">Record no to</param>
        /// <param name="intRecordCount">Returns total no of records matched for the condition</param>
        /// <param name="stringStatus">Results the status of the transaction, whether it is success or fail</param>
        /// <param name="stringOutputResult">Contains the result if the stringStatus is failure</param>
        /// <returns>Returns ar invoice no</returns>
        public DataSet PLO0901A4_GetARInvoiceNoR1V1(string stringExpression, string stringOrderBy, string stringCusID, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtsARInvNo = new DataSet();
            intRecordCount = 0;
            try
            {
                // The invoice lookup adds a customer key, so it needs twelve slots, and every
                // later index is one higher than in the eleven-slot lookups.
                objODBManager._stringCommand = "PLO0901A4.get_ar_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Layout: 0 is the return value, 1 is p_be_id, 2 is p_becus_id, 3 to 6 hold
                // paging, condition and order by, 7 is the count, 8 is the cursor and 9 to 11 are
                // the error fields.
                OracleParameter[] objOraPar = new OracleParameter[12];
                objOraPar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPar[1].Value = stringInfo[1];
                // stringCusID is not checked here; a null or empty value goes to the procedure as
                // given.
                objOraPar[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraPar[2].Value = stringCusID;
                objOraPar[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPar[3].Value = intRecordFrom;
                objOraPar[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPar[4].Value = intRecordTo;
                objOraPar[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPar[5].Value = stringExpression;
                objOraPar[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPar[6].Value = stringOrderBy;

                // p_count sits at index 7 in this layout, which is why the parse after the call
                // reads objOraPar[7] rather than index 6.
                objOraPar[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPar[7].Direction = ParameterDirection.Output;
                objOraPar[7].Value = intRecordCount;

                // This cursor is declared with size 500, where the rule lookups use 950; the
                // number is passed straight to the OracleParameter constructor.
                objOraPar[8] = new OracleParameter("p_ar_inv_no", OracleDbType.RefCursor, 500);
                objOraPar[8].Direction = ParameterDirection.Output;

                objOraPar[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPar[9].Direction = ParameterDirection.InputOutput;
                objOraPar[9].Value = stringErrorCode;
                objOraPar[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPar[10].Direction = ParameterDirection.InputOutput;
                objOraPar[10].Value = stringErrorMsg;
                objOraPar[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPar[11].Direction = ParameterDirection.InputOutput;
                objOraPar[11].Value = stringErrorDetails;

                objOraPar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPar[0].Direction = ParameterDirection.ReturnValue;

                // Same call and status handling as the other lookups; only the parameter array
                // differs.
                dtsARInvNo = objODBManager.GetDataAdapter(objOraPar, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads index 7. For example, text "5" gives 5, while text that is not an integer
                // gives 0 and the rows are still returned.
                int.TryParse(objOraPar[7].Value.ToString(), out intRecordCount);

                return dtsARInvNo;
            }
            catch (Exception objException)
            {
                // Any failure, including a short stringInfo, is reported through the status
                // outputs and answered with null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region Method PLO0901A4_GetCountryLocPdtTypeR1V1

        // Method Name   : PLO0901A4_GetCountryLocPdtTypeR1V1

        /// <summary>
        /// Gets country location product type
        /// </summary>
        /// <param name="stringExpression">Condition expression</param>
        /// <param name="stringOrderBy">Order by</param>
        /// <param name="stringInfo">Default application arguments</param>
        /// <param name="stringCountry">Country</param>
        /// <param name="stringCountryLocation">Country Location</param>
        /// <param name="intRecordFrom">Record no from</param>
        /// <param name="intRecordTo">Record no to</param>
        /// <param name="intRecordCount">Returns total no of records matched for the condition</param>
        /// <param name="stringStatus">Results the status of the transaction, whether it is success or fail</param>
        /// <param name="stringOutputResult">Contains the result if the stringStatus is failure</param>
        /// <returns>Returns country location product type</returns>
        public DataSet PLO0901A4_GetCountryLocPdtTypeR1V1(string stringExpression, string stringOrderBy, string stringCountry, string stringCountryLocation, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtsGRNRules = new DataSet();
            intRecordCount = 0;
            try
            {
                // Adds two keys, country and country location, so the array grows to thirteen
                // slots and the count and cursor move to indexes 8 and 9.
                objODBManager._stringCommand = "PLO0901A4.get_country_loc_pdt_typ";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraPar = new OracleParameter[13];
                objOraPar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPar[1].Value = stringInfo[1];
                // stringCountry and stringCountryLocation fill slots 2 and 3, after p_be_id. In
                // the method signature they come before stringInfo, but stringInfo[1] is still
                // placed first in the array.
                objOraPar[2] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraPar[2].Value = stringCountry;
                objOraPar[3] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraPar[3].Value = stringCountryLocation;
                objOraPar[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPar[4].Value = intRecordFrom;
                objOraPar[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPar[5].Value = intRecordTo;
                objOraPar[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPar[6].Value = stringExpression;
                objOraPar[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPar[7].Value = stringOrderBy;

                // p_count at index 8 must stay in step with the parse after the call, which reads
                // objOraPar[8].
                objOraPar[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPar[8].Direction = ParameterDirection.Output;
                objOraPar[8].Value = intRecordCount;

                // This output cursor is named p_cursor, and sits at index 9 because of the two
                // extra keys.
                objOraPar[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraPar[9].Direction = ParameterDirection.Output;

                objOraPar[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPar[10].Direction = ParameterDirection.InputOutput;
                objOraPar[10].Value = stringErrorCode;
                objOraPar[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPar[11].Direction = ParameterDirection.InputOutput;
                objOraPar[11].Value = stringErrorMsg;
                objOraPar[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPar[12].Direction = ParameterDirection.InputOutput;
                objOraPar[12].Value = stringErrorDetails;

                objOraPar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPar[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the procedure; anything other than SUCCESS returns null with
                // the count still 0.
                dtsGRNRules = objODBManager.GetDataAdapter(objOraPar, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the count from index 8; text that is not an integer leaves 0, and the rows
                // are still returned.
                int.TryParse(objOraPar[8].Value.ToString(), out intRecordCount);

                return dtsGRNRules;
            }
            catch (Exception objException)
            {
                // Reported through objCommonFunction.Exception; the method then returns null with
                // intRecordCount at 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region Method PLO0901A6_GetFreightCostsR1V1

        // Method Name   : PLO0901A6_GetFreightCostsR1V1

        /// <summary>
        /// Gets freight costs
        /// </summary>
        /// <param name="stringExpression">Condition expression</param>
        /// <param name="stringOrderBy">Order by</param>
        /// <param name="stringInfo">Default application arguments</param>
        /// <param name="intRecordFrom">Record no from</param>
        /// <param name="intRecordTo">Record no to</param>
        /// <param name="intRecordCount">Returns total no of records matched for the condition</param>
        /// <param name="stringStatus">Results the status of the transaction, whether it is success or fail</param>
        /// <param name="stringOutputResult">Contains the result if the stringStatus is failure</param>
        /// <returns>Returns freight costs</returns>
        public DataSet PLO0901A6_GetFreightCostsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dtsFreightCost = new DataSet();
            intRecordCount = 0;
            try
            {
                // Freight costs come from the PLO0901A6 package but use the same eleven-slot
                // layout as the PLO0901A4 rule lookups.
                objODBManager._stringCommand = "PLO0901A6.get_freight_costs";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Count at index 6 and cursor at index 7, as in the other eleven-slot lookups.
                OracleParameter[] objOraPar = new OracleParameter[11];
                objOraPar[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPar[1].Value = stringInfo[1];
                objOraPar[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPar[2].Value = intRecordFrom;
                objOraPar[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPar[3].Value = intRecordTo;
                objOraPar[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraPar[4].Value = stringExpression;
                objOraPar[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPar[5].Value = stringOrderBy;

                objOraPar[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPar[6].Direction = ParameterDirection.Output;
                objOraPar[6].Value = intRecordCount;

                // The cursor is named p_cursor and declared with size 950, like the rule lookups.
                objOraPar[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraPar[7].Direction = ParameterDirection.Output;

                objOraPar[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPar[8].Direction = ParameterDirection.InputOutput;
                objOraPar[8].Value = stringErrorCode;
                objOraPar[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPar[9].Direction = ParameterDirection.InputOutput;
                objOraPar[9].Value = stringErrorMsg;
                objOraPar[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPar[10].Direction = ParameterDirection.InputOutput;
                objOraPar[10].Value = stringErrorDetails;

                objOraPar[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPar[0].Direction = ParameterDirection.ReturnValue;

                // Status outputs are set by GetDataAdapter; only SUCCESS lets the rows through.
                dtsFreightCost = objODBManager.GetDataAdapter(objOraPar, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 6 holds p_count in this layout; a value that does not parse gives 0
                // without failing the call.
                int.TryParse(objOraPar[6].Value.ToString(), out intRecordCount);

                return dtsFreightCost;
            }
            catch (Exception objException)
            {
                // Reported through objCommonFunction.Exception; the method then returns null with
                // intRecordCount at 0.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;

                return null;
            }
            finally
            {

            }
        }

        #endregion
    }
    #endregion
}
