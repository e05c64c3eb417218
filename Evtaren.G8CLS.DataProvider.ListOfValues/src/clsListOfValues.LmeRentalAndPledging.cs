/*
 * Each method here fetches one page of lookup rows from an Oracle package routine and returns them
 * as a DataSet. Every method follows the same order. It first points the shared objODBManager at a
 * routine name with CommandType.StoredProcedure. It then fills an OracleParameter array with the
 * business-entity id from stringInfo[1], a record window, filter and order-by text, an output
 * count, an output ref cursor and three in/out error strings, and calls GetDataAdapter. When the
 * reported status is exactly "SUCCESS", the output count is parsed into the caller's out integer
 * and the DataSet is returned. Any other status, or any exception passed through
 * objCommonFunction.Exception, gives the caller null along with whatever status and output strings
 * were set.
 */
#region Namespaces

using System;
using System.Data;
using System.Data.Common;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

#endregion

#region NameSpace Declaration

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Order Number From ASN LOVR1V1

        /// <summary>
        /// Pages through the rows of PLO0901A7.get_order_no_frm_asn_lov. stringInfo[1] is sent as
        /// p_be_id, so stringInfo needs at least two elements. A shorter array throws
        /// IndexOutOfRangeException inside the try and ends in the general catch with a null
        /// result.
        /// </summary>
        public DataSet PLO0901A7_GetOrderNoFrmASNLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            // Out parameters must be assigned on every path, including the early null return and
            // both catch blocks. The count therefore starts at 0 and stays 0 unless a successful
            // call parses p_count.
            intRecordCount = 0;

            try
            {
                // The command text and type are stored on the shared objODBManager, not on a local
                // command. They must be set here, before GetDataAdapter runs, and each method
                // replaces whatever the previous call left there.
                objODBManager._stringCommand = "PLO0901A7.get_order_no_frm_asn_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are eleven slots: index 0 for the return value and 1 to 10 for the
                // routine's arguments. Every slot is filled before the call. Adding an argument
                // means growing the array and renumbering, including the index later read back for
                // p_count.
                OracleParameter[] objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[5].Value = stringOrderBy;
                // p_count is an output. The 0 assigned as its Value is only a starting value, and
                // the figure that counts is the one read from objParameter[6] after the call.
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intRecordCount;
                // The ref cursor output is where the routine hands back its rows. 500 is the size
                // argument given to the constructor.
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;
                // The three error strings are InputOutput. They are seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails fields. Their sizes of
                // 100, 4000 and 4000 bound how much text the routine can write back into them.
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                // The return value is built last but stored at index 0. With ODP.NET's default
                // positional binding, a function's return value has to come first. Moving it out
                // of slot 0 would shift every argument onto the wrong routine parameter.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // The whole array and stringInfo go to GetDataAdapter. It reports its outcome
                // through stringStatus and stringOutputResult, which pass straight through to this
                // method's caller.
                dsDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive, so a status of "Success" also yields
                // null. On this path intRecordCount stays 0, and stringStatus and
                // stringOutputResult keep what GetDataAdapter assigned.
                if (stringStatus != "SUCCESS")
                    return null;

                // p_count is read only after success. Its value is turned into a string and
                // parsed. A returned 237 gives intRecordCount = 237, while text that is not an
                // integer makes TryParse leave the count at 0 without throwing.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);

                return dsDataSet;
            }
            catch (NullReferenceException nrex)
            {
                // Null references get their own catch, but the handling is the same as the general
                // one. objCommonFunction.Exception assigns stringStatus and stringOutputResult
                // from stringInfo and the exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, nrex, out stringStatus, out stringOutputResult);
                nrex = null;
                return null;
            }
            catch (Exception ex)
            {
                // Every other exception ends here, including an out-of-range stringInfo index or a
                // failure inside GetDataAdapter. Status and output come from
                // objCommonFunction.Exception, and the caller gets null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // By the time finally runs, the return value has already been evaluated. Clearing
                // the local here does not change the DataSet the caller receives.
                dsDataSet = null;
            }
        }


        #endregion 

        #region LME Customers LOVR1V1

        /// <summary>
        /// Calls PLO0901A4.get_usr_lme_customer_lov. Its parameter order differs from the other
        /// methods: the out total comes before stringInfo. It also sends stringInfo[2] as p_usr_id,
        /// so stringInfo needs at least three elements, or the index error ends in the catch with
        /// null.
        /// </summary>
        public DataSet PLO0901A4_ReteriveLMECustomersR1V1(string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();

            intTotalRecord = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_usr_lme_customer_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are twelve slots because p_usr_id adds one argument. As a result, every
                // later argument moves up by one: p_count sits at index 7 and the cursor, here
                // named p_usr_customer, at index 8.
                OracleParameter[] objParameter = new OracleParameter[12];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringInfo[2];
                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordFrom;
                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;
                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringCondition;
                objParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[6].Value = stringOrderBy;
                objParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[7].Direction = ParameterDirection.Output;
                // Starting value only; the count comes back through index 7 after the call.
                objParameter[7].Value = intTotalRecord;
                objParameter[8] = new OracleParameter("p_usr_customer", OracleDbType.RefCursor, 500);
                objParameter[8].Direction = ParameterDirection.Output;
                // The error strings follow the same seeding and size bounds as in the other
                // methods, one slot further along.
                objParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorCode;
                objParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorMsg;
                objParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorDetails;
                // Slot 0 again holds the return value, so the positional order of the twelve
                // entries matches the routine's argument list.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                dsDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than the exact "SUCCESS" returns null with intTotalRecord still
                // 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read from index 7, not 6, because of the extra p_usr_id argument. A
                // value such as 42 gives intTotalRecord = 42, and non-numeric text leaves it 0.
                int.TryParse(objParameter[7].Value.ToString(), out intTotalRecord);

                objParameter = null;

                return dsDataSet;
            }
            catch (Exception ex)
            {
                // This method has only the general catch, so null references, index errors and
                // call failures all end here with null. Status and output come from
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                dsDataSet = null;
            }
        }

        #endregion 

        #region Pledging ID LOVR1V1

        /// <summary>
        /// Same layout as the order-number lookup, aimed at PLO0901A7.get_pledging_id_lov. Only the
        /// command text differs, so p_count is still at index 6 and stringInfo still needs at least
        /// two elements.
        /// </summary>
        public DataSet PLO0901A7_GetPledgingIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intRecordCount = 0;

            try
            {
                // The routine name is set on the shared objODBManager immediately before the
                // parameters are built, which keeps the command and its argument list in step for
                // this call.
                objODBManager._stringCommand = "PLO0901A7.get_pledging_id_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;
                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;
                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;
                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[5].Value = stringOrderBy;
                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                // Starting value only; the result is read from index 6 once the call has
                // succeeded.
                objParameter[6].Value = intRecordCount;
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;
                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;
                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;
                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // The status and output strings come straight from GetDataAdapter and reach the
                // caller unchanged when the call fails.
                dsDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // For example, a p_count of 15 gives intRecordCount = 15. If the status check
                // above failed, this line is never reached and the count stays 0.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);

                return dsDataSet;
            }
            catch (NullReferenceException nrex)
            {
                // Handled the same way as the general catch below. The caller gets null, and
                // stringStatus and stringOutputResult come from objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, nrex, out stringStatus, out stringOutputResult);
                nrex = null;
                return null;
            }
            catch (Exception ex)
            {

                // All other failures, including a short stringInfo array, return null after
                // objCommonFunction.Exception has assigned the status and output.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                dsDataSet = null;
            }
        }

        #endregion 

        #region Get Inventory L.O.T No R1V1

        /// <summary>
        /// Uses the same eleven-slot layout for PLO0901A7.get_inv_lot_no_lov. It also releases the
        /// connection in its finally block, after the result and count have been taken.
        /// </summary>
        public DataSet PLO0901A7_GetInvLOTNOR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // stringOutputResult gets a three-element array before anything can throw. It is then
            // replaced by whatever GetDataAdapter or objCommonFunction.Exception assigns through
            // its out parameter.
            stringOutputResult = new string[3];
            // Declared before the try so that the finally block can reach it.
            OracleParameter[] objParameter;
            DataSet dsDatSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_inv_lot_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter = new OracleParameter[11];

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[5].Value = stringOrderBy;

                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                // Starting value only; intTotal is set from index 6 after a successful call.
                objParameter[6].Value = intTotal;

                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;

                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;

                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;

                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // After this call returns, objParameter[6] holds the count that the parse below
                // reads. This happens before finally releases the connection.
                dsDatSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status returns null with intTotal at 0, and the finally block
                // still runs.
                if (stringStatus != "SUCCESS")
                    return null;

                // A p_count of 8 gives intTotal = 8; non-numeric text leaves it 0.
                int.TryParse(objParameter[6].Value.ToString(), out intTotal);

                return dsDatSet;
            }
            catch (Exception ex)
            {
                // Null references and index errors also come here, since this method has a single
                // catch.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objParameter = null;
                // DisposeConnection is in finally, so it runs after the success return, after the
                // non-"SUCCESS" null return, and after an exception, including one thrown before
                // GetDataAdapter. It receives the same stringInfo used for the call.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion 

        #region Get Party Agent

        /// <summary>
        /// Lookup for PLO0901A7.get_party_agent_lov. It has the same eleven-slot layout, the same
        /// p_count index and the same connection release in finally as the lot-number lookup.
        /// </summary>
        public DataSet PLO0901A7_GetPartyAgentR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned up front so the out array has a value before any step can throw;
            // GetDataAdapter or objCommonFunction.Exception replaces it.
            stringOutputResult = new string[3];
            OracleParameter[] objParameter;
            DataSet dsDatSet = new DataSet();
            intTotal = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_party_agent_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter = new OracleParameter[11];

                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[5].Value = stringOrderBy;

                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intTotal;

                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;

                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;

                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;

                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // The count in objParameter[6] is read only after this call and only on success.
                dsDatSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // As above, a returned 3 gives intTotal = 3, and an unparseable value leaves it 0.
                int.TryParse(objParameter[6].Value.ToString(), out intTotal);

                return dsDatSet;
            }
            catch (Exception ex)
            {
                // Every exception returns null after objCommonFunction.Exception has assigned
                // stringStatus and stringOutputResult.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objParameter = null;
                // Runs on every exit path, so the connection is released whether the call
                // succeeded, failed by status or threw.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion 
        #region LME Customer Rental Rate

        /// <summary>
        /// Rate lookup through PLO0901A6.get_lme_rental_rate. Besides the paging and filter
        /// arguments, it sends a customer id, a source currency id and a transaction date. Only
        /// stringInfo[1] is taken from stringInfo.
        /// </summary>
        public DataSet PLO0901A6_GetLMERentalRateLOVR1V1(string stringCustomer,
                                                        string stringFromCurrency,
                                                        DateTime ObjTransDate,
                                                        string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_lme_rental_rate";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are fourteen slots: the return value, eight inputs, the count, the cursor
                // and three error strings. The three extra inputs push p_count to index 9 and the
                // cursor to index 10.
                objParameter = new OracleParameter[14];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringCustomer;
                objParameter[3] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringFromCurrency;
                // The DateTime is bound as Oracle DATE, which has no fractional seconds. Only the
                // value down to whole seconds can reach the routine.
                objParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objParameter[4].Value = ObjTransDate;
                objParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[5].Value = intRecordFrom;
                objParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[6].Value = intRecordTo;
                objParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[7].Value = stringExpression;
                objParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[8].Value = stringOrderBy;
                // No starting Value is set for this output. The count is taken from index 9 after
                // the call.
                objParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[9].Direction = ParameterDirection.Output;
                objParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[10].Direction = ParameterDirection.Output;
                // The error strings are seeded from the shared fields as in the other lookups,
                // with the same 100 and 4000 size bounds.
                objParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorCode;
                objParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[12].Direction = ParameterDirection.InputOutput;
                objParameter[12].Value = stringErrorMsg;
                objParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[13].Direction = ParameterDirection.InputOutput;
                objParameter[13].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // Status and output from GetDataAdapter flow straight to the caller, who must
                // check stringStatus before using the null-or-DataSet result.
                dsDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // A returned 120 gives intRecordCount = 120; non-numeric text leaves it 0. This
                // line is skipped when the status is not "SUCCESS".
                int.TryParse(objParameter[9].Value.ToString(), out intRecordCount);

                return dsDataSet;
            }
            catch (Exception ex)
            {
                // Any exception, including a short stringInfo array or a failing call, returns
                // null with status and output taken from objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }

        #endregion 
        #region NonLME Customer Rental Rate

        /// <summary>
        /// Same as the LME rate lookup, but the routine is PLO0901A6.get_nonlme_rental_rate. Both
        /// methods build identical fourteen-slot arrays, so p_count at index 9 and the cursor at
        /// index 10 hold here too.
        /// </summary>
        public DataSet PLO0901A6_GetNonLMERentalRateLOVR1V1(string stringCustomer,
                                                        string stringFromCurrency,
                                                        DateTime ObjTransDate,
                                                        string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                // Only this routine name distinguishes the method from the LME rate lookup above.
                objODBManager._stringCommand = "PLO0901A6.get_nonlme_rental_rate";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParameter = new OracleParameter[14];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringCustomer;
                objParameter[3] = new OracleParameter("p_from_cur_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringFromCurrency;
                objParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                objParameter[4].Value = ObjTransDate;
                objParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[5].Value = intRecordFrom;
                objParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[6].Value = intRecordTo;
                objParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[7].Value = stringExpression;
                objParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[8].Value = stringOrderBy;
                objParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[9].Direction = ParameterDirection.Output;
                objParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[10].Direction = ParameterDirection.Output;
                objParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorCode;
                objParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[12].Direction = ParameterDirection.InputOutput;
                objParameter[12].Value = stringErrorMsg;
                objParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[13].Direction = ParameterDirection.InputOutput;
                objParameter[13].Value = stringErrorDetails;
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                // GetDataAdapter receives the array in the positional order built above, with the
                // return value at index 0 ahead of the thirteen arguments.
                dsDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // For example, a returned 4 gives intRecordCount = 4. If the status was not
                // "SUCCESS", the method has already returned null with the count at 0.
                int.TryParse(objParameter[9].Value.ToString(), out intRecordCount);

                return dsDataSet;
            }
            catch (Exception ex)
            {
                // All failures end here with a null result, and stringStatus and
                // stringOutputResult are assigned by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objParameter = null;
            }
        }

        #endregion 
    }
}
#endregion
