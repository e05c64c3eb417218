/*
 * Wraps Oracle stored procedures for quotations, contracts, list enquiries and order saving, all
 * through the shared objODBManager. Each method first sets the manager's command name and command
 * type, then builds an OracleParameter array in the procedure's positional order and hands it to
 * SaveData or GetDataAdapter. The command fields must therefore be set before that call.
 * stringInfo is read by index: [1] feeds the p_be_id-style parameters, [2] the created_by and
 * modified_by values, and [3] the created_at and modified_at values. Every method sends exceptions
 * to objCommonFunction.Exception and reports status through the out stringStatus, where anything
 * but "SUCCESS" counts as failure. The order save runs header, item and payment rows in one
 * transaction and passes newly issued header keys down to the child rows.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region User_Defined_Functions

        /// <summary>
        /// Retrieves Quotation/Contract and stores all values inside the 4 component tables. <see>A1</see>
        /// </summary>
        public string PKLO0207A0_RetrieveQuotations1R1V9(
            string stringID,
            string stringOldQutationID,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Pre-sized to three slots, but each later call taking out stringOutputResult replaces
            // the array, so the caller sees whatever the last helper wrote.
            stringOutputResult = new string[3];

            try
            {
                // The command name and type are fields of the shared objODBManager that SaveData
                // reads, so they are set on every call before the parameters are passed.
                objODBManager._stringCommand = "PKLO0207A0.Retrieve_Quotations";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve parameters in procedure order: the two IDs, the p_be_id value, the
                // created and modified audit stamps, then three error outputs.
                OracleParameter[] p = new OracleParameter[12];

                p[0] = new OracleParameter("p_id", OracleDbType.Varchar2); p[0].Value = stringID;
                p[1] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2); p[1].Value = stringOldQutationID;
                p[2] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[2].Value = stringInfo[1];
                p[3] = new OracleParameter("g_created_at", OracleDbType.Varchar2); p[3].Value = stringInfo[3];
                p[4] = new OracleParameter("g_created_by", OracleDbType.Varchar2); p[4].Value = stringInfo[2];
                // The creation stamp is the current local time passed through ConvertToOracleDate.
                // If that conversion does not report SUCCESS, the method returns null without
                // calling the procedure.
                p[5] = new OracleParameter("g_created_on", OracleDbType.Date); p[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                p[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); p[6].Value = stringInfo[3];
                p[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); p[7].Value = stringInfo[2];
                // The modified stamp is converted separately from the same clock, so it can differ
                // from g_created_on by the time that passes between the two calls.
                p[8] = new OracleParameter("g_modified_on", OracleDbType.Date); p[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. Their sizes of 100 and
                // 4000 give the procedure room to write back.
                p[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); p[9].Direction = ParameterDirection.InputOutput; p[9].Value = stringErrorCode;
                p[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[10].Direction = ParameterDirection.InputOutput; p[10].Value = stringErrorMsg;
                p[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); p[11].Direction = ParameterDirection.InputOutput; p[11].Value = stringErrorDetails;


                // SaveData runs the procedure with these parameters, and its returned string is
                // passed straight back to the caller. A non-SUCCESS status turns the result into
                // null.
                string stringReturnCode = objODBManager.SaveData(p, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                p = null;

                return stringReturnCode;
            }
            catch (Exception exc)
            {  
                // The exception is handed to objCommonFunction.Exception, which sets stringStatus
                // and stringOutputResult for the caller. The method itself returns null.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early null returns, so the connection is
                // released whether or not the procedure ran.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// <see>A1</see>
        /// </summary>
        public string PKLO0207A0_UnConfirmContractsR1V9(
            string stringID,
            string stringProcessStatus,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKLO0207A0.unconfirm_quotation";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven parameters. Unlike the retrieve call, this one puts a return-value slot
                // first, passes the status to apply as p_status, and has only an error message
                // output.
                OracleParameter[] p = new OracleParameter[11];

                // The ReturnValue direction marks this slot as the function result, and it sits at
                // index 0 ahead of all inputs.
                p[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); p[0].Direction = ParameterDirection.ReturnValue;
                p[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); p[1].Value = stringInfo[1];
                p[2] = new OracleParameter("p_id", OracleDbType.Varchar2); p[2].Value = stringID;
                p[3] = new OracleParameter("p_status", OracleDbType.Varchar2); p[3].Value = stringProcessStatus;
                p[4] = new OracleParameter("g_created_at", OracleDbType.Varchar2); p[4].Value = stringInfo[3];
                p[5] = new OracleParameter("g_created_by", OracleDbType.Varchar2); p[5].Value = stringInfo[2];
                p[6] = new OracleParameter("g_created_on", OracleDbType.Date);
                p[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                p[7] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); p[7].Value = stringInfo[3];
                p[8] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); p[8].Value = stringInfo[2];
                p[9] = new OracleParameter("g_modified_on", OracleDbType.Date);
                p[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                p[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); p[10].Direction = ParameterDirection.InputOutput; p[10].Value = stringErrorMsg;

                // The string from SaveData is the method's result. A null return means a date
                // conversion, the save or an exception failed, with details in stringStatus and
                // stringOutputResult.
                string stringReturnCode = objODBManager.SaveData(p, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                p = null;

                return stringReturnCode;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Released on every exit, including the null returns after a failed date
                // conversion.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        /// <summary>
        /// Return All Contracts <see>A2</see>
        /// </summary>
        public DataSet PBL0105A1_GetContractListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal starts at 0 and stays 0 when the call fails or p_count cannot be parsed.
            intTotal = 0;
            DataSet objDataSetRetirveAll;
            try
            {
                objDataSetRetirveAll = new DataSet();
                // Seven parameters: p_qtn_be_id, the record window intRecordFrom to intRecordTo,
                // and the filter text as inputs, then p_count, the ref cursor and the error
                // message as outputs.
                OracleParameter[] objParam = new OracleParameter[7];
                objODBManager._stringCommand = "PBL0105A1.get_quotation_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParam[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_count", OracleDbType.Decimal); objParam[4].Direction = ParameterDirection.Output; objParam[4].Value = intTotal;
                objParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[5].Direction = ParameterDirection.Output;
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[6].Direction = ParameterDirection.InputOutput; objParam[6].Value = stringErrorMsg;
                // GetDataAdapter runs the procedure and returns the DataSet built from the call.
                // Its status decides whether the count is read at all.
                objDataSetRetirveAll = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // p_count is read only after the call, through ToString and int.TryParse. A
                // returned 250 becomes intTotal 250, while any text that is not an integer,
                // including a null result, leaves intTotal at 0 instead of throwing.
                int.TryParse(objParam[4].Value.ToString(), out intTotal);
                objParam = null;
                return objDataSetRetirveAll;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Clearing the local here does not affect the caller, because the return
                // expression has already been evaluated before finally runs.
                objDataSetRetirveAll = null;

            }
        }

        /// <summary>
        /// Return All Contracts <see>A2</see>
        /// </summary>
        public DataSet PBL0105A1_GetContractListsR2V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            intTotal = 0;
            DataSet objDataSetRetirveAll;
            try
            {
                objDataSetRetirveAll = new DataSet();
                // Eight parameters: the same as R1V1 plus p_order_by at index 4. This shifts
                // p_count to index 5 and the cursor to index 6.
                OracleParameter[] objParam = new OracleParameter[8];
                objODBManager._stringCommand = "PBL0105A1.get_quotation_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParam[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objParam[4].Value = stringOrderBy;
                objParam[5] = new OracleParameter("p_count", OracleDbType.Decimal); objParam[5].Direction = ParameterDirection.Output; objParam[5].Value = intTotal;
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[6].Direction = ParameterDirection.Output;
                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[7].Direction = ParameterDirection.InputOutput; objParam[7].Value = stringErrorMsg;
                objDataSetRetirveAll = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // The count is read from index 5 here, so this index must move with p_count if a
                // parameter is added or removed before it.
                int.TryParse(objParam[5].Value.ToString(), out intTotal);
                objParam = null;
                return objDataSetRetirveAll;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                objDataSetRetirveAll = null;

            }
        }

        /// <summary>
        /// Retirve Sales Order Error Details <see>C1</see>(Do not dispose)
        /// </summary>
        public DataSet PKLO0504B5_GetSalesOrderErrorEnquiryListsR1V1(
            string stringExpression,
            string[] stringInfo,
            int? intRecordFrom,
            int? intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDataSetRetirveAll = new DataSet();
            OracleParameter[] objParam;
            intTotal = 0;
            // The command name and type are set before the try block, so they are already on the
            // shared manager when the parameter array is built.
            objODBManager._stringCommand = "PKLO0504B5.get_sales_orders_error_enq";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParam = new OracleParameter[7];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                // intRecordFrom and intRecordTo are nullable, and a null bound is passed through
                // as a null value rather than converted to a number.
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_count", OracleDbType.Decimal); objParam[4].Direction = ParameterDirection.Output; objParam[4].Value = intTotal;
                objParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[5].Direction = ParameterDirection.Output;
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[6].Direction = ParameterDirection.InputOutput; objParam[6].Value = stringErrorMsg;

                objDataSetRetirveAll = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Same count handling as the contract lists: an unparsable or null p_count leaves
                // intTotal at 0.
                int.TryParse(objParam[4].Value.ToString(), out intTotal);
                return objDataSetRetirveAll;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                // The finally block below is empty, so neither the DataSet nor the connection is
                // touched after the call.
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Retrieve Inventory Ledger Items <see>C1</see>(Do not dispose)
        /// </summary>
        public DataSet PWM0202A2_GetInvledgerItemsLists1R1V1(
            string stringExpression,
            string[] stringInfo,
            int? intRecordFrom,
            int? intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            DataSet objDataSetRetirveAll = new DataSet();
            OracleParameter[] objParam;
            intTotal = 0;
            // Same shape as the sales order error enquiry, differing only in the procedure name.
            objODBManager._stringCommand = "PWM0202A2.get_inv_ledger_items_lists_1";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objParam = new OracleParameter[7];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objParam[0].Value = stringInfo[1];
                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Decimal); objParam[1].Value = intRecordFrom;
                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Decimal); objParam[2].Value = intRecordTo;
                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objParam[3].Value = stringExpression;
                objParam[4] = new OracleParameter("p_count", OracleDbType.Decimal); objParam[4].Direction = ParameterDirection.Output; objParam[4].Value = intTotal;
                objParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objParam[5].Direction = ParameterDirection.Output;
                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objParam[6].Direction = ParameterDirection.InputOutput; objParam[6].Value = stringErrorMsg;

                objDataSetRetirveAll = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                int.TryParse(objParam[4].Value.ToString(), out intTotal);
                return objDataSetRetirveAll;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {

            }
        }



        /// <summary>
        /// Manipulate Orders <see>C1</see>
        /// </summary>
        public string PBL0133_OrdersManipulationR1V1(DataSet objDataSet,
            DataSet objDatasetDefault,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Maps each client-side ORD_ID of an inserted order header to the primary key the
            // database returned for it, so later item and payment rows can be re-pointed.
            NameValueCollection nvcCollection = new NameValueCollection();
            string stringReceivedKey = null;
            string stringReceivedId = string.Empty;
            string stringSqlStatement = null;
            string stringError = string.Empty;
            stringOutputResult = new string[3];
            bool blnStatusFlag = true;
            // Set once any header insert succeeds. Child rows look up a remapped ORD_ID only while
            // this is true.
            bool blnKeyFlag = false;
            OracleTransaction oOracleTransaction;
            DataSet objOldData = null;
            try
            {
                // Only the first header row's DML_INDICATOR decides whether old data is loaded. An
                // empty t1 throws here and ends in the catch block with a null return.
                if ((bool)(objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I"))
                {
                    // For other than an insert, the last stored order for this ORD_ID is loaded so that
                    // UpdatedRow further down has old values to compare against. Its three tables
                    // are renamed to match the names used in the incoming data.
                    objOldData = PBL0133A1_OrdersLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        // Returns the failing status itself rather than null, before any
                        // connection or transaction is opened in this method.
                        return stringStatus;
                    }
                    else
                    {
                        objOldData.Tables[0].TableName = "t1";
                        objOldData.Tables[1].TableName = "t2";
                        objOldData.Tables[2].TableName = "t3";
                        // Merging the default set in with MissingSchemaAction.Add makes the old
                        // data also carry any tables or columns found only in the default set.
                        objOldData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // The lookup's output array is replaced by a fresh empty one, so its
                        // content does not carry into this method's result.
                        stringOutputResult = new string[3];
                    }
                }
                // Incoming rows are merged into the default set with preserveChanges false, so
                // incoming values win where rows match. The loop below walks this merged set, not
                // objDataSet.
                objDatasetDefault.Merge(objDataSet, false);

                // The connection must be open before BeginTransaction. A failed open returns its
                // status without starting a transaction.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                oOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are handled by position: index 0 is order headers, 1 items and 2 payment
                // details, and any other index is skipped. Headers come first, so their new keys
                // are in nvcCollection before any child row is saved.
                for (int j = 0; j < objDatasetDefault.Tables.Count && blnStatusFlag; j++)
                {
                    if (objDatasetDefault.Tables[j].Rows.Count > 0 && blnStatusFlag)
                    {
                        for (int i = 0; i < objDatasetDefault.Tables[j].Rows.Count; i++)
                        {
                            var row1 = objDatasetDefault.Tables[j].Rows[i];
                            // Rows with an empty dml_indicator are left untouched and are not sent
                            // to the database.
                            if (row1["dml_indicator"].ToString() != "" && blnStatusFlag)
                            {
                                switch (j)
                                {
                                    #region OrdersEntry
                                    case 0:

                                        if (row1["dml_indicator"].ToString() == "U")
                                        {
                                            // For updates, UpdatedRow compares the row with the
                                            // stored header in objOldData, keyed on ORD_ID, and
                                            // can change row1 through the ref before it is saved.
                                            objCommonFunction.UpdatedRow(objDataSet, objOldData, ref row1, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            // Any failed step returns null before Commit, so the
                                            // transaction is not committed, and the finally block
                                            // then disposes the connection.
                                            if (stringStatus != "SUCCESS") { return null; }
                                        }

                                        // The builder supplies the statement text and parameters,
                                        // and the parameters are placed on the shared manager
                                        // before SaveData reads them. This save also writes
                                        // stringPrimaryID, which is a class field and not a local.
                                        objODBManager.OraclParameters = PBL0133A0_Orders(row1, stringInfo, out stringSqlStatement, out stringStatus, out stringOutputResult);
                                        stringError = objODBManager.SaveData(stringSqlStatement, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return null; }

                                        // Only a header insert whose save reported SUCCESS
                                        // registers a key mapping. For example, a new header sent
                                        // with ORD_ID -1 and saved as 1050 maps -1 to 1050, and
                                        // later item and payment inserts carrying -1 are rewritten
                                        // to 1050.
                                        if (stringError == "SUCCESS")
                                        {
                                            if (row1["dml_indicator"].ToString() == "I")
                                            {
                                                nvcCollection.Add(row1["ORD_ID"].ToString(), stringPrimaryID);
                                                stringReceivedId = stringPrimaryID;
                                                blnKeyFlag = true;
                                            }
                                        }
                                        break;
                                    #endregion OrdersEntry

                                    #region OrdersItem
                                    case 1:

                                        if (row1["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objOldData, ref row1, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return null; }
                                        }

                                        if (row1["dml_indicator"].ToString() == "I" && blnKeyFlag)
                                        {
                                            stringReceivedKey = row1["ORD_ID"].ToString();
                                            // An insert whose ORD_ID has no mapping, such as a
                                            // child of an existing order, keeps its ORD_ID.
                                            if (nvcCollection[stringReceivedKey] != null) { row1["ORD_ID"] = nvcCollection[stringReceivedKey]; }
                                        }

                                        objODBManager.OraclParameters = PBL0133A2_OrderItem(row1, stringInfo, out stringSqlStatement, out stringStatus, out stringOutputResult);
                                        stringError = objODBManager.SaveData(stringSqlStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return null; }
                                        break;
                                    #endregion OrdersItem

                                    #region OrderPaymentDetails
                                    case 2:

                                        if (row1["dml_indicator"].ToString() == "U")
                                        {
                                            // Payment rows are matched to old data on ORDPYTDT_ID
                                            // in table t3.
                                            objCommonFunction.UpdatedRow(objDataSet, objOldData, ref row1, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return null; }
                                        }

                                        if (row1["dml_indicator"].ToString() == "I" && blnKeyFlag)
                                        {
                                            stringReceivedKey = row1["ORD_ID"].ToString();
                                            if (nvcCollection[stringReceivedKey] != null) { row1["ORD_ID"] = nvcCollection[stringReceivedKey]; }
                                        }

                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(row1, stringInfo, out stringSqlStatement, out stringStatus, out stringOutputResult);
                                        stringError = objODBManager.SaveData(stringSqlStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return null; }
                                        break;
                                    #endregion OrderPaymentDetails
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                // Commit is reached only when every saved row reported SUCCESS.
                oOracleTransaction.Commit();
                // The single output value is the current stringPrimaryID, which is the key from
                // this call's last header save if any ran. The returned status is the last one
                // set, which is SUCCESS on this path.
                string[] stringResult = { stringPrimaryID };
                stringOutputResult = stringResult;
                return stringStatus;
            }
            catch (Exception exc)
            {

                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                // An exception after BeginTransaction also skips Commit. Its details reach the
                // caller through stringStatus and stringOutputResult.
                return null;
            }
            finally
            {
                // Disposes the connection on every exit, including the early returns inside the
                // loop.
                objODBManager.DisposeConnection(stringInfo);
                nvcCollection = null;
                stringReceivedKey = null;
                stringSqlStatement = null;
                oOracleTransaction = null;
                objOldData = null;
            }
        }
        #endregion
    }
}
