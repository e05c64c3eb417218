/*
 * Saves an order header and its child rows to Oracle, with every database step checked before the
 * next one runs. Each method merges the client rows into a dataset of defaults and opens a
 * connection and a transaction. It then walks each table's rows in DML-indicator order, building
 * parameters with a per-table helper and calling SaveData for each row. A successful header insert
 * records a mapping from the client ORD_ID to the generated key, and later inserted child rows are
 * re-pointed to that key. Any status other than SUCCESS returns at once, and a save result other
 * than SUCCESS stops the loop and becomes the returned status. Commit is reached only at the end
 * of the success path, and the connection is disposed in finally.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

/// <summary>
/// Contains data providers of Sales application.
/// </summary>
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Inserts and updates POS app Orders, OrdersItem, and OrdersPaymentDetail data.
        /// </summary>
        /// <param name="objDataSet">The complete client data of all the tables that needs to be modified in the database.</param>
        /// <param name="objDatasetDefault">Dataset with default columns in database that should have values when they are missing in the <paramref name="objDataSet"/></param>
        /// <param name="stringInfo">Contains information required for application mode (like server connection details, SP details, etc)</param>
        /// <param name="stringStatus">Contains the status of the execution of this method. In cases of error, this will containe the error message.</param>
        /// <returns>If successful, returns the Primary key of Orders table. Else returns null.</returns>
        public string PBL0133_POSOrdersManipulationR6V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps each inserted header's client-side ORD_ID to the key SaveData generated.
            // NameValueCollection.Add keeps duplicate keys, so two headers inserted with client
            // ORD_ID "-1" that get keys 501 and 502 make a lookup of "-1" return "501,502".
            NameValueCollection objNameValue = new NameValueCollection();
            string stringParentIdKey;
            string stringOrdersID = string.Empty;
            string stringProcedure;
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            // Starts true and turns false at the first save whose result is not SUCCESS. Both
            // loops test it, so the remaining rows and tables are skipped.
            bool boolModified = true;
            // Becomes true only after a header insert succeeds. Until then, inserted child rows
            // keep the ORD_ID they carry.
            bool boolOrdersPrimaryKeyExist = false;
            OracleTransaction objOraclTran;
            DataRow objDRSuggestions;
            DataSet objDatasetPreRequisite = null;
            DataRow[] objDRSuggestionsArray = new DataRow[5];
            string stringParameter = string.Empty;
            bool boolNewRecord = false;

            try
            {
                // The merge below ignores client columns that the target lacks, so each summary
                // column is added to t1 of the defaults first to let the client's value come
                // through.
                if (objDatasetDefault.Tables["t1"].Columns.Contains("GROSS_AMT_SO") == false)
                    objDatasetDefault.Tables["t1"].Columns.Add("GROSS_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("DISC_AMT_SO") == false)
                    objDatasetDefault.Tables["t1"].Columns.Add("DISC_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("GROSS_AMT_SO") == false)
                    objDatasetDefault.Tables["t1"].Columns.Add("GROSS_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("NET_AMT_SO") == false)
                    objDatasetDefault.Tables["t1"].Columns.Add("NET_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("TAXABLE_AMT_SO") == false)
                    objDatasetDefault.Tables["t1"].Columns.Add("TAXABLE_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("TOTAL_AMT_SO") == false)
                    objDatasetDefault.Tables["t1"].Columns.Add("TOTAL_AMT_SO");
                if (objDatasetDefault.Tables["t1"].Columns.Contains("TAX_AMT_SO") == false)
                    objDatasetDefault.Tables["t1"].Columns.Add("TAX_AMT_SO");
                // The DefaultValue of N fills this column in rows that the merge brings into t1
                // without a value for it.
                if (objDatasetDefault.Tables["t1"].Columns.Contains("PARTIAL_PICKING_ALLOWED") == false)
                {
                    objDatasetDefault.Tables["t1"].Columns.Add("PARTIAL_PICKING_ALLOWED");
                    objDatasetDefault.Tables["t1"].Columns["PARTIAL_PICKING_ALLOWED"].DefaultValue = "N";
                }
                if (objDatasetDefault.Tables["t1"].Columns.Contains("PARTIAL_DELIVERY_ALLOWED") == false)
                {
                    objDatasetDefault.Tables["t1"].Columns.Add("PARTIAL_DELIVERY_ALLOWED");
                    objDatasetDefault.Tables["t1"].Columns["PARTIAL_DELIVERY_ALLOWED"].DefaultValue = "N";
                }
                // With preserveChanges false and MissingSchemaAction.Ignore, client tables and
                // columns not defined in objDatasetDefault are dropped, so only the tables of the
                // defaults dataset are processed below.
                objDatasetDefault.Merge(objDataSet, false, MissingSchemaAction.Ignore);

                //Provides the default value of PARTIAL PICKING ALLOWED AND PARTIAL DELIVERY ALLOWED while sales entry from POS APP
                objDatasetDefault.Tables["t1"].Rows[0]["PARTIAL_PICKING_ALLOWED"] = "N";
                // Both flags on row 0 of t1 are written as N whatever the client sent. If t1 has
                // no row after the merge, this throws and the catch returns null.
                objDatasetDefault.Tables["t1"].Rows[0]["PARTIAL_DELIVERY_ALLOWED"] = "N";

                // A status other than SUCCESS is returned before any transaction is begun. The
                // finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Commit is called only at the end of the success path. Every early return leaves
                // the method without calling Commit.
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();
                #region For Loop For Each Table
                // Tables are visited in the order of objDatasetDefault.Tables. The ORD_ID map is
                // only filled by the t1 header insert, so t1 has to come before t2 and t3 for
                // inserted children to get the new key.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && boolModified == true)
                    {
                        // An empty filter returns every row, sorted by DML_INDICATOR in ordinal
                        // order, so deletes run before inserts and inserts before updates. For
                        // example, rows marked U, I, D come out as D, I, U. Rows with a null or
                        // empty indicator sort first and are skipped by the check below.
                        objDRSuggestionsArray = objDatasetDefault.Tables[i].Select("", "DML_INDICATOR ASC");
                        for (int j = 0; j < objDRSuggestionsArray.Length; j++)
                        {
                            objDRSuggestions = objDRSuggestionsArray[j];
                            if (objDRSuggestions["dml_indicator"].ToString() != "" && boolModified == true)
                            {
                                // Dispatch is by table name. Rows of tables other than t1, t2 and
                                // t3 match no case and are never saved.
                                switch (objDatasetDefault.Tables[i].TableName)
                                {
                                    #region PBL0133 POS Orders Manipulation
                                    case "t1":
                                        // The helper returns the parameters and sets the procedure
                                        // name for this row. Its status is checked so a row that
                                        // cannot be mapped stops the method before it reaches the
                                        // database.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR11V21(objDRSuggestions, stringInfo, out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This SaveData overload also yields the generated key in
                                        // stringPrimaryID, which later feeds the ORD_ID map, the
                                        // call that passes GEN_TYPE, and stringOutputResult[0].
                                        // stringStatus says whether the call ran, while
                                        // stringResult gives the outcome of the save, and the two
                                        // are handled separately.
                                        stringResult = objODBManager.SaveData(stringProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Only a successful insert adds a mapping. A successful
                                        // update or delete leaves the map and the flags as they
                                        // were.
                                        if (stringResult == "SUCCESS" && objDRSuggestions["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValue.Add(objDRSuggestions["ORD_ID"].ToString(), stringPrimaryID);
                                            stringOrdersID = stringPrimaryID;
                                            boolModified = true;
                                            boolOrdersPrimaryKeyExist = true;
                                        }
                                        else if (stringResult != "SUCCESS")
                                            boolModified = false;
                                        break;
                                    #endregion
                                    #region PBL0133 POS Orders Manipulation OrderItem
                                    case "t2":
                                        // An inserted item row takes the generated header key in
                                        // place of its client ORD_ID. Updated and deleted rows
                                        // keep the ORD_ID they carry.
                                        if (objDRSuggestions["dml_indicator"].ToString() == "I" && boolOrdersPrimaryKeyExist == true)
                                        {
                                            stringParentIdKey = objDRSuggestions["ORD_ID"].ToString();
                                            if (objNameValue[stringParentIdKey] != null)
                                                objDRSuggestions["ORD_ID"] = objNameValue[stringParentIdKey];
                                        }
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(objDRSuggestions, stringInfo, out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // A non-success result from the save is not treated as an
                                        // error return. It stops further processing, and the method
                                        // returns after the loop, before the confirm, cancel and
                                        // commit steps.
                                        if (stringResult != "SUCCESS")
                                            boolModified = false;

                                        if (objDRSuggestions["dml_indicator"].ToString() != "D")
                                            boolNewRecord = true;
                                        break;
                                    #endregion
                                    #region PBL0133 POS Orders Manipulation OrderPaymentDetails
                                    case "t3":
                                        // Payment rows are re-keyed the same way as item rows, and
                                        // only when they are inserts.
                                        if (objDRSuggestions["dml_indicator"].ToString() == "I" && boolOrdersPrimaryKeyExist == true)
                                        {
                                            stringParentIdKey = objDRSuggestions["ORD_ID"].ToString();
                                            if (objNameValue[stringParentIdKey] != null)
                                                objDRSuggestions["ORD_ID"] = objNameValue[stringParentIdKey];
                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objDRSuggestions, stringInfo, out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        if (stringResult != "SUCCESS")
                                            boolModified = false;

                                        break;
                                    #endregion
                                }
                            }
                        }
                    }
                }
                #endregion
                // The save's result text becomes the status, and the method returns before the
                // PROCESS_STATUS routines and before Commit. stringOutputResult keeps whatever the
                // last call wrote.
                if (boolModified == false)
                {
                    stringStatus = stringResult;
                    return stringStatus;
                }


                //Confirm or cancel the store order
                if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                {
                    // PROCESS_STATUS and PORD_ID are read from the client's objDataSet, not from
                    // the merged defaults. DELIVERED runs this routine with its three middle
                    // arguments null, CONFIRMED runs the one below, and any other status runs
                    // neither.
                    objODBManager.OraclParameters = PKLO0801A1_ProcessPosOrderToCusretR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), null, null, null, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                    // ConfirmData receives the parameter collection the builder just returned.
                    // Only its status is checked, not stringResult.
                    stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "CONFIRMED")
                {
                    objODBManager.OraclParameters = PKWM0913A0_CancelPOSOrderR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                    stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                }
                //Get Corporate So Id
                objODBManager.OraclParameters = PKWM0918A0_GetCorporateSOConfirmR1V1(stringPrimaryID, objDataSet.Tables["t1"].Rows[0]["GEN_TYPE"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // This step runs for every PROCESS_STATUS, using stringPrimaryID from the last t1
                // save and the client's GEN_TYPE.
                stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Index 14 of the parameter collection is read back after ConfirmData. Both a null
                // value and the text "null" leave stringParameter empty; any other value becomes
                // the document number returned in stringOutputResult[1].
                if (((OracleParameter)objODBManager.OraclParameters[14]).Value != null && ((OracleParameter)objODBManager.OraclParameters[14]).Value.ToString() != "null")
                {
                    stringParameter = ((OracleParameter)objODBManager.OraclParameters[14]).Value.ToString();
                }

                // Reached only when every save and every follow-up call reported SUCCESS.
                objOraclTran.Commit();
                // A fresh array drops whatever the last call wrote. Slot 0 gets the header key,
                // slot 1 the document number, and slot 2 stays null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                //This message is used get the generated doc no in PCP app.
                stringOutputResult[1] = stringParameter;

                // The success path returns stringStatus from the last ConfirmData. The header key
                // travels in stringOutputResult[0].
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Any exception, such as a missing t1 table or row, is turned into a status and
                // output by objCommonFunction.Exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                return null;
            }
            finally
            {
                // Runs on every exit path, including the returns before OpenConnection succeeds.
                objODBManager.DisposeConnection(stringInfo);

                objNameValue = null;
                stringParentIdKey = null;
                stringProcedure = null;
                objOraclTran = null;
                objDRSuggestions = null;
                objDatasetPreRequisite = null;
            }
        }

        /// <summary>
        /// Inserts and updates Orders, OrdersItem, OrdersPaymentDetail and OrderCostCenter data.
        /// </summary>
        /// <param name="objDataSet">The complete client data of all the tables that needs to be modified in the database.</param>
        /// <param name="objDatasetDefault">Dataset with default columns in database that should have values when they are missing in the <paramref name="objDataSet"/></param>
        /// <param name="stringInfo">Contains information required for application mode (like server connection details, SP details, etc)</param>
        /// <param name="stringStatus">Contains the status of the execution of this method. In cases of error, this will containe the error message.</param>
        /// <returns>If successful, returns the Primary key of Orders table. Else returns null.</returns>
        public string PBL0133_OrdersManipulationR13V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the same client-to-generated ORD_ID map as in
            // PBL0133_POSOrdersManipulationR6V21, with the same duplicate-key behaviour.
            NameValueCollection objNameValue = new NameValueCollection();
            string stringParentIdKey;
            string stringOrdersID = string.Empty;
            string stringProcedure;
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            bool boolModified = true;
            bool boolOrdersPrimaryKeyExist = false;
            OracleTransaction objOraclTran;
            DataRow objDRSuggestions;
            DataSet objDatasetPreRequisite = null;
            DataRow[] objDRSuggestionsArray = new DataRow[5];
            string stringParameter = string.Empty;
            bool boolNewRecord = false;
            try
            {
                // Current database rows are loaded unless the header is an insert, so that
                // UpdatedRow below has the stored data to merge with.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    //Get the OUT TAX for SO in scheme case
                    objDatasetPreRequisite = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    // The stored rows are fetched by the client's ORD_ID with "OUT" as the second
                    // argument. A status other than SUCCESS returns before this method opens a
                    // connection.
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed by position, so the result must hold at
                        // least four tables in t1 to t4 order; fewer tables throw and end in the
                        // catch. The merge then adds the defaults' rows and any columns only they
                        // define.
                        objDatasetPreRequisite.Tables[0].TableName = "t1";
                        objDatasetPreRequisite.Tables[1].TableName = "t2";
                        objDatasetPreRequisite.Tables[2].TableName = "t3";
                        objDatasetPreRequisite.Tables[3].TableName = "t4";
                        objDatasetPreRequisite.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Discards whatever the load call wrote to stringOutputResult.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // This overload uses MissingSchemaAction.Add, so client tables and columns that
                // the defaults lack are added rather than dropped.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();
                #region For Loop For Each Table
                // The switch below is on the table's position, not its name. The header, item,
                // payment and t4 tables must therefore sit at indexes 0 to 3, and a table at index
                // 4 or later matches no case.
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && boolModified == true)
                    {
                        objDRSuggestionsArray = objDatasetDefault.Tables[i].Select("", "DML_INDICATOR ASC");
                        for (int j = 0; j < objDRSuggestionsArray.Length; j++)
                        {
                            objDRSuggestions = objDRSuggestionsArray[j];
                            if (objDRSuggestions["dml_indicator"].ToString() != "" && boolModified == true)
                            {
                                switch (i)
                                {
                                    #region PBL0133 POS Orders Manipulation
                                    case 0:
                                        // For an update, UpdatedRow receives the client data, the
                                        // stored data loaded above, this row by reference, the
                                        // table name and the key column. It may replace
                                        // objDRSuggestions before the parameters are built, and a
                                        // status other than SUCCESS ends the method. When the
                                        // header was an insert, objDatasetPreRequisite is still
                                        // null at this point.
                                        if (objDRSuggestions["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetPreRequisite, ref objDRSuggestions, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR12V21(objDRSuggestions, stringInfo, out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // As in the POS method, this overload yields the generated
                                        // key, which feeds the ORD_ID map and
                                        // stringOutputResult[0].
                                        stringResult = objODBManager.SaveData(stringProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringResult == "SUCCESS" && objDRSuggestions["dml_indicator"].ToString() == "I")
                                        {
                                            objNameValue.Add(objDRSuggestions["ORD_ID"].ToString(), stringPrimaryID);
                                            stringOrdersID = stringPrimaryID;
                                            boolModified = true;
                                            boolOrdersPrimaryKeyExist = true;
                                        }
                                        else if (stringResult != "SUCCESS")
                                            boolModified = false;
                                        break;
                                    #endregion
                                    #region PBL0133 POS Orders Manipulation OrderItem
                                    case 1:
                                        if (objDRSuggestions["dml_indicator"].ToString() == "U")
                                        {
                                            // Item, payment and t4 updates go through the same
                                            // merge step, each keyed by its own column: ORDI_ID,
                                            // ORDPYTDT_ID and ORDCC_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetPreRequisite, ref objDRSuggestions, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (objDRSuggestions["dml_indicator"].ToString() == "I" && boolOrdersPrimaryKeyExist == true)
                                        {
                                            stringParentIdKey = objDRSuggestions["ORD_ID"].ToString();
                                            // This looks up the mapped key for the row's own
                                            // client ORD_ID. A child whose parent was not
                                            // inserted in this call keeps its original ORD_ID.
                                            if (objNameValue[stringParentIdKey] != null)
                                                objDRSuggestions["ORD_ID"] = objNameValue[stringParentIdKey];
                                        }
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(objDRSuggestions, stringInfo, out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringResult != "SUCCESS")
                                            boolModified = false;

                                        if (objDRSuggestions["dml_indicator"].ToString() != "D")
                                            boolNewRecord = true;
                                        break;
                                    #endregion
                                    #region PBL0133 POS Orders Manipulation OrderPaymentDetails
                                    case 2:
                                        if (objDRSuggestions["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetPreRequisite, ref objDRSuggestions, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Payment rows are re-keyed to the generated header key on
                                        // insert, just as item rows are.
                                        if (objDRSuggestions["dml_indicator"].ToString() == "I" && boolOrdersPrimaryKeyExist == true)
                                        {
                                            stringParentIdKey = objDRSuggestions["ORD_ID"].ToString();
                                            if (objNameValue[stringParentIdKey] != null)
                                                objDRSuggestions["ORD_ID"] = objNameValue[stringParentIdKey];
                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objDRSuggestions, stringInfo, out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringResult != "SUCCESS")
                                            boolModified = false;
                                        break;
                                    #endregion
                                    #region PBL0133 POS Orders Manipulation OrderCostCenter
                                    case 3:
                                        if (objDRSuggestions["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDatasetPreRequisite, ref objDRSuggestions, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // t4 rows are re-keyed the same way, but only when a
                                        // header insert in this call succeeded.
                                        if (objDRSuggestions["dml_indicator"].ToString() == "I" && boolOrdersPrimaryKeyExist == true)
                                        {
                                            stringParentIdKey = objDRSuggestions["ORD_ID"].ToString();
                                            if (objNameValue[stringParentIdKey] != null)
                                                objDRSuggestions["ORD_ID"] = objNameValue[stringParentIdKey];
                                        }
                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(objDRSuggestions, stringInfo, out stringProcedure, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringResult != "SUCCESS")
                                            boolModified = false;
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }
                }
                #endregion
                // A failed save's result becomes the status, and the method returns before Commit.
                if (boolModified == false)
                {
                    stringStatus = stringResult;
                    return stringStatus;
                }
                // Commit follows the loop directly, since this method runs no routines after the
                // saves.
                objOraclTran.Commit();
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                // stringParameter keeps its initial empty value in this method, so slot 1 carries
                // an empty string and slot 2 stays null.
                stringOutputResult[1] = stringParameter;

                // Returns the status of the last SaveData. The header key is in
                // stringOutputResult[0].
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Any exception, such as fewer than four loaded tables or a missing t1 row, ends
                // here, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Also runs after an early return from the load step, before this method has
                // opened a connection.
                objODBManager.DisposeConnection(stringInfo);
                objNameValue = null;
                stringParentIdKey = null;
                stringProcedure = null;
                objOraclTran = null;
                objDRSuggestions = null;
                objDatasetPreRequisite = null;
            }
        }
    }
}
