/*
 * Moves terminal records between ADO.NET DataSets and Oracle stored procedures through a
 * clsOracleDataBaseManager held by each instance, in two parallel sets named PCL1190 and PCL0303.
 * The save methods open a connection and begin a transaction. For each row of the first table with
 * a non-empty dml_indicator, they call the matching A0 builder to turn the row into a positional
 * OracleParameter array, place that array on the manager, call SaveData, and commit once after the
 * loop. The A1 methods instead set a stored procedure name and command type on the manager and get
 * a DataSet back from GetDataAdapter: either one page of rows plus a count, or the rows for one
 * id. Most steps report through stringStatus, and most methods stop as soon as it is not
 * "SUCCESS"; caught exceptions go to clsCommonFunction.Exception and the method returns null.
 * stringInfo[1] supplies p_be_id throughout, and the multi-unit save method swaps it per unit and
 * restores it at the end.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region Class TerminalsManipulation
    /// <summary>
    /// Every public method reports through the out parameters stringStatus and stringOutputResult.
    /// "SUCCESS" is the only status value these methods test for, and on an early return the status
    /// left by the failing call is passed through unchanged.
    /// </summary>
    public class clsTerminals
    {
        #region Private Variables

        /// <summary>
        /// Used by every method of the instance. The list methods write _stringCommand and
        /// _objCommandType on it and the save methods write OraclParameters, so each call replaces
        /// whatever the previous call left there.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives parts of the parameter arrays through ReferenceFieldInfo and AuditTrialInfoP,
        /// and every caught exception through Exception.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Nothing in this class assigns these three fields, so the InputOutput error parameters
        /// they seed are sent with a null starting value, and the text the procedures write back is
        /// not copied into them.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion

        #region Constructor

        /// <summary>
        /// Each instance builds its own manager and helper objects, which all later calls on that
        /// instance reuse.
        /// </summary>
        public clsTerminals()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        #region Destructor
        /// <summary>
        /// The finalizer has no body; the save methods call DisposeConnection in their finally
        /// blocks instead.
        /// </summary>
        ~clsTerminals()
        {
		}
        #endregion

        #region PCL1190_TerminalsManipulationR1V1

        /// <summary>
        /// Saves the rows of objDataSet.Tables[0] in one transaction, each row through
        /// PCL1190A0.Terminals with parameters from PCL1190A0_TerminalsR1V1. Commit runs only after
        /// every row has passed both status checks; a non-SUCCESS status returns at once, before
        /// Commit. Example: four rows, one with an empty dml_indicator, give three SaveData calls
        /// and then one Commit. Tables after index 0 are not read.
        /// </summary>
        public string PCL1190_TerminalsManipulationR1V1(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside try so finally can clear it; it is assigned only after
            // OpenConnection reports SUCCESS.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intcounter;

            try
            {
                // OpenConnection must succeed before objOraclConnection is used to begin the
                // transaction; on failure its status is returned and no row is visited, though
                // finally still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // SaveData is never handed this object; calling Commit on it is the one step in
                // this method that finishes the batch.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Rows are visited in table order, so their procedure calls run in that order.
                // With an empty table the loop is skipped and Commit runs with the status left by
                // OpenConnection, which is SUCCESS at that point.
                for (intcounter = 0; intcounter < objDataSet.Tables[0].Rows.Count; intcounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intcounter];

                    // A row whose dml_indicator is empty or DBNull is skipped, because
                    // DBNull.ToString() returns an empty string. A table without that column
                    // throws ArgumentException, which the catch block handles.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's array must be placed on the manager before SaveData, which
                        // receives only the command text and stringInfo. The builder returns null
                        // and a non-SUCCESS status when it fails, and that status is checked next.
                        objODBManager.OraclParameters = PCL1190A0_TerminalsR1V1(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save of any row returns before Commit, so none of the earlier
                        // rows in this batch are committed by this method.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTransaction.Commit();
                // When rows were saved, this is the status of the last SaveData, which passed the
                // check above and so is SUCCESS.
                return stringStatus;
            }
            catch (Exception exception)
            {
                // Exceptions reaching here come from steps outside the builder, such as a null
                // objDataSet, a missing Tables[0], a missing dml_indicator column or
                // BeginTransaction. The helper sets both out parameters, and the method returns
                // null instead of a status, so callers must read stringStatus.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit path, including the early status returns and the catch, so
                // DisposeConnection is called even when Commit was never reached. The assignments
                // after it only clear locals and do not change the value already returned.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intcounter = 0;
            }
        }
        #endregion

        #region PCL1190A0_TerminalsR1V1
        /// <summary>
        /// Turns one DataRow into the 55-slot positional parameter array for PCL1190A0.Terminals
        /// and returns it with the command text; it executes nothing itself. Slot 0 is the return
        /// value, slots 1 to 22 and 38 to 54 are set here, and two ranges are handed to helpers.
        /// Each slot's index must match its position in the procedure, so a new parameter needs a
        /// free index and a larger array.
        /// </summary>
        public OracleParameter[] PCL1190A0_TerminalsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Set before try so the out parameter is assigned on every path, including the catch.
            stringCommandText = "PCL1190A0.Terminals";
            try
            {
                // The length is fixed at 55, giving indices 0 to 54. Slot 0 is filled last, after
                // all the inputs.
                OracleParameter[] objOraclParameter = new OracleParameter[55];
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id. PCL1190_TerminalsManipulationR2V1 overwrites
                // this element with each business unit id before calling the builder.
                objOraclParameter[1].Value = stringInfo[1];
                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns go through ToString(), so a DBNull column is sent as an empty
                // string, not as a null value.
                objOraclParameter[2].Value = objDataRow["id"].ToString();
                objOraclParameter[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameter[3].Value = objDataRow["remarks"].ToString();
                objOraclParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameter[4].Value = objDataRow["description"].ToString();
                objOraclParameter[5] = new OracleParameter("p_beserpt_id", OracleDbType.Varchar2);
                objOraclParameter[5].Value = objDataRow["beserpt_id"].ToString();
                objOraclParameter[6] = new OracleParameter("p_beserpt_be_id", OracleDbType.Varchar2);
                objOraclParameter[6].Value = objDataRow["beserpt_be_id"].ToString();
                objOraclParameter[7] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objOraclParameter[7].Value = objDataRow["block"].ToString();
                objOraclParameter[8] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objOraclParameter[8].Value = objDataRow["unit"].ToString();
                objOraclParameter[9] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objOraclParameter[9].Value = objDataRow["street"].ToString();
                objOraclParameter[10] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                objOraclParameter[10].Value = objDataRow["postal_code"].ToString();
                objOraclParameter[11] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                objOraclParameter[11].Value = objDataRow["from_opening_time"].ToString();
                objOraclParameter[12] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objOraclParameter[12].Value = objDataRow["to_opening_time"].ToString();
                objOraclParameter[13] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objOraclParameter[13].Value = objDataRow["operation_during_lunch"].ToString();
                objOraclParameter[14] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objOraclParameter[14].Value = objDataRow["lunch_time"].ToString();
                objOraclParameter[15] = new OracleParameter("p_stuffing_time", OracleDbType.Double);
                if (objDataRow["stuffing_time"].ToString() == "")
                    objOraclParameter[15].Value = null;
                else
                    objOraclParameter[15].Value = Convert.ToDouble(objDataRow["stuffing_time"].ToString());
                objOraclParameter[16] = new OracleParameter("p_unstuffing_time", OracleDbType.Double);
                if (objDataRow["unstuffing_time"].ToString() == "")
                    objOraclParameter[16].Value = null;
                else
                    objOraclParameter[16].Value = Convert.ToDouble(objDataRow["unstuffing_time"].ToString());
                objOraclParameter[17] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objOraclParameter[17].Value = objDataRow["to_lunch_time"].ToString();
                objOraclParameter[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclParameter[18].Value = objDataRow["contact_person"].ToString();
                objOraclParameter[19] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclParameter[19].Value = objDataRow["address"].ToString();
                objOraclParameter[20] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclParameter[20].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameter[21] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclParameter[21].Value = objDataRow["district"].ToString();
                objOraclParameter[22] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclParameter[22].Value = objDataRow["becty_id"].ToString();

                // ReferenceFieldInfo receives the array and start index 23. This method sets
                // nothing in slots 23 to 37 itself, so that range is left to the helper, and its
                // status is checked before anything else is added.
                objCommonFunction.ReferenceFieldInfo(23, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Indexes resume at 38. p_gw_status and p_data_source are the same constants for
                // every row and are not read from the DataRow.
                objOraclParameter[38] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameter[38].Value = objDataRow["delmark"].ToString();
                objOraclParameter[39] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameter[39].Value = "UNSEND";
                objOraclParameter[40] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameter[40].Value = "APPLICATION";
                // AuditTrialInfoP gets start index 41. Slots 41 to 46 are not set in this method,
                // and the next explicit slot is 47.
                objCommonFunction.AuditTrialInfoP(41, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // g_module_name, p_update_id and p_commit are constants for every row; only
                // p_rowid here comes from the row, from its rowid column.
                objOraclParameter[47] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameter[47].Value = "COLLABORATION";
                objOraclParameter[48] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameter[48].Value = "Y";
                objOraclParameter[49] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameter[49].Value = objDataRow["rowid"].ToString();
                objOraclParameter[50] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameter[50].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write text back into them.
                objOraclParameter[51] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[51].Direction = ParameterDirection.InputOutput;
                objOraclParameter[51].Value = stringErrorCode;
                objOraclParameter[52] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[52].Direction = ParameterDirection.InputOutput;
                objOraclParameter[52].Value = stringErrorMsg;
                objOraclParameter[53] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[53].Direction = ParameterDirection.InputOutput;
                objOraclParameter[53].Value = stringErrorDetails;
                // Declared with size 1 and filled from the same dml_indicator column that the save
                // loops test for emptiness.
                objOraclParameter[54] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameter[54].Value = objDataRow["dml_indicator"].ToString();

                // Created last but stored at index 0, ahead of every input, as a ReturnValue of
                // size 255.
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

				// Status is set to SUCCESS explicitly at the end, after both helper checks have
				// passed, and stringOutputResult is cleared for the caller.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraclParameter;
            }
            catch (Exception exception)
            {
                // On any exception here, including a missing column or a failed number parse, the
                // helper sets status and output, and the null array tells the save loop to stop.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region PCL1190A1_GetTerminalsListsR1V1
        /// <summary>
        /// Reads one page of terminals from PCL1190A1.get_terminals_list. The command and its type
        /// are set on the manager, eight parameters are bound, and GetDataAdapter returns the
        /// DataSet. intRecordFrom, intRecordTo, the condition text and the order-by text are passed
        /// to the procedure unchanged, and p_count is read back afterwards into intRecordCount.
        /// </summary>
        public DataSet PCL1190A1_GetTerminalsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, 
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();
            // Assigned before try because an out parameter must be set on every path; callers get
            // 0 unless the count is read and parsed.
            intRecordCount = 0;

            try
            {
                // Both settings are state on the manager and must be in place before
                // GetDataAdapter, which receives only the parameters and stringInfo.
                objODBManager._stringCommand = "PCL1190A1.get_terminals_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Unlike the save and last-record arrays, this one has no returnValue slot: index
                // 0 is p_be_id, and all eight slots are filled in order.
                objOraclParameter = new OracleParameter[8];
                objOraclParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameter[0].Value = stringInfo[1];
                objOraclParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameter[1].Value = intRecordFrom;
                objOraclParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameter[2].Value = intRecordTo;
                objOraclParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameter[3].Value = stringExpression;
                objOraclParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameter[4].Value = stringOrderBy;
                // p_count is an Output parameter; the 0 assigned as its value is not sent in, and
                // the returned value is parsed further down.
                objOraclParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameter[5].Direction = ParameterDirection.Output;
                objOraclParameter[5].Value = intRecordCount;
                objOraclParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameter[6].Direction = ParameterDirection.Output;
                objOraclParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed fetch the method returns null, and intRecordCount stays 0.
                if (stringStatus != "SUCCESS") return null;

                // The output value goes through ToString() and int.TryParse, and text that is not
                // a valid int leaves intRecordCount at 0. Example: a returned count of 137 gives
                // intRecordCount 137.
                int.TryParse((objOraclParameter[5].Value).ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // These assignments only clear locals and a by-value parameter; the DataSet
                // already chosen for return is not affected.
                stringOrderBy = null;
                objOraclParameter = null;
                objDataSet = null;
                objOraclParameter = null;
            }
        }
        #endregion

        #region PCL1190A1_GetTerminalsLastRecordR1V1
        /// <summary>
        /// Fetches the terminal rows for one id from PCL1190A1.get_terminals_all. Unlike the list
        /// method, it does not check the status from GetDataAdapter: the DataSet is returned as
        /// received, so callers must test stringStatus themselves.
        /// </summary>
        public DataSet PCL1190A1_GetTerminalsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL1190A1.get_terminals_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight slots, with returnValue at index 0 and the inputs from index 1, the same
                // layout as the save builders. Here p_cursor is InputOutput, not Output.
                objOraclParameter = new OracleParameter[8];
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParameter[1].Direction = ParameterDirection.Input;
                objOraclParameter[1].Value = stringInfo[1];
                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParameter[2].Direction = ParameterDirection.Input;
                objOraclParameter[2].Value = stringID;
                objOraclParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclParameter[3].Direction = ParameterDirection.InputOutput;
                objOraclParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameter[4].Direction = ParameterDirection.Input;
                objOraclParameter[4].Value = "COLLOBORATION";
                objOraclParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[5].Direction = ParameterDirection.InputOutput;
                objOraclParameter[5].Value = stringErrorCode;
                objOraclParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[6].Direction = ParameterDirection.InputOutput;
                objOraclParameter[6].Value = stringErrorMsg;
                objOraclParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorDetails;
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOraclParameter = null;
                objDataSet = null;
                objOraclParameter = null;
            }
        }
        #endregion

        #region PCL1190_TerminalsManipulationR2V1
        /// <summary>
        /// Performs the same save as PCL1190_TerminalsManipulationR1V1 but runs the whole table
        /// once per entry of stringBusinessUnits, all inside one transaction. Example: two ids and
        /// three rows with a non-empty dml_indicator give six SaveData calls, all rows for the
        /// first id before any for the second, then one Commit. An empty stringBusinessUnits saves
        /// nothing and still commits.
        /// </summary>
        public string PCL1190_TerminalsManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intcounter;
            // Holds the caller's stringInfo[1] so finally can put it back; it is initialised
            // because finally reads it on every path.
            string stringBeId = "";
            try
            {
                stringBeId = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                foreach (string strBeId in stringBusinessUnits)
                {
                    // This write lands in the caller's own array. The builder and its helpers,
                    // SaveData, and Exception on a failure all see the current id, not the
                    // caller's original value.
                    stringInfo[1] = strBeId;
                    // The row loop restarts from 0 for each id, so the same rows are read again
                    // for every business unit.
                    for (intcounter = 0; intcounter < objDataSet.Tables[0].Rows.Count; intcounter++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intcounter];

                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PCL1190A0_TerminalsR1V1(objDataRow, stringInfo, out stringCommandText,
                                out stringStatus, out stringOutputResult);
                            // A builder or save failure for any id returns before Commit, with
                            // stringInfo[1] still holding that id until finally restores it.
                            if (stringStatus != "SUCCESS") return stringStatus;
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }

                // Reached only when every row for every id passed its checks.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // Restores the caller's stringInfo[1] on every exit path, including early returns
                // and exceptions. DisposeConnection above has already run with the last id still
                // in place.
                stringInfo[1] = stringBeId;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intcounter = 0;
            }
        }
        #endregion

        #region PCL0303_TerminalsManipulationR1V12

        /// <summary>
        /// Runs the same save loop as PCL1190_TerminalsManipulationR1V1, but each row is built by
        /// PCL0303A0_TerminalsR1V12 and saved through PCL0303A0.terminals, inside one transaction
        /// that commits only after all rows pass.
        /// </summary>
        public string PCL0303_TerminalsManipulationR1V12(DataSet objDataSet, string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intcounter;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // As in the other loops, rows with an empty or DBNull dml_indicator are skipped,
                // and an empty table leads straight to Commit.
                for (intcounter = 0; intcounter < objDataSet.Tables[0].Rows.Count; intcounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intcounter];

                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0303A0_TerminalsR1V12(objDataRow, stringInfo, out stringCommandText,
                            out stringStatus, out stringOutputResult);
                        // A null array from the builder arrives with a non-SUCCESS status, so the
                        // method stops here before SaveData is called with it.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every flagged row has been built and saved with SUCCESS.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intcounter = 0;
            }
        }
        #endregion

        #region PCL0303A0_TerminalsR1V12
        /// <summary>
        /// Builds the same parameters as PCL1190A0_TerminalsR1V1 in the same slots 0 to 54, for
        /// command PCL0303A0.terminals, plus a 56th slot. The same rules apply: text columns are
        /// sent through ToString(), and empty numeric columns are sent as null.
        /// </summary>
        public OracleParameter[] PCL0303A0_TerminalsR1V12(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0303A0.terminals";
            try
            {
                OracleParameter[] objOraclParameter = new OracleParameter[56];
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameter[1].Value = stringInfo[1];
                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclParameter[2].Value = objDataRow["id"].ToString();
                objOraclParameter[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameter[3].Value = objDataRow["remarks"].ToString();
                objOraclParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameter[4].Value = objDataRow["description"].ToString();
                objOraclParameter[5] = new OracleParameter("p_beserpt_id", OracleDbType.Varchar2);
                objOraclParameter[5].Value = objDataRow["beserpt_id"].ToString();
                objOraclParameter[6] = new OracleParameter("p_beserpt_be_id", OracleDbType.Varchar2);
                objOraclParameter[6].Value = objDataRow["beserpt_be_id"].ToString();
                objOraclParameter[7] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objOraclParameter[7].Value = objDataRow["block"].ToString();
                objOraclParameter[8] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objOraclParameter[8].Value = objDataRow["unit"].ToString();
                objOraclParameter[9] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objOraclParameter[9].Value = objDataRow["street"].ToString();
                objOraclParameter[10] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                objOraclParameter[10].Value = objDataRow["postal_code"].ToString();
                objOraclParameter[11] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                objOraclParameter[11].Value = objDataRow["from_opening_time"].ToString();
                objOraclParameter[12] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objOraclParameter[12].Value = objDataRow["to_opening_time"].ToString();
                objOraclParameter[13] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objOraclParameter[13].Value = objDataRow["operation_during_lunch"].ToString();
                objOraclParameter[14] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objOraclParameter[14].Value = objDataRow["lunch_time"].ToString();
                objOraclParameter[15] = new OracleParameter("p_stuffing_time", OracleDbType.Double);
                if (objDataRow["stuffing_time"].ToString() == "")
                    objOraclParameter[15].Value = null;
                else
                    objOraclParameter[15].Value = Convert.ToDouble(objDataRow["stuffing_time"].ToString());
                objOraclParameter[16] = new OracleParameter("p_unstuffing_time", OracleDbType.Double);
                if (objDataRow["unstuffing_time"].ToString() == "")
                    objOraclParameter[16].Value = null;
                else
                    objOraclParameter[16].Value = Convert.ToDouble(objDataRow["unstuffing_time"].ToString());
                objOraclParameter[17] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objOraclParameter[17].Value = objDataRow["to_lunch_time"].ToString();
                objOraclParameter[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclParameter[18].Value = objDataRow["contact_person"].ToString();
                objOraclParameter[19] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraclParameter[19].Value = objDataRow["address"].ToString();
                objOraclParameter[20] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclParameter[20].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameter[21] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclParameter[21].Value = objDataRow["district"].ToString();
                objOraclParameter[22] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclParameter[22].Value = objDataRow["becty_id"].ToString();

                // The helper again owns slots 23 to 37, and a non-SUCCESS status returns null
                // before the rest of the array is filled.
                objCommonFunction.ReferenceFieldInfo(23, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter[38] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameter[38].Value = objDataRow["delmark"].ToString();
                objOraclParameter[39] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameter[39].Value = "UNSEND";
                objOraclParameter[40] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameter[40].Value = "APPLICATION";
                // Slots 41 to 46 are again left to AuditTrialInfoP, and the explicit slots resume
                // at 47.
                objCommonFunction.AuditTrialInfoP(41, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter[47] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameter[47].Value = "COLLABORATION";
                objOraclParameter[48] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameter[48].Value = "Y";
                objOraclParameter[49] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameter[49].Value = objDataRow["rowid"].ToString();
                objOraclParameter[50] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameter[50].Value = "N";
                objOraclParameter[51] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[51].Direction = ParameterDirection.InputOutput;
                objOraclParameter[51].Value = stringErrorCode;
                objOraclParameter[52] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[52].Direction = ParameterDirection.InputOutput;
                objOraclParameter[52].Value = stringErrorMsg;
                objOraclParameter[53] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[53].Direction = ParameterDirection.InputOutput;
                objOraclParameter[53].Value = stringErrorDetails;
                objOraclParameter[54] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameter[54].Value = objDataRow["dml_indicator"].ToString();
                // p_id1 is the only slot beyond 54, which is why this array has 56 entries; it is
                // Output with size 950 and is given no input value.
                objOraclParameter[55] = new OracleParameter("p_id1", OracleDbType.Varchar2,950);
                objOraclParameter[55].Direction = ParameterDirection.Output;
               
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameter;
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

        #region PCL0303A1_GetTerminalsListsR1V12
        /// <summary>
        /// Uses the same paging call and eight-parameter layout as PCL1190A1_GetTerminalsListsR1V1,
        /// against PCL0303A1.get_terminals_lists.
        /// </summary>
        public DataSet PCL0303A1_GetTerminalsListsR1V12(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom,
            int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();
            // Set before try so the out parameter has a value on the null-return and catch paths.
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PCL0303A1.get_terminals_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclParameter = new OracleParameter[8];
                objOraclParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameter[0].Value = stringInfo[1];
                objOraclParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameter[1].Value = intRecordFrom;
                objOraclParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameter[2].Value = intRecordTo;
                objOraclParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameter[3].Value = stringExpression;
                objOraclParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameter[4].Value = stringOrderBy;
                objOraclParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameter[5].Direction = ParameterDirection.Output;
                objOraclParameter[5].Value = intRecordCount;
                objOraclParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameter[6].Direction = ParameterDirection.Output;
                objOraclParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // As in the other list method, a count whose text does not parse leaves
                // intRecordCount at 0.
                int.TryParse((objOraclParameter[5].Value).ToString(), out intRecordCount);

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
                objOraclParameter = null;
                objDataSet = null;
                objOraclParameter = null;
            }
        }
        #endregion

        #region PCL0303A1_GetTerminalsLastRecordR1V12
        /// <summary>
        /// Same as PCL1190A1_GetTerminalsLastRecordR1V1, but for PCL0303A1.get_terminals_all. The
        /// status from GetDataAdapter is passed through unchecked, and the DataSet is returned as
        /// received.
        /// </summary>
        public DataSet PCL0303A1_GetTerminalsLastRecordR1V12(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0303A1.get_terminals_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclParameter = new OracleParameter[8];
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParameter[1].Direction = ParameterDirection.Input;
                objOraclParameter[1].Value = stringInfo[1];
                // No Direction is set on p_id; OracleParameter defaults to Input, so it is bound
                // the same way as in the other last-record method.
                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParameter[2].Value = stringID;
                objOraclParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclParameter[3].Direction = ParameterDirection.InputOutput;
                objOraclParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameter[4].Direction = ParameterDirection.Input;
                objOraclParameter[4].Value = "COLLOBORATION";
                objOraclParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[5].Direction = ParameterDirection.InputOutput;
                objOraclParameter[5].Value = stringErrorCode;
                objOraclParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[6].Direction = ParameterDirection.InputOutput;
                objOraclParameter[6].Value = stringErrorMsg;
                objOraclParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorDetails;
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOraclParameter = null;
                objDataSet = null;
                objOraclParameter = null;
            }
        }
        #endregion
    }
    #endregion
}
