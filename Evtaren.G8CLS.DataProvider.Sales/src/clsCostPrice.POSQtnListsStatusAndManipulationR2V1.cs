/*
 * Reads POS quotations from Oracle stored procedures and writes changes to them back, through the
 * shared objODBManager and objCommonFunction. Each method first sets the manager's command text
 * and command type, then builds an OracleParameter array and hands it to GetDataAdapter or
 * SaveData. Results and errors come back through stringStatus and stringOutputResult, and each
 * method stops at the first step whose status is not "SUCCESS".
 * PBL0107_POSQuotationManipulationR2V1 uses the single-quotation reader to load the stored copy.
 * It then saves header, item and document rows inside one transaction, giving child inserts the id
 * generated for a newly inserted header.
 */
using Oracle.DataAccess.Client;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Loads one quotation by calling get_pos_quotation_all with the business-entity id from
        /// stringInfo[1] and the quotation id. The DataSet holds one table per ref cursor
        /// (p_cursor, p_cursor_1, p_cursor_2), and PBL0107 relies on that order when it names them
        /// t1, t2 and t3. Returns null when the call fails or throws.
        /// </summary>
        public DataSet PBL0105B1_GetPOSQtnLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            try
            {
                // GetDataAdapter runs whatever command and command type are set on the shared
                // manager, so both must be set before it is called.
                this.objODBManager._stringCommand = "PBL0105B1.get_pos_quotation_all";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: slot 0 is the function's return value and is filled last, and slots 1
                // to 9 are filled in order.
                OracleParameter[] objOraclePara = new OracleParameter[10];

                objOraclePara[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2, 950);
                objOraclePara[1].Direction = ParameterDirection.Input;
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                objOraclePara[2].Direction = ParameterDirection.Input;
                objOraclePara[2].Value = stringId;
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[3].Direction = ParameterDirection.Output;
                objOraclePara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOraclePara[4].Direction = ParameterDirection.Output;
                objOraclePara[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOraclePara[5].Direction = ParameterDirection.Output;

                // No direction is set, so this module name goes in as an input.
                objOraclePara[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclePara[6].Value = "SALES";

                // The three error parameters are InputOutput: they go in seeded from this
                // instance's error fields and can be written back by the procedure.
                objOraclePara[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePara[7].Direction = ParameterDirection.InputOutput;
                objOraclePara[7].Value = this.stringErrorCode;

                objOraclePara[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[8].Direction = ParameterDirection.InputOutput;
                objOraclePara[8].Value = this.stringErrorMsg;

                objOraclePara[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePara[9].Direction = ParameterDirection.InputOutput;
                objOraclePara[9].Value = this.stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = this.objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the caller gets null, and the reason is in stringStatus and
                // stringOutputResult as GetDataAdapter set them.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objOraclePara = null;
                return objDataSet;
            }
            catch (Exception exception)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, so the out parameters are assigned on this path too.
                this.objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // This only clears the local variable. The return value has already been
                // evaluated, so the caller still receives the DataSet.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Returns one page of quotations. The page's record numbers and the condition text
        /// stringExpression go to get_pos_quotation_list unchanged, and the total number of
        /// matching records comes back through intTotal.
        /// </summary>
        public DataSet PBL0105B1_GetPOSQtnListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is assigned before the try so it has a value on every path. It stays 0
            // whenever the call fails or throws.
            intTotal = 0;
            DataSet objDataSet = null;
            try
            {
                objDataSet = new DataSet();
                OracleParameter[] objOraclePara = new OracleParameter[7];

                this.objODBManager._stringCommand = "PBL0105B1.get_pos_quotation_list";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclePara[0] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                objOraclePara[0].Value = stringInfo[1];

                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePara[1].Value = intRecordFrom;

                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePara[2].Value = intRecordTo;

                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringExpression;

                // p_count is an output that receives the total row count, and it is read back
                // after the call.
                objOraclePara[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePara[4].Direction = ParameterDirection.Output;
                objOraclePara[4].Value = intTotal;

                objOraclePara[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePara[5].Direction = ParameterDirection.Output;

                objOraclePara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[6].Direction = ParameterDirection.InputOutput;
                objOraclePara[6].Value = this.stringErrorMsg;

                // Unlike the single-record reader, this call has no return-value slot. The seven
                // parameters are only inputs, the count, the cursor and the error message.
                objDataSet = this.objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                // The count is parsed from its text form. For example "125" gives intTotal = 125,
                // while a null or non-numeric value leaves intTotal at 0 instead of throwing.
                int.TryParse(objOraclePara[4].Value.ToString(), out intTotal);
                objOraclePara = null;
                return objDataSet;
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Changes a quotation's status through update_pos_quotation_status, passing approval
        /// remarks and reasons. It returns the function's return value and puts the p_ret_id output
        /// in stringReverseID. Returns null on any failure.
        /// </summary>
        public string PKLO0207A0_UpdatePOSQtnStatusR1V1(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringInfo, out string stringReverseID, out string stringStatus, out string[] stringOutputResult)
        {
            // Both out values get defaults up front, so a failing path still hands back a
            // three-slot result array and an empty reverse id.
            stringOutputResult = new string[3];
            stringReverseID = "";

            try
            {
                OracleParameter[] objOraclePara = new OracleParameter[11];
                this.objODBManager._stringCommand = "PKLO0207A0.update_pos_quotation_status";
                this.objODBManager._objCommandType = CommandType.StoredProcedure;
               
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePara[1].Value = stringInfo[1];

                objOraclePara[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                objOraclePara[2].Value = stringID;

                objOraclePara[3] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraclePara[3].Value = stringProcessStatus;

                // The audit columns come from the caller's stringInfo: index 3 is passed as
                // g_modified_at and index 2 as g_modified_by.
                objOraclePara[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraclePara[4].Value = stringInfo[3];

                objOraclePara[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraclePara[5].Value = stringInfo[2];

                objOraclePara[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The current local time is converted for the Date parameter. This conversion
                // overwrites stringStatus, so its result is checked before anything is sent to the
                // database.
                objOraclePara[6].Value = this.objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return null;
                }
                objOraclePara[7] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objOraclePara[7].Value = stringApprovalRemarks;

                objOraclePara[8] = new OracleParameter("p_approval_reasons", OracleDbType.Varchar2);
                objOraclePara[8].Value = stringApprovalReasons;

                // Output parameter that receives the reverse id. It is read back after SaveData
                // succeeds.
                objOraclePara[9] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 500);//for revert no.
                objOraclePara[9].Direction = ParameterDirection.Output;
                objOraclePara[9].Value = stringReverseID;

                objOraclePara[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePara[10].Direction = ParameterDirection.InputOutput;
                objOraclePara[10].Value = this.stringErrorMsg;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                // SaveData returns the function's return value (slot 0), which becomes this
                // method's result.
                string stringReturn = this.objODBManager.SaveData(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // This is read only after a successful save. On any earlier return stringReverseID
                // keeps "".
                stringReverseID = objOraclePara[9].Value.ToString();


                objOraclePara = null;
                return stringReturn;
            }
            catch (Exception exception)
            {
                this.objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including success, failure and
                // exception.
                this.objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Saves a quotation edited by the client. objDataSet carries the changes in tables t1
        /// (header), t2 (items) and t3 (documents), each with a DML_INDICATOR column.
        /// objDatasetDefault is the template those rows are merged into and then walked. Returns
        /// "SUCCESS" with the header's primary id in stringOutputResult[0], or the failing status
        /// or null.
        /// </summary>
        public string PBL0107_POSQtnManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null;
            DataSet objDataSetOra = null;
            DataRow objDataRow;
            DataRow[] objDataRowFind = new DataRow[10];
            // Maps the client-side qtn_id of each header inserted here to the primary id that
            // SaveData returns for it.
            NameValueCollection objNColWithID = new NameValueCollection();
            string stringValue;
            string stringQueryValue;
            // Set once a header insert succeeds. Child rows have their qtn_id rewritten only when
            // this is true.
            bool boolHeaderInserted = false;
            
            try
            {
                // Any header not marked "I" triggers the reload and merge below; for an insert
                // objDataSetOra stays null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The stored copy of the quotation is loaded so UpdatedRow can compare client
                    // rows with what is in the database.
                    objDataSetOra = this.PBL0105B1_GetPOSQtnLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The cursor tables arrive unnamed, so they are renamed to match the
                        // client's t1, t2 and t3. Merge and UpdatedRow look tables up by these
                        // names.
                        objDataSetOra.Tables[0].TableName = "t1";
                        objDataSetOra.Tables[1].TableName = "t2";
                        objDataSetOra.Tables[2].TableName = "t3";
                        // The template's schema and rows are added to the stored copy, so it has
                        // every column the template defines.
                        objDataSetOra.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Clears the output array left by the reader before the save steps set it
                        // again.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }

                // The client rows are merged into the template, and the loop walks the template.
                // Table index 0 (header) is therefore processed before 1 (items) and 2
                // (documents), which guarantees the header's new id exists before its children are
                // saved.
                objDatasetDefault.Merge(objDataSet, false);

                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                // Every row save runs inside this transaction. The early returns below leave
                // without calling Commit, and the finally block disposes the connection.
                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (int intTable = 0; intTable < objDatasetDefault.Tables.Count; intTable++)
                {
                    if (objDatasetDefault.Tables[intTable].Rows.Count > 0)
                    {
                        for (int intRow = 0; intRow < objDatasetDefault.Tables[intTable].Rows.Count; intRow++)
                        {
                            objDataRow = objDatasetDefault.Tables[intTable].Rows[intRow];
                            
                            // Rows with an empty indicator are unchanged and are skipped.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intTable)
                                {
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, UpdatedRow gets the client and stored
                                            // datasets plus the table and key column. It can
                                            // replace objDataRow through the ref before the row's
                                            // parameters are built.
                                            this.objCommonFunction.UpdatedRow(objDataSet, objDataSetOra, ref objDataRow, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }
                                        // PBL0105B0 turns the header row into the parameters
                                        // placed on the manager and the command text in
                                        // stringQueryValue. SaveData then runs that pair.
                                        this.objODBManager.OraclParameters = this.PBL0105B0_POSQuotationR2V1(objDataRow, stringInfo, out stringQueryValue, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }

                                        // This SaveData overload writes the generated or affected
                                        // key into the instance field stringPrimaryID.
                                        this.objODBManager.SaveData(stringQueryValue, out this.stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        // For an inserted header, the client's id is linked to the
                                        // new key. For example, a header sent with qtn_id "-1"
                                        // that is saved as "500" makes child inserts carrying "-1"
                                        // save with "500".
                                        if ((stringStatus == "SUCCESS") && (objDataRow["dml_indicator"].ToString() == "I"))
                                        {
                                            objNColWithID.Add(objDataRow["qtn_id"].ToString(), this.stringPrimaryID);
                                            boolHeaderInserted = true;
                                        }
                                        break;

                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            this.objCommonFunction.UpdatedRow(objDataSet, objDataSetOra, ref objDataRow, "t2", "QTNI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        // Only inserted children are remapped, and only when a
                                        // header was inserted in this call. A qtn_id not found in
                                        // the map (the indexer gives null) is left as it is.
                                        if ((objDataRow["dml_indicator"].ToString() == "I") && (boolHeaderInserted))
                                        {
                                            stringValue = objDataRow["qtn_id"].ToString();
                                            if (objNColWithID[stringValue] != null)
                                            {
                                                objDataRow["qtn_id"] = objNColWithID[stringValue];
                                            }
                                        }
                                        // Item rows use PBL0105B6 to build their parameters, and
                                        // the key-less SaveData overload, so stringPrimaryID keeps
                                        // the header's id.
                                        this.objODBManager.OraclParameters = this.PBL0105B6_POSQuotationItemsRIV1(objDataRow, stringInfo, out stringQueryValue, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringQueryValue, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;

                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Document rows are compared on QTNDOC_ID and follow
                                            // the same update, remap and save steps as items.
                                            this.objCommonFunction.UpdatedRow(objDataSet, objDataSetOra, ref objDataRow, "t3", "QTNDOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                return stringStatus;
                                            }
                                        }

                                        if ((objDataRow["dml_indicator"].ToString() == "I") && (boolHeaderInserted))
                                        {
                                            stringValue = objDataRow["qtn_id"].ToString();
                                            if (objNColWithID[stringValue] != null)
                                            {
                                                objDataRow["qtn_id"] = objNColWithID[stringValue];
                                            }
                                        }
                                        this.objODBManager.OraclParameters = this.PBL0105B8_POSQuotationDocumentRIV1(objDataRow, stringInfo, out stringQueryValue, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        this.objODBManager.SaveData(stringQueryValue, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                // Committed only after every row in all three tables has saved with "SUCCESS".
                objOracleTransaction.Commit();
                // The result carries stringPrimaryID. This is the id from the header save in this
                // call, or the field's earlier value when no header row was saved.
                stringOutputResult = new string[1] { this.stringPrimaryID };
                return stringStatus;
            }
            catch (Exception exception)
            {
                // Exceptions are turned into status and output values by objCommonFunction, and
                // the method returns null.
                this.objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // The connection is disposed whether the method committed, returned early or
                // threw.
                this.objODBManager.DisposeConnection(stringInfo);
                objNColWithID = null;
                stringValue = null;
                stringQueryValue = null;
                objOracleTransaction = null;
                objDataRow = null;
                objDataSetOra = null;
                objDataRowFind = null;
            }
        }

    }
}
