/*
 * Reads and writes document type records through the database manager's stored package calls. The
 * manipulation method opens a connection and a transaction, walks the first table of the given
 * DataSet, and has the parameter builder turn each row into a full parameter array before saving
 * it. The two read methods set the shared manager's command name and type, then fill a DataSet
 * from a ref cursor. Every method reports through a status string and output array, and on an
 * exception hands off to the common exception helper and returns null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsDocumentType
    {
        /// <summary>
        /// One manager instance is shared by all methods, so each call's command name, command type
        /// and parameter array stay on it until the next call replaces them.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// The three error fields seed the InputOutput error parameters, and are never assigned in
        /// this class.
        /// </summary>
        string stringPrimaryID;
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;


        public clsDocumentType()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsDocumentType()
        {

        }

        #region document_type/
        /// <summary>
        /// PCL0991_DocumentTypeV1
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0991_DocumentTypeManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can clear it on every exit path.
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;

            string stringResult = string.Empty;
            bool booTrans = true;

            try
            {
                // The connection must be opened before BeginTransaction, which reads the manager's
                // connection object.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table is read; with zero rows nothing is saved, the commit still
                // runs, and the "SUCCESS" status from OpenConnection is returned.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    
                    // Rows whose dml_indicator is empty are skipped, so only rows marked for a
                    // change reach the package call.
                    if (objDataRow["dml_indicator"].ToString() != "" && booTrans == true)
                    {
                        // The built array is stored on the manager before SaveData runs, so
                        // SaveData uses this row's parameters with the command text returned here.
                        objODBManager.OraclParameters = PCL0991A0_DocumentTypeR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // Any failing row ends the method at once, so the rows after it are not
                        // sent and the Commit below is not reached.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }

                }

                // Each row's call passes p_commit as "N", so this single Commit covers every row
                // saved in the loop.
                objOracleTransaction.Commit();

                // After a full pass this holds the status from the last SaveData, or from
                // OpenConnection when no row qualified.
                return stringStatus;

            }
            catch (InvalidOperationException objErr)            
            {
          
                // The helper fills status and output from the exception, and null is returned as
                // the result string.
                objCommonFunction.Exception(stringInfo, objErr, out stringStatus, out stringOutputResult);
                objErr = null;

                return null;
            }
            catch (Exception objErr)
            {
          
                objCommonFunction.Exception(stringInfo, objErr, out stringStatus, out stringOutputResult);
                objErr = null;

                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns, so the connection is released
                // whether the batch committed or not.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
                // Clearing the parameter only drops this method's local reference; the caller's
                // DataSet is unaffected.
                objDataSet = null;
            }
        }

        /// <summary>
        /// PCL0991A0_DocumentTypeR1V1
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0991A0_DocumentTypeR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text goes back through the out parameter so the caller can pass it to
            // SaveData.
            stringCommandText = "PCL0991A0.document_type";
            try
            {
                // Thirty-seven slots: slot 0 is the return value, set last, and slots 1 to 36
                // follow the package's parameter order.
                OracleParameter[] objOraclParameters = new OracleParameter[37];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id comes from slot 1 of the info array, as in the read
                // methods.
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["description"].ToString();

                // The helper fills the reference fields starting at slot 4; the next slot set here
                // is 19, so slots 4 to 18 are left for it.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // A failed helper returns null with the helper's status, and the caller then stops
                // before saving.
                if (stringStatus != "SUCCESS")
                    return null;
                
                //bottom field

                objOraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Every row column read here must exist in the table, or the indexer throws and
                // the catch returns null.
                objOraclParameters[19].Value = objDataRow["delmark"].ToString();

                objOraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Gateway status and data source are fixed values, not read from the row.
                objOraclParameters[20].Value = "UNSEND";

                objOraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[21].Value = "APPLICATION";

                // Audit trail fields start at slot 22; the next slot set here is 28, leaving slots
                // 22 to 27 for the helper.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                //optional
                objOraclParameters[28] = new OracleParameter("p_printer_name", OracleDbType.Varchar2);
                objOraclParameters[28].Value = objDataRow["printer_name"].ToString();

                
                objOraclParameters[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[29].Value = "COLLOBORATION";
                
                objOraclParameters[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[30].Value = "Y";

                objOraclParameters[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["rowid"].ToString();

                objOraclParameters[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" keeps the package from committing per row; the transaction in the
                // manipulation method commits the batch.
                objOraclParameters[32].Value = "N";

                // Error parameters are InputOutput with sizes 100 and 4000, so the package can
                // write back text up to those lengths.
                objOraclParameters[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[33].Direction = ParameterDirection.InputOutput;
                objOraclParameters[33].Value = stringErrorCode;

                objOraclParameters[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[34].Direction = ParameterDirection.InputOutput;
                objOraclParameters[34].Value = stringErrorMsg;

                objOraclParameters[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[35].Direction = ParameterDirection.InputOutput;
                objOraclParameters[35].Value = stringErrorDetails;

                objOraclParameters[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Size 1 bounds the DML indicator to a single character.
                objOraclParameters[36].Value = objDataRow["dml_indicator"].ToString();

                // The return value slot is added last but sits at index 0, ahead of the named
                // parameters.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot has been built without an exception.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;
            }
            catch (Exception objErr)
            {
                objCommonFunction.Exception(stringInfo, objErr, out stringStatus, out stringOutputResult);
                objErr = null;

                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// PCL0991A1_GetDocumentTypeListsR1V1
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderby"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0991A1_GetDocumentTypeListsR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();
            // Set before the try so the out parameter is assigned even when the method returns
            // early.
            intTotal = 0;

            // Command name and type are set on the shared manager, which GetDataAdapter is then
            // expected to run.
            objODBManager._stringCommand = "PCL0991A1.get_document_type_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOraclParameters = new OracleParameter[8];

                objOraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[0].Value = stringInfo[1];

                objOraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range is passed straight through; for example, 1 and 20 ask the
                // package for the first twenty matching rows.
                objOraclParameters[1].Value = intRecordFrom;

                objOraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameters[2].Value = intRecordTo;

                objOraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by strings are handed to the package as plain values,
                // and this method applies no changes to them.
                objOraclParameters[3].Value = stringExpression;
 
                objOraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameters[4].Value = stringOrderby;

                objOraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameters[5].Direction = ParameterDirection.Output;
                // The output count carries the total matching rows, separate from the page
                // returned in the cursor.
                objOraclParameters[5].Value = intTotal;

                // The ref cursor output is what fills the returned DataSet.
                objOraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameters[6].Direction = ParameterDirection.Output;

                objOraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the status from GetDataAdapter is kept and intTotal stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // If the count is not a valid integer, TryParse leaves intTotal at 0 instead of
                // throwing; a count of 57 with a 1 to 20 range gives intTotal 57 and twenty rows.
                Int32.TryParse(objOraclParameters[5].Value.ToString(), out intTotal);

                objOraclParameters = null;
                // The reference is returned before the finally runs, so clearing the local below
                // does not affect the caller's DataSet.
                return objDataSet;
            }
            catch (Exception objErr)
            {
                objCommonFunction.Exception(stringInfo, objErr, out stringStatus, out stringOutputResult);
                objErr = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// PCL0991A1_GetDocumentTypeLastRecordR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0991A1_GetDocumentTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameters;
            DataSet objDataSet = new DataSet();

            // The last-record read uses a different package procedure but the same shared manager
            // fields as the list read.
            objODBManager._stringCommand = "PCL0991A1.get_document_type_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Eight slots: slot 0 is the return value and slots 1 to 7 are the named
                // parameters.
                objOraclParameters = new OracleParameter[8];

                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParameters[1].Direction = ParameterDirection.Input;
                objOraclParameters[1].Value = stringInfo[1];

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParameters[2].Direction = ParameterDirection.Input;
                // The id is passed as given, with no check for null or empty.
                objOraclParameters[2].Value = stringID;

                objOraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The cursor here is declared InputOutput, unlike the list read where it is Output
                // only.
                objOraclParameters[3].Direction = ParameterDirection.InputOutput;

                objOraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameters[4].Direction = ParameterDirection.Input;
                objOraclParameters[4].Value = "COLLOBORATION";

                objOraclParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[5].Direction = ParameterDirection.InputOutput;
                objOraclParameters[5].Value = stringErrorCode;

                objOraclParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[6].Direction = ParameterDirection.InputOutput;
                objOraclParameters[6].Value = stringErrorMsg;

                objOraclParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[7].Direction = ParameterDirection.InputOutput;
                objOraclParameters[7].Value = stringErrorDetails;

                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;


                // The DataSet comes from the cursor, and is returned only when the manager reports
                // "SUCCESS".
                objDataSet = objODBManager.GetDataAdapter(objOraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraclParameters = null;
                return objDataSet;
            }
            catch (Exception objErr)
            {
                objCommonFunction.Exception(stringInfo, objErr, out stringStatus, out stringOutputResult);
                objErr = null;
                return null;
            }
            finally
            {
                // As in the list read, this only clears the local after the return value has been
                // taken.
                objDataSet = null;
            }
        }

        #endregion
    }
}
