/*
 * Saves invoice category rows through Oracle stored procedures and reads them back. The save
 * method opens a connection on the shared manager, begins a transaction, and for each changed row
 * has PCL0933A0_InvoiceCategory build a positional parameter array before calling SaveData; it
 * commits once after the loop. The two read methods set the command name and type on the same
 * manager, then pass their parameter arrays to GetDataAdapter. Every method reports through the
 * stringStatus out value, where "SUCCESS" means continue, and sends exceptions to the common
 * Exception handler, which fills stringStatus and stringOutputResult.
 */
using System;

using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region CLASS
    public class clsInvoiceCategory
    {
        #region Declaration
        /// <summary>
        /// Declaration Section
        /// </summary>

        //DataBase manager
        clsOracleDataBaseManager objODBManager;
        //Common function
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three fields are never assigned in this class, so they are passed as null initial
        /// values into the InputOutput error parameters.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor Section
        /// </summary>
        public clsInvoiceCategory()
        {
            // Each instance owns one manager, and every method uses it, so command text and
            // parameters set by one call remain on it until the next call replaces them.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        #region Destructor

        /// <summary>
        /// This finalizer is empty and releases nothing; the save method disposes the connection in
        /// its finally block.
        /// </summary>
        ~clsInvoiceCategory()
        {
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// This function saves the data
        /// Enterprise service name is PCL0933R1V1 
        /// </summary>
        public string PCL0933_InvoiceCategoryManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables

            //Command for creating new entry
            string stringCommandText = null;

            //Variable for result
            string stringResult = string.Empty;

            //Flag whether to perform the process or not
            bool boolProceed = true;

            OracleTransaction objOraclTransection;
            DataRow objDataRow;
            #endregion

            try
            {
                //Open the connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // If the connection fails, the method returns before any transaction starts, and
                // the status string is also the return value.
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is begun on the manager's open connection and is committed only
                // once, after every row has been processed.
                objOraclTransection = objODBManager.objOraclConnection.BeginTransaction();
                // Only the first table is read. For example, with three rows whose dml_indicator
                // values are "I", "" and "D", the second row is skipped and SaveData runs twice.
                for (int intRecordCount = 0; intRecordCount < objDataSet.Tables[0].Rows.Count; intRecordCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRecordCount];
                    if ((objDataRow["dml_indicator"].ToString() != "") && (boolProceed == true))//checks whether any change has occurred in the data
                    {
                        // The parameter array must be assigned to the manager before SaveData
                        // runs, because SaveData receives only the command text.
                        objODBManager.OraclParameters = PCL0933A0_InvoiceCategory(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // An early return here skips the Commit, but the finally block still
                        // disposes the connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                objOraclTransection.Commit();
                // The status returned is the last one set: SaveData's status, or OpenConnection's
                // status if no row had a dml_indicator.
                return stringStatus;
            }
            catch (InvalidOperationException exception)
            {
                // On an exception the return value is null, so callers must read stringStatus
                // rather than the return value.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // This runs on every exit path, including the early status returns inside the
                // loop.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransection = null;
                objDataRow = null;
                stringCommandText = null;


            }
        }

        /// <summary>
        /// This function is used to Create/Update/Delete an invoice category 
        /// Programme name is PCL0933A0
        /// </summary>
        public OracleParameter[] PCL0933A0_InvoiceCategory(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This package-qualified procedure name goes back to the caller, which passes it to
            // SaveData.
            stringCommandText = "PCL0933A0.invoice_category";

            try
            {
                // Parameters are matched by array position. Index 0 is the return value, and 1 to
                // 37 are inputs and error outputs. This method does not fill slots 6 to 20 or 24
                // to 29 itself; ReferenceFieldInfo and AuditTrialInfo receive the array with start
                // indexes 6 and 24.
                OracleParameter[] objParam = new OracleParameter[38];
                //Let's give the series of OracleParameter name and Datatypes

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The second entry of stringInfo supplies p_be_id, and both read methods use the
                // same index.
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A DBNull column becomes "" through ToString, so a null id is sent as an empty
                // string rather than as a database null.
                objParam[2].Value = objDataRow["id"].ToString();
                
                objParam[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParam[3].Value = objDataRow["description"].ToString();

                objParam[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["remarks"].ToString();

                objParam[5] = new OracleParameter("p_invoice_type", OracleDbType.Varchar2);
                objParam[5].Value = objDataRow["invoice_type"].ToString();

                // If this helper reports failure, the method returns null, and the save loop then
                // stops on the status it set.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                //End of Standard Reference Field

                objParam[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParam[21].Value = objDataRow["delmark"].ToString();


                objParam[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // These values are constants and are never read from the row.
                objParam[22].Value = "UNSEND";

                objParam[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParam[23].Value = "APPLICATION";

                //Standard Audit Trails

                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;
                //End of Standard Audit Trails

                //Standard Hidden Fields
                objParam[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // This method sends module "SALES", while the last-record fetch sends
                // "COLLABORATION".
                objParam[30].Value = "SALES";

                objParam[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParam[31].Value = "Y";

                objParam[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The rowid value comes straight from the row, so rows loaded without a rowid
                // column would throw here and reach the catch block.
                objParam[32].Value = objDataRow["rowid"].ToString();

                objParam[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParam[33].Value = "N";

                // The sizes 100 and 4000 set the buffers that the procedure can write error text
                // back into.
                objParam[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[34].Direction = ParameterDirection.InputOutput;
                objParam[34].Value = stringErrorCode;

                objParam[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[35].Direction = ParameterDirection.InputOutput;
                objParam[35].Value = stringErrorMsg;

                objParam[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[36].Direction = ParameterDirection.InputOutput;
                objParam[36].Value = stringErrorDetails;

                objParam[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The same dml_indicator that the save loop checks is passed to the procedure,
                // with a size of one character.
                objParam[37].Value = objDataRow["dml_indicator"].ToString();
                //End of Standard Hidden Fields

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value parameter is created last but placed at index 0, because
                // position in the array matters, not the order of creation.
                objParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success the output result is a fresh three-slot array with every entry null.
                stringOutputResult = new string[3];
                return objParam;

            }

            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {


            }
        }

        /// <summary>
        /// This function gets a list of invoice categories w.r.t specified conditions
        /// Programme name is PCL0933A1
        /// </summary>
        /// <remarks>This function supports client side paging</remarks>
        /// <param name="intRecordFrom">Starting Row Number of the Table</param>
        /// <param name="intRecordTo">Ending Row Number of the Table</param> 
        /// <param name="intTotal">OUTPUT: Total number of records available</param>
        public DataSet PCL0933A1_GetInvoiceCategoryListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is set before the try block, so the out value is assigned even when an
            // exception is caught.
            intTotal = 0;
            DataSet objDataSet;
            try
            {
                objDataSet = new DataSet();
                //Create OracleParameters
                OracleParameter[] objParam = new OracleParameter[8];
                // The command name and type are stored on the shared manager, and GetDataAdapter
                // relies on them being set before it is called.
                objODBManager._stringCommand = "PCL0933A1.GET_INVOICE_CATEGORY_LIST";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //Populating OracleParameters
                objParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[0].Value = stringInfo[1];

                objParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // These are the paging bounds. For example, the second page of ten rows would pass
                // 11 and 20.
                objParam[1].Value = intRecordFrom;

                objParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParam[2].Value = intRecordTo;

                objParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParam[3].Value = stringExpression;

                objParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParam[4].Value = stringOrderBy;

                objParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParam[5].Direction = ParameterDirection.Output;
                // p_count is output-only, so this initial 0 is not sent. Its value is read back
                // after the call.
                objParam[5].Value = intTotal;

                // The ref cursor parameter carries the rows of the result set.
                objParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParam[6].Direction = ParameterDirection.Output;

                objParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS")
                    return null;

                // The total is taken from the p_count output parameter after the call. If its text
                // is not an integer, TryParse leaves intTotal at 0.
                int.TryParse(objParam[5].Value.ToString(), out intTotal);

                objParam = null;
                
                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                // Clearing the local variable here does not affect the caller, because the return
                // value has already been evaluated.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Fetches invoice category data for one id through GET_INVOICE_CATEGORY_ALL, using the
        /// same manager pattern as the list method but without paging or a count.
        /// </summary>
        public DataSet PCL0933A1_GetInvoiceCategoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the result of GetDataAdapter on success, and null
            // is returned on failure.
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0933A1.GET_INVOICE_CATEGORY_ALL";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objParam = new OracleParameter[8];

                objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParam[1].Value = stringInfo[1];

                objParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParam[2].Value = stringID; 

                objParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Unlike the list method, this cursor is declared InputOutput.
                objParam[3].Direction = ParameterDirection.InputOutput;

                objParam[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParam[4].Direction = ParameterDirection.Input;
                objParam[4].Value = "COLLABORATION";

                objParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParam[5].Direction = ParameterDirection.InputOutput;
                objParam[5].Value = stringErrorCode;

                objParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[6].Direction = ParameterDirection.InputOutput;
                objParam[6].Value = stringErrorMsg;

                objParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[7].Direction = ParameterDirection.InputOutput;
                objParam[7].Value = stringErrorDetails;

                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParam[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParam, stringInfo, out stringStatus, out stringOutputResult);

                // A failed fetch returns null, and the reason is left in stringStatus and
                // stringOutputResult.
                if (stringStatus != "SUCCESS")
                    return null;

                objParam = null;

                return objDataSet;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }

            finally
            {
                objDataSet = null;
            }
        }
        #endregion

    }
    #endregion
}
