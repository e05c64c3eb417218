/*
 * Saves and reads product grouping records through Oracle stored procedures. The save method opens
 * a connection and starts a transaction on it. It then walks the rows of a DataSet, uses one of
 * two builder methods to turn each row into a parameter array, and hands that array to the shared
 * database manager, committing once at the end. The builders and the read methods all set state on
 * the single clsOracleDataBaseManager instance: command type, command text and parameters. A
 * builder's result therefore has to reach SaveData before another call changes that state. Every
 * method reports through a status string that callers compare with "SUCCESS", stopping on any
 * other value.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

/// <summary>
/// PCL : Product Classification
/// </summary>
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// clsProductGrouping class is used to save and retrieve the product grouping details.
    /// </summary>   
    public class clsProductGrouping
    {
        //Class Level Declaration
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Shared helper that turns caught exceptions into status and output values, and fills the
        /// reference-field and audit-trail parameter slots for both builders.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Starting values for the InputOutput error parameters of every procedure call in this
        /// class; nothing here assigns them, so each call passes their default value.
        /// </summary>
        private string stringErrorCode, stringErrorMsg, stringErrorDetails;

        /// <summary>
        /// Constructor for clsProductGrouping Class
        /// </summary>
        public clsProductGrouping()
        {
            // Every method on this object uses this one manager, including its command text,
            // command type and parameter fields, so calls on one instance have to run one after
            // another, not at the same time.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Destructor for clsProductGrouping class
        /// </summary>
        ~clsProductGrouping()
        {
        }

        /// <summary>
        /// Sends each changed row to its stored procedure inside one transaction. Rows of table 0
        /// go through the product_grouping_1 builder and rows of table 1 through the
        /// product_grouping_2 builder; tables at index 2 or higher are walked but match no case.
        /// Returns the last status string, or null when an exception is caught. For example, if
        /// table 0 holds three rows and one has an empty dml_indicator, SaveData runs twice.
        /// </summary>
        public string PCL0804_ProductGroupingManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            NameValueCollection nvcResult = new NameValueCollection();
            string stringError = string.Empty;
            string stringCommandText;
            // Gives the out array a value up front; the OpenConnection call below replaces it
            // straight away.
            stringOutputResult = new string[3];
            try
            {
                // If the connection cannot be opened, the method returns its status before any
                // transaction exists; the finally block still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // One transaction covers all rows. The builders pass p_commit "N" to the
                // procedures, so nothing is committed until the Commit after the loops.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The table index, not the table name, decides which procedure a row is sent to,
                // so the order of tables in the DataSet matters.
                for (int i = 0; i < objDataSet.Tables.Count; i++)
                {
                    if (objDataSet.Tables[i].Rows.Count > 0)
                    {
                        for (int j = 0; j < objDataSet.Tables[i].Rows.Count; j++)
                        {
                            objDataRow = objDataSet.Tables[i].Rows[j];

                            // A row with an empty dml_indicator is treated as unchanged and
                            // skipped. A DBNull indicator also gives "" through ToString, so it is
                            // skipped too.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (i)
                                {
                                    case 0:
                                        // The builder returns the parameter array and, through its
                                        // out argument, the procedure name. The array goes to the
                                        // manager's OraclParameters property, and the name goes to
                                        // SaveData as the command text.
                                        objODBManager.OraclParameters = PCL0804A0_product_grouping_1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            // Leaving here skips the Commit below; the finally
                                            // block still disposes the connection.
                                            return stringStatus;
                                        }
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        break;
                                    case 1:
                                        // Same build-then-save sequence as table 0, using the
                                        // product_grouping_2 layout.
                                        objODBManager.OraclParameters = PCL0804A2_product_grouping_2(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            return stringStatus;
                                        }
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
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
                // Reached only when every builder and every SaveData call for every changed row
                // returned "SUCCESS".
                objOracleTransaction.Commit();
                // This is the status of the last call made. If no row had an indicator, it is the
                // "SUCCESS" that OpenConnection returned.
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The helper fills the status and output values from the exception, but this path
                // returns null instead of a status string, so callers should also read
                // stringStatus.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early failure returns inside the loop, so the
                // connection is always handed back to the manager for disposal.
                objODBManager.DisposeConnection(stringInfo);


                nvcResult = null;
                stringError = null;
                stringCommandText = null;
                objOracleTransaction = null;
                objDataRow = null;

            }
        }

        /// <summary>
        /// Method to map the values to the oracle parameter. Store Procedure name: PCL0804A0.product_grouping_1
        /// </summary>
        /// <param stringName="objDataRow">Data row that contains the value to the oracle parameter</param>
        /// <param stringName="stringInfo">String array that contains the object connection values used by clsOracleDataBaseManager
        /// for connection and disposing connection</param>
        /// <param stringName="stringCommandText">Returns the store procedure name</param>
        /// <param stringName="stringStatus">Success, failure or warning status of this method</param>
        /// <param stringName="stringOutputResult">If the method returns warning, 
        /// the warning text will be populated in this string array</param>
        /// <returns>Array of Oracle Parameter</returns>
        public OracleParameter[] PCL0804A0_product_grouping_1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name travels back to the caller through this out argument; this
            // builder does not set it on the manager.
            stringCommandText = "PCL0804A0.product_grouping_1";
            // Sets the command type on the shared manager that the following SaveData call runs
            // with.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // There are 55 slots. Index 0 is the return value and is filled last. Slots 8 to
                // 22 belong to ReferenceFieldInfo and slots 26 to 31 to AuditTrialInfo. Any change
                // in how many slots those helpers fill means every later index here must shift.
                OracleParameter[] arrOraParam = new OracleParameter[55];
                // The business entity id comes from the caller's stringInfo[1], not from the row,
                // unlike the product_grouping_2 builder, which reads the be_id column.
                arrOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrOraParam[1].Value = stringInfo[1];
                // ToString turns a DBNull cell into an empty string. A missing column throws
                // instead, and the catch block below turns that into a status.
                arrOraParam[2] = new OracleParameter("p_level1", OracleDbType.Varchar2); arrOraParam[2].Value = objDataRow["level1"].ToString();
                arrOraParam[3] = new OracleParameter("p_level2", OracleDbType.Varchar2); arrOraParam[3].Value = objDataRow["level2"].ToString();
                arrOraParam[4] = new OracleParameter("p_level3", OracleDbType.Varchar2); arrOraParam[4].Value = objDataRow["level3"].ToString();
                arrOraParam[5] = new OracleParameter("p_level4", OracleDbType.Varchar2); arrOraParam[5].Value = objDataRow["level4"].ToString();
                arrOraParam[6] = new OracleParameter("p_level5", OracleDbType.Varchar2); arrOraParam[6].Value = objDataRow["level5"].ToString();
                arrOraParam[7] = new OracleParameter("p_tree_view", OracleDbType.Varchar2); arrOraParam[7].Value = objDataRow["tree_view"].ToString();
                // The helper writes the reference-field parameters into the same array, starting
                // at index 8, and sets the status.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, arrOraParam, out stringStatus, out stringOutputResult);
                // On helper failure the method returns null with the helper's status; the caller
                // checks the status before using the array.
                if (stringStatus != "SUCCESS") return null;
                arrOraParam[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2); arrOraParam[23].Value = objDataRow["delmark"].ToString();
                arrOraParam[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); arrOraParam[24].Value = "UNSEND";
                arrOraParam[25] = new OracleParameter("g_data_source", OracleDbType.Varchar2); arrOraParam[25].Value = "APPLICATION";
                // The helper writes the audit-trail parameters starting at index 26; the next
                // explicit slot is 32.
                objCommonFunction.AuditTrialInfo(26, objDataRow, stringInfo, arrOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Slots p_level6 through p_level20 repeat level1 to level5 three times in order.
                // For example, p_level6, p_level11 and p_level16 all receive the row's level1
                // value.
                arrOraParam[32] = new OracleParameter("p_level6", OracleDbType.Varchar2); arrOraParam[32].Value = objDataRow["level1"].ToString();
                arrOraParam[33] = new OracleParameter("p_level7", OracleDbType.Varchar2); arrOraParam[33].Value = objDataRow["level2"].ToString();
                arrOraParam[34] = new OracleParameter("p_level8", OracleDbType.Varchar2); arrOraParam[34].Value = objDataRow["level3"].ToString();
                arrOraParam[35] = new OracleParameter("p_level9", OracleDbType.Varchar2); arrOraParam[35].Value = objDataRow["level4"].ToString();
                arrOraParam[36] = new OracleParameter("p_level10", OracleDbType.Varchar2); arrOraParam[36].Value = objDataRow["level5"].ToString();
                arrOraParam[37] = new OracleParameter("p_level11", OracleDbType.Varchar2); arrOraParam[37].Value = objDataRow["level1"].ToString();
                arrOraParam[38] = new OracleParameter("p_level12", OracleDbType.Varchar2); arrOraParam[38].Value = objDataRow["level2"].ToString();
                arrOraParam[39] = new OracleParameter("p_level13", OracleDbType.Varchar2); arrOraParam[39].Value = objDataRow["level3"].ToString();
                arrOraParam[40] = new OracleParameter("p_level14", OracleDbType.Varchar2); arrOraParam[40].Value = objDataRow["level4"].ToString();
                arrOraParam[41] = new OracleParameter("p_level15", OracleDbType.Varchar2); arrOraParam[41].Value = objDataRow["level5"].ToString();
                arrOraParam[42] = new OracleParameter("p_level16", OracleDbType.Varchar2); arrOraParam[42].Value = objDataRow["level1"].ToString();
                arrOraParam[43] = new OracleParameter("p_level17", OracleDbType.Varchar2); arrOraParam[43].Value = objDataRow["level2"].ToString();
                arrOraParam[44] = new OracleParameter("p_level18", OracleDbType.Varchar2); arrOraParam[44].Value = objDataRow["level3"].ToString();
                arrOraParam[45] = new OracleParameter("p_level19", OracleDbType.Varchar2); arrOraParam[45].Value = objDataRow["level4"].ToString();
                arrOraParam[46] = new OracleParameter("p_level20", OracleDbType.Varchar2); arrOraParam[46].Value = objDataRow["level5"].ToString();
                arrOraParam[47] = new OracleParameter("g_module_name", OracleDbType.Varchar2); arrOraParam[47].Value = "COLLABORATION";
                arrOraParam[48] = new OracleParameter("p_update_id", OracleDbType.Varchar2); arrOraParam[48].Value = "Y";
                arrOraParam[49] = new OracleParameter("p_rowid", OracleDbType.Varchar2); arrOraParam[49].Value = objDataRow["rowid"].ToString();
                // "N" leaves committing to the transaction held by the manipulation method, so a
                // failure in a later row keeps earlier rows uncommitted.
                arrOraParam[50] = new OracleParameter("p_commit", OracleDbType.Varchar2); arrOraParam[50].Value = "N";
                // The error parameters are InputOutput with sizes 100 and 4000 so the procedure
                // has room to write error text back into them.
                arrOraParam[51] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrOraParam[51].Direction = ParameterDirection.InputOutput; arrOraParam[51].Value = stringErrorCode;
                arrOraParam[52] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrOraParam[52].Direction = ParameterDirection.InputOutput; arrOraParam[52].Value = stringErrorMsg;
                arrOraParam[53] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrOraParam[53].Direction = ParameterDirection.InputOutput; arrOraParam[53].Value = stringErrorDetails;
                // This is the same indicator value the caller tested for being non-empty; the
                // parameter is sized to one character.
                arrOraParam[54] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); arrOraParam[54].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but sits at index 0, the first
                // position in the array.
                arrOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOraParam[0].Direction = ParameterDirection.ReturnValue;
                // Setting "SUCCESS" here overwrites the status left by AuditTrialInfo, which has
                // already been checked.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOraParam;

            }
            catch (Exception ex)
            {
                // Any exception during mapping, such as a missing column, becomes a status through
                // the helper, and the method returns a null array.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Method to map the values to the oracle parameter. Store Procedure name: PCL0804A2.product_grouping_2
        /// </summary>
        /// <param stringName="objDataRow">Data row that contains the value to the oracle parameter</param>
        /// <param stringName="stringInfo">String array that contains the object connection values used by clsOracleDataBaseManager
        /// for connection and disposing connection</param>
        /// <param stringName="stringCommandText">Returns the store procedure name</param>
        /// <param stringName="stringStatus">Success, failure or warning status of this method</param>
        /// <param stringName="stringOutputResult">If the method returns warning, 
        /// the warning text will be populated in this string array</param>
        /// <returns>Array of Oracle Parameter</returns>
        public OracleParameter[] PCL0804A2_product_grouping_2(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder does not set the manager's command type; the save path relies on the
            // type already set on the shared manager.
            stringCommandText = "PCL0804A2.product_grouping_2";
            try
            {
                // There are 36 slots. Index 0 is the return value, slots 4 to 18 belong to
                // ReferenceFieldInfo, and slots 22 to 27 belong to AuditTrialInfo.
                OracleParameter[] arrOraParam = new OracleParameter[36];



                // Here the business entity id is read from the row's be_id column.
                arrOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); arrOraParam[1].Value = objDataRow["be_id"].ToString();

                arrOraParam[2] = new OracleParameter("p_ite_id", OracleDbType.Varchar2); arrOraParam[2].Value =objDataRow["ite_id"].ToString();
                // The p_ite_lot_id parameter takes the row's tree_view column.
                arrOraParam[3] = new OracleParameter("p_ite_lot_id", OracleDbType.Varchar2); arrOraParam[3].Value = objDataRow["tree_view"].ToString();
                // The reference-field parameters start at index 4 in this layout; the next
                // explicit slot is 19.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                arrOraParam[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2); arrOraParam[19].Value = objDataRow["delmark"].ToString();
                arrOraParam[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); arrOraParam[20].Value = "UNSEND";
                arrOraParam[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2); arrOraParam[21].Value = "APPLICATION";
                // The audit-trail parameters start at index 22; the next explicit slot is 28.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, arrOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                arrOraParam[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2); arrOraParam[28].Value = "COLLABORATION";
                arrOraParam[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2); arrOraParam[29].Value = "Y";
                arrOraParam[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2); arrOraParam[30].Value = objDataRow["rowid"].ToString();
                // "N" again defers the commit to the caller's transaction.
                arrOraParam[31] = new OracleParameter("p_commit", OracleDbType.Varchar2); arrOraParam[31].Value = "N";

                // The error parameters use the same sizes as in the other builder, 100 and 4000,
                // so both procedures can write back messages of equal length.
                arrOraParam[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); arrOraParam[32].Direction = ParameterDirection.InputOutput; arrOraParam[32].Value = stringErrorCode;
                arrOraParam[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); arrOraParam[33].Direction = ParameterDirection.InputOutput; arrOraParam[33].Value = stringErrorMsg;
                arrOraParam[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); arrOraParam[34].Direction = ParameterDirection.InputOutput; arrOraParam[34].Value = stringErrorDetails;
                arrOraParam[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); arrOraParam[35].Value = objDataRow["dml_indicator"].ToString();

                // The return-value slot is filled last but stays at index 0.
                arrOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOraParam[0].Direction = ParameterDirection.ReturnValue;
                // Only reached after both helpers reported "SUCCESS"; this replaces their status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrOraParam;

            }
            catch (Exception ex)
            {
                // Exceptions while mapping the row become a status, and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads product grouping data for one tree view through get_product_grouping_all. The two
        /// RefCursor parameters carry the procedure's result sets. The status from GetDataAdapter
        /// is passed straight through without a check, so a failure can still return a DataSet
        /// value.
        /// </summary>
        public DataSet PCL0804A1_GetProductGroupingLastRecordR1V1(string stringTreeview, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrOraParam;
            DataSet objDataSet = new DataSet();
            try
            {
                // The command text and type are set on the shared manager, not passed as
                // arguments, so they must be set before GetDataAdapter runs.
                objODBManager._stringCommand = "PCL0804A1.get_product_grouping_all";

                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are 9 slots; index 0 holds the return value, and the inputs start at index
                // 1.
                arrOraParam = new OracleParameter[9];

                arrOraParam[1] = new OracleParameter("p_bei_be_id", OracleDbType.Varchar2, 950);
                arrOraParam[1].Direction = ParameterDirection.Input;
                // The business entity id comes from stringInfo[1], as in the other read methods.
                arrOraParam[1].Value = stringInfo[1];

                arrOraParam[2] = new OracleParameter("p_tree_view", OracleDbType.Varchar2, 950);
                arrOraParam[2].Direction = ParameterDirection.Input;
                arrOraParam[2].Value = stringTreeview;

                // The cursor parameters get no input value; the procedure opens them.
                arrOraParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrOraParam[3].Direction = ParameterDirection.InputOutput;

                arrOraParam[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                arrOraParam[4].Direction = ParameterDirection.InputOutput;

                arrOraParam[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                arrOraParam[5].Direction = ParameterDirection.Input;
                arrOraParam[5].Value = "COLLOBORATION";

                // The error parameters are InputOutput so the procedure can write back into them.
                arrOraParam[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrOraParam[6].Direction = ParameterDirection.InputOutput;
                arrOraParam[6].Value = stringErrorCode;

                arrOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOraParam[7].Direction = ParameterDirection.InputOutput;
                arrOraParam[7].Value = stringErrorMsg;

                arrOraParam[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrOraParam[8].Direction = ParameterDirection.InputOutput;
                arrOraParam[8].Value = stringErrorDetails;

                arrOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrOraParam[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter receives stringInfo, the same connection values that
                // OpenConnection takes in the save path.
                objDataSet = objODBManager.GetDataAdapter(arrOraParam, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Setting the local variables to null here does not affect the DataSet already
                // returned, because the return value was fixed before the finally block ran.
                arrOraParam = null;
                objDataSet = null;
                arrOraParam = null;
            }
        }

        /// <summary>
        /// Reads one page of the product grouping list. The condition string and the record range
        /// from intRecordFrom to intRecordTo go to the procedure, and the total matching count
        /// comes back through intTotal. For example, passing 21 and 40 asks for the second page of
        /// twenty.
        /// </summary>
        public DataSet PCL0804A1_GetProductGroupingListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, 
                                        out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrOraParam;
            DataSet objDataSet = new DataSet();
            // intTotal stays 0 on every failure path, because it is set only after a successful
            // fill.
            intTotal = 0;            
            try
            {
                objODBManager._stringCommand = "PCL0804A1.get_product_grouping_1_lists";

                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are 7 slots; this procedure has no return-value parameter, so the inputs
                // start at index 0.
                arrOraParam = new OracleParameter[7];

                arrOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrOraParam[0].Value = stringInfo[1];

                arrOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arrOraParam[1].Value = intRecordFrom;

                arrOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arrOraParam[2].Value = intRecordTo;

                arrOraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arrOraParam[3].Value = stringExpression;

                // p_count is an Output parameter; the count is read back from it after the fill.
                arrOraParam[4] = new OracleParameter("p_count", OracleDbType.Int32);
                arrOraParam[4].Direction = ParameterDirection.Output;
                arrOraParam[4].Value = intTotal;

                arrOraParam[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrOraParam[5].Direction = ParameterDirection.Output;

                arrOraParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOraParam[6].Direction = ParameterDirection.InputOutput;
                arrOraParam[6].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(arrOraParam, stringInfo, out stringStatus, out stringOutputResult);

                // On failure the method returns null, and intTotal keeps the 0 set at the top.
                if (stringStatus != "SUCCESS") return null;

                // TryParse leaves intTotal at 0 when the returned text is not an integer; a
                // returned count of 137 gives 137.
                int.TryParse(arrOraParam[4].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Nulling the locals does not change the DataSet already handed back to the
                // caller.
                arrOraParam = null;
                objDataSet = null;
                arrOraParam = null;
            }
        }

        /// <summary>
        /// Reads the grouping level data for one level number through get_grp_level_no. The status
        /// from GetDataAdapter is passed through unchecked.
        /// </summary>
        public DataSet PGCF0101A1_GetGRPLevelNoListsR1V1(string stringLevelNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrOraParam;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PGCF0101A1.get_grp_level_no";

                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are 4 slots and no return-value parameter; p_be_id sits at index 0.
                arrOraParam = new OracleParameter[4];

                arrOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id again comes from stringInfo[1].
                arrOraParam[0].Value = stringInfo[1];

                arrOraParam[1] = new OracleParameter("p_level_no", OracleDbType.Varchar2);
                arrOraParam[1].Value = stringLevelNo;

                // The Output cursor carries the rows that become the returned DataSet.
                arrOraParam[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                arrOraParam[2].Direction = ParameterDirection.Output;

                arrOraParam[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrOraParam[3].Direction = ParameterDirection.InputOutput;
                arrOraParam[3].Value = stringErrorMsg;

                // Runs the command text and type set above on the shared manager.
                objDataSet = objODBManager.GetDataAdapter(arrOraParam, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception ex)
            {
                // An exception becomes a status through the helper, and the method returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing the locals leaves the returned reference unchanged.
                arrOraParam = null;
                objDataSet = null;
                arrOraParam = null;
            }
        }
    }
}
