/*
 * Saves and reads salesmen records through Oracle stored procedures, reporting results as a status
 * string plus a result array in out parameters. The manipulation methods open a connection through
 * the shared database manager and start a transaction. For each row of the first table that
 * carries a dml_indicator, they build a parameter array with the matching builder, hand it to the
 * manager, and call SaveData with the command text the builder returned, committing only after
 * every row has been saved. The R1V1 and R1V9 pairs differ only in that R1V9 inserts
 * p_document_attached at slot 40, which shifts every later parameter up by one. The read methods
 * set the procedure name and command type on the manager, build their parameters and call
 * GetDataAdapter. Exceptions are passed to the common function's Exception handler, and the method
 * then returns null.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

//Declaration Control Section
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsSalesMen
    {
        /// <summary>
        /// One manager per instance holds the connection, command text, command type and parameter
        /// list, so successive calls on the same object share and overwrite that state.
        /// </summary>
        clsOracleDataBaseManager objODBManager;                        // Declare database manager component		
        clsCommonFunction objCommonFunction;            // Declare error handler component
        //variables declaration   
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        public clsSalesMen()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsSalesMen()
        {

        }


        /// <summary>
        /// Saves every flagged row of objDataSet.Tables[0] in one transaction. It returns the final
        /// status string, or null if an exception was caught.
        /// </summary>
        public string PCL0960_SalesMenManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransactor;   // Declare transaction component
            DataRow objDataRow;
            string stringCommandText;
            int i;

            try
            {
                // OpenConnection sets stringStatus, and a failure returns here before any
                // transaction exists; the finally block still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS")) return stringStatus;

                // The transaction comes from the manager's own connection, so every SaveData in
                // the loop runs on that connection and is covered by this transaction.
                objOracleTransactor = objODBManager.objOraclConnection.BeginTransaction();

                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Rows whose dml_indicator is empty or DBNull (DBNull.ToString() gives "") are
                    // skipped. For example, three rows with indicators "I", "", "U" produce two
                    // builder and SaveData calls.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //PCL0960A0 - M0R01V01   
                        objODBManager.OraclParameters = PCL0960A0_SalesMenR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed builder returns its status at once, so Commit is never reached;
                        // leaving the method triggers the finally block, which disposes the
                        // connection.
                        if ((stringStatus != "SUCCESS")) return stringStatus;

                        //save data   
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS")) return stringStatus;
                    }

                }

                // Commit is reached only after every flagged row has built and saved with SUCCESS.
                objOracleTransactor.Commit();
                // With no flagged rows this is still the SUCCESS status from OpenConnection;
                // otherwise it is the status from the last SaveData.
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The handler fills stringStatus and stringOutputResult for the caller, but the
                // method itself returns null rather than the status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The finally block runs on every exit, including the early status returns inside
                // the loop, so the connection is always disposed.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransactor = null;
                objDataRow = null;

                stringCommandText = null;
                i = 0;
            }

        }

        /// <summary>
        /// Builds the 48-slot parameter array for PCL0960A0.salesmen from one row.
        /// stringCommandText is set before the try, so it is assigned even when the method returns
        /// null.
        /// </summary>
        public OracleParameter[] PCL0960A0_SalesMenR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0960A0.salesmen";
            try
            {
                OracleParameter[] oraParm = new OracleParameter[48];

                //1. core parameters
                oraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraParm[1].Value = stringInfo[1];

                //2. input parameters
                oraParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2); oraParm[2].Value = objDataRow["id"].ToString();
                oraParm[3] = new OracleParameter("p_name", OracleDbType.Varchar2); oraParm[3].Value = objDataRow["name"].ToString();
                oraParm[4] = new OracleParameter("p_telephone", OracleDbType.Varchar2); oraParm[4].Value = objDataRow["telephone"].ToString();
                oraParm[5] = new OracleParameter("p_pager", OracleDbType.Varchar2); oraParm[5].Value = objDataRow["pager"].ToString();
                oraParm[6] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); oraParm[6].Value = objDataRow["facsimile"].ToString();
                oraParm[7] = new OracleParameter("p_email_address", OracleDbType.Varchar2); oraParm[7].Value = objDataRow["email_address"].ToString();
                oraParm[8] = new OracleParameter("p_city", OracleDbType.Varchar2); oraParm[8].Value = objDataRow["city"].ToString();
                oraParm[9] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); oraParm[9].Value = objDataRow["zip_code"].ToString();
                oraParm[10] = new OracleParameter("p_address", OracleDbType.Varchar2); oraParm[10].Value = objDataRow["address"].ToString();
                oraParm[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2); oraParm[11].Value = objDataRow["remarks"].ToString();
                oraParm[12] = new OracleParameter("p_archive_date", OracleDbType.Date);
                // An empty or DBNull archive_date is sent as a null date. Otherwise the
                // converter's result is used, and its failure status makes the builder return
                // null.
                if (objDataRow["archive_date"].ToString() == "")
                    oraParm[12].Value = null;
                else
                {
                    oraParm[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS")) return null;
                }
                oraParm[13] = new OracleParameter("p_archive_status", OracleDbType.Varchar2); oraParm[13].Value = objDataRow["archive_status"].ToString();
                oraParm[14] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2); oraParm[14].Value = objDataRow["archive_remarks"].ToString();
                oraParm[15] = new OracleParameter("p_archive_method", OracleDbType.Varchar2); oraParm[15].Value = objDataRow["archive_method"].ToString();

                //2.1. Reference Field Info
                objCommonFunction.ReferenceFieldInfo(16, objDataRow, stringInfo, oraParm, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS")) return null;

                oraParm[31] = new OracleParameter("p_delmark", OracleDbType.Varchar2); oraParm[31].Value = objDataRow["delmark"].ToString();
                // Each saved row is sent with p_gw_status "UNSEND" and p_data_source
                // "APPLICATION", whatever the row contains.
                oraParm[32] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); oraParm[32].Value = "UNSEND";
                oraParm[33] = new OracleParameter("p_data_source", OracleDbType.Varchar2); oraParm[33].Value = "APPLICATION";

                //2.2. Audit Trial Info
                objCommonFunction.AuditTrialInfoP(34, objDataRow, stringInfo, oraParm, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS")) return null;

                oraParm[40] = new OracleParameter("p_module_name", OracleDbType.Varchar2); oraParm[40].Value = "COLLOBORATION";
                oraParm[41] = new OracleParameter("p_update_id", OracleDbType.Varchar2); oraParm[41].Value = "Y";
                oraParm[42] = new OracleParameter("p_rowid", OracleDbType.Varchar2); oraParm[42].Value = objDataRow["rowid"].ToString();
                // p_commit is "N" because the commit is made by the caller's transaction after all
                // rows are saved.
                oraParm[43] = new OracleParameter("p_commit", OracleDbType.Varchar2); oraParm[43].Value = "N";
                // The error parameters are InputOutput with sizes of 100 and 4000, so the provider
                // has room for the text the procedure writes back.
                oraParm[44] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oraParm[44].Direction = ParameterDirection.InputOutput; oraParm[44].Value = stringErrorCode;
                oraParm[45] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraParm[45].Direction = ParameterDirection.InputOutput; oraParm[45].Value = stringErrorMsg;
                oraParm[46] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oraParm[46].Direction = ParameterDirection.InputOutput; oraParm[46].Value = stringErrorDetails;

                //3. other parameters
                oraParm[47] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); oraParm[47].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 holds the function return value. It is filled last, but its position in
                // the array is first.
                oraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oraParm[0].Direction = ParameterDirection.ReturnValue;
                // SUCCESS is set only here; any earlier return null leaves the status that the
                // failing helper or converter wrote.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oraParm;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }


        }

        #region PCL0960A1 - Get Lists
        /// <summary>
        /// Fetches one page of salesmen matching stringExpression, sorted by stringOrderBy, between
        /// record numbers intRecordFrom and intRecordTo. The total count comes back through
        /// intTotal.
        /// </summary>
        public DataSet PCL0960A1_GetSalesMenListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oraParm;

            DataSet objDataSet = new DataSet();

            // intTotal is set before the try, so it is 0 on every failure path, including the null
            // return after a failed GetDataAdapter.
            intTotal = 0;

            try
            {
                //1. set stored procedure
                objODBManager._stringCommand = "PCL0960A1.get_salesmen_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //2. set parameters
                oraParm = new OracleParameter[8];

                //core parameters
                oraParm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraParm[0].Value = stringInfo[1];

                oraParm[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); oraParm[1].Value = intRecordFrom;
                oraParm[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); oraParm[2].Value = intRecordTo;
                // The condition and order-by strings are passed to the procedure unchanged as
                // Varchar2 values.
                oraParm[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); oraParm[3].Value = stringExpression;
                oraParm[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); oraParm[4].Value = stringOrderBy;
                // p_count is an Output parameter, so the value assigned on the next line is not
                // what the caller reads; the total is read back after execution.
                oraParm[5] = new OracleParameter("p_count", OracleDbType.Int32); oraParm[5].Direction = ParameterDirection.Output;
                oraParm[5].Value = intTotal;
                // The ref cursor returned through p_cursor is what GetDataAdapter turns into the
                // returned DataSet.
                oraParm[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); oraParm[6].Direction = ParameterDirection.Output;
                oraParm[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraParm[7].Direction = ParameterDirection.InputOutput;
                oraParm[7].Value = stringErrorMsg;

                //3. get output               
                objDataSet = objODBManager.GetDataAdapter(oraParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The output value is read back as text. For example, a count of 125 gives "125"
                // and intTotal 125, while text that does not parse leaves intTotal at 0.
                Int32.TryParse(oraParm[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // These assignments run after the return value has been taken, so nulling
                // objDataSet here does not affect the DataSet the caller receives.
                stringOrderBy = null;
                oraParm = null;

                objDataSet = null;
                oraParm = null;
            }
        }
        #endregion

        #region PCL0960A1 - Get All Records
        /// <summary>
        /// Reads the full record for one id through PCL0960A1.get_salesmen_all. Slot 0 holds the
        /// function return value, and slots 1 to 7 are the inputs, the cursor and the error fields.
        /// </summary>
        public DataSet PCL0960A1_GetSalesMenLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oraParm;

            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0960A1.get_salesmen_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                oraParm = new OracleParameter[8];

                //core parameters
                oraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); oraParm[1].Direction = ParameterDirection.Input; oraParm[1].Value = stringInfo[1];
                oraParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); oraParm[2].Direction = ParameterDirection.Input; oraParm[2].Value = stringID;
                // p_cursor is InputOutput here, while the list method uses an Output cursor;
                // GetDataAdapter reads the rows from it either way.
                oraParm[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParm[3].Direction = ParameterDirection.InputOutput;
                // g_module_name is fixed to the same module string that the save builders send as
                // p_module_name.
                oraParm[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); oraParm[4].Direction = ParameterDirection.Input; 
                oraParm[4].Value = "COLLOBORATION";
                oraParm[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oraParm[5].Direction = ParameterDirection.InputOutput;
                oraParm[5].Value = stringErrorCode;
                oraParm[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraParm[6].Direction = ParameterDirection.InputOutput;
                oraParm[6].Value = stringErrorMsg;
                oraParm[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oraParm[7].Direction = ParameterDirection.InputOutput;
                oraParm[7].Value = stringErrorDetails;


                oraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oraParm[0].Direction = ParameterDirection.ReturnValue;


                // The DataSet is returned without checking stringStatus, so callers must test the
                // status themselves before using the result.
                objDataSet = objODBManager.GetDataAdapter(oraParm, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                oraParm = null;

                objDataSet = null;
                oraParm = null;
            }
        }
        #endregion

        /// <summary>
        /// Follows the same transaction flow as the R1V1 save method, but builds each row's
        /// parameters with PCL0960A0_SalesMenR1V9.
        /// </summary>
        public string PCL0960_SalesMenManipulationR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransactor;   // Declare transaction component
            DataRow objDataRow;
            string stringCommandText;
            int i;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS")) return stringStatus;

                // The transaction is begun on the manager's connection, so every save in the loop
                // shares it until Commit.
                objOracleTransactor = objODBManager.objOraclConnection.BeginTransaction();

                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // As in R1V1, rows with an empty or DBNull dml_indicator are not sent.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //PCL0960A0 - M0R01V01   
                        objODBManager.OraclParameters = PCL0960A0_SalesMenR1V9(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS")) return stringStatus;

                        //save data   
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if ((stringStatus != "SUCCESS")) return stringStatus;
                    }

                }

                // Commit runs only if every flagged row succeeded; any early return skips it.
                objOracleTransactor.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit, including an exception and the early
                // status returns.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransactor = null;
                objDataRow = null;

                stringCommandText = null;
                i = 0;
            }

        }

        /// <summary>
        /// Builds the 49-slot array for the same PCL0960A0.salesmen procedure. It adds
        /// p_document_attached, so slots 40 to 47 of the R1V1 layout become 41 to 48 here.
        /// </summary>
        public OracleParameter[] PCL0960A0_SalesMenR1V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0960A0.salesmen";
            try
            {
                OracleParameter[] oraParm = new OracleParameter[49];

                //1. core parameters
                oraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); oraParm[1].Value = stringInfo[1];

                //2. input parameters
                oraParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2); oraParm[2].Value = objDataRow["id"].ToString();
                oraParm[3] = new OracleParameter("p_name", OracleDbType.Varchar2); oraParm[3].Value = objDataRow["name"].ToString();
                oraParm[4] = new OracleParameter("p_telephone", OracleDbType.Varchar2); oraParm[4].Value = objDataRow["telephone"].ToString();
                oraParm[5] = new OracleParameter("p_pager", OracleDbType.Varchar2); oraParm[5].Value = objDataRow["pager"].ToString();
                oraParm[6] = new OracleParameter("p_facsimile", OracleDbType.Varchar2); oraParm[6].Value = objDataRow["facsimile"].ToString();
                oraParm[7] = new OracleParameter("p_email_address", OracleDbType.Varchar2); oraParm[7].Value = objDataRow["email_address"].ToString();
                oraParm[8] = new OracleParameter("p_city", OracleDbType.Varchar2); oraParm[8].Value = objDataRow["city"].ToString();
                oraParm[9] = new OracleParameter("p_zip_code", OracleDbType.Varchar2); oraParm[9].Value = objDataRow["zip_code"].ToString();
                oraParm[10] = new OracleParameter("p_address", OracleDbType.Varchar2); oraParm[10].Value = objDataRow["address"].ToString();
                oraParm[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2); oraParm[11].Value = objDataRow["remarks"].ToString();
                oraParm[12] = new OracleParameter("p_archive_date", OracleDbType.Date);
                // Empty or DBNull archive dates go out as null; other values pass through the
                // converter, and a conversion failure returns null.
                if (objDataRow["archive_date"].ToString() == "")
                    oraParm[12].Value = null;
                else
                {
                    oraParm[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if ((stringStatus != "SUCCESS")) return null;
                }
                oraParm[13] = new OracleParameter("p_archive_status", OracleDbType.Varchar2); oraParm[13].Value = objDataRow["archive_status"].ToString();
                oraParm[14] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2); oraParm[14].Value = objDataRow["archive_remarks"].ToString();
                oraParm[15] = new OracleParameter("p_archive_method", OracleDbType.Varchar2); oraParm[15].Value = objDataRow["archive_method"].ToString();

                //2.1. Reference Field Info
                objCommonFunction.ReferenceFieldInfo(16, objDataRow, stringInfo, oraParm, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS")) return null;

                oraParm[31] = new OracleParameter("p_delmark", OracleDbType.Varchar2); oraParm[31].Value = objDataRow["delmark"].ToString();
                oraParm[32] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); oraParm[32].Value = "UNSEND";
                oraParm[33] = new OracleParameter("p_data_source", OracleDbType.Varchar2); oraParm[33].Value = "APPLICATION";

                //2.2. Audit Trial Info
                objCommonFunction.AuditTrialInfoP(34, objDataRow, stringInfo, oraParm, out stringStatus, out stringOutputResult);
                if ((stringStatus != "SUCCESS")) return null;

                // This slot exists only in this builder. The row must contain a document_attached
                // column, because the indexer throws when the column is missing, and the catch
                // then returns null.
                oraParm[40] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); oraParm[40].Value = objDataRow["document_attached"].ToString();
                oraParm[41] = new OracleParameter("p_module_name", OracleDbType.Varchar2); oraParm[41].Value = "COLLOBORATION";
                oraParm[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2); oraParm[42].Value = "Y";
                oraParm[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2); oraParm[43].Value = objDataRow["rowid"].ToString();
                oraParm[44] = new OracleParameter("p_commit", OracleDbType.Varchar2); oraParm[44].Value = "N";
                oraParm[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); oraParm[45].Direction = ParameterDirection.InputOutput; oraParm[45].Value = stringErrorCode;
                oraParm[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); oraParm[46].Direction = ParameterDirection.InputOutput; oraParm[46].Value = stringErrorMsg;
                oraParm[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); oraParm[47].Direction = ParameterDirection.InputOutput; oraParm[47].Value = stringErrorDetails;

                //3. other parameters
                oraParm[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); oraParm[48].Value = objDataRow["dml_indicator"].ToString();

                oraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); oraParm[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oraParm;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }


        }

    }
}
