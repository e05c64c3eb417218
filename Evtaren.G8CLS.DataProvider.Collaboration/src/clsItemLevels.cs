/*
 * Writes and reads item-level records through Oracle stored procedures, and every call shares one
 * database-manager object and one helper object. The two manipulation methods open a connection,
 * begin a transaction on it and walk the rows of a DataSet. For each row with a non-empty
 * dml_indicator, a builder method supplies a parameter array and a procedure name; the array is
 * placed on the manager and then SaveData is called. The three read methods instead set the
 * manager's command name and command type, then pass their own array to GetDataAdapter. Every
 * method reports its outcome through a status string that callers compare with "SUCCESS", and
 * exceptions go to the shared Exception helper.
 */
using Evtaren.G8.DbManager;
using System;
using Oracle.DataAccess.Client;
using System.Data;
using Evtaren.G8.ServerEngine;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns its own manager and helper. Command text, command type or parameters that
    /// one method sets on the manager stay there until another method replaces them.
    /// </summary>
    public class clsItemLevels
    {
        /// <summary>
        /// OpenConnection must succeed before objOraclConnection is used to begin a transaction.
        /// Both manipulation methods release the connection in their finally blocks.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies exception reporting, the reference and audit parameter fillers, and the Oracle
        /// date conversion that the builders use.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// stringPrimaryID takes the out value of the SaveData overload used in the update loop, so
        /// after a run it holds the value from the last saved row. The three error strings seed the
        /// InputOutput error parameters of every call; no shown method assigns them, so they start
        /// as null.
        /// </summary>
        string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;

        public clsItemLevels()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsItemLevels()
        {

        }

        /// <summary>
        /// Applies a DataSet of changes inside one transaction and chooses the procedure by table
        /// position. Rows in table 0 go to item_levels through PCL0506A0_ItemLevelsR1V1, and rows
        /// in table 1 go to update_item_details through PCL0504A6_UpdateItemDetailsR1V1. Any
        /// further tables are iterated, but no case matches them. The first status other than
        /// SUCCESS, whether from opening, building or saving, is returned at once, before Commit.
        /// On an exception the method returns null and the status comes from the Exception helper.
        /// </summary>
        public string PCL0506_ItemLevelsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText = String.Empty;
            stringOutputResult = new string[3];

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns straight away; the finally block still calls
                // DisposeConnection.
                if (stringStatus != "SUCCESS") return stringStatus;

                OracleTransaction txn;
                // Needs the open connection from the step above; the SaveData calls in the loop
                // run while this transaction is open.
                txn = objODBManager.objOraclConnection.BeginTransaction();

                DataRow objDataRow;
                //ITEM_LEVELS INSERT/UPDATE/DELETE
                /*[BEGIN]*/
                for (int i = 0; i < objDataSet.Tables.Count; i++)
                {
                    // Empty tables are skipped. An empty DataSet reaches Commit with stringStatus
                    // still holding the SUCCESS from OpenConnection.
                    if (objDataSet.Tables[i].Rows.Count > 0)
                    {
                        for (int j = 0; j < objDataSet.Tables[i].Rows.Count; j++)
                        {
                            objDataRow = objDataSet.Tables[i].Rows[j];

                            // Every table needs a dml_indicator column; a missing column throws
                            // and ends in the catch. Rows with an empty indicator are skipped, and
                            // the indicator's value is passed on to the procedure rather than
                            // interpreted here.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The table index, not a column, decides the builder. For example,
                                // with two tables, row 0 of the first goes to
                                // PCL0506A0.item_levels and row 0 of the second goes to
                                // PCL0504A6.update_item_details.
                                switch (i)
                                {
                                    case 0://Add
                                        // The builder returns the procedure name through
                                        // stringCommandText. The array must be on OraclParameters
                                        // before SaveData runs, because SaveData receives only the
                                        // command text.
                                        objODBManager.OraclParameters = PCL0506A0_ItemLevelsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // A failing builder returns a null array, and this check
                                        // keeps that array from reaching SaveData.
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    case 1://update
                                        objODBManager.OraclParameters = PCL0504A6_UpdateItemDetailsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                /*[END]*/
                txn.Commit();
                // Holds the status of the last SaveData call, or of OpenConnection when no row was
                // sent.
                return stringStatus;

            }
            catch (Exception obejctException)
            {
                // The helper fills both out values from the exception, so callers read the error
                // there while the return value is null.
                objCommonFunction.Exception(stringInfo, obejctException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);
                stringCommandText = null;

            }

        }

        //PCL0506A0.item_levels
        public OracleParameter[] PCL0506A0_ItemLevelsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try, so the caller gets the procedure name even when building fails.
            stringCommandText = "PCL0506A0.item_levels";

            try
            {
                // Slot 0 holds the return value and slots 1 to 15 hold row columns. Slots 16 to 30
                // and 34 to 39 are not assigned in this method; the helper calls receive 16 and 34
                // as their start indices. The rest are fixed, control or error parameters.
                OracleParameter[] parmArray = new OracleParameter[49];

                parmArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two entries; a shorter array throws here, and the
                // method returns null through the catch.
                parmArray[1].Value = stringInfo[1];
                parmArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                parmArray[2].Value = objDataRow["id"].ToString();
                parmArray[3] = new OracleParameter("p_level_id", OracleDbType.Varchar2);
                parmArray[3].Value = objDataRow["level_id"].ToString();
                parmArray[4] = new OracleParameter("p_level_no", OracleDbType.Decimal);
                // Numeric columns are read as text. An empty value becomes a null parameter value;
                // otherwise the text is parsed, so "3" becomes 3.0, while "abc" throws
                // FormatException and the method returns null.
                if (objDataRow["level_no"].ToString() == "")
                    parmArray[4].Value = null;
                else
                    parmArray[4].Value = Convert.ToDouble(objDataRow["level_no"].ToString());
                parmArray[5] = new OracleParameter("p_include", OracleDbType.Varchar2);
                parmArray[5].Value = objDataRow["include"].ToString();
                parmArray[6] = new OracleParameter("p_in_key", OracleDbType.Varchar2);
                parmArray[6].Value = objDataRow["in_key"].ToString();
                parmArray[7] = new OracleParameter("p_description", OracleDbType.Varchar2);
                parmArray[7].Value = objDataRow["description"].ToString();
                parmArray[8] = new OracleParameter("p_itel_type", OracleDbType.Varchar2);
                parmArray[8].Value = objDataRow["itel_type"].ToString();
                parmArray[9] = new OracleParameter("p_maximum_child_level", OracleDbType.Decimal);
                if (objDataRow["maximum_child_level"].ToString() == "")
                    parmArray[9].Value = null;
                else
                    parmArray[9].Value = Convert.ToDouble(objDataRow["maximum_child_level"].ToString());
                parmArray[10] = new OracleParameter("p_current_capacity", OracleDbType.Decimal);
                if (objDataRow["current_capacity"].ToString() == "")
                    parmArray[10].Value = null;
                else
                    parmArray[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                parmArray[11] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                parmArray[11].Value = objDataRow["itel_id"].ToString();
                parmArray[12] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                parmArray[12].Value = objDataRow["itel_level_id"].ToString();
                parmArray[13] = new OracleParameter("p_itel_level_no", OracleDbType.Decimal);
                if (objDataRow["itel_level_no"].ToString() == "")
                    parmArray[13].Value = null;
                else
                    parmArray[13].Value = Convert.ToDouble(objDataRow["itel_level_no"].ToString());
                parmArray[14] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                parmArray[14].Value = objDataRow["itel_be_id"].ToString();
                parmArray[15] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                parmArray[15].Value = objDataRow["remarks"].ToString();

                // If the status is not SUCCESS, the method returns null and the helper's status
                // stays with the caller.
                objCommonFunction.ReferenceFieldInfo(16, objDataRow, stringInfo, parmArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                parmArray[31] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                parmArray[31].Value = objDataRow["delmark"].ToString();
                parmArray[32] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and p_data_source take fixed values, not values from the row.
                parmArray[32].Value = "UNSEND";
                parmArray[33] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                parmArray[33].Value = "APPLICATION";

                // Follows the same pattern as the reference call, starting at index 34.
                objCommonFunction.AuditTrialInfo(34, objDataRow, stringInfo, parmArray, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Repeats the delmark value from slot 31, under the same parameter name.
                parmArray[40] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                parmArray[40].Value = objDataRow["delmark"].ToString();
                parmArray[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                parmArray[41].Value = "COLLABORATION";
                parmArray[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                parmArray[42].Value = "Y";
                parmArray[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                parmArray[43].Value = objDataRow["rowid"].ToString();
                parmArray[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The procedure is passed N for p_commit; the calling loop commits the transaction
                // after all rows.
                parmArray[44].Value = "N";
                // The InputOutput error parameters are sized 100 and 4000, which bounds the text
                // the procedure can write back.
                parmArray[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parmArray[45].Direction = ParameterDirection.InputOutput;
                parmArray[45].Value = stringErrorCode;
                parmArray[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parmArray[46].Direction = ParameterDirection.InputOutput;
                parmArray[46].Value = stringErrorMsg;
                parmArray[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parmArray[47].Direction = ParameterDirection.InputOutput;
                parmArray[47].Value = stringErrorDetails;
                parmArray[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                parmArray[48].Value = objDataRow["dml_indicator"].ToString();

                // Created last but stored at index 0, so the return value is the first entry of
                // the array.
                parmArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parmArray[0].Direction = ParameterDirection.ReturnValue;


                // Success is set only after every slot is filled, and stringOutputResult is null
                // on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return parmArray;

            }
            catch (Exception ObjectException)
            {
                objCommonFunction.Exception(stringInfo, ObjectException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        //PCL0506A1.get_item_level_list
        public DataSet PCL0506A1_GetItemLevelsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of item levels for the entity in stringInfo[1], bounded by
            // intRecordFrom and intRecordTo and shaped by the caller's condition and order-by
            // text. intRecordCount receives the procedure's p_count output.
            OracleParameter[] parmArray;
            DataSet objDataSet = new DataSet();
            // Stays 0 if the call fails or throws.
            intRecordCount = 0;

            // Set on the shared manager before the try; GetDataAdapter uses whatever command name
            // and command type are on the manager when it runs.
            objODBManager._stringCommand = "PCL0506A1.get_item_level_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                parmArray = new OracleParameter[8];
                parmArray[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parmArray[0].Value = stringInfo[1];
                parmArray[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                parmArray[1].Value = intRecordFrom;
                parmArray[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                parmArray[2].Value = intRecordTo;
                // The condition and order-by strings are passed through without change.
                parmArray[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                parmArray[3].Value = stringExpression;
                parmArray[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                parmArray[4].Value = stringOrderBy;
                parmArray[5] = new OracleParameter("p_count", OracleDbType.Int32);
                parmArray[5].Direction = ParameterDirection.Output;
                // Only a starting value; the real count is read back after the call.
                parmArray[5].Value = intRecordCount;
                parmArray[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                parmArray[6].Direction = ParameterDirection.Output;
                parmArray[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parmArray[7].Direction = ParameterDirection.InputOutput;
                parmArray[7].Value = stringErrorMsg;


                objDataSet = objODBManager.GetDataAdapter(parmArray, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the method returns null and intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return null;

                // If the output's text is not an integer, TryParse leaves the count at 0 instead
                // of throwing.
                int.TryParse(parmArray[5].Value.ToString(), out intRecordCount);
                return objDataSet;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing these locals does not affect the caller, because the return value was
                // already taken.
                stringOrderBy = null;
                parmArray = null;
                objDataSet = null;
                parmArray = null;
            }
        }

        //PCL0506A1.get_item_levels_all
        public DataSet PCL0506A1_GetItemLevelsLastRecordR1V1(string stringID, string stringLevelID, string stringLevelNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches item levels for one id, level id and level number within the entity in
            // stringInfo[1].
            OracleParameter[] parmArray;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0506A1.get_item_levels_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                parmArray = new OracleParameter[10];

                parmArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                parmArray[1].Direction = ParameterDirection.Input;
                parmArray[1].Value = stringInfo[1];

                parmArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                parmArray[2].Direction = ParameterDirection.Input;
                parmArray[2].Value = stringID;

                parmArray[3] = new OracleParameter("p_level_id", OracleDbType.Varchar2, 950);
                parmArray[3].Direction = ParameterDirection.Input;
                parmArray[3].Value = stringLevelID;

                parmArray[4] = new OracleParameter("p_level_no", OracleDbType.Decimal, 950);
                parmArray[4].Direction = ParameterDirection.Input;
                // A null string converts to 0; an empty or non-numeric string throws and the
                // method returns null. For example, "2" is sent as 2.0.
                parmArray[4].Value = Convert.ToDouble(stringLevelNo);

                // This cursor is InputOutput, whereas the list method declares its cursor as
                // Output.
                parmArray[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parmArray[5].Direction = ParameterDirection.InputOutput;


                parmArray[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                parmArray[6].Direction = ParameterDirection.Input;
                parmArray[6].Value = "COLLOBORATION";

                parmArray[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parmArray[7].Direction = ParameterDirection.InputOutput;
                parmArray[7].Value = stringErrorCode;
                parmArray[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parmArray[8].Direction = ParameterDirection.InputOutput;
                parmArray[8].Value = stringErrorMsg;
                parmArray[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parmArray[9].Direction = ParameterDirection.InputOutput;
                parmArray[9].Value = stringErrorDetails;

                parmArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parmArray[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet and status from GetDataAdapter go back unchanged, so the caller must
                // check stringStatus.
                objDataSet = objODBManager.GetDataAdapter(parmArray, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                parmArray = null;
                objDataSet = null;
                parmArray = null;
            }
        }

        //PCL0504A1.get_item_detail_list
        public DataSet PCL0504A1_GetItemDetailListsR1V1(string stringItelFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Lists item details for the entity in stringInfo[1], filtered by stringItelFlag
            // through p_flag.
            OracleParameter[] parmArray;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0504A1.get_item_detail_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There is no return-value slot here, so p_be_id sits at index 0.
                parmArray = new OracleParameter[4];

                parmArray[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                parmArray[0].Direction = ParameterDirection.Input;
                parmArray[0].Value = stringInfo[1];

                parmArray[1] = new OracleParameter("p_flag", OracleDbType.Varchar2, 950);
                parmArray[1].Direction = ParameterDirection.Input;
                parmArray[1].Value = stringItelFlag;

                parmArray[2] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                parmArray[2].Direction = ParameterDirection.InputOutput;

                parmArray[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parmArray[3].Direction = ParameterDirection.InputOutput;
                parmArray[3].Value = stringErrorMsg;

                // The status is passed to the caller without being checked here.
                objDataSet = objODBManager.GetDataAdapter(parmArray, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                parmArray = null;
                objDataSet = null;
                parmArray = null;
            }
        }
        
        //##############################################################################################################################################################################################//

        public string PCL0504_UpdateItemLevelsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends each row of the first table that has a non-empty dml_indicator to
            // update_item_details inside one transaction. Other tables in the DataSet are not
            // read.
            DataRow objDataRow;
            String stringCommandText = String.Empty;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                OracleTransaction txn;
                txn = objODBManager.objOraclConnection.BeginTransaction();

                //ITEM_LEVELS INSERT/UPDATE/DELETE
                /*[BEGIN]*/
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0504A6_UpdateItemDetailsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // This overload also returns a primary id. Each row overwrites
                        // stringPrimaryID, so only the last row's value remains.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                /*[END]*/
                txn.Commit();
                // For a table with no qualifying rows, this is the SUCCESS from OpenConnection.
                return stringStatus;

            }
            catch (Exception obejctException)
            {
                objCommonFunction.Exception(stringInfo, obejctException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns in the loop.
                objODBManager.DisposeConnection(stringInfo);

                objDataRow = null;
                stringCommandText = null;
            }

        }

        //PCL0504A6.update_item_details
        public OracleParameter[] PCL0504A6_UpdateItemDetailsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try, so the caller has the procedure name even when building fails.
            stringCommandText = "PCL0504A6.update_item_details";

            try
            {
                // Slot 0 holds the return value, slots 1 to 7 come from stringInfo and the row,
                // slots 8 to 10 record the modification, and slots 11 to 16 carry the module,
                // commit, error and dml parameters.
                OracleParameter[] parmArray = new OracleParameter[17];

                parmArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parmArray[1].Value = stringInfo[1];

                parmArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Unlike the item-level builder, row values are passed as objects rather than
                // strings, so a DBNull in the row arrives here as DBNull.
                parmArray[2].Value = objDataRow["ID"];
                parmArray[3] = new OracleParameter("p_itel_be_id", OracleDbType.Varchar2);
                parmArray[3].Value = objDataRow["ITEL_BE_ID"];
                parmArray[4] = new OracleParameter("p_itel_id", OracleDbType.Varchar2);
                parmArray[4].Value = objDataRow["ITEL_ID"];
                parmArray[5] = new OracleParameter("p_itel_level_id", OracleDbType.Varchar2);
                parmArray[5].Value = objDataRow["ITEL_LEVEL_ID"];
                parmArray[6] = new OracleParameter("p_itel_level_no", OracleDbType.Decimal);
                // An empty value becomes DBNull.Value here, where the item-level builder uses
                // null; otherwise it is parsed the same way, so "4" becomes 4.0.
                if (objDataRow["ITEL_LEVEL_NO"].ToString() == "")
                    parmArray[6].Value = DBNull.Value;
                else
                    parmArray[6].Value = Convert.ToDouble(objDataRow["ITEL_LEVEL_NO"].ToString());
                parmArray[7] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                parmArray[7].Value = objDataRow["REFERENCE_6"];
                parmArray[8] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                parmArray[8].Value = stringInfo[3]; ;//STATION
                parmArray[9] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                parmArray[9].Value = stringInfo[2]; //USERID
                parmArray[10] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // The current local time is turned into text and converted by the helper. A failed
                // conversion returns null before the remaining slots are built.
                parmArray[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); //MODIFIED DATE
                if (stringStatus != "SUCCESS") return null;
                parmArray[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                parmArray[11].Value = "COLLOBORATION";

                parmArray[12] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The procedure is passed N for p_commit, as in the item-level builder; the
                // calling loop commits.
                parmArray[12].Value = "N";
                parmArray[13] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parmArray[13].Direction = ParameterDirection.InputOutput;
                parmArray[13].Value = stringErrorCode;
                parmArray[14] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parmArray[14].Direction = ParameterDirection.InputOutput;
                parmArray[14].Value = stringErrorMsg;
                parmArray[15] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parmArray[15].Direction = ParameterDirection.InputOutput;
                parmArray[15].Value = stringErrorDetails;

                parmArray[16] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                // The row's raw indicator is passed on; callers have already skipped rows where it
                // is empty.
                parmArray[16].Value = objDataRow["DML_INDICATOR"];


                parmArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parmArray[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return parmArray;

            }
            catch (Exception ObjectException)
            {
                // Any exception, such as a missing column or unparsable number, ends here with a
                // null array and the helper's status.
                objCommonFunction.Exception(stringInfo, ObjectException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

    }



}
