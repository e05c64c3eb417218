/*
 * Sends quotation acceptance updates and saves edited quotation data sets to an Oracle database
 * through stored procedures run by the shared objODBManager. The three status methods set the
 * manager's command text and type, then build a positional OracleParameter array with the return
 * value in slot 0. They fill audit values from stringInfo, convert the current time with
 * objCommonFunction.ConvertToOracleDate and call SaveData. The two manipulation methods merge
 * client-edited tables into a default data set, open a connection and begin a transaction, then
 * save each row whose DML indicator is set, table by table; an inserted quotation in the first
 * table passes its new database id to the later rows that refer to it. Each method reports its
 * outcome through stringStatus, where anything but "SUCCESS" makes it return early, and through
 * stringOutputResult.
 */
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.DbManager;
using System.Collections.Specialized;


namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        //Confirm Quotation - Quotation Admin storage tab
        public string PKLO0207A0_ConfirmQuotationR1V2
            (string stringId, string stringPdtType, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Gives the caller a three-slot result array at the start; ConvertToOracleDate and
            // SaveData take stringOutputResult as out and replace it.
            stringOutputResult = new string[3];
            try
            {

              // The command name and type are stored on the shared manager object and SaveData
              // runs whatever was set last, so both assignments must come before the SaveData
              // call.
              objODBManager._stringCommand = "PKLO0207A0.update_qtn_accepted_status_1";
              objODBManager._objCommandType = CommandType.StoredProcedure;


              // Eight slots: index 0 holds the return value and is filled last, indexes 1 to 6
              // carry the inputs and index 7 the error message; SaveData receives the array in
              // this order.
              OracleParameter[] lpInfo = new OracleParameter[8];
              lpInfo[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
              lpInfo[1].Value = stringInfo[1];
              lpInfo[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
              lpInfo[2].Value = stringId;
              lpInfo[3] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
              lpInfo[3].Value = stringPdtType;
              // g_modified_at takes stringInfo[3] while g_modified_by below takes stringInfo[2],
              // so the caller's stringInfo must hold those values at those indexes, and at least
              // four entries in all.
              lpInfo[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
              lpInfo[4].Value = stringInfo[3];
              lpInfo[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
              lpInfo[5].Value = stringInfo[2];
              lpInfo[6] = new OracleParameter("g_modified_on", OracleDbType.Date);
              // The timestamp is built from DateTime.Now.ToString(), whose text follows the
              // current culture, and is then converted. The converter reports through the same
              // status and result out parameters, so a non-SUCCESS status here stops the method
              // before any database call.
              lpInfo[6].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return null;
              // p_error_msg is InputOutput with a 4000-character buffer so the procedure can write
              // a message back; it is seeded from the class field stringErrorMsg.
              lpInfo[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
              lpInfo[7].Direction = ParameterDirection.InputOutput;
              lpInfo[7].Value = stringErrorMsg;

              // A ReturnValue parameter receives the stored function's result, sized to 255
              // characters.
              lpInfo[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
              lpInfo[0].Direction = ParameterDirection.ReturnValue;

              // On success the string that SaveData returns goes back to the caller unchanged; any
              // other status gives null.
              string stringResult = objODBManager.SaveData(lpInfo, stringInfo, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return null;

              return stringResult;
           
            }
            catch (Exception e)
            {
                // Any exception is handed to objCommonFunction.Exception, which fills stringStatus
                // and stringOutputResult, and the method returns null. One example is an index
                // error when stringInfo has fewer than four entries.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
               
                // Runs after success, an early return or an exception alike, so the connection is
                // released on every path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        //Confirm Quotation - Quotation Admin logistics tab
        public string PKLO0207A0_ConfirmQuotationR2V1
            (string stringId, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Same three-slot start as the storage version; later out calls replace it.
            stringOutputResult = new string[3];
            try
            {

                // Calls update_qtn_accepted_status, which takes no product type and returns three
                // error values instead of one.
                objODBManager._stringCommand = "PKLO0207A0.update_qtn_accepted_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;


                // Nine slots: the return value at 0, four inputs at 1 to 4, the modified-on date
                // at 5, and error code, message and details at 6 to 8.
                OracleParameter[] lpInfo = new OracleParameter[9];
                lpInfo[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                lpInfo[1].Value = stringInfo[1];
                lpInfo[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                lpInfo[2].Value = stringId;
                lpInfo[3] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                lpInfo[3].Value = stringInfo[3];
                lpInfo[4] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                lpInfo[4].Value = stringInfo[2];
                lpInfo[5] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // The culture-formatted current time is converted first; a failed conversion
                // returns null before SaveData is reached.
                lpInfo[5].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The three error parameters are InputOutput and are seeded from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails. The code buffer holds
                // 100 characters; the message and detail buffers hold 4000 each.
                lpInfo[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                lpInfo[6].Direction = ParameterDirection.InputOutput;
                lpInfo[6].Value = stringErrorCode;
                lpInfo[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                lpInfo[7].Direction = ParameterDirection.InputOutput;
                lpInfo[7].Value = stringErrorMsg;
                lpInfo[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                lpInfo[8].Direction = ParameterDirection.InputOutput;
                lpInfo[8].Value = stringErrorDetails;

                lpInfo[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                lpInfo[0].Direction = ParameterDirection.ReturnValue;

                // The SaveData result is returned as is on SUCCESS; any other status gives null.
                string stringResult = objODBManager.SaveData(lpInfo, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                return stringResult;
          
            }
            catch (Exception e)
            {
                // The exception handler fills the out parameters, and null marks the failure to
                // the caller.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
               
                // Disposes the connection on every exit path, as in the storage version.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        //Confirm Quotation - Quotation Admin storage and logistics tab
        public string PKLO0207A1_UpdateRentalContractStatusR2V1
            (string stringId, string stringQTNNo, string stringRevisionNo, string stringProcessStatus, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Starts the caller with a three-slot result array; the out calls below replace it.
            stringOutputResult = new string[3];
            try
            {

                // Calls update_rental_accepted_status in the same package as the two confirm
                // methods. Besides the quotation id, it sends the quotation number, the revision
                // number and the status given by the caller.
                objODBManager._stringCommand = "PKLO0207A0.update_rental_accepted_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;


                // Thirteen slots: 0 is the return value, 1 to 7 the text inputs, 8 the modified-on
                // date, 9 an output-only id and 10 to 12 the error values.
                OracleParameter[] lpInfo = new OracleParameter[13];
                lpInfo[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                lpInfo[1].Value = stringInfo[1];
                lpInfo[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                lpInfo[2].Value = stringId;
                lpInfo[3] = new OracleParameter("p_qtn_no", OracleDbType.Varchar2);
                lpInfo[3].Value = stringQTNNo;
                lpInfo[4] = new OracleParameter("p_revision_no", OracleDbType.Varchar2);
                lpInfo[4].Value = stringRevisionNo;
                lpInfo[5] = new OracleParameter("p_status", OracleDbType.Varchar2);
                lpInfo[5].Value = stringProcessStatus;
                lpInfo[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                lpInfo[6].Value = stringInfo[3];
                lpInfo[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                lpInfo[7].Value = stringInfo[2];
                lpInfo[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                lpInfo[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // p_ret_id is Output only, so no value is set before the call; the procedure
                // writes the id into its 4000-character buffer.
                lpInfo[9] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 4000);
                lpInfo[9].Direction = ParameterDirection.Output;
               
                lpInfo[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                lpInfo[10].Direction = ParameterDirection.InputOutput;
                lpInfo[10].Value = stringErrorCode;
                lpInfo[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                lpInfo[11].Direction = ParameterDirection.InputOutput;
                lpInfo[11].Value = stringErrorMsg;
                lpInfo[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                lpInfo[12].Direction = ParameterDirection.InputOutput;
                lpInfo[12].Value = stringErrorDetails;

                lpInfo[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                lpInfo[0].Direction = ParameterDirection.ReturnValue;

                // stringResult is only used to make the call; on SUCCESS the method returns
                // p_ret_id instead of the function's return value.
                string stringResult = objODBManager.SaveData(lpInfo, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Reads the id the procedure wrote into slot 9 after SaveData and turns whatever
                // object the provider placed in Value into text.
                return Convert.ToString(lpInfo[9].Value);

            }
            catch (Exception e)
            {
                // On an exception the handler fills status and result, and null is returned in
                // place of an id.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves a quotation together with its cost prices, rental prices and non-standard terms in
        /// one transaction, from tables t1 to t4. The first row of objDataSet's t1 must exist,
        /// because its indicator and QTN_ID are read before anything else. On success it returns
        /// "SUCCESS" with stringPrimaryID in stringOutputResult[0]. A failing status is returned as
        /// is, and an exception gives null.
        /// </summary>
        public string PBL0107_CostPricesManipulationR3V1(DataSet objDataSet,DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps the qtn_id that a new quotation row carried in t1 to the primary id the
            // database assigned, so that later rows can point to the saved quotation.
            NameValueCollection objNVCollection = new NameValueCollection();
            string stringQtnID;
            string stringCommand;
            // Becomes true once any t1 row has been inserted; only then do inserted rows in later
            // tables look up a replacement qtn_id.
            bool bolIsFromSummaryScreen = false;
            OracleTransaction objOraclTransaction = null;
            DataSet datasetCompare = null;           
            DataRow dr;
            DataRow[] drarNonStandardTerms;
          
            try
            {
                // Unless the first t1 row is an insert ("I"), the last stored record for its
                // QTN_ID is loaded as datasetCompare; for an insert, datasetCompare stays null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    //get last record, concatenate with current record
                    datasetCompare = PBL0107A7_GetCostPricesLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                       
                        // The four result tables are renamed t1 to t4 to match the names that
                        // UpdatedRow is given below. The default set is then merged in with
                        // MissingSchemaAction.Add, so columns found only there are added to the
                        // compare set.
                        datasetCompare.Tables[0].TableName = "t1";
                        datasetCompare.Tables[1].TableName = "t2";
                        datasetCompare.Tables[2].TableName = "t3";
                        datasetCompare.Tables[3].TableName = "t4";
                        datasetCompare.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // After a successful load, the result array the loader returned is
                        // replaced with a fresh three-slot array.
                        stringOutputResult = new string[3];
                    }
                    else return stringStatus;
                }
                // The edited data is merged into the default set, which is what the loop below
                // walks; objDataSet itself is still passed to UpdatedRow as the edited source.
                objDatasetDefault.Merge(objDataSet, false);
                // Select with an empty filter returns every t4 row sorted by DML_INDICATOR as
                // text. For example, rows marked U, I, U are handled as I, U, U, and rows with an
                // empty indicator sort first and are skipped below.
                drarNonStandardTerms = objDatasetDefault.Tables["t4"].Select("", "DML_INDICATOR ASC");
                // The connection is opened only after the data sets are ready. The transaction
                // begun on it next is committed only after every row has saved.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction(); // Begin the transaction


                // The table index selects the save routine: 0 is the quotation, 1 and 2 are price
                // rows, and 3 is terms. This relies on objDatasetDefault holding t1 to t4 in that
                // order; any extra table is visited but matches no case.
                for (int intTableCounter = 0; intTableCounter < objDatasetDefault.Tables.Count; intTableCounter++)
                {
                    if (objDatasetDefault.Tables[intTableCounter].Rows.Count > 0)
                    {
                        // For table 3 the loop bound is the length of the sorted array rather than
                        // the table's row count, so the two must agree with the row source picked
                        // below.
                        for (int intRowCounter = 0; intRowCounter < (intTableCounter == 3 ? drarNonStandardTerms.Length : objDatasetDefault.Tables[intTableCounter].Rows.Count); intRowCounter++)
                        {
                            if (intTableCounter == 3)
                            {
                                dr = drarNonStandardTerms[intRowCounter];
                            }
                            else dr = objDatasetDefault.Tables[intTableCounter].Rows[intRowCounter];

                            // Rows with an empty indicator are left as they are and never sent to
                            // the database.
                            if (dr["dml_indicator"].ToString() != "")
                            {
                                switch (intTableCounter)
                                {
                                    case 0:
                                        #region "Quotation save"
                                        // For an update, UpdatedRow combines the stored last
                                        // record from datasetCompare with the edited t1 row
                                        // matched on QTN_ID. It may replace dr through ref before
                                        // the row is saved.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //concatenates last record with newly edited
                                            #region "Concatenate datasets"
                                            objCommonFunction.UpdatedRow(objDataSet, datasetCompare, ref dr, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            #endregion
                                        }
                                        // The builder returns the parameters and the command text
                                        // for the row; the parameters are stored on the manager so
                                        // that the next SaveData runs them.
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR3V1(dr, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // This SaveData overload writes the saved row's id into
                                        // the class field stringPrimaryID, which is later returned
                                        // in stringOutputResult[0].
                                        objODBManager.SaveData(stringCommand, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // For an inserted quotation, the client-side qtn_id is
                                        // mapped to the new id. For example, a row sent with
                                        // qtn_id 1 that is saved as 57 adds the pair 1 → 57.
                                        // NameValueCollection.Add on a key that already exists
                                        // appends, so the indexer would then return both ids
                                        // joined by a comma.
                                        if (stringStatus == "SUCCESS" && dr["dml_indicator"].ToString() == "I")
                                        {
                                            objNVCollection.Add(dr["qtn_id"].ToString(), stringPrimaryID);
                                            bolIsFromSummaryScreen = true;
                                        }
                                        break;
                                    #endregion
                                    case 1:
                                        #region "Cost prices save"
                                        // Cost price updates are combined with the stored record
                                        // matched on PRICE_QTNSER_ID in t2.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //concatenates last record with newly edited
                                            #region "Concatenate datasets"
                                            objCommonFunction.UpdatedRow(objDataSet, datasetCompare, ref dr, "t2", "PRICE_QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            #endregion
                                        }
                                        // An inserted price row whose qtn_id was mapped gets the
                                        // database id instead. An unmapped key makes the indexer
                                        // return null, and the row keeps its value. Table 0 is
                                        // processed first, so the map is complete by this point.
                                        if (dr["dml_indicator"].ToString() == "I" && bolIsFromSummaryScreen)
                                        {
                                            stringQtnID = dr["qtn_id"].ToString();
                                            if (objNVCollection[stringQtnID] != null)
                                                dr["qtn_id"] = objNVCollection[stringQtnID];
                                        }
                                        // t2 and t3 rows both go through PBL0107A6_CostPricesR2V1
                                        // to get their command and parameters.
                                        objODBManager.OraclParameters = PBL0107A6_CostPricesR2V1(dr, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // This SaveData overload returns no id, so stringPrimaryID
                                        // keeps the value from the last quotation save.
                                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    #endregion
                                    case 2:
                                        #region "Rental Prices save"
                                        // Rental price updates are combined with the stored record
                                        // matched on PRICE_QTNSER_ID in t3.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //concatenates last record with newly edited
                                            #region "Concatenate datasets"
                                            objCommonFunction.UpdatedRow(objDataSet, datasetCompare, ref dr, "t3", "PRICE_QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            #endregion
                                        }
                                        // The qtn_id is remapped for inserts exactly as for cost
                                        // prices.
                                        if (dr["dml_indicator"].ToString() == "I" && bolIsFromSummaryScreen)
                                        {
                                            stringQtnID = dr["qtn_id"].ToString();
                                            if (objNVCollection[stringQtnID] != null)
                                                dr["qtn_id"] = objNVCollection[stringQtnID];
                                        }
                                        objODBManager.OraclParameters = PBL0107A6_CostPricesR2V1(dr, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    #endregion
                                    case 3:
                                        #region "Non-standard terms & Conditions save"
                                        // Rows here come from the sorted array, not the table
                                        // order, and updates are matched on QTNTERM_ID in t4.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //concatenates last record with newly edited
                                            #region "Concatenate datasets"
                                            objCommonFunction.UpdatedRow(objDataSet, datasetCompare, ref dr, "t4", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            #endregion
                                        }
                                        // Inserted term rows get the new quotation id when their
                                        // qtn_id was mapped.
                                        if (dr["dml_indicator"].ToString() == "I" && bolIsFromSummaryScreen)
                                        {
                                            stringQtnID = dr["qtn_id"].ToString();
                                            if (objNVCollection[stringQtnID] != null)
                                                dr["qtn_id"] = objNVCollection[stringQtnID];
                                        }
                                        // Terms use their own builder,
                                        // PBL0105A4_QuotationTermRIV1, which sets both the command
                                        // and its parameters.
                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV1(dr, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                }
                // Reached only when every row saved with SUCCESS; each early return above skips
                // this commit.
                objOraclTransaction.Commit();
                // The result shrinks to one slot holding stringPrimaryID. If no t1 row had an
                // indicator, it holds whatever the field held before this call.
                stringOutputResult = new string[1];
                stringOutputResult[0] = stringPrimaryID;
                // stringStatus is "SUCCESS" here, because any other value would already have
                // returned.
                return stringStatus;
            }
            catch (Exception ex)
            {
                // An exception fills the out parameters through the handler, and null is returned
                // instead of a status text.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including the early returns that
                // skip the commit.
                objODBManager.DisposeConnection(stringInfo); objNVCollection = null; stringQtnID = null; stringCommand = null; objOraclTransaction = null; dr = null; datasetCompare = null;
            }
        }


           /// <summary>
           /// Saves a quotation with its cost prices and non-standard terms in one transaction,
           /// from three tables: t1 for the quotation, t2 for prices and t3 for terms. As in the
           /// cost-price version, the first t1 row must exist. Success returns "SUCCESS" with
           /// stringPrimaryID in stringOutputResult[0].
           /// </summary>
           public string PBL0107_LogisticsAndRentalManipulationR3V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the pairs of client qtn_id and database id for quotations inserted in t1, as
            // in the cost-price version.
            NameValueCollection objNVCollection = new NameValueCollection();
            string stringQtnID;
            string stringCommand;
            // Set once a t1 insert succeeds; it enables the qtn_id lookup for later inserts.
            bool bolIsFromSummaryScreen = false;
            OracleTransaction objOraclTransaction = null;
            DataSet datasetCompare = null;
            DataRow dr;
            DataRow[] drarNonStandardTerms = new DataRow[10];

            try
            {
                // When stringInfo[8] starts with "FSL0107" and the first t1 row is not an insert,
                // the non-storage last record is loaded. Every other case, inserts included, takes
                // the quotation last record below, so datasetCompare is always loaded before
                // saving.
                if (stringInfo[8].ToString().StartsWith("FSL0107") && objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    //get last record, concatenate with current record
                    datasetCompare = PBL0107A7_GetNonStorageLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {

                        // Three tables are renamed t1 to t3, matching the names used in the cases
                        // below. The default set is merged in with missing columns added.
                        datasetCompare.Tables[0].TableName = "t1";
                        datasetCompare.Tables[1].TableName = "t2";
                        datasetCompare.Tables[2].TableName = "t3";
                        datasetCompare.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else return stringStatus;
                }
                else //get the last updated values for the quotation
                {
                    // Loads the last stored quotation values for the same QTN_ID through a
                    // different loader and prepares them in the same way.
                    datasetCompare = PBL0107A7_GetQuotationLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["QTN_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {

                        datasetCompare.Tables[0].TableName = "t1";
                        datasetCompare.Tables[1].TableName = "t2";
                        datasetCompare.Tables[2].TableName = "t3";
                        datasetCompare.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else return stringStatus;
                }
                // The edited rows are merged into the default set, which the loop then walks.
                objDatasetDefault.Merge(objDataSet, false);
                // Here t3 holds the terms, so its rows are sorted by DML_INDICATOR, and empty
                // indicators come first.
                drarNonStandardTerms = objDatasetDefault.Tables["t3"].Select("", "DML_INDICATOR ASC");
                // The connection opens only after both data sets are prepared; the transaction
                // follows on it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction(); // Begin the transaction


                // Index 2 is the terms table in this variant, so case 2 uses the terms builder
                // rather than the price builder.
                for (int intTableCounter = 0; intTableCounter < objDatasetDefault.Tables.Count; intTableCounter++)
                {
                    if (objDatasetDefault.Tables[intTableCounter].Rows.Count > 0)
                    {
                        // For index 2 the loop bound is the sorted array length; for the other
                        // tables it is the row count.
                        for (int intRowCounter = 0; intRowCounter < (intTableCounter == 2 ? drarNonStandardTerms.Length : objDatasetDefault.Tables[intTableCounter].Rows.Count); intRowCounter++)
                        {
                            if (intTableCounter == 2)
                            {
                                dr = drarNonStandardTerms[intRowCounter];
                            }
                            else dr = objDatasetDefault.Tables[intTableCounter].Rows[intRowCounter];

                            if (dr["dml_indicator"].ToString() != "")
                            {
                                switch (intTableCounter)
                                {
                                    case 0:
                                        #region "Quotation save"
                                        // Updates to t1 are combined with the stored quotation
                                        // record matched on QTN_ID.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //concatenates last record with newly edited
                                            #region "Concatenate datasets"
                                            objCommonFunction.UpdatedRow(objDataSet, datasetCompare, ref dr, "t1", "QTN_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            #endregion
                                        }
                                        objODBManager.OraclParameters = PBL0105A0_QuotationR3V1(dr, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // Writes the saved quotation's id into stringPrimaryID,
                                        // which is returned after the commit.
                                        objODBManager.SaveData(stringCommand, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringStatus == "SUCCESS" && dr["dml_indicator"].ToString() == "I")
                                        {
                                            // Records the mapping from client qtn_id to new id so
                                            // the price and term inserts below can use it.
                                            objNVCollection.Add(dr["qtn_id"].ToString(), stringPrimaryID);
                                            bolIsFromSummaryScreen = true;
                                        }
                                        break;
                                    #endregion
                                    case 1:
                                        #region "Cost prices save"
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //concatenates last record with newly edited
                                            #region "Concatenate datasets"
                                            objCommonFunction.UpdatedRow(objDataSet, datasetCompare, ref dr, "t2", "PRICE_QTNSER_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            #endregion
                                        }
                                        // Inserted price rows get the mapped qtn_id when one
                                        // exists; otherwise they keep their own.
                                        if (dr["dml_indicator"].ToString() == "I" && bolIsFromSummaryScreen)
                                        {
                                            stringQtnID = dr["qtn_id"].ToString();
                                            if (objNVCollection[stringQtnID] != null)
                                                dr["qtn_id"] = objNVCollection[stringQtnID];
                                        }
                                        objODBManager.OraclParameters = PBL0107A6_CostPricesR2V1(dr, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    #endregion
                                    case 2:
                                        #region "Non-standard terms & Conditions save"
                                        // Term updates are matched on QTNTERM_ID in t3.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //concatenates last record with newly edited
                                            #region "Concatenate datasets"
                                            objCommonFunction.UpdatedRow(objDataSet, datasetCompare, ref dr, "t3", "QTNTERM_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            #endregion
                                        }
                                        if (dr["dml_indicator"].ToString() == "I" && bolIsFromSummaryScreen)
                                        {
                                            stringQtnID = dr["qtn_id"].ToString();
                                            if (objNVCollection[stringQtnID] != null)
                                                dr["qtn_id"] = objNVCollection[stringQtnID];
                                        }
                                        // Terms are saved through PBL0105A4_QuotationTermRIV1, the
                                        // same builder as the cost-price version.
                                        objODBManager.OraclParameters = PBL0105A4_QuotationTermRIV1(dr, stringInfo, out stringCommand, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommand, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                        #endregion
                                }
                            }
                        }
                    }

                }
                // Commits only after every flagged row in all three tables saved successfully.
                objOraclTransaction.Commit();
                stringOutputResult = new string[1];
                // Returns the id from the last quotation save, or the field's earlier value if no
                // t1 row was saved.
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception ex)
            {
                // Exceptions are turned into status and result values by the handler, and null is
                // returned.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Releases the connection on every path, whether the method committed, returned
                // early or threw.
                objODBManager.DisposeConnection(stringInfo); objNVCollection = null; stringQtnID = null; stringCommand = null; objOraclTransaction = null; dr = null; datasetCompare = null; drarNonStandardTerms = null;
            }
        }

    }
}
