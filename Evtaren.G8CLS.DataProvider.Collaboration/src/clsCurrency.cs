/*
 * Writes and reads currency settings through Oracle stored procedures. Each write method works the
 * same way: it opens the connection held by one clsOracleDataBaseManager, begins a transaction,
 * and walks the rows of the first table in the given DataSet. For each row a matching builder
 * method returns an OracleParameter array and a procedure name; the array goes onto the manager
 * and SaveData runs, and after the loop the transaction commits and the connection is disposed.
 * Status comes back as a string, and "SUCCESS" is the only value treated as success; most write
 * methods return at the first other status without committing. Several variants repeat rows for
 * other business units by overwriting stringInfo[1], and the two read methods fill a DataSet from
 * a ref-cursor procedure.
 */
using System;
using System.Linq;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    ///	Currency Setting	: PCL0101
    ///	Module				: Collaboration
    ///	Note				: To store Currency Settings
	/// </summary> 
    public class clsCurrency
    {
        #region " Class Constructor "

        /// <summary>
        /// Each instance gets its own database manager and helper, and every method below shares
        /// these two objects. Parameters and command names are parked on the manager between steps,
        /// so one call on an instance has to finish before another call on the same instance
        /// starts.
        /// </summary>
        public clsCurrency()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsCurrency()
        {

        }
        #endregion
        #region " Private Declaration "

        /// <summary>
        /// Shared by all methods. It holds the open connection and the parameter array set through
        /// OraclParameters. It also holds the command name and command type that the read methods
        /// set before GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Turns caught exceptions into the status/output pair. It also fills the reference-field
        /// and audit-trail slots of each parameter array from a given start index.
        /// </summary>
        clsCommonFunction objCommonFunction;

        #endregion
        #region Member Declarations

        /// <summary>
        /// Receives the ID handed back by the SaveData overload in
        /// PCL0101_CurrencyManipulationCMR1V1. Because it is a field, it keeps the value from the
        /// last saved row until the next such save on this instance.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// These three fields seed the input side of the InputOutput error parameters. No method
        /// here writes them, so every call sends the same starting value, and anything the
        /// procedure writes back lands in the parameter objects, not here.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion
        #region	" Public Functions "

        #region PCL0101_CurrencyManipulationR1V1

        /// <summary>
        ///	Component			: PCL0101_CurrencyManipulationR1V1
        ///	Type				: Public Function
        ///	Returns				: string
        ///	Parameters			: DataSet,string[],out string,out string[]
        ///	Purpose				: Used to add, modify currency settings. 	       
        /// </summary>
        /// <remarks>
        ///	Revision No.		: 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public string PCL0101_CurrencyManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every row whose DML_INDICATOR is not blank for the business unit in
            // stringInfo[1], all within one transaction. It returns the status of the last save,
            // or the first non-SUCCESS status (with no commit), or null after an exception, with
            // the status then set by the helper.
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            // The five-slot array is a placeholder; the Select result below replaces it before any
            // use.
            DataRow[] objDataRow1 = new DataRow[5];
            string stringCommandText;
            string stringDMLIndicator = string.Empty;
            bool isDelete = true;
            int i;
            try
            {
                //OPEN CONNECTION
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // OpenConnection reports through the out pair. Any status other than "SUCCESS"
                // leaves before a transaction exists, and finally still disposes the connection.
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //GETTING THE ROWS IN A tableRemoveTransaction HAVING THE DML INDICATOR OTHER THAN BLANK             
                objDataRow1 = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                //BEGIN WRITE ONE TRANSACTION
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                // Select with an empty filter returns every row, sorted by DML_INDICATOR
                // ascending. Blank indicators sort first, and "D" rows come before "I" and "U"
                // rows, so deletions reach the procedure before inserts and updates.
                for (i = 0; i < objDataRow1.Length; i++)
                {
                    objDataRow = objDataRow1[i];
                    // Rows with a blank indicator are skipped, so untouched grid rows never reach
                    // the database.
                    if (objDataRow["dml_indicator"].ToString() != "" && isDelete == true)
                    {
                        //OBTAIN OLD VALUE
                        objODBManager.OraclParameters = PCL0101A0_currency(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The builder returns null when it fails, so the status must be checked
                        // before SaveData uses the array just stored on the manager.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //SAVE DATA
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save returns before Commit, so none of the earlier rows in this
                        // call are committed; finally still disposes the connection.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }//end- if
                }//End For Ite_m
                //COMMIT ALL TRANSACTIONS.
                objOraTrans.Commit();
                // After the loop the status is that of the last save. If no row had a non-blank
                // indicator, it is the OpenConnection status, and an empty commit has run.
                return stringStatus;
            }
            catch (Exception ex)
            {
                // Any exception, such as a default_exrate that will not parse or a missing column,
                // becomes status and output through the helper. The method then returns null
                // rather than a status string, so callers must read stringStatus.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                // Clearing locals here has no effect on the caller, because the return value was
                // already computed before finally runs.
                objDataRow1 = null;
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }

        }//PCL0101_CurrencyManipulationR1V1 --End

        #endregion

        #region PCL0101A0_currency
        /// <summary>
        /// the parameters for OracleDataBaseManager
        /// </summary>
        /// <param name="objDataRow">datarow</param>
        /// <param name="stringInfo">array of user infomation</param>
        /// <param name="stringCommandText">stored procedure name</param>
        /// <param name="stringStatus">the outcoming status</param>
        /// <param name="stringOutputResult">error message in gridview</param>
        /// <returns></returns>
        public OracleParameter[] PCL0101A0_currency(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name is set before try, so this out value is assigned even when the
            // catch path runs.
            stringCommandText = "PCL0101A0.currency";
            try
            {
                // Slots are filled by fixed position. Slot 0 is the return value, set last. Slots
                // 1–5 hold the row's core fields, 6 up to 20 are left to ReferenceFieldInfo, and
                // 21–23 hold fixed flags. Slots 24 up to 29 are left to the audit helper, and
                // 30–38 hold the rest. Every 39-slot builder in this class keeps this same layout.
                OracleParameter[] objOraPara = new OracleParameter[39];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] carries the business unit ID. Callers that loop over several units
                // overwrite it before each call, so the unit sent is whatever that element holds
                // at this moment.
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString turns DBNull into an empty string, so an absent value is sent as ""
                // rather than failing. default_exrate is the only field parsed.
                objOraPara[2].Value = objDataRow["id"].ToString();



                objOraPara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["name"].ToString();

                objOraPara[4] = new OracleParameter("p_default_exrate", OracleDbType.Double);
                // The value is parsed from its string form under the current culture. "1.25"
                // becomes 1.25, while an empty cell or DBNull throws FormatException, which the
                // catch turns into a failed status.
                objOraPara[4].Value = Convert.ToDouble(objDataRow["default_exrate"].ToString());

                objOraPara[5] = new OracleParameter("p_symbol", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["symbol"].ToString();

                // The helper writes parameters starting at index 6 from the row. Index 21 is the
                // next slot set here, so it has at most 15 slots, and a non-SUCCESS status makes
                // this builder return null.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraPara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[21].Value = objDataRow["delmark"].ToString();

                objOraPara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[22].Value = "UNSEND";

                objOraPara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[23].Value = "APPLICATION";


                // This follows the ReferenceFieldInfo pattern, starting at 24 with 30 the next
                // fixed slot, so it has at most six slots. This builder calls AuditTrialInfo,
                // while every later builder calls AuditTrialInfo1.
                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraPara[30] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraPara[30].Value = objDataRow["type"].ToString();

                objOraPara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[31].Value = "COLLABORATION";

                objOraPara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[32].Value = "Y";

                objOraPara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["rowid"].ToString();

                objOraPara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Sent as "N". The caller commits once after its whole loop, so all rows of one
                // call share a single transaction.
                objOraPara[34].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
                // caps how much text the procedure can write back into each.
                objOraPara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[35].Direction = ParameterDirection.InputOutput;
                objOraPara[35].Value = stringErrorCode;

                objOraPara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[36].Direction = ParameterDirection.InputOutput;
                objOraPara[36].Value = stringErrorMsg;

                objOraPara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[37].Direction = ParameterDirection.InputOutput;
                objOraPara[37].Value = stringErrorDetails;

                objOraPara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's own indicator is passed through, sized to one character. It is the
                // value that the callers sort and filter on.
                objOraPara[38].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but stored in slot 0, ahead of
                // p_be_id.
                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                // Success is reported only once every slot has been built. Either helper failing
                // returns null with that helper's status instead.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }

        }//PCL0101A0_currency --End
        #endregion


        #region PCL0101A1_GetCurrencyListsR1V1

        /// <summary>
        ///	Component			: PCL0101A1_GetCurrencyListsR1V1
        ///	Description			: 
        ///	
        ///	Parameters			: string,string,string[],integer,integer,out integer,out string,out string[]
        ///	Return Values		: DataSet
        ///	Pre Requisites		: 
        /// </summary>
        /// <remarks>
        ///	Revision No.		: 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public DataSet PCL0101A1_GetCurrencyListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            // intTotal is set before try so that it has a value on every return path, the catch
            // included.
            intTotal = 0;
            try
            {
                // The command name and type are set on the shared manager ahead of GetDataAdapter,
                // which receives only the parameters and stringInfo.
                objODBManager._stringCommand = "PCL0101A1.get_currency_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eight slots, filled in order 0–7. p_be_id sits first here because this call has
                // no return-value parameter.
                objOraPara = new OracleParameter[8];

                objOraPara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[0].Value = stringInfo[1];

                objOraPara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraPara[1].Value = intRecordFrom;

                objOraPara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraPara[2].Value = intRecordTo;

                objOraPara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order text are handed to the procedure exactly as the caller
                // passed them.
                objOraPara[3].Value = stringExpression;

                objOraPara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraPara[4].Value = stringOrderBy;

                objOraPara[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraPara[5].Direction = ParameterDirection.Output;
                // The count is an Output parameter; the method reads its value back from this
                // parameter object after the call.
                objOraPara[5].Value = intTotal;

                // The ref cursor output supplies the rows of the DataSet returned by
                // GetDataAdapter.
                objOraPara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraPara[6].Direction = ParameterDirection.Output;

                objOraPara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorMsg;


                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                // On failure the method returns null, and intTotal keeps its 0.
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is parsed from the parameter's string form. A value that does not
                // parse leaves intTotal at 0 instead of throwing.
                Int32.TryParse(objOraPara[5].Value.ToString(), out intTotal);
                return objDataSet;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // These assignments only clear local copies; the DataSet already handed back to
                // the caller is unaffected.
                stringOrderBy = null;
                objOraPara = null;
                objDataSet = null;
                objOraPara = null;
            }

        }//PCL0101A1_GetCurrencyListsR1V1 --End

        #endregion

        #region PCL0101A1_GetCurrencyLastRecordR1V1

        /// <summary>
        ///	Component			: PCL0101A1_GetCurrencyLastRecordR1V1
        ///	Description			: 
        ///	
        ///	Parameters			: string,string[],out string,out string[]
        ///	Return Values		: DataSet
        ///	Pre Requisites		: 
        /// </summary>
        /// <remarks>
        ///	Revision No.		: 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public DataSet PCL0101A1_GetCurrencyLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraPara;
            DataSet objDataSet = new DataSet();
            try
            {
                //GET LIST OF CurrencyID
                objODBManager._stringCommand = "PCL0101A1.get_currency_all";
                // Reads through get_currency_all for the business unit in stringInfo[1] and the
                // given stringID. The DataSet comes back exactly as GetDataAdapter supplies it; no
                // row is picked out here.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 holds the ReturnValue, filled last, the same way as in the write
                // builders.
                objOraPara = new OracleParameter[8];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraPara[1].Direction = ParameterDirection.Input;
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraPara[2].Direction = ParameterDirection.Input;
                objOraPara[2].Value = stringID;

                objOraPara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The cursor is declared InputOutput here, whereas the list method declares it
                // Output.
                objOraPara[3].Direction = ParameterDirection.InputOutput;

                objOraPara[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraPara[4].Direction = ParameterDirection.Input;
                objOraPara[4].Value = "COLLOBORATION";

                objOraPara[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[5].Direction = ParameterDirection.InputOutput;
                objOraPara[5].Value = stringErrorCode;

                objOraPara[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[6].Direction = ParameterDirection.InputOutput;
                objOraPara[6].Value = stringErrorMsg;

                objOraPara[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[7].Direction = ParameterDirection.InputOutput;
                objOraPara[7].Value = stringErrorDetails;

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;

                // The status from GetDataAdapter goes straight to the caller through the out pair.
                objDataSet = objODBManager.GetDataAdapter(objOraPara, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objOraPara = null;
                objDataSet = null;
                objOraPara = null;

            }

        }//PCL0101A1_GetCurrencyLastRecordR1V1 --End
        #endregion

        #region PCL0101_CurrencyManipulationR2V1
        /// <summary>
        ///	Component			: PCL0101_CurrencyManipulationR2V1
        ///	Type				: Public Function
        ///	Returns				: string
        ///	Parameters			: DataSet,string[],string[],string[],out string,out string[]
        ///	Purpose				: Used to add, modify currency settings as per the records clicked in the View UI. 	       
        /// </summary>
        /// <remarks>
        ///	Revision No.		:1.0 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public string PCL0101_CurrencyManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            DataRow[] objDataRow1 = new DataRow[5];
            string stringCommandText;
            string stringDMLIndicator = string.Empty;
            bool isDelete = true;
            int i;
            // The caller's business unit is saved here and written back in finally, because both
            // loops below overwrite stringInfo[1] in the caller's own array.
            string stringTempBEID = "";
            try
            {
                stringTempBEID = stringInfo[1];
                //OPEN CONNECTION
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //GETTING THE ROWS IN A tableRemoveTransaction HAVING THE DML INDICATOR OTHER THAN BLANK             
                objDataRow1 = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                //BEGIN WRITE ONE TRANSACTION
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                //Insert and Update for the BE ID'S Checked
                foreach (string stringBE in stringBusinessUnits)
                {
                    // Each checked unit receives every non-blank row from the sorted array. For
                    // example, two units and three such rows give six saves, all inside one
                    // transaction.
                    stringInfo[1] = stringBE;
                    for (i = 0; i < objDataRow1.Length; i++)
                    {
                        objDataRow = objDataRow1[i];
                        if (objDataRow["dml_indicator"].ToString() != "" && isDelete == true)
                        {
                            //OBTAIN OLD VALUE
                            objODBManager.OraclParameters = PCL0101A0_currencyR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                            //SAVE DATA
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }//end- if
                    }//End For Ite_m
                }//End BE ID's Loop
                //Delete for the BE ID'S UnChecked
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    // This pass follows the checked units. The DELMARK "Y" set below is put back
                    // on the caller's row once the parameters are built.
                    foreach (string stringBE in stringBusinessUnitsUnChecked)
                    {
                        // Unchecked units are processed after all checked ones and in the same
                        // transaction. A failure here therefore leaves the checked-unit saves
                        // uncommitted too.
                        stringInfo[1] = stringBE;
                        // This pass walks Rows in table order, not the array sorted by
                        // DML_INDICATOR that the checked-unit pass used.
                        for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[i];
                            if (objDataRow["dml_indicator"].ToString() != "" && isDelete == true)
                            {
                                // Every row but a "D" row, "I" rows included, becomes a deletion;
                                // "D" rows go as they are. The DataRow's mark is put back once the
                                // parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y"; //To Delete the row
                                //OBTAIN OLD VALUE
                                objODBManager.OraclParameters = PCL0101A0_currencyR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The mark is restored before the status check, so even a failed
                                // build leaves the caller's row as it was.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                //SAVE DATA
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                            }//End If
                        }//End For Ite_m
                    }//End BE ID's Loop
                }//If BE Id UnChecked is not Null
                //COMMIT ALL TRANSACTIONS.
                objOraTrans.Commit();
                // Returns the status of the last save across both passes.
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objDataRow1 = null;
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
                // Restores the caller's business unit even after an early return or an exception.
                stringInfo[1] = stringTempBEID;
            }

        }//PCL0101_CurrencyManipulationR2V1 --End

        #endregion

        #region PCL0101A0_currencyR2V1
        /// <summary>
        /// the parameters for OracleDataBaseManager
        /// </summary>
        /// <param name="objDataRow">datarow</param>
        /// <param name="stringInfo">array of user infomation</param>
        /// <param name="stringCommandText">stored procedure name</param>
        /// <param name="stringStatus">the outcoming status</param>
        /// <param name="stringOutputResult">error message in gridview</param>
        /// <returns></returns>
        public OracleParameter[] PCL0101A0_currencyR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout and values as PCL0101A0_currency, with the same null return when a
            // helper fails.
            stringCommandText = "PCL0101A0.currency";
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[39];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();



                objOraPara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["name"].ToString();

                objOraPara[4] = new OracleParameter("p_default_exrate", OracleDbType.Double);
                objOraPara[4].Value = Convert.ToDouble(objDataRow["default_exrate"].ToString());

                objOraPara[5] = new OracleParameter("p_symbol", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["symbol"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraPara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[21].Value = objDataRow["delmark"].ToString();

                objOraPara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[22].Value = "UNSEND";

                objOraPara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[23].Value = "APPLICATION";


                // AuditTrialInfo1, rather than AuditTrialInfo, is the one difference from
                // PCL0101A0_currency.
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraPara[30] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraPara[30].Value = objDataRow["type"].ToString();

                objOraPara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[31].Value = "COLLABORATION";

                objOraPara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[32].Value = "Y";

                objOraPara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["rowid"].ToString();

                objOraPara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[34].Value = "N";

                objOraPara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[35].Direction = ParameterDirection.InputOutput;
                objOraPara[35].Value = stringErrorCode;

                objOraPara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[36].Direction = ParameterDirection.InputOutput;
                objOraPara[36].Value = stringErrorMsg;

                objOraPara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[37].Direction = ParameterDirection.InputOutput;
                objOraPara[37].Value = stringErrorDetails;

                objOraPara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[38].Value = objDataRow["dml_indicator"].ToString();

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }

        }//PCL0101A0_currencyR2V1 --End
        #endregion

        #region PCL0101_CurrencyManipulationR3V1

        /// <summary>
        ///	Component			: PCL0101_CurrencyManipulationR3V1
        ///	Type				: Public Function
        ///	Returns				: string
        ///	Parameters			: DataSet,string[],string[],out string,out string[]
        ///	Purpose				: To Copy Currency Details from Parent BE ID to Other BE ID's
        /// </summary>
        /// <remarks>
        ///	Revision No.		:1.0 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public string PCL0101_CurrencyManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            DataRow[] objDataRow1 = new DataRow[5];
            string stringCommandText;
            string stringDMLIndicator = string.Empty;
            bool isDelete = true;
            int i;
            string stringTempBEID = "";
            try
            {
                stringTempBEID = stringInfo[1];
                //OPEN CONNECTION
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //GETTING THE ROWS IN A tableRemoveTransaction HAVING THE DML INDICATOR OTHER THAN BLANK             
                objDataRow1 = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                //BEGIN WRITE ONE TRANSACTION
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                // Every row goes to every listed unit, whether or not its indicator is blank,
                // because the builder always sends "I". For example, three units and four rows
                // give twelve saves in one transaction.
                foreach (string stringBE in stringBusinessUnits)
                {
                    stringInfo[1] = stringBE;
                    for (i = 0; i < objDataRow1.Length; i++)
                    {
                        objDataRow = objDataRow1[i];
                        if (isDelete == true)
                        {
                            //OBTAIN OLD VALUE
                            //Passing "I" to Create, If the ID already exists then it will update in Business Rule
                            objODBManager.OraclParameters = PCL0101A0_currencyR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                            //SAVE DATA
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return stringStatus;
                        }//end- if
                    }//End For Ite_m
                }// End For Each 
                //COMMIT ALL TRANSACTIONS.
                objOraTrans.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objDataRow1 = null;
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }

        }//PCL0101_CurrencyManipulationR3V1 --End

        #endregion

        #region PCL0101A0_currencyR3V1

        /// <summary>
        ///	Component			: PCL0101A0_currencyR3V1
        ///	Type				: Public Function
        ///	Returns				: OracleParameter[]
        ///	Parameters			: DataRow,string[],out string,out string,out string[]
        ///	Purpose				: To set the value to the parameters sent to Oracle Manager - to excute "PSC0101A0.currency" Procedure       
        /// </summary>
        /// <remarks>
        ///	Revision No.		:1.0 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public OracleParameter[] PCL0101A0_currencyR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Targets PSC0101A0.currency rather than PCL0101A0.currency. The 39-slot layout is the
            // same as in the other builders.
            stringCommandText = "PSC0101A0.currency";
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[39];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();

                objOraPara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["name"].ToString();

                objOraPara[4] = new OracleParameter("p_default_exrate", OracleDbType.Double);
                // Parsed under the current culture, so every row copied must carry a numeric
                // default_exrate or the whole copy ends in the catch.
                objOraPara[4].Value = Convert.ToDouble(objDataRow["default_exrate"].ToString());

                objOraPara[5] = new OracleParameter("p_symbol", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["symbol"].ToString();

                // The reference-field slots are filled from the source row; only p_be_id changes
                // from one unit to the next.
                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraPara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[21].Value = objDataRow["delmark"].ToString();

                objOraPara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[22].Value = "UNSEND";

                objOraPara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[23].Value = "APPLICATION";


                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraPara[30] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraPara[30].Value = objDataRow["type"].ToString();

                objOraPara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[31].Value = "COLLABORATION";

                objOraPara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[32].Value = "Y";

                objOraPara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["rowid"].ToString();

                objOraPara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[34].Value = "N";

                objOraPara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[35].Direction = ParameterDirection.InputOutput;
                objOraPara[35].Value = stringErrorCode;

                objOraPara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[36].Direction = ParameterDirection.InputOutput;
                objOraPara[36].Value = stringErrorMsg;

                objOraPara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[37].Direction = ParameterDirection.InputOutput;
                objOraPara[37].Value = stringErrorDetails;

                objOraPara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraPara[38].Value = "I"; //Passing Hardcoded to Create Randomly  - In Business Rule IF EXISTS THEN UPDATE/MODIFY

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }

        }//PCL0101A0_currencyR3V1 --End

        #endregion

        #region PCL0101_CurrencyManipulationR1V6

        /// <summary>
        ///	Component			: PCL0101_CurrencyManipulationR1V6
        ///	Type				: Public Function
        ///	Returns				: string
        ///	Parameters			: DataSet,string[],out string,out string[]
        ///	Purpose				: To add,remove or modify currency to the BE ID's
        /// </summary>
        /// <remarks>
        ///	Revision No.		:1.0 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public string PCL0101_CurrencyManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            string stringTempBEID = "", stringBEIDStatus = "", stringTempDMLIndicator = "", stringTempDelmark = "",
                stringCommandText, stringDMLIndicator = string.Empty, stringMaxBE = string.Empty;
            int i, j;
            short shoNoOfBE = 5;
            bool isDelete = true;
            try
            {
                // NoOfBE comes from AppSettings. A missing key throws NullReferenceException on
                // ToString and a non-numeric one throws FormatException, and either way the catch
                // runs before any connection is opened. The starting value of 5 is always
                // overwritten on success.
                shoNoOfBE = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringTempBEID = stringInfo[1];
                //OPEN CONNECTION
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                //BEGIN WRITE ONE TRANSACTION
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                // The outer loop covers rows in table order. The inner loop makes NoOfBE+1 passes
                // per row: pass 0 for the caller's own unit, and passes 1 to NoOfBE for units
                // named by keys BE_ID1, BE_ID2 and so on. With NoOfBE 3, one row can be saved up
                // to four times.
                for (j = 0; j < objDataSet.Tables[0].Rows.Count; j++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[j];
                    for (i = 0; i < (shoNoOfBE+1); i++)
                    {
                        // The original indicator and mark are captured on each pass so that the
                        // per-unit rewrites below can be undone after the save.
                        stringTempDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringTempDelmark = objDataRow["DELMARK"].ToString();
                        //Get the Parent BE ID for BE Level Diffs
                        if (i != 0)
                        {
                            // The AppSettings value does two jobs. It names a column of the row
                            // whose cell holds that unit's status, and it becomes the business
                            // unit placed in stringInfo[1]. A row lacking that column throws
                            // ArgumentException.
                            stringMaxBE = System.Configuration.ConfigurationManager.AppSettings["BE_ID" + i].ToString();
                            stringBEIDStatus = objDataRow[stringMaxBE].ToString();
                        }
                        //For Normal Records
                        if (i == 0)
                        {
                            stringInfo[1] = stringTempBEID;
                            // Pass 0 always uses the caller's own unit with status "NORMAL", so
                            // the row is considered there regardless of the per-unit columns.
                            stringBEIDStatus = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringMaxBE;
                        // An empty status cell skips that unit for this row.
                        if (isDelete == true && stringBEIDStatus.Length > 0)
                        {
                            // "DELMARK" sends the row as marked for that unit and "UNDELMARK" as
                            // unmarked. "I" turns an update into an insert, and any other
                            // non-empty status sends the row unchanged. For example, a row with
                            // DML_INDICATOR "U" and a cell value of "I" is saved with "I" for that
                            // unit.
                            if (stringBEIDStatus == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringBEIDStatus == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringBEIDStatus == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";
                            //Update for Normal or Modified records included in the BE ID's
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                //OBTAIN OLD VALUE
                                objODBManager.OraclParameters = PCL0101A0_currencyR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                //SAVE DATA
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                    return stringStatus;
                                // The row is put back to its captured values, so the next unit's
                                // pass and the caller see the original indicator and mark.
                                objDataRow["DML_INDICATOR"] = stringTempDMLIndicator;
                                objDataRow["DELMARK"] = stringTempDelmark;
                                stringTempDelmark = "";
                                stringTempDMLIndicator = "";
                            }//End if DML Indicator			
                        }//End if Not Null
                    }//End For Loop
                }//End For With Condition
                //COMMIT ALL TRANSACTIONS.
                objOraTrans.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                j = 0;
                // Restores the caller's business unit after the per-unit passes, including on
                // early return or exception.
                stringInfo[1] = stringTempBEID;
            }

        }//PCL0101_CurrencyManipulationR1V6 --End

        #endregion

        #region PCL0101_CurrencyManipulationR2V6

        /// <summary>
        ///	Component			: PCL0101_CurrencyManipulationR2V6
        ///	Type				: Public Function
        ///	Returns				: string
        ///	Parameters			: DataSet,string[],out string,out string[]
        ///	Purpose				: Used to add, remove, modify record(s) to BE ID (s). 	       
        /// </summary>
        /// <remarks>
        ///	Revision No.		: 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public string PCL0101_CurrencyManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            string stringCommandText;
            string stringDMLIndicator = string.Empty;
            int i;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //BEGIN WRITE ONE TRANSACTION
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Each row with a non-blank indicator is saved for the unit in stringInfo[1].
                    // The builder then sends "I" whatever the row's own indicator is.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        //OBTAIN OLD VALUE
                        objODBManager.OraclParameters = PCL0101A0_currencyR2V6(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //SAVE DATA
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }//end- if
                }//End For Ite_m
                //COMMIT ALL TRANSACTIONS.
                objOraTrans.Commit();
                // Returns the last save's status, or the OpenConnection status if no row
                // qualified.
                return stringStatus;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }

        }//PCL0101_CurrencyManipulationR2V6 --End


        #endregion

        #region  PCL0101A0_currencyR2V6
        /// <summary>
        /// the parameters for OracleDataBaseManager
        /// </summary>
        /// <param name="objDataRow">datarow</param>
        /// <param name="stringInfo">array of user infomation</param>
        /// <param name="stringCommandText">stored procedure name</param>
        /// <param name="stringStatus">the outcoming status</param>
        /// <param name="stringOutputResult">error message in gridview</param>
        /// <returns></returns>
        public OracleParameter[] PCL0101A0_currencyR2V6(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Like PCL0101A0_currencyR2V1, but it targets PSC0101A0.currency and always passes "I"
            // as the indicator.
            stringCommandText = "PSC0101A0.currency";
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[39];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();

                objOraPara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["name"].ToString();

                objOraPara[4] = new OracleParameter("p_default_exrate", OracleDbType.Double);
                objOraPara[4].Value = Convert.ToDouble(objDataRow["default_exrate"].ToString());

                objOraPara[5] = new OracleParameter("p_symbol", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["symbol"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraPara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[21].Value = objDataRow["delmark"].ToString();

                objOraPara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[22].Value = "UNSEND";

                objOraPara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[23].Value = "APPLICATION";


                // AuditTrialInfo1 fills slots from 24, as in the R2V1 builder.
                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraPara[30] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraPara[30].Value = objDataRow["type"].ToString();

                objOraPara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[31].Value = "COLLABORATION";

                objOraPara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[32].Value = "Y";

                objOraPara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["rowid"].ToString();

                objOraPara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[34].Value = "N";

                objOraPara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[35].Direction = ParameterDirection.InputOutput;
                objOraPara[35].Value = stringErrorCode;

                objOraPara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[36].Direction = ParameterDirection.InputOutput;
                objOraPara[36].Value = stringErrorMsg;

                objOraPara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[37].Direction = ParameterDirection.InputOutput;
                objOraPara[37].Value = stringErrorDetails;

                objOraPara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Hard-coded "I". In the caller, the row's DML_INDICATOR only decides whether the
                // row is sent at all.
                objOraPara[38].Value = "I";

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;

            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }

        }//PCL0101A0_currencyR2V6 --End
        #endregion

        #region PCL0101_CurrencyManipulationR3V6

        /// <summary>
        ///	Component			: PCL0101_CurrencyManipulationR3V6
        ///	Type				: Public Function
        ///	Returns				: DataSet
        ///	Parameters			: DataSet,string[],out string,out string[]
        ///	Purpose				: To add,remove or modify currency to the BE ID's
        /// </summary>
        /// <remarks>
        ///	Revision No.		:1.0 
        ///	Created Date		: 
        ///	Last Modified Date	: 
        /// </remarks>
        public DataSet PCL0101_CurrencyManipulationR3V6(DataSet objDataSet, string[] stringInfo, out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            string stringTempBEID = "", stringBEIDStatus = "", stringTempDMLIndicator = "", stringTempDelmark = "",
                stringCommandText, stringDMLIndicator = string.Empty, stringMaxBE = string.Empty;
            int i, j;
            short shoNoOfBE = 5;
            bool isDelete = true;
            DataSet dstErrors = null;
            DataTable dtbErrors = null;
            DataColumn dtcBE_ID = null, dtcID = null, dtcErrorMsg = null;
            DataRow objErr = null;
            try
            {
                //Create the table structure for the Error in each Record wise
                dtcBE_ID = new DataColumn();
                // The ERRORS table collects one row per failed step, holding the business unit,
                // the currency ID and a message. The columns keep DataColumn's default string
                // type.
                dtcBE_ID.ColumnName = "BE_ID";

                dtcID = new DataColumn();
                dtcID.ColumnName = "ID";

                dtcErrorMsg = new DataColumn();
                dtcErrorMsg.ColumnName = "ERROR_MSG";

                dtbErrors = new DataTable();
                dtbErrors.TableName = "ERRORS";
                dtbErrors.Namespace = "ERRORS";
                dtbErrors.Columns.Add(dtcBE_ID);
                dtbErrors.Columns.Add(dtcID);
                dtbErrors.Columns.Add(dtcErrorMsg);

                shoNoOfBE = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringTempBEID = stringInfo[1];
                //OPEN CONNECTION
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Unlike the string-returning variants, a failed open returns null; the status is
                // in the out parameter.
                if (stringStatus != "SUCCESS")
                    return null;

                //BEGIN WRITE ONE TRANSACTION
                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                // Each row is handled only for the caller's unit. Failures are collected in ERRORS
                // instead of ending the loop, so every row gets its turn.
                for (j = 0; j < objDataSet.Tables[0].Rows.Count; j++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[j];
                    // Captured so the row can be put back after its save, whatever the outcome.
                    stringTempDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                    stringTempDelmark = objDataRow["DELMARK"].ToString();
                    //For Normal Records
                    stringInfo[1] = stringTempBEID;
                    stringBEIDStatus = "NORMAL";
                    if (isDelete == true && stringBEIDStatus.Length > 0)
                    {
                        if (stringBEIDStatus == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else if (stringBEIDStatus == "UNDELMARK")
                            objDataRow["DELMARK"] = "N";
                        else if (stringBEIDStatus == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            objDataRow["DML_INDICATOR"] = "I";
                        //Update for Normal or Modified records included in the BE ID's
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            //OBTAIN OLD VALUE
                            objODBManager.OraclParameters = PCL0101A0_currencyR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // A failed build adds an ERRORS row instead of returning.
                            if (stringStatus != "SUCCESS")
                            {
                                //The Error will be catched now and will be stayed in the View UI itself
                                objErr = dtbErrors.NewRow();
                                // On every pass of this method, stringInfo[1] is the caller's own
                                // unit.
                                objErr["BE_ID"] = stringInfo[1];
                                objErr["ID"] = objDataRow["ID"].ToString();
                                // The message is taken from index 1 only when the output array has
                                // more than two entries. A three-entry array gives its second
                                // entry, while null or a shorter array gives an empty message.
                                objErr["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                dtbErrors.Rows.Add(objErr);
                            }
                            //SAVE DATA
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // A failed save is recorded the same way, with the message chosen by
                            // the same rule.
                            if (stringStatus != "SUCCESS")
                            {
                                //The Error will be catched now and will be stayed in the View UI itself
                                objErr = dtbErrors.NewRow();
                                objErr["BE_ID"] = stringInfo[1];
                                objErr["ID"] = objDataRow["ID"].ToString();
                                objErr["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                dtbErrors.Rows.Add(objErr);
                            }
                            // The row is restored whether or not the save succeeded, since
                            // failures here do not leave the loop.
                            objDataRow["DML_INDICATOR"] = stringTempDMLIndicator;
                            objDataRow["DELMARK"] = stringTempDelmark;
                            stringTempDelmark = "";
                            stringTempDMLIndicator = "";
                        }//End if DML Indicator			
                    }//End if Not Null
                }//End For With Condition
                //COMMIT ALL TRANSACTIONS.

                dstErrors = new DataSet();
                // The errors table is always returned, empty on full success, and Commit runs only
                // when it has no rows. With one failure among ten rows, nothing is committed and
                // the caller gets a one-row table.
                dstErrors.Tables.Add(dtbErrors);
                //If some errors/Exceptions is stored in the Dataset,We don't commit.So the entire Updation will be rollbacked
                //i.e.,If we found some error/exception we will rollback the process if not,we will sucessfully go and execute
                if (dstErrors != null && dstErrors.Tables.Count > 0 && dstErrors.Tables[0].Rows.Count == 0)
                    objOraTrans.Commit();

                // Callers check the table's row count for success. null means the open failed or
                // an exception was caught, with details in the out pair.
                return dstErrors;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                j = 0;
                stringInfo[1] = stringTempBEID;
                // Nulling dstErrors here does not affect the DataSet already returned.
                dstErrors = null;
                dtcBE_ID = null;
                dtcErrorMsg = null;
                dtcID = null;
                dtbErrors = null;
                objErr = null;
            }

        }//PCL0101_CurrencyManipulationR3V6 --End

        #endregion

        #region PCL0101_CurrencyManipulationCMR1V1

        #region PCL0101_CurrencyManipulationCMR1V1
        /// <summary>
        ///	Component			: PCL0101_CurrencyManipulationCMR1V1
        ///	Type				: Public Function
        ///	Returns				: string
        ///	Parameters			: DataSet,string[],out string,out string[]
        ///	Purpose				: To add,remove or modify currency to the BE ID's
        /// </summary>
        /// <remarks>
        ///	Revision No.		:1.0 
        ///	Created Date		: 2006-03-29
        ///	Last Modified Date	: 
        /// </remarks>
        public string PCL0101_CurrencyManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every non-blank-indicator row through PCL0101A0_currencyCMR1V1 in one
            // transaction. After the commit, it hands back the ID produced by the last save.
            OracleTransaction objOraTrans;
            DataRow objDataRow;
            string stringCommandText;
            string stringDMLIndicator = string.Empty;
            int i;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        //OBTAIN OLD VALUE
                        objODBManager.OraclParameters = PCL0101A0_currencyCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //SAVE DATA
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        // This SaveData overload also writes the stringPrimaryID field, so each
                        // save replaces the previous row's ID.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }//end- if
                }//End For Ite_m
                //COMMIT ALL TRANSACTIONS.
                objOraTrans.Commit();
                // The output array from the last SaveData is replaced by a new three-entry array
                // whose first entry is the ID from the last saved row. If no row was saved, it
                // holds whatever stringPrimaryID last held on this instance.
                stringOutputResult = new string[3];
                stringOutputResult[0] = this.stringPrimaryID;
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }

        }//PCL0101_CurrencyManipulationCMR1V1 --End
        #endregion
        #region PCL0101A0_currencyCMR1V1
        /// <summary>
        /// the parameters for OracleDataBaseManager
        /// </summary>
        /// <param name="objDataRow">datarow</param>
        /// <param name="stringInfo">array of user infomation</param>
        /// <param name="stringCommandText">stored procedure name</param>
        /// <param name="stringStatus">the outcoming status</param>
        /// <param name="stringOutputResult">error message in gridview</param>
        /// <returns></returns>
        public OracleParameter[] PCL0101A0_currencyCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder has 41 slots. p_sync_status is inserted at 31, so every later parameter
            // sits one place further along than in the 39-slot builders. p_id_1 at 40 is an Output
            // of up to 950 characters.
            stringCommandText = "PCL0101A0.currency";
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[41];

                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();

                objOraPara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["name"].ToString();

                objOraPara[4] = new OracleParameter("p_default_exrate", OracleDbType.Double);
                objOraPara[4].Value = Convert.ToDouble(objDataRow["default_exrate"].ToString());

                objOraPara[5] = new OracleParameter("p_symbol", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["symbol"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraPara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[21].Value = objDataRow["delmark"].ToString();

                objOraPara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[22].Value = "UNSEND";

                objOraPara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[23].Value = "APPLICATION";


                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraPara[30] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraPara[30].Value = objDataRow["type"].ToString();

                objOraPara[31] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // The row must have a sync_status column; without one, the indexer throws
                // ArgumentException, which the catch turns into a failed status.
                objOraPara[31].Value = objDataRow["sync_status"].ToString();

                objOraPara[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[32].Value = "COLLABORATION";

                objOraPara[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[33].Value = "Y";

                objOraPara[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[34].Value = objDataRow["rowid"].ToString();

                objOraPara[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[35].Value = "N";

                objOraPara[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[36].Direction = ParameterDirection.InputOutput;
                objOraPara[36].Value = stringErrorCode;

                objOraPara[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[37].Direction = ParameterDirection.InputOutput;
                objOraPara[37].Value = stringErrorMsg;

                objOraPara[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[38].Direction = ParameterDirection.InputOutput;
                objOraPara[38].Value = stringErrorDetails;

                objOraPara[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's own indicator is passed, as in PCL0101A0_currency, not a fixed "I".
                objOraPara[39].Value = objDataRow["dml_indicator"].ToString();

                objOraPara[40] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraPara[40].Direction = ParameterDirection.Output;
                objOraPara[40].Value = stringPrimaryID;

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }

        }//PCL0101A0_currencyCMR1V1 --End
        #endregion
        #endregion

        #region PSC0101_CurrencyManipulationCM_BUR1V1
        /// <summary>
        /// Saves every non-blank-indicator row for the unit in stringInfo[1] through
        /// PSC0101A0_currencyCM_BUR1V1, which always sends "I", in one transaction. Unlike the
        /// other write methods, it catches a failure to begin the transaction on its own.
        /// </summary>
        public string PSC0101_CurrencyManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTrans = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringDMLIndicator = string.Empty;
            int i;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                try
                {
                    objOraTrans = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    // The helper fills status and output first. The message at index 1 is then
                    // replaced, so the caller sees " DB Connection Not Configured." in place of
                    // the exception text.
                    objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);

                    stringOutputResult[1] = " DB Connection Not Configured.";
                    // Returns the helper's status rather than null in this one case; later
                    // exceptions return null through the outer catch.
                    return stringStatus;
                }
                for (i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        //OBTAIN OLD VALUE
                        objODBManager.OraclParameters = PSC0101A0_currencyCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //SAVE DATA
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }//end- if
                }//End For Ite_m
                //COMMIT ALL TRANSACTIONS.
                objOraTrans.Commit();
                // Returns the last save's status after committing.
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                //CLOSE CONNECTION
                objODBManager.DisposeConnection(stringInfo);
                objOraTrans = null;
                objDataRow = null;
                stringCommandText = null;
                i = 0;
            }

        }//PSC0101_CurrencyManipulationCM_BUR1V1 --End

        /// <summary>
        /// the parameters for OracleDataBaseManager
        /// </summary>
        /// <param name="objDataRow">datarow</param>
        /// <param name="stringInfo">array of user infomation</param>
        /// <param name="stringCommandText">stored procedure name</param>
        /// <param name="stringStatus">the outcoming status</param>
        /// <param name="stringOutputResult">error message in gridview</param>
        /// <returns></returns>
        public OracleParameter[] PSC0101A0_currencyCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // Same as PCL0101A0_currencyR2V6: it targets PSC0101A0.currency, uses AuditTrialInfo1
            // and passes a fixed "I".
            stringCommandText = "PSC0101A0.currency";
            try
            {
                OracleParameter[] objOraPara = new OracleParameter[39];
                objOraPara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraPara[1].Value = stringInfo[1];

                objOraPara[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraPara[2].Value = objDataRow["id"].ToString();

                objOraPara[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraPara[3].Value = objDataRow["name"].ToString();

                objOraPara[4] = new OracleParameter("p_default_exrate", OracleDbType.Double);
                // Parsed from text under the current culture; a blank cell throws FormatException
                // and the method returns null.
                objOraPara[4].Value = Convert.ToDouble(objDataRow["default_exrate"].ToString());

                objOraPara[5] = new OracleParameter("p_symbol", OracleDbType.Varchar2);
                objOraPara[5].Value = objDataRow["symbol"].ToString();

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraPara[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraPara[21].Value = objDataRow["delmark"].ToString();

                objOraPara[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraPara[22].Value = "UNSEND";

                objOraPara[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraPara[23].Value = "APPLICATION";


                objCommonFunction.AuditTrialInfo1(24, objDataRow, stringInfo, objOraPara, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOraPara[30] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraPara[30].Value = objDataRow["type"].ToString();

                objOraPara[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraPara[31].Value = "COLLABORATION";

                objOraPara[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraPara[32].Value = "Y";

                objOraPara[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraPara[33].Value = objDataRow["rowid"].ToString();

                objOraPara[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraPara[34].Value = "N";

                objOraPara[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraPara[35].Direction = ParameterDirection.InputOutput;
                objOraPara[35].Value = stringErrorCode;

                objOraPara[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraPara[36].Direction = ParameterDirection.InputOutput;
                objOraPara[36].Value = stringErrorMsg;

                objOraPara[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraPara[37].Direction = ParameterDirection.InputOutput;
                objOraPara[37].Value = stringErrorDetails;

                objOraPara[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // A fixed "I", so the row's indicator matters only to the caller's blank check.
                objOraPara[38].Value = "I";

                objOraPara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraPara[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraPara;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
        }//PSC0101A0_currencyCM_BUR1V1 --End
        #endregion
        #endregion
    }//Class --End
}//Namespace Evtaren.G8CLS.DataProvider.Collaboration  --End
