/*
 * Drives allocation and pick-list writes to Oracle for the sales module through the shared
 * objODBManager. Each public entry point opens a connection, begins a transaction and walks the
 * rows of a caller-supplied DataSet. For each qualifying row it builds an OracleParameter array
 * and hands it to ConfirmData or SaveData, committing only after every row reports SUCCESS. The
 * two pick-list flows pass a batch number from row to row through an InputOutput p_batch_no
 * parameter, and the manipulation flow saves header, item and detail tables in that order,
 * re-pointing child rows at newly generated header ids. A non-SUCCESS status returns early without
 * committing, an exception yields null with the status filled by objCommonFunction.Exception, and
 * every finally block disposes the connection.
 */
using System;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using System.Data;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsAllocation
    {

        #region process_pick_list_generation_R1V1

        /// <summary>
        /// Runs the pick-list procedure once per row of the first two tables in one transaction and
        /// returns the final status string, or null after an exception. Table 0 rows are keyed by
        /// ORD_ID alone and table 1 rows by ALOC_ID plus ALOCI_ID. Empty tables and tables at index
        /// 2 or later are skipped. Every processed row must carry QTY_BALANCE, QTY_TO_PICK and
        /// ORDER_TYPE columns, or the indexer throws and the general catch returns null.
        /// </summary>
        public string PKWM0908_ProcessPickListGenerationR1V1(DataSet objDataset, String stringConfirmDate, String stringType, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            String stringInsertCommand;
            String stringOutput = string.Empty;
            stringOutputResult = new String[3];
            OracleTransaction objOracleTransaction;
            // Starts null so the first row's procedure call receives no batch number; after each
            // row it holds whatever the procedure wrote back into p_batch_no.
            String stringBatchNo = null;
            Int32 i;
            DataSet dsDataSet = null;


            try
            {
                // OpenConnection sets stringStatus; anything other than SUCCESS stops here, before
                // a transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                // All rows below run inside this one transaction on the shared connection, which
                // is committed once, after the last row.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (Int32 j = 0; j < objDataset.Tables.Count; j++)
                {
                    if (objDataset.Tables[j].Rows.Count > 0)
                    {
                        switch (j)
                        {
                            case 0:
                                for (i = 0; i < objDataset.Tables[j].Rows.Count; i++)
                                {
                                    objODBManager.OraclParameters = PKWM0908A0_ProcessPickListGenerationR1V1(objDataset.Tables[j].Rows[i]["ORD_ID"].ToString(), null, objDataset.Tables[j].Rows[i]["QTY_BALANCE"].ToString(), stringConfirmDate, stringType, objDataset.Tables[j].Rows[i]["QTY_TO_PICK"].ToString(),objDataset.Tables[j].Rows[i]["ORDER_TYPE"].ToString(), ref stringBatchNo, out stringInsertCommand, stringInfo, out stringStatus, out stringOutputResult);

                                    // Returning here skips the Commit below; the finally block
                                    // still disposes the connection.
                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    // ConfirmData executes the parameter array just stored on
                                    // objODBManager, and its status decides whether the loop
                                    // continues.
                                    stringOutput = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    // Index 23 is p_batch_no in the array built by
                                    // PKWM0908A0_ProcessPickListGenerationR1V1, so it must move if
                                    // that array gains or loses a parameter. Example: row 1 sends
                                    // null and the procedure writes back some batch value B; row 2
                                    // then sends B, so later rows carry the value the previous row
                                    // returned.
                                    stringBatchNo = objODBManager.OraclParameters[23].Value.ToString();
                                }

                                break;

                            case 1:

                                for (i = 0; i < objDataset.Tables[j].Rows.Count; i++)
                                {
                                    // Table 1 rows supply both the allocation and the
                                    // allocation-item id, whereas table 0 passes null for p_id_1.
                                    objODBManager.OraclParameters = PKWM0908A0_ProcessPickListGenerationR1V1(objDataset.Tables[j].Rows[i]["ALOC_ID"].ToString(), objDataset.Tables[j].Rows[i]["ALOCI_ID"].ToString(), objDataset.Tables[j].Rows[i]["QTY_BALANCE"].ToString(), stringConfirmDate, stringType, objDataset.Tables[j].Rows[i]["QTY_TO_PICK"].ToString(),objDataset.Tables[j].Rows[i]["ORDER_TYPE"].ToString(), ref stringBatchNo, out stringInsertCommand, stringInfo, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    stringOutput = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    stringBatchNo = objODBManager.OraclParameters[23].Value.ToString();
                                }

                                break;
                        }
                    }
                }

                // Reached only when every processed row returned SUCCESS. The returned
                // stringStatus comes from the last ConfirmData, or from OpenConnection if no row
                // was processed.
                objOracleTransaction.Commit();


                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
                // InvalidOperationException gets the same handling as the general catch: the
                // helper fills stringStatus and stringOutputResult and null is returned instead of
                // a status, so callers must check for null as well as for a non-SUCCESS string.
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
                objDataset = null;
                dsDataSet = null;
                // Runs on every exit path, including early returns and exceptions. Setting the
                // parameter to null above does not affect the caller's DataSet reference.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Builds the 24-entry parameter array for PKWM0908A0.process_pick_list_generation and
        /// returns it, or returns null with stringStatus set when a date conversion fails or an
        /// exception occurs. Array positions matter, because the caller reads the batch number back
        /// from index 23. stringBatchNo is passed by ref but is only read here.
        /// </summary>
        public OracleParameter[] PKWM0908A0_ProcessPickListGenerationR1V1(String stringID, String stringID2, String stringQty, String stringConfirmDate, String stringType, String stringPickQty,String stringOrderType, ref String stringBatchNo, out String stringCommandText, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];

            // Handed back through the out parameter, but the calling loop does not pass it on;
            // ConfirmData receives only the parameter array.
            stringCommandText = "PKWM0908A0.process_pick_list_generation";

            try
            {
                // Sets the procedure name on the shared objODBManager, and it must stay paired
                // with the parameter array the caller assigns to objODBManager.OraclParameters.
                objODBManager._stringCommand = "PKWM0908A0.process_pick_list_generation";
                OracleParameter[] objOraParameter = new OracleParameter[24];
                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must hold at least four elements: index 1 feeds p_be_id, index 2 the
                // created/modified-by fields and index 3 the created/modified-at fields. A shorter
                // array throws IndexOutOfRangeException, which the general catch turns into a null
                // return.
                objOraParameter[0].Value = stringInfo[1];
                objOraParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringID;
                objOraParameter[2] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringID2;
                objOraParameter[3] = new OracleParameter("p_cancel_qty", OracleDbType.Double);
                if (stringQty == null || stringQty == "") objOraParameter[3].Value = null;
                else objOraParameter[3].Value = Convert.ToDouble(stringQty);
                objOraParameter[4] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                // Only a null confirm date becomes a database null. An empty string is still
                // passed to ConvertToOracleDate, whose status decides whether the method aborts.
                if (stringConfirmDate != null)
                {
                    objOraParameter[4].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraParameter[4].Value = null;
                objOraParameter[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[5].Value = "UNSEND";
                objOraParameter[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[6].Value = "APPLICATION";
                objOraParameter[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOraParameter[7].Value = stringInfo[3];
                objOraParameter[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOraParameter[8].Value = stringInfo[2];
                objOraParameter[9] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Created-on and modified-on are each converted from a separate DateTime.Now
                // string, and each conversion's status is checked before building continues.
                objOraParameter[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraParameter[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraParameter[10].Value = stringInfo[3];
                objOraParameter[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraParameter[11].Value = stringInfo[2];
                objOraParameter[12] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraParameter[12].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraParameter[13] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParameter[13].Value = stringType;
                objOraParameter[14] = new OracleParameter("p_pick_qty", OracleDbType.Double);
                if (stringPickQty == null || stringPickQty == "") objOraParameter[14].Value = null;
                else objOraParameter[14].Value = Convert.ToDouble(stringPickQty);
                objOraParameter[15] = new OracleParameter("p_order_type", OracleDbType.Varchar2);
                objOraParameter[15].Value = stringOrderType;
                objOraParameter[16] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[16].Value = "SALES";
                objOraParameter[17] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[17].Value = "Y";
                objOraParameter[18] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[18].Value = null;
                // p_commit is N; the commit for all rows is issued once, by the calling method's
                // transaction after its loop.
                objOraParameter[19] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[19].Value = "N";
                // The three error parameters are InputOutput, seeded from the class-level
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and sized 100, 4000 and
                // 4000 characters for the values the procedure writes back.
                objOraParameter[20] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[20].Direction = ParameterDirection.InputOutput;
                objOraParameter[20].Value = stringErrorCode;
                objOraParameter[21] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[21].Direction = ParameterDirection.InputOutput;
                objOraParameter[21].Value = stringErrorMsg;
                objOraParameter[22] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[22].Direction = ParameterDirection.InputOutput;
                objOraParameter[22].Value = stringErrorDetails;
                // p_batch_no stays the last entry at index 23, because the caller reads it back
                // after execution to chain the batch number into the next row.
                objOraParameter[23] = new OracleParameter("p_batch_no", OracleDbType.Varchar2, 4000);
                objOraParameter[23].Direction = ParameterDirection.InputOutput;
                objOraParameter[23].Value = stringBatchNo;
                return objOraParameter;
            }
            catch (NullReferenceException objNullException)
            {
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
      
        #region Allocation Item Details R1V20

        /// <summary>
        /// Saves allocation item detail rows in one transaction and returns the last status, or
        /// null after an exception. Every table is scanned, but only table 0 rows with a non-empty
        /// DML_INDICATOR are saved; rows in other tables fall through the switch untouched. Each
        /// table needs a DML_INDICATOR column, since every row's indicator is read before the
        /// switch.
        /// </summary>
        public String POP0501B4_UpdateAllocationItemDetailsR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            String stringOutput="";
            stringOutputResult = new String[3];
            String stringInsertCommand;
            OracleTransaction objOracleTransaction;
            DataRow dgrData;
            try
            {


                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int i = 0; i < objDataset.Tables.Count; i++)
                {
                    for (int k = 0; k < objDataset.Tables[i].Rows.Count; k++)
                    {
                        if (objDataset.Tables[i].Rows[k]["DML_INDICATOR"].ToString() != "")
                        {
                            switch (i)
                            {
                                case 0:
                                    // The builder returns the parameter array, stored on
                                    // objODBManager.OraclParameters, and through its out argument
                                    // the command text that SaveData is given next.
                                    objODBManager.OraclParameters = POP0501B4_AllocationItemDetailsR1V20(objDataset.Tables[i].Rows[k], stringInfo, out stringInsertCommand, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    objODBManager.SaveData(stringInsertCommand, stringInfo, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;

                            }
                        }
                    }
                }
                // Committed only when every table-0 row saved with SUCCESS; any earlier failure
                // returned before reaching this line.
                objOracleTransaction.Commit();
                stringOutput = stringStatus;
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
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        #endregion


        #region process_summary_out_order_R1V14
    
        #region UPDATE

        /// <summary>
        /// Runs PKWM0908A0.process_summary_out_order for each table-0 row whose Select column reads
        /// Y in any letter case, inside one transaction. It returns the last status, or null after
        /// an exception. Unselected rows and all other tables are ignored. As in the pick-list
        /// flow, the batch number returned for one row is passed into the next.
        /// </summary>
        public String PKWM0908_AllocationProcessSummaryOutOrderR1V14(DataSet objDataset, String stringConfirmDate, String stringType, String stringRemarks, String stringInstruction, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            String stringInsertCommand;
            String stringOutput = string.Empty;
            stringOutputResult = new String[3];
            OracleTransaction objOracleTransaction;
            String stringBatchNo = null;
            Int32 i;
            DataSet dsDataSet = null;


            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                if (objDataset.Tables[0].Rows.Count > 0)
                {

                    for (i = 0; i < objDataset.Tables[0].Rows.Count; i++)
                    {
                        // ToUpper lets both "y" and "Y" select a row. A DBNull cell converts to an
                        // empty string and the row is skipped.
                        if (objDataset.Tables[0].Rows[i]["Select"].ToString().ToUpper() == "Y")
                        {
                            objODBManager.OraclParameters = PKWM0908A0_AllocationProcessSummaryOutOrderR1V14(objDataset.Tables[0].Rows[i]["ALOC_ID"].ToString(), objDataset.Tables[0].Rows[i]["ALOCI_ID"].ToString(), objDataset.Tables[0].Rows[i]["QTY_BALANCE"].ToString(), stringConfirmDate, stringType, objDataset.Tables[0].Rows[i]["QTY_TO_PICK"].ToString(), stringRemarks, stringInstruction, ref stringBatchNo, stringInfo, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS") return stringStatus;

                            stringOutput = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS") return stringStatus;

                            // Index 24 here, not 23, because this builder has 25 entries with
                            // p_batch_no last; each caller's index has to track its own builder's
                            // layout.
                            stringBatchNo = objODBManager.OraclParameters[24].Value.ToString();
                        }
                    }
                }
                // Committed only if every selected row succeeded. With no selected rows it commits
                // an empty transaction and returns the SUCCESS from OpenConnection.
                objOracleTransaction.Commit();


                return stringStatus;
            }
            catch (InvalidOperationException objInvalidOperationException)
            {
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
                objDataset = null;
                dsDataSet = null;
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Builds the 25-entry array for PKWM0908A0.process_summary_out_order. It matches the
        /// pick-list builder except that p_order_type is replaced by p_remarks and p_instruction at
        /// indexes 15 and 16, which moves the trailing control and output parameters one slot
        /// later. Returns null with stringStatus set on a failed date conversion or an exception.
        /// </summary>
        public OracleParameter[] PKWM0908A0_AllocationProcessSummaryOutOrderR1V14(String stringID, String stringID2, String stringQty, String stringConfirmDate, String stringType, String stringPickQty, String stringRemarks, String stringInstruction, ref String stringBatchNo, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new String[3];

            try
            {


                objODBManager._stringCommand = "PKWM0908A0.process_summary_out_order";
                OracleParameter[] objOraParameter = new OracleParameter[25];
                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];
                objOraParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringID;
                objOraParameter[2] = new OracleParameter("p_id_1", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringID2;
                objOraParameter[3] = new OracleParameter("p_cancel_qty", OracleDbType.Double);
                if (stringQty == null || stringQty == "") objOraParameter[3].Value = null;
                else objOraParameter[3].Value = Convert.ToDouble(stringQty);
                objOraParameter[4] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (stringConfirmDate != null)
                {
                    objOraParameter[4].Value = objCommonFunction.ConvertToOracleDate(stringConfirmDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraParameter[4].Value = null;
                objOraParameter[5] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameter[5].Value = "UNSEND";
                objOraParameter[6] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[6].Value = "APPLICATION";
                objOraParameter[7] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOraParameter[7].Value = stringInfo[3];
                objOraParameter[8] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOraParameter[8].Value = stringInfo[2];
                objOraParameter[9] = new OracleParameter("g_created_on", OracleDbType.Date);
                objOraParameter[9].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraParameter[10] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraParameter[10].Value = stringInfo[3];
                objOraParameter[11] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraParameter[11].Value = stringInfo[2];
                objOraParameter[12] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraParameter[12].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraParameter[13] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParameter[13].Value = stringType;
                objOraParameter[14] = new OracleParameter("p_pick_qty", OracleDbType.Double);
                if (stringPickQty == null || stringPickQty == "") objOraParameter[14].Value = null;
                else objOraParameter[14].Value = Convert.ToDouble(stringPickQty);
                objOraParameter[15] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameter[15].Value = stringRemarks;
                objOraParameter[16] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                objOraParameter[16].Value = stringInstruction;
                objOraParameter[17] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[17].Value = "SALES";
                objOraParameter[18] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[18].Value = "Y";
                objOraParameter[19] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[19].Value = null;
                objOraParameter[20] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[20].Value = "N";
                objOraParameter[21] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[21].Direction = ParameterDirection.InputOutput;
                objOraParameter[21].Value = stringErrorCode;
                objOraParameter[22] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[22].Direction = ParameterDirection.InputOutput;
                objOraParameter[22].Value = stringErrorMsg;
                objOraParameter[23] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[23].Direction = ParameterDirection.InputOutput;
                objOraParameter[23].Value = stringErrorDetails;
                // p_batch_no is last at index 24, the index the calling loop reads back after
                // ConfirmData.
                objOraParameter[24] = new OracleParameter("p_batch_no", OracleDbType.Varchar2, 4000);
                objOraParameter[24].Direction = ParameterDirection.InputOutput;
                objOraParameter[24].Value = stringBatchNo;


                return objOraParameter;
            }
            catch (NullReferenceException objNullException)
            {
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

        #region POP0501_A6
        /// <summary>
        /// Saves an allocation header (t1), its items (t2) and their details (t3) in one
        /// transaction, driven by each row's DML_INDICATOR, and returns the final status or null
        /// after an exception. objDatasetDefault supplies the table layout that the edited rows are
        /// merged into. Its table order decides the processing order: index 0 headers, 1 items, 2
        /// details. On success stringOutputResult becomes a one-element array holding a primary id.
        /// </summary>
        public String POP0501_AllocationManipulationR1V20(DataSet objDataset, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Maps the aloc_id a new header row carried before insertion to the id SaveData
            // generated for it, so child rows inserted later can be pointed at the saved header.
            NameValueCollection objNameCollectionParentID = new NameValueCollection();
            string stringChildPrimaryID;
            string stringParentPrimaryID = string.Empty;
            string stringInsertCommand;
            string stringOutput = string.Empty;
            stringOutputResult = new String[3];

            bool blnStatus = true;
            // Becomes true once a header row is inserted; until then, inserted child rows keep
            // their own aloc_id.
            bool blnNewRow = false;
            DataSet dsDataSet = null;
            OracleTransaction objOracleTransaction;
            Int32 j;
            DataRow dgrData;

            try
            {

                #region To get data if tables got deleted

                // When the first header row is not an insert, the stored allocation is loaded so
                // that updated rows can be compared against it. t1 must have at least one row,
                // otherwise Rows[0] throws and the method returns null.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    dsDataSet = PLO0501A6_AllocationLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["ALOC_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);


                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed t1..t3 to line up with the table names
                        // passed to UpdatedRow below; the lookup must return at least three
                        // tables.
                        dsDataSet.Tables[0].TableName = "t1";
                        dsDataSet.Tables[1].TableName = "t2";
                        dsDataSet.Tables[2].TableName = "t3";
                        // Merges objDatasetDefault into the loaded copy with preserveChanges false
                        // and MissingSchemaAction.Add, so tables or columns present only in the
                        // default layout are added to the copy.
                        dsDataSet.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Discards whatever the lookup wrote into stringOutputResult so it does
                        // not reach the caller.
                        stringOutputResult = new String[3];
                    }
                    else return stringStatus;
                }

                #endregion

                // The caller's edited rows are merged over the default layout with preserveChanges
                // false, so the loop below iterates objDatasetDefault, not objDataset.
                objDatasetDefault.Merge(objDataset, false);


                #region Opening Connection

                // The connection opens only after the lookup and merges, so a failed lookup
                // returns before any transaction is started here.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                #endregion


                // Tables are processed in index order, so all headers are saved before any items
                // and items before details; the id remapping for child rows depends on that order.
                for (j = 0; j < objDatasetDefault.Tables.Count; j++)
                {
                    if (objDatasetDefault.Tables[j].Rows.Count > 0 && blnStatus)
                    {

                        for (int k = 0; k < objDatasetDefault.Tables[j].Rows.Count; k++)
                        {
                            dgrData = objDatasetDefault.Tables[j].Rows[k];

                            // Rows with an empty dml_indicator are skipped. DataTable column
                            // lookup falls back to a case-insensitive match, so dml_indicator
                            // finds a DML_INDICATOR column.
                            if (dgrData["dml_indicator"].ToString() != "" && blnStatus)
                            {

                                switch (j)
                                {

                                    case 0:
                                        if (dgrData["dml_indicator"].ToString() == "U")
                                        {
                                            // UpdatedRow receives the original objDataset and the
                                            // loaded copy, keyed by ALOC_ID, and may replace
                                            // dgrData through ref. When the first t1 row was an
                                            // insert, dsDataSet is still null at this point.
                                            objCommonFunction.UpdatedRow(objDataset, dsDataSet, ref dgrData, "t1", "ALOC_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        objODBManager.OraclParameters = POP0501B0_AllocationR1V20(dgrData, stringInfo, out stringInsertCommand, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // SaveData writes into the class-level stringPrimaryID,
                                        // which is read right after for inserted headers and again
                                        // when the id is returned at the end.
                                        stringOutput = objODBManager.SaveData(stringInsertCommand, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringOutput == "SUCCESS" && dgrData["dml_indicator"].ToString() == "I")
                                        {
                                            // Example: a new header row arrives with aloc_id 0 and
                                            // SaveData returns 1005, so the pair 0 -> 1005 is
                                            // stored and item or detail rows inserted later with
                                            // aloc_id 0 are rewritten to 1005. Adding a second
                                            // header with the same aloc_id makes the
                                            // NameValueCollection return both ids joined by a
                                            // comma.
                                            objNameCollectionParentID.Add(dgrData["aloc_id"].ToString(), stringPrimaryID);

                                            // Only the most recently inserted header's id is kept
                                            // here, and that is the id returned to the caller.
                                            stringParentPrimaryID = stringPrimaryID;

                                            blnNewRow = true;

                                            blnStatus = true;

                                        }

                                        break;

                                    case 1:
                                        if (dgrData["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataset, dsDataSet, ref dgrData, "t2", "ALOCI_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }


                                        // Only inserted child rows are re-pointed, and only after
                                        // some header was inserted in this call. A key with no
                                        // mapping leaves the row unchanged, because the collection
                                        // returns null for it.
                                        if (dgrData["dml_indicator"].ToString() == "I" && blnNewRow)
                                        {
                                            stringChildPrimaryID = dgrData["aloc_id"].ToString();

                                            if (objNameCollectionParentID[stringChildPrimaryID] != null)
                                            {
                                                dgrData["aloc_id"] = objNameCollectionParentID[stringChildPrimaryID];
                                            }
                                        }

                                        objODBManager.OraclParameters = POP0501B2_AllocationItemsR1V20(dgrData, stringInfo, out stringInsertCommand, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringOutput = objODBManager.SaveData(stringInsertCommand, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        break;

                                    case 2:
                                        if (dgrData["dml_indicator"].ToString() == "U")
                                        {
                                            // Detail rows are matched by ALOCID_ID against table
                                            // t3 of the loaded copy.
                                            objCommonFunction.UpdatedRow(objDataset, dsDataSet, ref dgrData, "t3", "ALOCID_ID", stringInfo, out stringStatus, out stringOutputResult);

                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }


                                        if (dgrData["dml_indicator"].ToString() == "I" && blnNewRow)
                                        {
                                            stringChildPrimaryID = dgrData["aloc_id"].ToString();
                                            if (objNameCollectionParentID[stringChildPrimaryID] != null) dgrData["aloc_id"] = objNameCollectionParentID[stringChildPrimaryID];
                                        }

                                        objODBManager.OraclParameters = POP0501B4_AllocationItemDetailsR1V20(dgrData, stringInfo, out stringInsertCommand, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringOutput = objODBManager.SaveData(stringInsertCommand, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        break;
                                }
                            }
                        }
                    }
                }

                // Committed only after every header, item and detail row returned SUCCESS; any
                // failure above returned before this line.
                objOracleTransaction.Commit();


                #region Returning PrimaryID

                // When a header was inserted its generated id is returned; otherwise the id from
                // the last SaveData call, which may be an item or detail row rather than the header.
                string[] stringArray = new String[1];
                stringArray[0] = stringParentPrimaryID != "" ? stringParentPrimaryID : stringPrimaryID;
                stringOutputResult = stringArray;

                #endregion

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
                objDataset = null;
                dsDataSet = null;
                // Runs on every exit, so the connection is disposed even after early status
                // returns. Nulling the parameter and local above leaves the caller's DataSet
                // objects untouched.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion
    }
}
