/*
 * Reads and saves product-type-to-warehouse rows by turning DataSet rows and caller values into
 * Oracle stored-procedure parameters. To save, the manipulation method opens a connection and
 * starts a transaction. For each flagged row of table "t2", it gets a parameter array from the
 * builder method, stores it on the shared database manager and calls SaveData, then commits after
 * the loop. The two read methods put the command text, command type and parameter arrays on the
 * same manager and let GetDataAdapter fill a DataSet from the returned cursors. Each step reports
 * through an out status string, and any value other than "SUCCESS" stops the work.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsProductTypeWarehouses
    {
        /// <summary>
        /// Shared by every method; command text, command type and the parameter array are stored on
        /// this object before each database call, so those values carry from the setup lines into
        /// SaveData or GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// These three fields are only read in this class, as the initial values of the in-out
        /// error parameters.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        #region G8 Default Constructor And Destructor

        /// <summary>
        /// Each instance creates its own database manager and helper, so the connection state set
        /// by one method stays inside this object.
        /// </summary>
        public clsProductTypeWarehouses()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsProductTypeWarehouses()
        {
        }

        #endregion

        #region G8 Manipulation Methods

        /// <summary>
        /// Saves every flagged row of objDataSet's "t2" table in one transaction. It returns
        /// stringStatus on success and null after an exception, with status then set by the
        /// exception helper. Callers should read stringStatus rather than the return value.
        /// stringInfo must have at least two entries, because the builder reads stringInfo[1].
        /// </summary>
        public string PCL1112_ProductTypeWarehousesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intLoopCount;

            try
            {
                // If the connection does not open, the method returns at once; the finally block
                // still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is taken from the manager's connection, so every SaveData call
                // in the loop runs on that connection until Commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                #region Save Main Fields And Grid Fields

                // Example: with three rows where only the middle one has an empty dml_indicator,
                // the builder and SaveData each run twice.
                for (intLoopCount = 0; intLoopCount < objDataSet.Tables["t2"].Rows.Count; intLoopCount++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intLoopCount];

                    #region Save Grid Fields

                    // An empty indicator, including a DBNull value since its ToString is empty,
                    // means the row is skipped. A non-empty one is passed on as p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The array must be on the manager before SaveData runs, because SaveData
                        // receives only the command text and stringInfo.
                        objODBManager.OraclParameters = PCL1112A0_ProductTypeWarehouses(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                    #endregion
                }
                // A non-SUCCESS status from any row returns before this line, so no Commit is
                // issued for that call.
                objOracleTransaction.Commit();

                #endregion

                return stringStatus;
            }
            catch (Exception exception)
            {
                // The helper fills stringStatus and stringOutputResult from the exception; null is
                // returned so the caller relies on those out values.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every path, including the early status returns, so the connection is
                // released after each call.
                objODBManager.DisposeConnection(stringInfo);

                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intLoopCount = 0;
            }
        }

        /// <summary>
        /// Builds the 43-slot parameter array for PCL1112A0.product_type_warehouses from one row.
        /// Named slots skip 7–21 and 25–30, the ranges that begin at the start indexes given to
        /// ReferenceFieldInfo and AuditTrialInfo. Returns null when a helper fails or a column is
        /// missing, since indexing a missing column throws and the catch runs.
        /// </summary>
        public OracleParameter[] PCL1112A0_ProductTypeWarehouses(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter has a value even when an exception is
            // caught.
            stringCommandText = "PCL1112A0.product_type_warehouses";

            try
            {
                OracleParameter[] objOracleParameters = new OracleParameter[43];

                #region Information

                objOracleParameters[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objOracleParameters[1].Value = stringInfo[1];

                #endregion

                #region Main

                objOracleParameters[2] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                // Row values are sent as text; a DBNull column becomes an empty string through
                // ToString.
                objOracleParameters[2].Value = objDataRow["bepdtt_id"].ToString();

                objOracleParameters[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameters[3].Value = objDataRow["bedc_id"].ToString();

                objOracleParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameters[4].Value = objDataRow["description"].ToString();

                objOracleParameters[5] = new OracleParameter("p_warehouse_description", OracleDbType.Varchar2);
                objOracleParameters[5].Value = objDataRow["warehouse_description"].ToString();


                objOracleParameters[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameters[6].Value = objDataRow["remarks"].ToString();


                // The helper fills parameters starting at slot 7; a non-SUCCESS status returns
                // null with the status left for the caller to check.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameters[22].Value = objDataRow["delmark"].ToString();

                // Fixed values: every row saved here is sent with p_gw_status "UNSEND" and
                // g_data_source "APPLICATION".
                objOracleParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameters[23].Value = "UNSEND";

                objOracleParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameters[24].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameters[31].Value = objDataRow["becty_id"].ToString();

                objOracleParameters[32] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameters[32].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameters[33] = new OracleParameter("p_warrantable", OracleDbType.Varchar2);
                objOracleParameters[33].Value = objDataRow["warrantable"].ToString();



                // Cost price goes as Varchar2 in the text form of the column value, not as a
                // number.
                objOracleParameters[34] = new OracleParameter("p_cost_price", OracleDbType.Varchar2);
                objOracleParameters[34].Value = objDataRow["cost_price"].ToString();



                #endregion

                #region Common to all programs

                objOracleParameters[35] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
                objOracleParameters[35].Value = "COLLABORATION";


                objOracleParameters[36] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameters[36].Value = "Y";

                objOracleParameters[37] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameters[37].Value = objDataRow["rowid"].ToString();

                // p_commit is "N" because the manipulation method commits its own transaction
                // after the loop.
                objOracleParameters[38] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameters[38].Value = "N";


                // The error parameters are in-out with sizes 100 and 4000, which set the buffer
                // for text the procedure writes back.
                objOracleParameters[39] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameters[39].Direction = ParameterDirection.InputOutput;
                objOracleParameters[39].Value = stringErrorCode;

                objOracleParameters[40] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameters[40].Direction = ParameterDirection.InputOutput;
                objOracleParameters[40].Value = stringErrorMsg;

                objOracleParameters[41] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameters[41].Direction = ParameterDirection.InputOutput;
                objOracleParameters[41].Value = stringErrorDetails;

                objOracleParameters[42] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameters[42].Value = objDataRow["dml_indicator"].ToString();

                #endregion

                // Slot 0 is filled last but holds the function's return value, with up to 255
                // characters.
                objOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only after every slot assignment has run without throwing.
                stringStatus = "SUCCESS";

                return objOracleParameters;

            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region G8 Grid View Methods 

        /// <summary>
        /// Returns one page of the list from PCL1112A1.get_prdt_warehouse_list; stringExpression
        /// and stringOrderBy go unchanged into p_condition and p_order_by. The total count comes
        /// back through intTotal, and null is returned on failure.
        /// </summary>
        public DataSet PCL1112A1_GetProductTypeWarehousesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned first so intTotal has a value on the failure and exception paths.
            intTotal = 0;

            try
            {

                // GetDataAdapter is called with only the parameter array, so the procedure name
                // and command type reach it through these fields.
                objODBManager._stringCommand = "PCL1112A1.get_prdt_warehouse_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                #region OracleParameter for Informatiom

                OracleParameter[] OraclParameters = new OracleParameter[8];

                OraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                OraclParameters[0].Value = stringInfo[1];

                OraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                OraclParameters[1].Value = intRecordFrom;

                OraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                OraclParameters[2].Value = intRecordTo;

                OraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                OraclParameters[3].Value = stringExpression;

                OraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                OraclParameters[4].Value = stringOrderBy;

                OraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                OraclParameters[5].Direction = ParameterDirection.Output;
                OraclParameters[5].Value = intTotal;

                // The ref cursor is the output that supplies the rows of the returned DataSet.
                OraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                OraclParameters[6].Direction = ParameterDirection.Output;


                OraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[7].Direction = ParameterDirection.InputOutput;
                OraclParameters[7].Value = stringErrorMsg;

                #endregion

                DataSet objDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Example: if p_count comes back as 57, intTotal becomes 57; if the value cannot
                // be parsed, TryParse leaves intTotal at 0.
                Int32.TryParse(OraclParameters[5].Value.ToString(), out intTotal);

                return objDataSet;


            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                stringOrderBy = null;
            }
        }

        /// <summary>
        /// Fetches data for one product type and warehouse pair through
        /// PCL1112A1.get_prdt_warehouse_all with two cursors. The status from GetDataAdapter is not
        /// checked here, so the DataSet is returned whatever the status, and the caller must check
        /// stringStatus.
        /// </summary>
        public DataSet PCL1112A1_GetProductTypeWarehousesLastRecordR1V1(string stringProductType, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL1112A1.get_prdt_warehouse_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;



                // Ten slots, with index 0 kept for the return value that is assigned after the
                // others.
                OracleParameter[] OraclParameters = new OracleParameter[10];
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                OraclParameters[1].Direction = ParameterDirection.Input;
                OraclParameters[1].Value = stringInfo[1];


                OraclParameters[2] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2, 950);
                OraclParameters[2].Direction = ParameterDirection.Input;
                OraclParameters[2].Value = stringProductType;

                OraclParameters[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2, 950);
                OraclParameters[3].Direction = ParameterDirection.Input;
                OraclParameters[3].Value = stringWarehouse;

                OraclParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Both cursors are in-out ref cursors, and GetDataAdapter receives them along with
                // the key values.
                OraclParameters[4].Direction = ParameterDirection.InputOutput;

                OraclParameters[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                OraclParameters[5].Direction = ParameterDirection.InputOutput;

                OraclParameters[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                OraclParameters[6].Direction = ParameterDirection.Input;
                // The module name here is a fixed string sent as given.
                OraclParameters[6].Value = "COLLOBORATION";


                OraclParameters[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                OraclParameters[7].Direction = ParameterDirection.InputOutput;
                OraclParameters[7].Value = stringErrorCode;

                OraclParameters[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                OraclParameters[8].Direction = ParameterDirection.InputOutput;
                OraclParameters[8].Value = stringErrorMsg;

                OraclParameters[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                OraclParameters[9].Direction = ParameterDirection.InputOutput;
                OraclParameters[9].Value = stringErrorDetails;

                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // Replaces the empty DataSet created at the top with whatever the manager returns.
                objDataSet = objODBManager.GetDataAdapter(OraclParameters, stringInfo, out stringStatus, out stringOutputResult);


                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        #endregion
    }
}
