/*
 * Saves a point-of-sale order and its child rows to Oracle, one row at a time through stored
 * procedures, inside one transaction. Each of the two entry methods first merges the client
 * DataSet into a default-shaped DataSet. It then opens the objODBManager connection and walks the
 * tables in order, sorting each table's rows by their DML indicator. For each row, a builder
 * method returns the OracleParameter array and names the procedure, and SaveData runs it; the
 * builders also set state on objODBManager, so each builder call must come right before the
 * SaveData or ConfirmData that uses it. A successful header insert records its client ORD_ID
 * against the generated id, so that child inserts later in the same call are re-pointed to the new
 * header. The POS method then runs a follow-up step chosen by the order's PROCESS_STATUS and a
 * corporate SO confirmation, and returns that confirmation's id with the header id.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Collections.Specialized;
using System.Data;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region PBL0133_POSOrdersManipulationR1V21
        /// <summary>
        /// PBL0133_POSOrdersManipulationR1V21
        /// </summary>
        /// <param name="stringInfo">0-g_user_pid; 1-g_be_id; 2-g_modified_by; 3-g_modified_at</param>
        /// <param name="stringOutputResult">0-primary id; 1-corporate SO id</param>
        public string PBL0133_POSOrdersManipulationR1V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps each inserted t1 row's client ORD_ID to the primary id SaveData returned for
            // it. NameValueCollection gives null for an absent key; if the same key is added
            // twice, the indexer returns both ids joined by a comma.
            NameValueCollection nvcPOSOrdersID = new NameValueCollection();
            string stringParentID, stringKey = String.Empty, stringSPName, stringSTL_ID = string.Empty;
            // Three slots are allocated, but on success only [0] and [1] are filled; on a failure
            // the array holds whatever the last failing call put out.
            stringOutputResult = new string[3];
            // proceed turns false on the first row save whose result is not SUCCESS, and that
            // stops all further rows; firstRecordExist turns true once a header insert succeeds,
            // and it is the switch that enables the ORD_ID re-mapping of child inserts.
            bool proceed = true, firstRecordExist = false;
            OracleTransaction oTransact;
            DataRow drwInDb;

            DataSet dstPK = null;
            DataRow[] dtrwSorted = new DataRow[5];

            string stringCorporateSOId = string.Empty;
            bool stringBackDate = false;

            try
            {
                // MissingSchemaAction.Ignore drops tables and columns of objDataSet that
                // objDatasetDefault does not define, so only the default schema is processed
                // below; preserveChanges false lets incoming values overwrite matching rows.
                objDatasetDefault.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                // OpenConnection reports through stringStatus; any value other than SUCCESS ends
                // the call before a transaction is started.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // Every SaveData and ConfirmData below runs on this connection, and nothing is
                // committed until the Commit near the end; each early return skips that Commit,
                // and the finally block disposes the connection.
                oTransact = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited in their order inside objDatasetDefault; the header table has
                // to come before the child tables so that the ORD_ID map is already filled when
                // child rows are read.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    //sorting based on dml_indicator
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && proceed == true)
                    {
                         dtrwSorted = objDatasetDefault.Tables[i].Select("", "DML_INDICATOR ASC");

                        for (int y = 0; y < dtrwSorted.Length; y++)
                        {
                           drwInDb = dtrwSorted[y];


                            // A DBNull indicator also reads as an empty string, so such rows are
                            // left alone; once proceed is false, the rest of this table is skipped
                            // as well.
                            if (drwInDb["dml_indicator"].ToString() != "" && proceed == true)
                            {
                                // Dispatch is by table name: t1 is the order header, t2 the items
                                // and t3 the payment details; a row of any other table is not
                                // saved.
                                switch (objDatasetDefault.Tables[i].TableName)
                                {
                                    //pos_orders
                                    case "t1":
                                        // The builder returns the parameter array, names the
                                        // stored procedure through stringSPName and reports its
                                        // own status; the array is set on objODBManager so that
                                        // the next SaveData uses it.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR6V21(drwInDb, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // This SaveData overload also puts the row's primary id
                                        // into the class member stringPrimaryID, which later feeds
                                        // the ORD_ID map, the corporate SO confirmation and output
                                        // slot 0. The returned value is the row's save result,
                                        // checked apart from stringStatus, which reports the call
                                        // itself.
                                        stringSTL_ID = objODBManager.SaveData(stringSPName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // Only a successful insert is mapped; a successful update
                                        // or delete of a header leaves the map and
                                        // firstRecordExist unchanged.
                                        if (stringSTL_ID == "SUCCESS" && drwInDb["dml_indicator"].ToString() == "I")
                                        {
                                            // Example: a header whose client ORD_ID is "A" and
                                            // which is saved as id 5001 adds the pair (A, 5001); a
                                            // later t2 or t3 insert carrying ORD_ID "A" is
                                            // rewritten to 5001 before it is saved.
                                            nvcPOSOrdersID.Add(drwInDb["ORD_ID"].ToString(), stringPrimaryID);
                                            stringKey = stringPrimaryID;
                                            proceed = true;
                                            firstRecordExist = true;
                                        }
                                        else if (stringSTL_ID != "SUCCESS") proceed = false;

                                        break;
                                    //pos_orders_items
                                    case "t2":
                                        // Only inserted children are re-pointed, and only after a
                                        // header insert in this call. If the client ORD_ID is in
                                        // the map, the row is given the id mapped for that
                                        // ORD_ID.
                                        if (drwInDb["dml_indicator"].ToString() == "I" && firstRecordExist == true)
                                        {
                                            stringParentID = drwInDb["ORD_ID"].ToString();
                                            if (nvcPOSOrdersID[stringParentID] != null)
                                                drwInDb["ORD_ID"] = nvcPOSOrdersID[stringParentID];
                                        }

                                        // Rows that are not inserts, and inserts whose ORD_ID is
                                        // not in the map, keep the ORD_ID they arrived with.
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR2V21(drwInDb, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // This overload puts out no primary id, so stringPrimaryID
                                        // still holds the id from the last t1 save.
                                        stringSTL_ID = objODBManager.SaveData(stringSPName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // A failed child save clears proceed. All remaining rows
                                        // and tables are then skipped, and the method returns
                                        // before the status processing and the commit.
                                        if (stringSTL_ID != "SUCCESS") proceed = false;

                                        if (drwInDb["dml_indicator"].ToString() != "D")
                                            stringBackDate = true;
                                        break;
                                    // Payment detail rows follow the same rules as items: inserts
                                    // after a header insert are re-pointed through the map, and a
                                    // failed save clears proceed.
                                    case "t3":
                                        if (drwInDb["dml_indicator"].ToString() == "I" && firstRecordExist == true)
                                        {
                                            stringParentID = drwInDb["ORD_ID"].ToString();
                                            if (nvcPOSOrdersID[stringParentID] != null)
                                                drwInDb["ORD_ID"] = nvcPOSOrdersID[stringParentID];

                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(drwInDb, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringSTL_ID = objODBManager.SaveData(stringSPName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringSTL_ID != "SUCCESS") proceed = false;
                                        break;



                                }
                            }
                        }
                    }
                }

                // When proceed is false, the last row's save result, not SUCCESS, is handed back
                // as the status, and the transaction is never committed before the connection is
                // disposed.
                if (!proceed)
                {
                    stringStatus = stringSTL_ID;
                    return stringStatus;
                }

                    // The follow-up step is chosen from PROCESS_STATUS of the first t1 row of the
                    // incoming objDataSet, not of the merged copy, so the call needs a t1 table
                    // with at least one row. Any status other than DELIVERED or CONFIRMED goes
                    // straight to the corporate SO confirmation.
                    if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                    {//process DELIVERED - CUSRET 
                        // Passes the header, item and item detail ids taken from that same first
                        // t1 row, and no customer return id; the builder also names the procedure
                        // on objODBManager.
                        objODBManager.OraclParameters = PKLO0801A1_ProcessPosOrderToCusretR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["PORDI_ID"].ToString(), objDataSet.Tables["t1"].Rows[0]["PORDID_ID"].ToString(), null,
                                                                                              stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // ConfirmData runs the procedure the builder named, with the array the
                        // builder just set on objODBManager, on the same connection.
                        stringSTL_ID = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                    else if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {//process CONFIRMED - CANCELLED
                        // A CONFIRMED order is passed to the cancel procedure using only its
                        // PORD_ID.
                        objODBManager.OraclParameters = PKWM0913A0_CancelPOSOrderR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(),
                                                                                              stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        stringSTL_ID = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }

                    // Runs for every status, after any deliver or cancel step. stringPrimaryID is
                    // the id from the last t1 SaveData, and GEN_TYPE comes from the first incoming
                    // t1 row.
                    objODBManager.OraclParameters = PKWM0918A0_GetCorporateSOConfirmR1V1(stringPrimaryID, objDataSet.Tables["t1"].Rows[0]["GEN_TYPE"].ToString(),
                                                                                                 stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    stringSTL_ID = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    // Index 14 is the p_ari_id in-out parameter of the corporate SO confirmation,
                    // read back from objODBManager.OraclParameters, so nothing may replace that
                    // array between ConfirmData and this read. A null value and the text "null"
                    // both leave stringCorporateSOId empty.
                    if (objODBManager.OraclParameters[14].Value != null &&
                        objODBManager.OraclParameters[14].Value.ToString() != "null")
                    {                        
                        stringCorporateSOId = objODBManager.OraclParameters[14].Value.ToString();
                    }

                // Reached only after every row save and every follow-up call reported SUCCESS.
                oTransact.Commit();
                // A fresh array replaces whatever the last ConfirmData put out; slot 2 stays null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringCorporateSOId;
                    
                // The status here is the SUCCESS left by the last ConfirmData check.
                return stringStatus;
            }
            catch (Exception exc)
            {
                // A thrown exception is turned into a status and output by
                // objCommonFunction.Exception, but the method itself returns null, so in that case
                // the status is only in stringStatus.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early returns that left the transaction
                // uncommitted; the assignments after it only clear locals.
                objODBManager.DisposeConnection(stringInfo);
                nvcPOSOrdersID = null;
                stringParentID = null;
                stringSPName = null;
                oTransact = null;
                drwInDb = null;
                dstPK = null;
            }
        }
        #endregion

        #region PKWM0918A0_GetCorporateSOConfirmR1V1
        /// <summary>
        /// Builds the seventeen parameters for get_corporate_so_confirm. The command name is set
        /// before the try, so it changes even when building fails. The POS method reads p_ari_id
        /// back by its index 14, so reordering this array breaks that read.
        /// </summary>
        public OracleParameter[] PKWM0918A0_GetCorporateSOConfirmR1V1(string stringID, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            objODBManager._stringCommand = "PKWM0918A0.get_corporate_so_confirm";

            try
            {
                OracleParameter[] objParam = new OracleParameter[17];
                // Slot 0 receives the procedure's return value; its direction is set only at the
                // end, after the array is filled.
                objParam[0] = new OracleParameter("returnValue", OracleDbType.NVarchar2, 255);

                // stringInfo is read by position: [1] is g_be_id, [2] g_modified_by and [3]
                // g_modified_at, per the layout documented on the entry methods.
                objParam[1] = new OracleParameter("p_be_id", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[1]
                };

                objParam[2] = new OracleParameter("p_ord_id", OracleDbType.NVarchar2)
                {
                    Value = stringID
                };

                objParam[3] = new OracleParameter("p_type", OracleDbType.NVarchar2)
                {
                    Value = stringType
                };

                // p_gw_status and g_data_source are fixed constants here, not values taken from
                // the order rows.
                objParam[4] = new OracleParameter("p_gw_status", OracleDbType.NVarchar2)
                {
                    Value = "UNSEND"
                };

                objParam[5] = new OracleParameter("g_data_source", OracleDbType.NVarchar2)
                {
                    Value = "APPLICATION"
                };

                objParam[6] = new OracleParameter("g_modified_at", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[3]
                };

                objParam[7] = new OracleParameter("g_modified_by", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[2]
                };

                // The current local time is turned into text and converted by ConvertToOracleDate;
                // if that does not report SUCCESS, the builder returns null. On success, this
                // conversion's status is the one the caller checks, because nothing later in the
                // builder sets stringStatus.
                objParam[8] = new OracleParameter("g_modified_on", OracleDbType.Date)
                {
                    Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult)
                }; if (stringStatus != "SUCCESS") return null;

                // p_commit is always N, and the caller ends the work with its own transaction
                // Commit.
                objParam[9] = new OracleParameter("p_commit", OracleDbType.NVarchar2)
                {
                    Value = "N"
                };

                // The three error parameters are in-out, seeded from the class members
                // stringErrorCode, stringErrorMsg and stringErrorDetails, with sizes 100, 4000 and
                // 4000 for the returned text.
                objParam[10] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorCode
                };

                objParam[11] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorMsg
                };

                objParam[12] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorDetails
                };

                // These four in-out ids get no input value and up to 950 characters each for their
                // returned text; the POS entry method reads only p_ari_id at index 14.
                objParam[13] = new OracleParameter("p_pil_id", OracleDbType.NVarchar2, 950) { Direction = ParameterDirection.InputOutput };
                objParam[14] = new OracleParameter("p_ari_id", OracleDbType.NVarchar2, 950) { Direction = ParameterDirection.InputOutput };
                objParam[15] = new OracleParameter("p_start_id", OracleDbType.NVarchar2, 950) { Direction = ParameterDirection.InputOutput };
                objParam[16] = new OracleParameter("p_end_id", OracleDbType.NVarchar2, 950) { Direction = ParameterDirection.InputOutput };

                objParam[0].Direction = ParameterDirection.ReturnValue;

                return objParam;
            }
            catch (Exception exc)
            {
                // On an exception, the error helper fills the status and output, and the builder
                // returns null instead of parameters.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PKLO0801A1_ProcessPosOrderToCusretR1V1
        /// <summary>
        /// Builds the eighteen parameters for process_pos_order_to_cusret. Unlike the corporate SO
        /// builder, it has no return-value slot and sets the command name inside the try.
        /// </summary>
        public OracleParameter[] PKLO0801A1_ProcessPosOrderToCusretR1V1(string stringPOSID, string stringPOSItemID, string stringPOSItemDetailID, string stringCusretID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0801A1.process_pos_order_to_cusret";

                OracleParameter[] objParam = new OracleParameter[18];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[1]
                };

                // p_id, p_id1 and p_id2 receive the POS order, item and item detail ids, in that
                // order.
                objParam[1] = new OracleParameter("p_id", OracleDbType.NVarchar2)
                {
                    Value = stringPOSID
                };

                objParam[2] = new OracleParameter("p_id1", OracleDbType.NVarchar2)
                {
                    Value = stringPOSItemID
                };

                objParam[3] = new OracleParameter("p_id2", OracleDbType.NVarchar2)
                {
                    Value = stringPOSItemDetailID
                };

                // The POS entry method passes null here.
                objParam[4] = new OracleParameter("p_cusret_id", OracleDbType.NVarchar2)
                {
                    Value = stringCusretID
                };

                objParam[5] = new OracleParameter("p_gw_status", OracleDbType.NVarchar2)
                {
                    Value = "UNSEND"
                };

                objParam[6] = new OracleParameter("g_data_source", OracleDbType.NVarchar2)
                {
                    Value = "APPLICATION"
                };

                // The created and modified audit fields both take stringInfo[3] and stringInfo[2].
                // Each date is converted on its own from DateTime.Now, so the two dates can differ
                // by the time between the two calls.
                objParam[7] = new OracleParameter("g_created_at", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[3]
                };

                objParam[8] = new OracleParameter("g_created_by", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[2]
                };

                objParam[9] = new OracleParameter("g_created_on", OracleDbType.Date)
                {
                    Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult)
                }; if (stringStatus != "SUCCESS") return null;

                objParam[10] = new OracleParameter("g_modified_at", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[3]
                };

                objParam[11] = new OracleParameter("g_modified_by", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[2]
                };

                // This second conversion overwrites stringStatus, so on success the status the
                // caller sees is this one.
                objParam[12] = new OracleParameter("g_modified_on", OracleDbType.Date)
                {
                    Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult)
                }; if (stringStatus != "SUCCESS") return null;

                objParam[13] = new OracleParameter("g_module_name", OracleDbType.NVarchar2)
                {
                    Value = "POS"
                };

                // As in the corporate SO builder, p_commit is N, and committing is left to the
                // caller's transaction.
                objParam[14] = new OracleParameter("p_commit", OracleDbType.NVarchar2)
                {
                    Value = "N"
                };

                objParam[15] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorCode
                };

                objParam[16] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorMsg
                };

                objParam[17] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorDetails
                };

                return objParam;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PKWM0913A0_CancelPOSOrderR1V1
        /// <summary>
        /// Builds the five parameters for Cancel_pos_order: g_be_id, the POS order id and the three
        /// in-out error fields.
        /// </summary>
        public OracleParameter[] PKWM0913A0_CancelPOSOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objODBManager._stringCommand = "PKWM0913A0.Cancel_pos_order";
                // Of the three builders here, only this one sets the command type.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParam = new OracleParameter[5];
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.NVarchar2)
                {
                    Value = stringInfo[1]
                };

                objParam[1] = new OracleParameter("p_pord_id", OracleDbType.NVarchar2)
                {
                    Value = stringID
                };

                objParam[2] = new OracleParameter("p_error_code", OracleDbType.NVarchar2, 100)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorCode
                };

                objParam[3] = new OracleParameter("p_error_msg", OracleDbType.NVarchar2, 4000)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorMsg
                };

                objParam[4] = new OracleParameter("p_error_details", OracleDbType.NVarchar2, 4000)
                {
                    Direction = ParameterDirection.InputOutput,
                    Value = stringErrorDetails
                };
                
                // With no date conversion to report a status, this builder sets SUCCESS itself and
                // sets the output to null; the caller's next ConfirmData replaces that output.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParam;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion
        #region PBL0133_OrdersManipulationR8V21
        /// <summary>
        /// PBL0133_OrdersManipulationR8V21
        /// </summary>
        /// <param name="stringInfo">0-g_user_pid; 1-g_be_id; 2-g_modified_by; 3-g_modified_at</param>
        /// <param name="stringOutputResult">0-primary id; 1-corporate SO id</param>
        public string PBL0133_OrdersManipulationR8V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same row loop as the POS method, with three differences. Update rows are
            // first reconciled with the order's stored rows. Dispatch is by table position, and a
            // fourth, cost-center table is handled. The method ends at the commit, with no
            // deliver, cancel or corporate SO step.
            NameValueCollection nvcPOSOrdersID = new NameValueCollection();
            string stringParentID, stringKey = String.Empty, stringSPName, stringSTL_ID = string.Empty;
            stringOutputResult = new string[3];
            bool proceed = true, firstRecordExist = false;
            OracleTransaction oTransact;
            DataRow drwInDb;

            DataSet dstPK = null;
            DataRow[] dtrwSorted = new DataRow[5];

            string stringCorporateSOId = string.Empty;
            bool stringBackDate = false;

            try
            {
                // The first incoming t1 row decides the path. If it is not an insert, the stored
                // order with that ORD_ID is loaded; an inserted header skips the load, and dstPK
                // stays null. Either way, the call needs a t1 table with at least one row.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    //retrieve record from database to be used for comparison for updated row
                    //dataset will store the "out" cursor and dump it into DataSet object.
                    dstPK = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT",
                                                                  stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        //define table names stored in dataset object
                        dstPK.Tables[0].TableName = "t1";
                        // Renaming needs at least four result sets; with fewer, the indexer throws
                        // and the catch block reports the error. The names t1 to t4 are the ones
                        // UpdatedRow is given below.
                        dstPK.Tables[1].TableName = "t2";
                        dstPK.Tables[2].TableName = "t3";
                        dstPK.Tables[3].TableName = "t4";

                        //merge two dataset i.e objDatasetDefault and dstPK
                        dstPK.Merge(objDatasetDefault, false, MissingSchemaAction.Add);

                        // The output array is reset after a successful load; a failed load returns
                        // its status before any connection is opened.
                        stringOutputResult = new string[3];
                    }

                    else return stringStatus;
                }

                // This Merge uses the default MissingSchemaAction.Add, so tables and columns found
                // only in objDataSet are added, unlike the POS method's Ignore. dstPK was merged
                // before this line, so it holds the stored rows and the defaults, but not the
                // incoming rows.
                objDatasetDefault.Merge(objDataSet, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                oTransact = objODBManager.objOraclConnection.BeginTransaction();

                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    //sorting based on dml_indicator
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && proceed == true)
                    {
                        dtrwSorted = objDatasetDefault.Tables[i].Select("", "DML_INDICATOR ASC");

                        for (int y = 0; y < dtrwSorted.Length; y++)
                        {
                            drwInDb = dtrwSorted[y];


                            if (drwInDb["dml_indicator"].ToString() != "" && proceed == true)
                            {
                                // Dispatch is by index, so a table's position in objDatasetDefault
                                // decides how it is handled: 0 header, 1 items, 2 payment details,
                                // 3 cost centers. Tables at position 4 or later are not saved.
                                switch (i)
                                {
                                    case 0:
                                        if (drwInDb["dml_indicator"].ToString() == "U")
                                        {//ensure updated row value 
                                            // For a U row, UpdatedRow gets the incoming set, the
                                            // stored set and the row by reference, keyed here on
                                            // ORD_ID of t1. It may replace drwInDb before the
                                            // builder reads it.
                                            objCommonFunction.UpdatedRow(objDataSet, dstPK, ref drwInDb, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // The header here uses the R7V21 builder, where the POS
                                        // method uses R6V21; SaveData again puts the new id into
                                        // stringPrimaryID.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR7V21(drwInDb, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;


                                        stringSTL_ID = objODBManager.SaveData(stringSPName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringSTL_ID == "SUCCESS" && drwInDb["dml_indicator"].ToString() == "I")
                                        {
                                            nvcPOSOrdersID.Add(drwInDb["ORD_ID"].ToString(), stringPrimaryID);
                                            stringKey = stringPrimaryID;
                                            proceed = true;
                                            firstRecordExist = true;
                                        }
                                        else if (stringSTL_ID != "SUCCESS") proceed = false;

                                        break;
                                    case 1:
                                        if (drwInDb["dml_indicator"].ToString() == "U")
                                        {//ensure updated row value 
                                            // Item updates are matched on ORDI_ID in t2.
                                            objCommonFunction.UpdatedRow(objDataSet, dstPK, ref drwInDb, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (drwInDb["dml_indicator"].ToString() == "I" && firstRecordExist == true)
                                        {
                                            stringParentID = drwInDb["ORD_ID"].ToString();
                                            if (nvcPOSOrdersID[stringParentID] != null) //if post_order_id == current_rows_key, update field with same key id SO_ID
                                                drwInDb["ORD_ID"] = nvcPOSOrdersID[stringParentID];
                                        }

                                        // Items here go through the R3V21 builder, where the POS
                                        // method uses R2V21.
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(drwInDb, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringSTL_ID = objODBManager.SaveData(stringSPName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringSTL_ID != "SUCCESS") proceed = false;

                                        if (drwInDb["dml_indicator"].ToString() != "D")
                                            stringBackDate = true;
                                        break;
                                    case 2:
                                        if (drwInDb["dml_indicator"].ToString() == "U")
                                        {//ensure updated row value 
                                            // Payment detail updates are matched on ORDPYTDT_ID in
                                            // t3.
                                            objCommonFunction.UpdatedRow(objDataSet, dstPK, ref drwInDb, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (drwInDb["dml_indicator"].ToString() == "I" && firstRecordExist == true)
                                        {
                                            stringParentID = drwInDb["ORD_ID"].ToString();
                                            if (nvcPOSOrdersID[stringParentID] != null) //if post_order_id == current_rows_key, update field with same key id SO_ID
                                                drwInDb["ORD_ID"] = nvcPOSOrdersID[stringParentID];
                                        }

                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(drwInDb, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringSTL_ID = objODBManager.SaveData(stringSPName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;


                                        if (stringSTL_ID != "SUCCESS") proceed = false;

                                        break;
                                    case 3:
                                        if (drwInDb["dml_indicator"].ToString() == "U")
                                        {//ensure updated row value 
                                            // Cost-center updates are matched on ORDCC_ID in t4;
                                            // inserts are re-pointed through the ORD_ID map like
                                            // the other children.
                                            objCommonFunction.UpdatedRow(objDataSet, dstPK, ref drwInDb, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        if (drwInDb["dml_indicator"].ToString() == "I" && firstRecordExist == true)
                                        {
                                            stringParentID = drwInDb["ORD_ID"].ToString();
                                            if (nvcPOSOrdersID[stringParentID] != null) //if post_order_id == current_rows_key, update field with same key id SO_ID
                                                drwInDb["ORD_ID"] = nvcPOSOrdersID[stringParentID];
                                        }


                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(drwInDb, stringInfo, out stringSPName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        stringSTL_ID = objODBManager.SaveData(stringSPName, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        if (stringSTL_ID != "SUCCESS") proceed = false;

                                        break;

                                }
                            }
                        }
                    }
                }

                // As in the POS method, a failed row save returns that save result, and the
                // transaction is never committed.
                if (!proceed)
                {
                    stringStatus = stringSTL_ID;
                    return stringStatus;
                }

                oTransact.Commit();
                stringOutputResult = new string[3];
                // stringCorporateSOId is never set in this method, so slot 1 always holds the
                // empty string.
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringCorporateSOId;
                return stringStatus;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                nvcPOSOrdersID = null;
                stringParentID = null;
                stringSPName = null;
                oTransact = null;
                drwInDb = null;
                dstPK = null;
            }
      }
        #endregion

    }
}
