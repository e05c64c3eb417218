/*
 * Runs six Oracle stored procedures that page through job lists and customer invoice numbers,
 * returning each page as a DataSet plus a total row count. Every method follows the same path: it
 * points the shared objODBManager at a "package.procedure" name and builds an OracleParameter
 * array. The array holds the business-entity id from stringInfo[1], a record window, filter and
 * sort text, an output count, ref-cursor outputs and three in-out error strings. It hands the
 * array to GetDataAdapter and reads the count back only when the status is exactly "SUCCESS".
 * Failures come back as a null DataSet, with stringStatus and stringOutputResult filled either by
 * GetDataAdapter or by objCommonFunction.Exception.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /*-----------------------------------------------Rule 2387----------------------------------------------------  */
        #region"PLO0401A1_GetGHExportBilledJobListR1V1"
        public DataSet PLO0401A1_GetGHExportBilledJobListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet is only a placeholder. On success it is replaced by whatever
            // GetDataAdapter returns, and every failure path returns null instead, so callers
            // never receive this instance.
            DataSet lObjDataSet = new DataSet();
            // Assigned before the try so the out parameter is set on every exit, including both
            // catch blocks; whenever the method returns null, callers see a count of 0.
            intRecordCount = 0;
            try
            {
                // Builds "PLO0401A1.get_gh_export_billed_jobs". The command text and command type
                // are stored on the shared objODBManager field, so both must be set in this call
                // before GetDataAdapter is invoked.
                objODBManager._stringCommand = "PLO0401A1" + "." + "get_gh_export_billed_jobs";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots: five inputs, the count, three cursors and three error strings. The
                // slot index of p_count (5) is reused below to read the total, so adding or
                // removing a parameter ahead of it means changing that read too.
                OracleParameter[] objODBManagerParm = new OracleParameter[12];
                objODBManagerParm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);//IN
                // The business-entity id is the second element of stringInfo, so stringInfo needs
                // at least two entries. A shorter array throws IndexOutOfRangeException here,
                // which the general catch turns into a null result.
                objODBManagerParm[0].Value = stringInfo[1];
                objODBManagerParm[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);//IN
                // From and to record numbers form the page window passed straight to the
                // procedure; for example, 1 and 50 ask for rows one through fifty. Nothing here
                // checks that from is below to or that either is positive.
                objODBManagerParm[1].Value = intRecordFrom;
                objODBManagerParm[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[2].Value = intRecordTo;
                objODBManagerParm[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);//IN
                // Filter and sort text reach the procedure unchanged as Varchar2 values; this
                // method neither parses nor checks them.
                objODBManagerParm[3].Value = stringExpression;
                objODBManagerParm[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); //IN
                objODBManagerParm[4].Value = stringOrderBy;
                objODBManagerParm[5] = new OracleParameter("p_count", OracleDbType.Int32);//OUT
                objODBManagerParm[5].Direction = ParameterDirection.Output;
                // Only the Output direction matters for this slot. The 0 assigned here is just the
                // out argument's current value, and the real total is read from this slot after
                // execution.
                objODBManagerParm[5].Value = intRecordCount;
                // Three ref-cursor outputs, p_cursor, p_cursor_1 and p_cursor_2, are declared,
                // each with the size argument 950 passed through to the constructor.
                objODBManagerParm[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[6].Direction = ParameterDirection.Output;
                objODBManagerParm[7] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[7].Direction = ParameterDirection.Output;
                objODBManagerParm[8] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[8].Direction = ParameterDirection.Output;
                // The error code, message and details are InputOutput, seeded from the class
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails. The sizes 100 and
                // 4000 cap how many characters each can carry back.
                objODBManagerParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);//OUT
                objODBManagerParm[9].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[9].Value = stringErrorCode;
                objODBManagerParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[10].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[10].Value = stringErrorMsg;
                objODBManagerParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[11].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[11].Value = stringErrorDetails;
                // Executes the procedure with the finished array. Its outcome reaches this method
                // only through stringStatus and stringOutputResult; the returned DataSet becomes
                // the result.
                lObjDataSet = objODBManager.GetDataAdapter(objODBManagerParm, stringInfo, out stringStatus, out stringOutputResult);
                // The comparison is exact and case-sensitive: any status other than the literal
                // "SUCCESS" returns null. The count then stays 0 because p_count is never read.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                //to return record count
                int.TryParse(objODBManagerParm[5].Value.ToString(), out intRecordCount);
                return lObjDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // caught exception, which is how callers learn why the result is null.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception innerException)
            {
                // Any other exception, such as a bad index into stringInfo or an error raised
                // while building parameters, is reported the same way as the null-reference case.
                objCommonFunction.Exception(stringInfo, innerException, out stringStatus, out stringOutputResult);
                innerException = null;
                return null;
            }
            finally
            {
                // Runs on every exit after the return value is chosen, so the manager's connection
                // is released on success, on a non-success status and after a caught exception
                // alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion "PLO0401A1_GetGHExportBilledJobListR1V1"
        /*------------------------------------------------------------------------------------------------------------  */
        /*------------------------------------------------------------------------------------------------------------  */
        /*-----------------------------------------------Rule 2419----------------------------------------------------  */
        #region "PLO0111A1_GetTransImportUnbilledJobListR1V1"
        public DataSet PLO0111A1_GetTransImportUnbilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same placeholder pattern: this instance is only ever overwritten or abandoned, never
            // returned.
            DataSet lObjDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Builds "PLO0111A1.get_tpt_import_unbilled_jobs". The billed import method below
                // uses the same package and parameter layout; only the procedure name differs.
                objODBManager._stringCommand = "PLO0111A1" + "." + "get_tpt_import_unbilled_jobs";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Thirteen slots, because p_job_type is inserted as the second input. That pushes
                // p_count to index 6 and the cursors and error strings one place later than in the
                // export methods.
                OracleParameter[] objODBManagerParm = new OracleParameter[13];
                objODBManagerParm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);//IN
                objODBManagerParm[0].Value = stringInfo[1];
                objODBManagerParm[1] = new OracleParameter("p_job_type", OracleDbType.Varchar2);//IN
                // stringJobType is passed unchanged as Varchar2. It is the only input that
                // separates this signature from the export variants.
                objODBManagerParm[1].Value = stringJobType;
                objODBManagerParm[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[2].Value = intRecordFrom;
                objODBManagerParm[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);//IN
                // The record window follows the job type, so positions 2 and 3 hold from and to
                // here rather than 1 and 2.
                objODBManagerParm[3].Value = intRecordTo;
                objODBManagerParm[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);//IN
                objODBManagerParm[4].Value = stringExpression;
                objODBManagerParm[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); //IN
                objODBManagerParm[5].Value = stringOrderBy;
                objODBManagerParm[6] = new OracleParameter("p_count", OracleDbType.Int32);//OUT
                objODBManagerParm[6].Direction = ParameterDirection.Output;
                // p_count sits at index 6 in this layout, and that index must match the read after
                // execution.
                objODBManagerParm[6].Value = intRecordCount;
                objODBManagerParm[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[7].Direction = ParameterDirection.Output;
                objODBManagerParm[8] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[8].Direction = ParameterDirection.Output;
                objODBManagerParm[9] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[9].Direction = ParameterDirection.Output;
                // Error strings occupy slots 10 to 12. Like the other methods, they start from the
                // class's current error field values.
                objODBManagerParm[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);//OUT
                objODBManagerParm[10].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[10].Value = stringErrorCode;
                objODBManagerParm[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[11].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[11].Value = stringErrorMsg;
                objODBManagerParm[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[12].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[12].Value = stringErrorDetails;
                // On a non-success status, stringOutputResult carries whatever GetDataAdapter
                // reported, and the null return below tells the caller to look there.
                lObjDataSet = objODBManager.GetDataAdapter(objODBManagerParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                //to return record count
                int.TryParse(objODBManagerParm[6].Value.ToString(), out intRecordCount);
                return lObjDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception innerException)
            {
                objCommonFunction.Exception(stringInfo, innerException, out stringStatus, out stringOutputResult);
                innerException = null;
                return null;
            }
            finally
            {
                // Releases the connection whichever branch above produced the return value.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
        #region "PLO0111A1_GetTransImportBilledJobListR1V1"
        /// <summary>
        /// Runs the same sequence as the unbilled import method against get_tpt_import_billed_jobs.
        /// It takes a job type, page window, filter and sort, and gives back a total count, three
        /// cursors and error strings; any non-success status or exception returns null.
        /// </summary>
        public DataSet PLO0111A1_GetTransImportBilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet lObjDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Builds "PLO0111A1.get_tpt_import_billed_jobs" on the shared manager before the
                // parameters are built.
                objODBManager._stringCommand = "PLO0111A1" + "." + "get_tpt_import_billed_jobs";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Same thirteen-slot layout as the unbilled import call, so p_count is again at
                // index 6.
                OracleParameter[] objODBManagerParm = new OracleParameter[13];
                objODBManagerParm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);//IN
                objODBManagerParm[0].Value = stringInfo[1];
                objODBManagerParm[1] = new OracleParameter("p_job_type", OracleDbType.Varchar2);//IN
                objODBManagerParm[1].Value = stringJobType;
                objODBManagerParm[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[2].Value = intRecordFrom;
                objODBManagerParm[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[3].Value = intRecordTo;
                objODBManagerParm[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);//IN
                objODBManagerParm[4].Value = stringExpression;
                objODBManagerParm[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2); //IN
                objODBManagerParm[5].Value = stringOrderBy;
                objODBManagerParm[6] = new OracleParameter("p_count", OracleDbType.Int32);//OUT
                objODBManagerParm[6].Direction = ParameterDirection.Output;
                objODBManagerParm[6].Value = intRecordCount;
                objODBManagerParm[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[7].Direction = ParameterDirection.Output;
                objODBManagerParm[8] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[8].Direction = ParameterDirection.Output;
                objODBManagerParm[9] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[9].Direction = ParameterDirection.Output;
                objODBManagerParm[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);//OUT
                objODBManagerParm[10].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[10].Value = stringErrorCode;
                objODBManagerParm[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[11].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[11].Value = stringErrorMsg;
                objODBManagerParm[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[12].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[12].Value = stringErrorDetails;
                // The DataSet and status come from one GetDataAdapter call; nothing else in this
                // method touches the database.
                lObjDataSet = objODBManager.GetDataAdapter(objODBManagerParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                //to return record count
                int.TryParse(objODBManagerParm[6].Value.ToString(), out intRecordCount);
                return lObjDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception innerException)
            {
                objCommonFunction.Exception(stringInfo, innerException, out stringStatus, out stringOutputResult);
                innerException = null;
                return null;
            }
            finally
            {
                // Disposes the connection on every path, including the early return for a
                // non-success status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion "PLO0111A1_GetTransImportBilledJobListR1V1"
        /*------------------------------------------------------------------------------------------------------------  */
        /*------------------------------------------------------------------------------------------------------------  */
        /*-----------------------------------------------Rule 2543----------------------------------------------------  */
        #region "PLO0411A1_GetTransExportUnbilledJobListR1V1"
        public DataSet PLO0411A1_GetTransExportUnbilledJobListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet lObjDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Builds "PLO0411A1.get_tpt_export_unbilled_jobs". Unlike the import pair there is
                // no job-type input, so the layout matches the first export method, with p_count
                // at index 5.
                objODBManager._stringCommand = "PLO0411A1" + "." + "get_tpt_export_unbilled_jobs";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots in the same order as the first export method: business-entity id,
                // from, to, condition, order-by, count, three cursors, three error strings.
                OracleParameter[] objODBManagerParm = new OracleParameter[12];
                objODBManagerParm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);//IN
                objODBManagerParm[0].Value = stringInfo[1];
                objODBManagerParm[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[1].Value = intRecordFrom;
                objODBManagerParm[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[2].Value = intRecordTo;
                objODBManagerParm[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);//IN
                objODBManagerParm[3].Value = stringExpression;
                objODBManagerParm[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); //IN
                objODBManagerParm[4].Value = stringOrderBy;
                objODBManagerParm[5] = new OracleParameter("p_count", OracleDbType.Int32);//OUT
                objODBManagerParm[5].Direction = ParameterDirection.Output;
                objODBManagerParm[5].Value = intRecordCount;
                objODBManagerParm[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[6].Direction = ParameterDirection.Output;
                objODBManagerParm[7] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[7].Direction = ParameterDirection.Output;
                objODBManagerParm[8] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[8].Direction = ParameterDirection.Output;
                objODBManagerParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);//OUT
                objODBManagerParm[9].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[9].Value = stringErrorCode;
                objODBManagerParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[10].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[10].Value = stringErrorMsg;
                objODBManagerParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[11].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[11].Value = stringErrorDetails;
                // GetDataAdapter sets both out strings; the status is then tested before anything
                // is read from the parameters.
                lObjDataSet = objODBManager.GetDataAdapter(objODBManagerParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                //to return record count
                int.TryParse(objODBManagerParm[5].Value.ToString(), out intRecordCount);
                return lObjDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception innerException)
            {
                objCommonFunction.Exception(stringInfo, innerException, out stringStatus, out stringOutputResult);
                innerException = null;
                return null;
            }
            finally
            {
                // Connection disposal happens after either return has been chosen.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion "PLO0411A1_GetTransExportUnbilledJobListR1V1"
        #region "PLO0411A1_GetTransExportBilledJobListR1V1"
        /// <summary>
        /// Calls get_tpt_export_billed_jobs with the twelve-slot export layout. It returns the
        /// DataSet and total on a "SUCCESS" status, and null with the status and output result
        /// filled otherwise.
        /// </summary>
        public DataSet PLO0411A1_GetTransExportBilledJobListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet lObjDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Builds "PLO0411A1.get_tpt_export_billed_jobs"; it shares its package with the
                // unbilled export call above.
                objODBManager._stringCommand = "PLO0411A1" + "." + "get_tpt_export_billed_jobs";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objODBManagerParm = new OracleParameter[12];
                objODBManagerParm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);//IN
                objODBManagerParm[0].Value = stringInfo[1];
                objODBManagerParm[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[1].Value = intRecordFrom;
                objODBManagerParm[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[2].Value = intRecordTo;
                objODBManagerParm[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);//IN
                objODBManagerParm[3].Value = stringExpression;
                objODBManagerParm[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); //IN
                objODBManagerParm[4].Value = stringOrderBy;
                objODBManagerParm[5] = new OracleParameter("p_count", OracleDbType.Int32);//OUT
                objODBManagerParm[5].Direction = ParameterDirection.Output;
                objODBManagerParm[5].Value = intRecordCount;
                objODBManagerParm[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[6].Direction = ParameterDirection.Output;
                objODBManagerParm[7] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[7].Direction = ParameterDirection.Output;
                objODBManagerParm[8] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);//OUT
                objODBManagerParm[8].Direction = ParameterDirection.Output;
                objODBManagerParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);//OUT
                objODBManagerParm[9].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[9].Value = stringErrorCode;
                objODBManagerParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[10].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[10].Value = stringErrorMsg;
                objODBManagerParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[11].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[11].Value = stringErrorDetails;
                // Executes with the parameter array exactly as filled above. Its status decides
                // whether the count is read at all.
                lObjDataSet = objODBManager.GetDataAdapter(objODBManagerParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                //to return record count
                int.TryParse(objODBManagerParm[5].Value.ToString(), out intRecordCount);
                return lObjDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception innerException)
            {
                objCommonFunction.Exception(stringInfo, innerException, out stringStatus, out stringOutputResult);
                innerException = null;
                return null;
            }
            finally
            {
                // Releases the connection on success, failure status or exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion "PLO0411A1_GetTransExportBilledJobListR1V1"
        /*------------------------------------------------------------------------------------------------------------  */
        /*------------------------------------------------------------------------------------------------------------  */
        /*-----------------------------------------------Rule 3247----------------------------------------------------  */
        #region "PLO0901A4_GetCusRetInvoiceNoR1V1"
        public DataSet PLO0901A4_GetCusRetInvoiceNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The placeholder DataSet is discarded the same way as in the job-list methods.
            DataSet lObjDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Builds "PLO0901A4.get_cusret_invoice_no" on the shared manager.
                objODBManager._stringCommand = "PLO0901A4" + "." + "get_cusret_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, filled out of order: slot 0 is kept for the return value and
                // assigned last, after slots 1 to 11. GetDataAdapter receives the array only once
                // all twelve are set, so what counts is each slot's position, not the order of the
                // assignments.
                OracleParameter[] objODBManagerParm = new OracleParameter[12];
                objODBManagerParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);//IN
                objODBManagerParm[1].Value = stringInfo[1];
                objODBManagerParm[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);//IN
                // stringCustomer goes to p_becus_id as an extra input after the business-entity
                // id. With slot 0 also taken, this shifts p_count to index 7.
                objODBManagerParm[2].Value = stringCustomer;
                objODBManagerParm[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[3].Value = intRecordFrom;
                objODBManagerParm[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);//IN
                objODBManagerParm[4].Value = intRecordTo;
                objODBManagerParm[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);//IN
                objODBManagerParm[5].Value = stringExpression;
                objODBManagerParm[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2); //IN
                objODBManagerParm[6].Value = stringOrderBy;
                objODBManagerParm[7] = new OracleParameter("p_count", OracleDbType.Int32);//OUT
                objODBManagerParm[7].Direction = ParameterDirection.Output;
                objODBManagerParm[7].Value = intRecordCount;
                // A single ref-cursor output named p_ar_inv_no, with size argument 500, replaces
                // the three cursors the job-list methods declare.
                objODBManagerParm[8] = new OracleParameter("p_ar_inv_no", OracleDbType.RefCursor, 500);/*OUT*/
                objODBManagerParm[8].Direction = ParameterDirection.Output;
                objODBManagerParm[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);//OUT
                objODBManagerParm[9].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[9].Value = stringErrorCode;
                objODBManagerParm[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[10].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[10].Value = stringErrorMsg;
                objODBManagerParm[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);//OUT
                objODBManagerParm[11].Direction = ParameterDirection.InputOutput;
                objODBManagerParm[11].Value = stringErrorDetails;
                // A Varchar2 ReturnValue parameter with size 255, placed at slot 0 ahead of every
                // named argument. Its value is not read anywhere in this method.
                objODBManagerParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);//Return
                objODBManagerParm[0].Direction = ParameterDirection.ReturnValue;
                // Runs the procedure with the full twelve-slot array, including the return-value
                // slot.
                lObjDataSet = objODBManager.GetDataAdapter(objODBManagerParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                //to return record count
                int.TryParse(objODBManagerParm[7].Value.ToString(), out intRecordCount);

                return lObjDataSet;
            }
            catch (NullReferenceException objNullException)
            {
                // Reports the null-reference failure through the shared exception helper and
                // returns null with the count still 0.
                objCommonFunction.Exception(stringInfo, objNullException, out stringStatus, out stringOutputResult);
                objNullException = null;
                return null;
            }
            catch (Exception innerException)
            {
                // Any other exception is reported the same way, with a null result.
                objCommonFunction.Exception(stringInfo, innerException, out stringStatus, out stringOutputResult);
                innerException = null;
                return null;
            }
            finally
            {
            }
        }
    #endregion
    /*------------------------------------------------------------------------------------------------------------  */
    }
}
