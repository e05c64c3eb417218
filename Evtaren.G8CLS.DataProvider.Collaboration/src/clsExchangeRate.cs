/*
 * Writes and reads exchange-rate rows through Oracle stored procedures: builders turn one DataRow
 * into a parameter array, and drivers open the connection, start one transaction, save each row
 * and commit. For each row a driver stores the builder's array in the manager's OraclParameters
 * and then calls SaveData with the builder's command text, so those two steps must stay paired and
 * in that order. Drivers that send one row to several business units overwrite stringInfo[1],
 * which every builder reads as p_cur_be_id, and put the caller's value back in their finally
 * block. Status travels as the string "SUCCESS" in the out parameters; most drivers stop at the
 * first other value, while the error-table and batch-upload drivers log the failing row and go on.
 * The two readers set the manager's command name and type, then fetch cursors through
 * GetDataAdapter.
 */
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;

using System.Configuration;
using Evtaren.G8.DbManager;



namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Every call overwrites the manager's connection, command and parameter state, so two calls
    /// running at once on one instance would share that state.
    /// </summary>
    public class clsExchangeRate
    {
        /// <summary>
        /// Holds the connection used for BeginTransaction, the pending OraclParameters array that
        /// SaveData sends, and the command name and type that GetDataAdapter reads.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives every caught exception together with stringInfo and fills the out status and
        /// result; it also converts dates and fills the reference and audit slots of the builders'
        /// arrays.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// No method in this class assigns it; its only use is as the starting value of the CMS
        /// builder's p_id_1 output parameter.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// These three supply the starting values of the InputOutput error-code, message and
        /// details parameters on every procedure call; this class only reads them and never stores
        /// what the procedure hands back.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Each instance gets its own manager and helper, so connection state is never shared
        /// between instances.
        /// </summary>
        public clsExchangeRate()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsExchangeRate()
        { }

        #region Exchange Rates
        /// <summary>
        /// Saves each row of table "t2" that has a DML indicator through PCL0101A2.exchange_rate
        /// for the caller's business unit, all in one transaction. Returns the last status after a
        /// full run, the first failed status as soon as one appears (before Commit), or null after
        /// an exception, with the status and result then set by the Exception handler.
        /// </summary>
        public string PCL0101_ExchangeRateManipulationR1V1(DataSet objDataSet,
           string[] stringInfo,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                // Must succeed before objOraclConnection is used to begin the transaction below; a
                // failed open returns its status without touching the rows.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // An empty filter selects every row, and the sort puts them in ascending indicator
                // order. E.g. indicators U, I, D and an empty one come out as empty, D, I, U: the
                // empty row is skipped, and deletes are saved before inserts and updates.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");

                // The single Commit after the loop covers the saves made on this connection while
                // the transaction is open.
                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    // DBNull and empty text both give "" here, so a row with either has nothing to
                    // write and is skipped.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The array must be on the manager before SaveData runs, because SaveData
                        // takes only the command text and stringInfo.
                        objODBManager.OraclParameters = PCL0101A2_Exchange_Rates(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // The first failing row ends the method at once, so no row after it is
                        // attempted.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Reached only when every row with an indicator reported "SUCCESS"; an early
                // return skips this line.
                objOTransaction.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                // Runs before the finally block, so the handler still sees the connection and
                // stringInfo as they were when the error occurred; the method then returns null
                // instead of a status text.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns and the exception path, so the
                // connection is always handed back to the manager.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds the 42-slot parameter array for PCL0101A2.exchange_rate from one row. Slot 0 is
        /// the return value; 1 to 6 are business unit, currency, date and three rates; 7 and 25 are
        /// start points for the reference and audit helpers; 22 to 41 are fixed flags, keys, the
        /// error InputOutput slots and the DML indicator. Returns null, with the helper's status,
        /// when date conversion or either helper fails or any step throws. A rate text that is not
        /// a number throws, for example.
        /// </summary>
        public OracleParameter[] PCL0101A2_Exchange_Rates(DataRow objDataRow,
            string[] stringInfo,
            out string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // Set before the try so the out parameter has a value on every path, including the
            // failing ones.
            stringCommandText = "PCL0101A2.exchange_rate";
            try
            {
                OracleParameter[] objOParams = new OracleParameter[42];

                // The business unit comes from stringInfo[1], not from the row, so changing that
                // slot is how a caller aims the same row at another unit.
                objOParams[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                objOParams[1].Value = stringInfo[1];

                objOParams[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOParams[2].Value = objDataRow["cur_id"].ToString();

                // When wef_date is empty the parameter keeps no value at all; otherwise the common
                // helper converts the text and can fail the build.
                objOParams[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    objOParams[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOParams[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOParams[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOParams[4].Value = null;

                objOParams[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOParams[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOParams[5].Value = null;

                objOParams[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOParams[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOParams[6].Value = null;

                // Slots 7 to 21 are not set in this method: the helper gets the array and start
                // index 7, and this method resumes at slot 22.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // DELMARK is sent as text straight from the row; DBNull becomes "".
                objOParams[22] = new OracleParameter("p_delmark",
                      OracleDbType.Varchar2);
                objOParams[22].Value = objDataRow["delmark"].ToString();


                // p_gw_status is always "UNSEND" and g_data_source always "APPLICATION" for rows
                // built here.
                objOParams[23] = new OracleParameter("p_gw_status",
                   OracleDbType.Varchar2);
                objOParams[23].Value = "UNSEND";

                objOParams[24] = new OracleParameter("g_data_source",
                  OracleDbType.Varchar2);
                objOParams[24].Value = "APPLICATION";

                // Slots 25 to 30 are likewise left to the audit helper, which is given start index
                // 25; the next slot set here is 31.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // becur_id_1, rate_apply_to and id are read from the row as text; the row must
                // have these columns, or the indexer throws into the catch.
                objOParams[31] = new OracleParameter("p_becur_id_1",
                       OracleDbType.Varchar2);
                objOParams[31].Value = objDataRow["becur_id_1"].ToString();

                objOParams[32] = new OracleParameter("p_rate_apply_to",
                       OracleDbType.Varchar2);
                objOParams[32].Value = objDataRow["rate_apply_to"].ToString();


                objOParams[33] = new OracleParameter("p_id",
                       OracleDbType.Varchar2);
                objOParams[33].Value = objDataRow["id"].ToString();

                objOParams[34] = new OracleParameter("g_module_name",
                      OracleDbType.Varchar2);
                objOParams[34].Value = "COLLABORATION";

                // Always "Y" for every row built here.
                objOParams[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOParams[35].Value = "Y";

                // The row's rowid column is passed as text, empty for a DBNull.
                objOParams[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOParams[36].Value = objDataRow["rowid"].ToString();

                // p_commit goes out as "N"; the Commit in the calling driver after its loop is the
                // only commit this class issues.
                objOParams[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOParams[37].Value = "N";

                // Fixed sizes of 100, 4000 and 4000 characters apply to the three error slots;
                // their returned values are not read anywhere in this class.
                objOParams[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOParams[38].Direction = ParameterDirection.InputOutput;
                objOParams[38].Value = stringErrorCode;

                objOParams[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOParams[39].Direction = ParameterDirection.InputOutput;
                objOParams[39].Value = stringErrorMsg;

                objOParams[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOParams[40].Direction = ParameterDirection.InputOutput;
                objOParams[40].Value = stringErrorDetails;

                // Size 1, passed through from the row, such as "I", "U" or "D".
                objOParams[41] = new OracleParameter("p_dml_indicator",
                      OracleDbType.Varchar2, 1);
                objOParams[41].Value = objDataRow["dml_indicator"].ToString();

                // Filled last but stored at index 0, so in the array it comes before every input
                // slot.
                objOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOParams[0].Direction = ParameterDirection.ReturnValue;

                // Reached only after every step above succeeded; the result list is cleared to
                // null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOParams;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion Exchange Rates

        #region Exchange Rates Lists
        /// <summary>
        /// Fetches one page of the business unit's exchange rates through
        /// PCL0101A3.get_exchange_rates_lists, passing the condition and order-by text through
        /// unchanged. The manager's command name and type are set first because GetDataAdapter
        /// reads them. On success the procedure's p_count output becomes intTotal; on a failed
        /// status or an exception the method returns null and intTotal stays 0.
        /// </summary>
        public DataSet PCL0101A3_GetExchangeRateListsR1V1(string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleParameter[] objOParams;
            DataSet objDataSet = new DataSet();

            // Set before the try so the out parameter has a value even when the fetch fails.
            intTotal = 0;

            try
            {
                objODBManager._stringCommand = "PCL0101A3.get_exchange_rates_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOParams = new OracleParameter[8];

                objOParams[0] = new OracleParameter("p_be_id",
                        OracleDbType.Varchar2);
                // Unlike the write builders, the slots here start at 0 and there is no
                // return-value slot.
                objOParams[0].Value = stringInfo[1];

                // The record bounds go to the procedure as given; nothing here compares
                // intRecordFrom with intRecordTo.
                objOParams[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOParams[1].Value = intRecordFrom;

                objOParams[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOParams[2].Value = intRecordTo;

                objOParams[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOParams[3].Value = stringExpression;

                objOParams[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOParams[4].Value = stringOrderBy;

                // Output only; the 0 written here is just the starting value, and the procedure's
                // count is read after the fetch.
                objOParams[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOParams[5].Direction = ParameterDirection.Output;
                objOParams[5].Value = intTotal;

                // The page rows come back through this cursor and end up in the DataSet that
                // GetDataAdapter returns.
                objOParams[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOParams[6].Direction = ParameterDirection.Output;

                objOParams[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOParams[7].Direction = ParameterDirection.InputOutput;
                objOParams[7].Value = stringErrorMsg;

                // Connection handling for this fetch is left to GetDataAdapter; this method calls
                // neither OpenConnection nor DisposeConnection.
                objDataSet = objODBManager.GetDataAdapter(objOParams, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count arrives as a parameter Value whose text is parsed: a count of 137
                // gives intTotal 137, and text that does not parse leaves intTotal at 0.
                int.TryParse(objOParams[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing locals here does not affect the DataSet already taken as the return
                // value.
                stringOrderBy = null;
                objOParams = null;
                objDataSet = null;
                objOParams = null;
            }
        }
        #endregion Exchange Rates Lists

        #region Exchange Rates Last Records
        /// <summary>
        /// Fetches the rows for one id through PCL0101A3.get_exchange_rates_all, which yields two
        /// cursors. The status from GetDataAdapter is not tested here: the DataSet is returned
        /// together with whatever status the manager set, so callers must check stringStatus
        /// themselves. Returns null only after an exception.
        /// </summary>
        public DataSet PCL0101A3_GetExchangeRateLastRecordR1V1(string stringID, string[] stringInfo,
        out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOParams;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0101A3.get_exchange_rates_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nine slots: slot 0 is the return value and the inputs and cursors follow from
                // slot 1.
                objOParams = new OracleParameter[9];

                // The business unit again comes from stringInfo[1]; the id selects the record
                // whose rows are fetched.
                objOParams[1] = new OracleParameter("p_be_id",
                    OracleDbType.Varchar2, 950);
                objOParams[1].Direction = ParameterDirection.Input;
                objOParams[1].Value = stringInfo[1];

                objOParams[2] = new OracleParameter("p_id",
                    OracleDbType.Varchar2, 950);
                objOParams[2].Direction = ParameterDirection.Input;
                objOParams[2].Value = stringID;

                // Both cursors are InputOutput and carry no input value; their rows are what fill
                // the returned DataSet.
                objOParams[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOParams[3].Direction = ParameterDirection.InputOutput;

                objOParams[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOParams[4].Direction = ParameterDirection.InputOutput;

                objOParams[5] = new OracleParameter("g_module_name",
                    OracleDbType.Varchar2, 950);
                objOParams[5].Direction = ParameterDirection.Input;
                objOParams[5].Value = "COLLOBORATION";

                objOParams[6] = new OracleParameter("p_error_code",
                       OracleDbType.Varchar2, 100);
                objOParams[6].Direction = ParameterDirection.InputOutput;
                objOParams[6].Value = stringErrorCode;

                objOParams[7] = new OracleParameter("p_error_msg",
                    OracleDbType.Varchar2, 4000);
                objOParams[7].Direction = ParameterDirection.InputOutput;
                objOParams[7].Value = stringErrorMsg;

                objOParams[8] = new OracleParameter("p_error_details",
                    OracleDbType.Varchar2, 4000);
                objOParams[8].Direction = ParameterDirection.InputOutput;
                objOParams[8].Value = stringErrorDetails;

                // Set last but stored at index 0, matching the layout of the write builders.
                objOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOParams[0].Direction = ParameterDirection.ReturnValue;

                // Whatever the manager returns is passed on, together with its status.
                objDataSet = objODBManager.GetDataAdapter(objOParams, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the locals does not change the DataSet already returned.
                objOParams = null;
                objDataSet = null;
                objOParams = null;
            }
        }
        #endregion  Exchange Rates Last Records

        #region Exchange Rates Right To Left
        /// <summary>
        /// Saves the rows of "t2" once for each checked business unit and then once for each
        /// unchecked one, all in one transaction. For a checked unit the row goes unchanged; the
        /// unchecked pass is described at its loop. E.g. two checked units, one unchecked and three
        /// rows with indicators make nine SaveData calls before the single Commit. stringInfo[1] is
        /// overwritten with each unit and restored in finally.
        /// </summary>
        public string PCL0101_ExchangeRateManipulationR2V1(DataSet objDataSet,
            string[] stringBusinessUnits,
            string[] stringBusinessUnitsUnChecked,
            string[] stringInfo,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            string stringBusinessUnitID = "";
            try
            {
                // Kept so the finally block can give the caller its own business unit back.
                stringBusinessUnitID = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Opened once before both unit loops, so the checked and unchecked saves are
                // committed together or not at all by this method.
                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // A null stringBusinessUnits throws here and ends in the catch; an empty array
                // goes straight to the unchecked units.
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // The builder reads stringInfo[1] as p_cur_be_id, so this assignment is what
                    // sends the row to this unit.
                    stringInfo[1] = stringBusinessUnit;
                    // Rows are taken in table order, not sorted by indicator as in the single-unit
                    // driver.
                    for (intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                    {
                        objDataRow = objDataSet.Tables["t2"].Rows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {

                            // Uses the builder whose audit slots come from AuditTrialInfo1.
                            objODBManager.OraclParameters = PCL0101A2_Exchange_RatesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;

                            // Any failed status returns before Commit and leaves the remaining
                            // units and rows unsaved.
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }
                    }
                }
                // This loop stays after the checked one. It writes "Y" into DELMARK of every row
                // but a "D" row, and puts the old value back once the parameters are built.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    // Each unchecked unit is written into stringInfo[1] in turn, just as in the
                    // checked loop.
                    foreach (string stringBusinessUnitUnChecked in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = stringBusinessUnitUnChecked;
                        for (intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intCount];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Inserts and updates are marked, and the mark is put back once the
                                // parameters are built. "D" rows go to unchecked units unchanged.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";
                                // The builder copies DELMARK into p_delmark, so the temporary "Y"
                                // is already in the array when the row's own value comes back.
                                objODBManager.OraclParameters = PCL0101A2_Exchange_RatesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                // The status is tested only after the mark is restored, so an
                                // early return does not leave "Y" in the caller's row.
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }
                        }
                    }
                }
                // Reached only if every save for every checked and unchecked unit reported
                // "SUCCESS".
                objOTransaction.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Closes the connection on every path before stringInfo is restored.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // Runs after the catch, so the Exception handler saw the unit that failed while
                // the caller still gets its own unit back.
                stringInfo[1] = stringBusinessUnitID;
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds the same 42-slot array for PCL0101A2.exchange_rate as PCL0101A2_Exchange_Rates,
        /// slot for slot, except that slots 25 to 30 are left to AuditTrialInfo1 rather than
        /// AuditTrialInfo. PCL0101_ExchangeRateManipulationR2V1, R1V6 and R3V6 all call it, so a
        /// change here reaches each of them.
        /// </summary>
        public OracleParameter[] PCL0101A2_Exchange_RatesR2V1(DataRow objDataRow,
            string[] stringInfo,
            out string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringCommandText = "PCL0101A2.exchange_rate";
            try
            {
                OracleParameter[] objOParams = new OracleParameter[42];

                objOParams[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                // Whatever unit the driver last wrote into stringInfo[1] is the unit this row is
                // saved for.
                objOParams[1].Value = stringInfo[1];

                objOParams[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOParams[2].Value = objDataRow["cur_id"].ToString();

                objOParams[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                // An empty wef_date leaves the date slot without a value; a conversion failure
                // returns null with the helper's status.
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    objOParams[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }


                // Same rule for all three rates: empty text gives a null Value, and non-numeric
                // text throws into the catch.
                objOParams[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOParams[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOParams[4].Value = null;

                objOParams[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOParams[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOParams[5].Value = null;

                objOParams[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOParams[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOParams[6].Value = null;

                // The reference helper gets slots 7 to 21 by start index, exactly as in the
                // single-unit builder.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParams[22] = new OracleParameter("p_delmark",
                      OracleDbType.Varchar2);
                // Read at build time, so a DELMARK value the caller set on the row just before
                // this call is what gets sent.
                objOParams[22].Value = objDataRow["delmark"].ToString();



                objOParams[23] = new OracleParameter("p_gw_status",
                   OracleDbType.Varchar2);
                objOParams[23].Value = "UNSEND";

                objOParams[24] = new OracleParameter("g_data_source",
                  OracleDbType.Varchar2);
                objOParams[24].Value = "APPLICATION";

                // The only difference from PCL0101A2_Exchange_Rates: the audit slots from index 25
                // are filled by AuditTrialInfo1.
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParams[31] = new OracleParameter("p_becur_id_1",
                      OracleDbType.Varchar2);
                objOParams[31].Value = objDataRow["becur_id_1"].ToString();

                objOParams[32] = new OracleParameter("p_rate_apply_to",
                       OracleDbType.Varchar2);
                objOParams[32].Value = objDataRow["rate_apply_to"].ToString();

                objOParams[33] = new OracleParameter("p_id",
                       OracleDbType.Varchar2);
                objOParams[33].Value = objDataRow["id"].ToString();

                objOParams[34] = new OracleParameter("g_module_name",
                      OracleDbType.Varchar2);
                objOParams[34].Value = "COLLABORATION";

                objOParams[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOParams[35].Value = "Y";

                objOParams[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid text is sent as is; DBNull becomes "".
                objOParams[36].Value = objDataRow["rowid"].ToString();

                objOParams[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOParams[37].Value = "N";

                objOParams[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOParams[38].Direction = ParameterDirection.InputOutput;
                objOParams[38].Value = stringErrorCode;

                objOParams[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOParams[39].Direction = ParameterDirection.InputOutput;
                objOParams[39].Value = stringErrorMsg;

                objOParams[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOParams[40].Direction = ParameterDirection.InputOutput;
                objOParams[40].Value = stringErrorDetails;

                objOParams[41] = new OracleParameter("p_dml_indicator",
                      OracleDbType.Varchar2, 1);
                // The row's own indicator is sent here, unlike the PSC0101A2 builders, which fix
                // it to "I".
                objOParams[41].Value = objDataRow["dml_indicator"].ToString();

                objOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOParams[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after all 42 slots that this method and the two helpers
                // handle are set.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOParams;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion Exchange Rates Right To Left

        #region Exchange Rates Credit Management
        /// <summary>
        /// Sends every row of "t2" to each listed business unit through PSC0101A2.exchange_rate,
        /// always as an insert, in one transaction. Rows with an empty DML indicator are not
        /// skipped here, because the builder sends "I" whatever the row holds. E.g. three units and
        /// four rows make twelve saves; the first failed status returns before Commit, and finally
        /// restores stringInfo[1].
        /// </summary>
        public string PCL0101_ExchangeRateManipulationR3V1(DataSet objDataSet,
            string[] stringBusinessUnits,
            string[] stringInfo,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            string stringBusinessUnitID = "";
            try
            {
                // Saved before the unit loop rewrites stringInfo[1]; finally puts it back.
                stringBusinessUnitID = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();


                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // Aims every row of the following loop at this unit through p_cur_be_id.
                    stringInfo[1] = stringBusinessUnit;
                    for (intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                    {
                        objDataRow = objDataSet.Tables["t2"].Rows[intCount];
                        // No indicator test comes before this call, so every row in the table is
                        // built and saved.
                        objODBManager.OraclParameters = PCL0101A2_Exchange_RatesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Reached only when every unit and row reported "SUCCESS".
                objOTransaction.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // Restored after the catch has run, so a failure leaves the caller's business unit
                // in place.
                stringInfo[1] = stringBusinessUnitID;
                intCount = 0;
            }
        }

        /// <summary>
        /// Same 42-slot layout as the other builders and also uses AuditTrialInfo1 for the audit
        /// slots, but targets the PSC0101A2 package and fixes p_dml_indicator to "I" regardless of
        /// the row's own indicator.
        /// </summary>
        public OracleParameter[] PCL0101A2_Exchange_RatesR3V1(DataRow objDataRow,
            string[] stringInfo,
            out string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // The command text names the PSC0101A2 package; the driver passes this string to
            // SaveData as given.
            stringCommandText = "PSC0101A2.exchange_rate";
            try
            {
                OracleParameter[] objOParams = new OracleParameter[42];

                objOParams[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                // Business unit again from stringInfo[1], which the R3V1 driver sets per unit and
                // the R2V6 driver leaves as the caller's.
                objOParams[1].Value = stringInfo[1];

                objOParams[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOParams[2].Value = objDataRow["cur_id"].ToString();

                objOParams[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    objOParams[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOParams[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOParams[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOParams[4].Value = null;

                objOParams[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOParams[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOParams[5].Value = null;

                objOParams[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOParams[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOParams[6].Value = null;

                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParams[22] = new OracleParameter("p_delmark",
                      OracleDbType.Varchar2);
                objOParams[22].Value = objDataRow["delmark"].ToString();

                objOParams[23] = new OracleParameter("p_gw_status",
                   OracleDbType.Varchar2);
                objOParams[23].Value = "UNSEND";

                objOParams[24] = new OracleParameter("g_data_source",
                  OracleDbType.Varchar2);
                objOParams[24].Value = "APPLICATION";

                // Audit slots 25 to 30 come from AuditTrialInfo1 here, as in the R2V1 builder.
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                objOParams[31] = new OracleParameter("p_becur_id_1",
                      OracleDbType.Varchar2);
                objOParams[31].Value = objDataRow["becur_id_1"].ToString();

                objOParams[32] = new OracleParameter("p_rate_apply_to",
                       OracleDbType.Varchar2);
                objOParams[32].Value = objDataRow["rate_apply_to"].ToString();


                objOParams[33] = new OracleParameter("p_id",
                       OracleDbType.Varchar2);
                objOParams[33].Value = objDataRow["id"].ToString();

                objOParams[34] = new OracleParameter("g_module_name",
                      OracleDbType.Varchar2);
                objOParams[34].Value = "COLLABORATION";

                objOParams[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOParams[35].Value = "Y";

                objOParams[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOParams[36].Value = objDataRow["rowid"].ToString();

                objOParams[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOParams[37].Value = "N";

                objOParams[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOParams[38].Direction = ParameterDirection.InputOutput;
                objOParams[38].Value = stringErrorCode;

                objOParams[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOParams[39].Direction = ParameterDirection.InputOutput;
                objOParams[39].Value = stringErrorMsg;

                objOParams[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOParams[40].Direction = ParameterDirection.InputOutput;
                objOParams[40].Value = stringErrorDetails;

                objOParams[41] = new OracleParameter("p_dml_indicator",
                      OracleDbType.Varchar2, 1);
                // A fixed insert whatever the row says; the R3V1 and R2V6 drivers rely on this.
                objOParams[41].Value = "I";

                objOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOParams[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOParams;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion Exchange Rates Credit Management

        #region Exchange Rates SYSTEM
        /// <summary>
        /// For each "t2" row, saves once per configured business unit and then once more for the
        /// caller's own unit, in one transaction. NoOfBE gives the count n, and for k from 1 to n
        /// the setting BE_IDk names both the unit sent in stringInfo[1] and the row column whose
        /// value decides that pass. An empty value skips the pass, "DELMARK" sends DELMARK "Y",
        /// "UNDELMARK" sends "N", "I" turns an update into an insert, and any other value sends the
        /// row unchanged.
        /// </summary>
        public string PCL0101_ExchangeRateManipulationR1V6(DataSet objDataSet,
           string[] stringInfo,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount, intRepeat;
            string stringCurrentBeID = string.Empty;
            string stringKey = string.Empty;
            string stringDMLIndicator = string.Empty;
            string stringBusinessUnit = string.Empty;
            string stringCurrentDelmark = string.Empty;
            bool blnRun = true;
            short shortNoOfBE = 5;

            try
            {
                // NoOfBE must be present and fit a short; a missing setting makes ToString throw
                // before any connection is opened, and the method returns null from the catch.
                shortNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // Kept for the final pass and for the finally block, both of which put the
                // caller's unit back in stringInfo[1].
                stringCurrentBeID = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intCount];

                    // Runs n+1 times per row. E.g. NoOfBE 2, BE_ID1 "B1", BE_ID2 "B2" and a "U"
                    // row holding B1="DELMARK", B2="": pass 1 saves to B1 with DELMARK "Y", pass 2
                    // is skipped, and pass 3 saves to the caller's unit with the row unchanged.
                    for (intRepeat = 1; intRepeat <= shortNoOfBE + 1; intRepeat++)
                    {
                        // Read again on every pass, so the values the rewrites below change can be
                        // put back after the save.
                        stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringCurrentDelmark = objDataRow["DELMARK"].ToString();

                        if (intRepeat != shortNoOfBE + 1)
                        {
                            // The setting's value is used as a row column name here and as the
                            // business unit below; the row must have that column or the indexer
                            // throws into the catch.
                            stringKey = ConfigurationManager.AppSettings["BE_ID" + intRepeat.ToString()].ToString();
                            stringBusinessUnit = objDataRow[stringKey].ToString();
                        }

                        // "NORMAL" matches none of the three rewrites below, so the final pass
                        // sends the row as the caller gave it.
                        if (intRepeat == shortNoOfBE + 1)
                        {
                            stringInfo[1] = stringCurrentBeID;
                            stringBusinessUnit = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringKey;

                        // An empty column value means this unit gets no save for this row.
                        if (blnRun && stringBusinessUnit.Length > 0)
                        {
                            if (stringBusinessUnit == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringBusinessUnit == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringBusinessUnit == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // Tested after the rewrites, so a row whose indicator is empty is not
                            // saved on any pass.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // Built with the AuditTrialInfo1 builder, the same one the checked
                                // and unchecked unit loops use.
                                objODBManager.OraclParameters = PCL0101A2_Exchange_RatesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;

                                // Put back after each successful save so the next pass starts from
                                // the row's own values; a failed status returns before this line
                                // and leaves the rewrite in the row.
                                objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                                objDataRow["DELMARK"] = stringCurrentDelmark;

                                // Cleared here and read again from the row at the top of the next
                                // pass.
                                stringCurrentDelmark = "";
                                stringDMLIndicator = "";
                            }
                        }
                    }
                }
                // Reached only when every pass of every row reported "SUCCESS".
                objOTransaction.Commit();

                return stringStatus;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // The finally block restores the caller's unit even when a configured-unit pass
                // was the last to run.
                stringInfo[1] = stringCurrentBeID;
                intCount = 0;
            }
        }


        /// <summary>
        /// Saves the rows of the DataSet's first table, taken by index rather than as "t2", that
        /// have a non-empty DML indicator. Each row goes through the PSC0101A2 builder, so it is
        /// sent as an insert for the caller's business unit, and stringInfo is left unchanged. The
        /// first failed status returns before Commit; an exception returns null.
        /// </summary>
        public string PCL0101_ExchangeRateManipulationR2V6(DataSet objDataSet,
           string[] stringInfo,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The table is chosen by position, so the caller must put the rows to save in the
                // first table of the DataSet.
                for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The builder fixes p_dml_indicator to "I", so the indicator test above
                        // only decides which rows are sent, not how.
                        objODBManager.OraclParameters = PCL0101A2_Exchange_RatesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Reached only when every row with an indicator reported "SUCCESS".
                objOTransaction.Commit();

                return stringStatus;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }


        /// <summary>
        /// Saves each "t2" row for the caller's business unit and, instead of stopping at a
        /// failure, records it in an "ERRORS" table of BE_ID, ID and ERROR_MSG. The transaction is
        /// committed only if that table ends up empty, so after one failed row none of the saves
        /// are committed by this method. Returns a DataSet holding the ERRORS table in both cases,
        /// or null if the connection cannot be opened or an exception is thrown.
        /// </summary>
        public DataSet PCL0101_ExchangeRateManipulationR3V6(DataSet objDataSet,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount, intRepeat;
            string stringCurrentBeID = string.Empty;
            string stringKey = string.Empty;
            string stringDMLIndicator = string.Empty;
            string stringBusinessUnit = string.Empty;
            string stringCurrentDelmark = string.Empty;
            bool blnRun = true;
            short shortNoOfBE = 5;
            DataSet objResult = null;
            DataTable objDataTable = null;
            DataColumn objDataColumnBuinessUnit = null;
            DataColumn objDataColumnID = null;
            DataColumn objDataColumnErrorMsg = null;
            DataRow objDataRowNew = null;
            try
            {
                // The three columns get no DataType, so they take the DataColumn default of
                // string.
                objDataColumnBuinessUnit = new DataColumn();
                objDataColumnBuinessUnit.ColumnName = "BE_ID";

                objDataColumnID = new DataColumn();
                objDataColumnID.ColumnName = "ID";

                objDataColumnErrorMsg = new DataColumn();
                objDataColumnErrorMsg.ColumnName = "ERROR_MSG";

                // Collects one row per failed build or save; its row count decides below whether
                // the transaction is committed.
                objDataTable = new DataTable();
                objDataTable.TableName = "ERRORS";
                objDataTable.Namespace = "ERRORS";

                objDataTable.Columns.Add(objDataColumnBuinessUnit);
                objDataTable.Columns.Add(objDataColumnID);
                objDataTable.Columns.Add(objDataColumnErrorMsg);


                // A missing NoOfBE setting throws here, before the connection is opened, and the
                // method returns null from the catch.
                shortNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringCurrentBeID = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                // A failed open returns null rather than the status text; the status is still in
                // the out parameter.
                if (stringStatus != "SUCCESS") return null;


                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intCount];
                    // Captured per row so the indicator and mark can be restored after the save.
                    stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                    stringCurrentDelmark = objDataRow["DELMARK"].ToString();

                    // Every row is saved for the caller's own unit; the value is set again on each
                    // row.
                    stringInfo[1] = stringCurrentBeID;
                    // Fixed to "NORMAL", which matches none of the rewrites below, so each row is
                    // sent with its own DELMARK and indicator.
                    stringBusinessUnit = "NORMAL";
                    if (blnRun && stringBusinessUnit.Length > 0)
                    {
                        if (stringBusinessUnit == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else if (stringBusinessUnit == "UNDELMARK")
                            objDataRow["DELMARK"] = "N";
                        else if (stringBusinessUnit == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            objDataRow["DML_INDICATOR"] = "I";
                        // A row with an empty indicator is neither saved nor logged.
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PCL0101A2_Exchange_RatesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                // A failed build skips SaveData for this row only; the row is
                                // logged and the loop moves on.
                                objDataRowNew = objDataTable.NewRow();
                                objDataRowNew["BE_ID"] = stringInfo[1];
                                objDataRowNew["ID"] = objDataRow["ID"].ToString();
                                // The message is taken from stringOutputResult[1] only when the
                                // array has at least three entries; a two-entry or null result
                                // stores "".
                                objDataRowNew["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                objDataTable.Rows.Add(objDataRowNew);
                            }
                            else
                            {
                                // A failed save is logged the same way, and later rows are still
                                // attempted on the same transaction.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                {
                                    objDataRowNew = objDataTable.NewRow();
                                    objDataRowNew["BE_ID"] = stringInfo[1];
                                    objDataRowNew["ID"] = objDataRow["ID"].ToString();
                                    objDataRowNew["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                    objDataTable.Rows.Add(objDataRowNew);
                                }
                            }

                            // Restored whether the save succeeded or not, so the caller's row
                            // keeps its own values.
                            objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                            objDataRow["DELMARK"] = stringCurrentDelmark;
                            stringCurrentDelmark = "";
                            stringDMLIndicator = "";
                        }
                    }
                }
                // The ERRORS table is returned even when empty; an empty table is what tells the
                // caller the commit was made.
                objResult = new DataSet();
                objResult.Tables.Add(objDataTable);

                // With any error row present, Commit is not called here.
                if (objResult != null && objResult.Tables.Count > 0 && objResult.Tables[0].Rows.Count == 0)
                    objOTransaction.Commit();
                return objResult;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                stringInfo[1] = stringCurrentBeID;
                intCount = 0;
                // Clearing objResult does not change what is returned; the return value was
                // already taken.
                objResult = null;
                objDataColumnBuinessUnit = null;
                objDataColumnErrorMsg = null;
                objDataColumnID = null;
                objDataTable = null;
                objDataRowNew = null;
            }
        }

        #endregion  Exchange Rates SYSTEM

        #region Exchange Rates CMS
        /// <summary>
        /// Same flow as the single-unit driver: rows of "t2" sorted by DML_INDICATOR ascending,
        /// empty indicators skipped, each saved for the caller's business unit in one transaction.
        /// The only difference is the builder, the 44-slot CMS one. The first failed status returns
        /// before Commit; an exception returns null.
        /// </summary>
        public string PCL0101_ExchangeRateManipulationCMR1V1(DataSet objDataSet,
           string[] stringInfo,
           out string stringStatus,
           out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Ascending sort puts deletes before inserts and updates, as in the single-unit
                // driver.
                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");


                objOTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The CMS builder reads sync_status, so every row with an indicator must
                        // carry that column.
                        objODBManager.OraclParameters = PCL0101A2_Exchange_RatesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Reached only when every row with an indicator reported "SUCCESS".
                objOTransaction.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// Builds a 44-slot array with the same slots as the 42-slot builders up to p_id at 33,
        /// then p_sync_status from the row at 34. That moves module name, update flag, rowid,
        /// commit flag, the three error slots and the DML indicator up one place to 35 through 42,
        /// and p_id_1 is added at 43. Audit slots 25 to 30 come from AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PCL0101A2_Exchange_RatesCMR1V1(DataRow objDataRow,
            string[] stringInfo,
            out string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringCommandText = "PCL0101A2.exchange_rate";
            try
            {
                // Two slots larger than the other builders, for p_sync_status and p_id_1.
                OracleParameter[] objOParams = new OracleParameter[44];

                objOParams[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                // Business unit from stringInfo[1], which the CMS driver leaves as the caller's.
                objOParams[1].Value = stringInfo[1];

                objOParams[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOParams[2].Value = objDataRow["cur_id"].ToString();

                objOParams[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    objOParams[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }


                objOParams[4] = new OracleParameter("p_rate", OracleDbType.Double);
                if (objDataRow["rate"].ToString() != "")
                    objOParams[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOParams[4].Value = null;

                objOParams[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOParams[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOParams[5].Value = null;

                objOParams[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOParams[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOParams[6].Value = null;

                // Reference slots 7 to 21 come from the helper by start index, as in every builder
                // here.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParams[22] = new OracleParameter("p_delmark",
                      OracleDbType.Varchar2);
                objOParams[22].Value = objDataRow["delmark"].ToString();


                objOParams[23] = new OracleParameter("p_gw_status",
                   OracleDbType.Varchar2);
                objOParams[23].Value = "UNSEND";

                objOParams[24] = new OracleParameter("g_data_source",
                  OracleDbType.Varchar2);
                objOParams[24].Value = "APPLICATION";

                // Audit slots 25 to 30 come from AuditTrialInfo1.
                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParams[31] = new OracleParameter("p_becur_id_1",
                      OracleDbType.Varchar2);
                objOParams[31].Value = objDataRow["becur_id_1"].ToString();

                objOParams[32] = new OracleParameter("p_rate_apply_to",
                       OracleDbType.Varchar2);
                objOParams[32].Value = objDataRow["rate_apply_to"].ToString();


                objOParams[33] = new OracleParameter("p_id",
                       OracleDbType.Varchar2);
                objOParams[33].Value = objDataRow["id"].ToString();

                // The row must have a sync_status column; none of the other builders reads it.
                objOParams[34] = new OracleParameter("p_sync_status",
                   OracleDbType.Varchar2);
                objOParams[34].Value = objDataRow["sync_status"].ToString();

                objOParams[35] = new OracleParameter("g_module_name",
                      OracleDbType.Varchar2);
                objOParams[35].Value = "COLLABORATION";

                objOParams[36] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOParams[36].Value = "Y";

                objOParams[37] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOParams[37].Value = objDataRow["rowid"].ToString();

                objOParams[38] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOParams[38].Value = "N";

                objOParams[39] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOParams[39].Direction = ParameterDirection.InputOutput;
                objOParams[39].Value = stringErrorCode;

                objOParams[40] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOParams[40].Direction = ParameterDirection.InputOutput;
                objOParams[40].Value = stringErrorMsg;

                objOParams[41] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOParams[41].Direction = ParameterDirection.InputOutput;
                objOParams[41].Value = stringErrorDetails;

                objOParams[42] = new OracleParameter("p_dml_indicator",
                      OracleDbType.Varchar2, 1);
                // The row's own indicator is passed through, so the driver's sort and skip rules
                // decide what each row does.
                objOParams[42].Value = objDataRow["dml_indicator"].ToString();

                // Output only, size 950, starting from the stringPrimaryID field; the CMS driver
                // does not read the returned value.
                objOParams[43] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOParams[43].Direction = ParameterDirection.Output;
                objOParams[43].Value = stringPrimaryID;


                // Slot 0 holds the return value, as in the 42-slot builders.
                objOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOParams[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOParams;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion Exchange Rates CMS

        #region Exchange Rates CMS Batch Upload
        /// <summary>
        /// Uploads "t2" rows for the caller's business unit and logs per row into
        /// objDataSetResult's first table, which must already have columns BE_ID, ID, TABLE_NAME,
        /// PARENT_COLUMN, CHILD_COLUMN, PARENT_VALUE, CHILD_VALUE, CMS_SEQ_ID, ERROR_MSG,
        /// TOT_COUNT, SUCC_COUNT and ERR_COUNT. A failed open or BeginTransaction logs every row
        /// with an indicator as an error. Otherwise each row is built as an insert and saved, and a
        /// failed row is logged while the loop goes on. Commit runs after the loop even when some
        /// rows failed.
        /// </summary>
        public string PSC0101_ExchangeRateManipulationCM_BUR1V1(DataSet objDataSet,
            ref DataSet objDataSetResult,
          string[] stringInfo,
          out string stringStatus,
          out string[] stringOutputResult)
        {
            OracleTransaction objOTransaction;
            DataRow objDataRow = null;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            int intCount;

            DataRow objDataRowNew = null;
            // Running totals: each error row stores the counts as they stand at the moment it is
            // added.
            int intTotCount = 0;
            int intSuccCount = 0;
            int intErrCount = 0;

            // The two columns that identify a record in the error rows: CUR_ID as parent and
            // WEF_DATE as child.
            string stringParentColumnName = "";
            string stringChildColumnName = "";
            string stringChildCulumnValue = "";
            string stringParentColumnValue = "";

            try
            {
                // Pre-loads the first row so the outer catch has a row to report even if it fires
                // before any loop runs.
                if (objDataSet.Tables["t2"].Rows.Count > 0)
                    objDataRow = objDataSet.Tables["t2"].Rows[0];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    // Sorted by indicator as in the main loop, so the error rows appear in the
                    // same order the saves would have run.
                    objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // Every counted row on this path is also an error, so TOT_COUNT and
                            // ERR_COUNT rise together: the third row logged reports 3, 0, 3.
                            intTotCount++;
                            intErrCount++;

                            objDataRow = objDataRows[intCount];
                            objDataRowNew = objDataSetResult.Tables[0].NewRow();
                            objDataRowNew["BE_ID"] = stringInfo[1];
                            // Convert.ToDateTime must parse WEF_DATE here; text that is not a date
                            // throws into the outer catch.
                            objDataRowNew["ID"] = Convert.ToDateTime(objDataRow["WEF_DATE"].ToString()).ToString("dd/MM/yyyy");
                            objDataRowNew["TABLE_NAME"] = "";
                            objDataRowNew["PARENT_COLUMN"] = "";
                            objDataRowNew["CHILD_COLUMN"] = "";
                            objDataRowNew["PARENT_VALUE"] = objDataRow["CUR_ID"].ToString();
                            objDataRowNew["CHILD_VALUE"] = "";
                            objDataRowNew["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                            // The message comes from OpenConnection's result, at index 1, only
                            // when the array has at least three entries.
                            objDataRowNew["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                            objDataRowNew["TOT_COUNT"] = intTotCount;
                            objDataRowNew["SUCC_COUNT"] = intSuccCount;
                            objDataRowNew["ERR_COUNT"] = intErrCount;
                            objDataSetResult.Tables[0].Rows.Add(objDataRowNew);
                        }
                    }
                    // Returns the failed status from OpenConnection; the result table now holds
                    // one error row per row with an indicator.
                    return stringStatus;
                }

                objDataRows = objDataSet.Tables["t2"].Select("", "DML_INDICATOR ASC");
                // BeginTransaction has its own try so that its failure logs every row with a fixed
                // message instead of a single row from the outer catch.
                try
                {
                    objOTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    // The handler sets stringStatus, which is the value returned after the rows
                    // are logged.
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            intTotCount++;
                            intErrCount++;

                            objDataRowNew = objDataSetResult.Tables[0].NewRow();
                            objDataRowNew["BE_ID"] = stringInfo[1];
                            objDataRowNew["ID"] = Convert.ToDateTime(objDataRow["WEF_DATE"].ToString()).ToString("dd/MM/yyyy");
                            objDataRowNew["TABLE_NAME"] = "";
                            objDataRowNew["PARENT_COLUMN"] = "";
                            objDataRowNew["CHILD_COLUMN"] = "";
                            objDataRowNew["PARENT_VALUE"] = objDataRow["CUR_ID"].ToString();
                            objDataRowNew["CHILD_VALUE"] = "";
                            objDataRowNew["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                            objDataRowNew["ERROR_MSG"] = " DB Connection Not Configured.";
                            objDataRowNew["TOT_COUNT"] = intTotCount;
                            objDataRowNew["SUCC_COUNT"] = intSuccCount;
                            objDataRowNew["ERR_COUNT"] = intErrCount;
                            objDataSetResult.Tables[0].Rows.Add(objDataRowNew);
                        }
                    }
                    objException = null;
                    return stringStatus;
                }

                // Rows are processed in ascending indicator order and empty indicators are
                // skipped, as in the other sorted drivers.
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // TOT_COUNT counts every row with an indicator, whether it later succeeds
                        // or fails.
                        intTotCount++;

                        stringParentColumnName = "CUR_ID";
                        stringChildColumnName = "WEF_DATE";

                        // The PSC0101A2 builder sends every row as an insert, whatever its own
                        // indicator is.
                        objODBManager.OraclParameters = PSC0101A2_Exchange_RatesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus == "SUCCESS")
                        {
                            // A SaveData exception is caught for this row alone: the handler sets
                            // a failed status, the row is logged below, and the batch continues.
                            try
                            {
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            }
                            catch (Exception objException)
                            {
                                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                            }
                        }
                        // Computed after the save. A WEF_DATE that cannot be parsed is reported
                        // as given, so only this record is affected and the batch goes on.
                        DateTime dateTimeWefDate;
                        stringChildCulumnValue = DateTime.TryParse(objDataRow[stringChildColumnName].ToString(), out dateTimeWefDate) ? dateTimeWefDate.ToString("dd/MM/yyyy") : objDataRow[stringChildColumnName].ToString();
                        stringParentColumnValue = objDataRow[stringParentColumnName].ToString();

                        // A failed build and a failed save end up here alike; a failed build never
                        // reached SaveData.
                        if (stringStatus != "SUCCESS")
                        {
                            intErrCount++;

                            objDataRowNew = objDataSetResult.Tables[0].NewRow();
                            objDataRowNew["BE_ID"] = stringInfo[1];
                            objDataRowNew["ID"] = stringChildCulumnValue;
                            // The row came from "t2", so TABLE_NAME records that table's name.
                            objDataRowNew["TABLE_NAME"] = objDataRow.Table.TableName;
                            objDataRowNew["PARENT_COLUMN"] = stringParentColumnName;
                            objDataRowNew["CHILD_COLUMN"] = stringChildColumnName;
                            objDataRowNew["PARENT_VALUE"] = stringParentColumnValue;
                            objDataRowNew["CHILD_VALUE"] = stringChildCulumnValue;
                            objDataRowNew["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                            // Same three-entry rule as elsewhere: fewer entries store an empty
                            // message.
                            objDataRowNew["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                            objDataRowNew["TOT_COUNT"] = intTotCount;
                            objDataRowNew["SUCC_COUNT"] = intSuccCount;
                            objDataRowNew["ERR_COUNT"] = intErrCount;
                            objDataSetResult.Tables[0].Rows.Add(objDataRowNew);
                        }
                        else
                        {
                            // SUCC_COUNT rises only for rows whose save reported "SUCCESS".
                            intSuccCount++;
                            // Error rows already logged for the same CMS_SEQ_ID get the new
                            // TOT_COUNT and SUCC_COUNT, while ERR_COUNT keeps its value. E.g. row
                            // A fails (1, 0, 1), then row B with the same CMS_SEQ_ID succeeds, and
                            // A's error row becomes 2, 1, 1.
                            if (objDataSetResult != null && objDataSetResult.Tables.Count > 0 && objDataSetResult.Tables[0].Rows.Count > 0)
                            {
                                // The filter compares CMS_SEQ_ID as quoted text built from the
                                // current row's value.
                                DataRow[] objDataRows2 = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objDataRow["CMS_SEQ_ID"].ToString() + "'");
                                if (objDataRows2 != null && objDataRows2.Length > 0)
                                {
                                    foreach (DataRow objDataRow2 in objDataRows2)
                                    {
                                        objDataRow2["TOT_COUNT"] = intTotCount;
                                        objDataRow2["SUCC_COUNT"] = intSuccCount;
                                    }
                                }
                            }
                        }
                    }
                }
                // Commits every save that succeeded, however many rows failed.
                objOTransaction.Commit();
                // The status of the last row processed, not a summary of the batch; the result
                // table holds the per-row outcome.
                return stringStatus;
            }

            catch (Exception objException)
            {
                // Logs the row being processed when the exception occurred, or the first row if no
                // loop had started, with all three counts set to 0, and the method then returns
                // null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objDataRowNew = objDataSetResult.Tables[0].NewRow();
                objDataRowNew["BE_ID"] = stringInfo[1];
                objDataRowNew["ID"] = Convert.ToDateTime(objDataRow["WEF_DATE"].ToString()).ToString("dd/MM/yyyy");
                objDataRowNew["TABLE_NAME"] = "";
                objDataRowNew["PARENT_COLUMN"] = "";
                objDataRowNew["CHILD_COLUMN"] = "";
                objDataRowNew["PARENT_VALUE"] = objDataRow["CUR_ID"].ToString();
                objDataRowNew["CHILD_VALUE"] = "";
                objDataRowNew["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                objDataRowNew["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");

                objDataRowNew["TOT_COUNT"] = 0;
                objDataRowNew["SUCC_COUNT"] = 0;
                objDataRowNew["ERR_COUNT"] = 0;
                objDataSetResult.Tables[0].Rows.Add(objDataRowNew);
                return null;
            }

            finally
            {
                // Runs after every return path, including the early returns that only logged rows.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
                objDataRowNew = null;
            }
        }

        /// <summary>
        /// Same 42-slot layout as PCL0101A2_Exchange_RatesR3V1: package PSC0101A2, AuditTrialInfo1
        /// for the audit slots and p_dml_indicator fixed to "I". Only the batch-upload driver calls
        /// it, and a null return there marks the row as failed without stopping the batch.
        /// </summary>
        public OracleParameter[] PSC0101A2_Exchange_RatesCM_BUR1V1(DataRow objDataRow,
            string[] stringInfo,
            out string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // The command text names the PSC0101A2 package and is handed to SaveData unchanged.
            stringCommandText = "PSC0101A2.exchange_rate";
            try
            {
                OracleParameter[] objOParams = new OracleParameter[42];

                objOParams[1] = new OracleParameter("p_cur_be_id", OracleDbType.Varchar2);
                objOParams[1].Value = stringInfo[1];

                objOParams[2] = new OracleParameter("p_cur_id", OracleDbType.Varchar2);
                objOParams[2].Value = objDataRow["cur_id"].ToString();

                objOParams[3] = new OracleParameter("p_wef_date", OracleDbType.Date);
                if (objDataRow["wef_date"].ToString().Length > 0)
                {
                    // A date that fails conversion returns null, and the batch driver then logs
                    // this row as an error.
                    objOParams[3].Value = objCommonFunction.ConvertToOracleDate(objDataRow["wef_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOParams[4] = new OracleParameter("p_rate", OracleDbType.Double);
                // A non-numeric rate throws into this builder's catch; the driver sees the failed
                // status and logs the row.
                if (objDataRow["rate"].ToString() != "")
                    objOParams[4].Value = Convert.ToDouble(objDataRow["rate"].ToString());
                else
                    objOParams[4].Value = null;

                objOParams[5] = new OracleParameter("p_buying_rate", OracleDbType.Double);
                if (objDataRow["buying_rate"].ToString() != "")
                    objOParams[5].Value = Convert.ToDouble(objDataRow["buying_rate"].ToString());
                else
                    objOParams[5].Value = null;

                objOParams[6] = new OracleParameter("p_selling_rate", OracleDbType.Double);
                if (objDataRow["selling_rate"].ToString() != "")
                    objOParams[6].Value = Convert.ToDouble(objDataRow["selling_rate"].ToString());
                else
                    objOParams[6].Value = null;

                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParams[22] = new OracleParameter("p_delmark",
                      OracleDbType.Varchar2);
                objOParams[22].Value = objDataRow["delmark"].ToString();

                objOParams[23] = new OracleParameter("p_gw_status",
                   OracleDbType.Varchar2);
                objOParams[23].Value = "UNSEND";

                objOParams[24] = new OracleParameter("g_data_source",
                  OracleDbType.Varchar2);
                objOParams[24].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, objOParams, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOParams[31] = new OracleParameter("p_becur_id_1",
                      OracleDbType.Varchar2);
                objOParams[31].Value = objDataRow["becur_id_1"].ToString();

                objOParams[32] = new OracleParameter("p_rate_apply_to",
                       OracleDbType.Varchar2);
                objOParams[32].Value = objDataRow["rate_apply_to"].ToString();


                objOParams[33] = new OracleParameter("p_id",
                       OracleDbType.Varchar2);
                objOParams[33].Value = objDataRow["id"].ToString();

                objOParams[34] = new OracleParameter("g_module_name",
                      OracleDbType.Varchar2);
                objOParams[34].Value = "COLLABORATION";

                objOParams[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOParams[35].Value = "Y";

                objOParams[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOParams[36].Value = objDataRow["rowid"].ToString();

                objOParams[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOParams[37].Value = "N";

                objOParams[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOParams[38].Direction = ParameterDirection.InputOutput;
                objOParams[38].Value = stringErrorCode;

                objOParams[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOParams[39].Direction = ParameterDirection.InputOutput;
                objOParams[39].Value = stringErrorMsg;

                objOParams[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOParams[40].Direction = ParameterDirection.InputOutput;
                objOParams[40].Value = stringErrorDetails;

                objOParams[41] = new OracleParameter("p_dml_indicator",
                      OracleDbType.Varchar2, 1);
                // A fixed insert regardless of the row's indicator, so the sort in the batch
                // driver only changes the order of the saves.
                objOParams[41].Value = "I";

                objOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOParams[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOParams;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        #endregion Exchange Rates CMS Batch Upload
    }
}
