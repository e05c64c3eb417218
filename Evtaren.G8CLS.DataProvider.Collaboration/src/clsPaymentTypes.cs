/*
 * Saves and reads payment-type records through Oracle stored procedures. The save methods all
 * follow one path: open a connection on the shared manager, begin one transaction on it, walk the
 * rows of the first table, build a parameter array per row with one of the builder methods, run
 * SaveData, and commit only once all rows have saved; the connection is disposed in finally on
 * every exit. Several save variants repeat the rows once per business unit by overwriting
 * stringInfo[1], which each builder binds as p_be_id, and put the caller's value back afterwards.
 * The builders differ in command name, audit helper, whether the row's DML indicator or a fixed
 * "I" is sent, and extra sync and ID parameters. Most steps report through a status string that
 * must equal "SUCCESS" before the next step runs; a caught exception is handed to
 * objCommonFunction.Exception and the method returns null. The two read methods set the command on
 * the manager and get a DataSet back from a ref cursor.
 */
using System;
using System.Data;
using Evtaren.G8.ServerEngine; 
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System.Configuration;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// An instance holds one database manager and one helper object; each method sets
    /// OraclParameters or the command fields on the shared manager just before calling it, so those
    /// values carry over from call to call.
    /// </summary>
    public class clsPaymentTypes
    {
        /// <summary>
        /// Supplies the connection that transactions are begun on (objOraclConnection), takes the
        /// current parameter array and command, and runs saves and cursor reads for every method
        /// here.
        /// </summary>
        clsOracleDataBaseManager objODBManager; 
        /// <summary>
        /// Fills the reference-field and audit slots of a parameter array, and turns a caught
        /// exception into the status and output values returned to the caller.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Receives the generated ID from the SaveData overload used by
        /// PCL0102_PaymentTypesManipulationCMR1V1 and is also bound as the value of p_id_1; as a
        /// field it keeps its value between calls on the same instance.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// These three values are bound as the input side of the in-out p_error_code, p_error_msg
        /// and p_error_details parameters that the builders and the last-record read create.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Both helpers are created once here and shared by every method of the instance.
        /// </summary>
        public clsPaymentTypes()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsPaymentTypes()
        {
        }

        /// <summary>
        /// Saves every row of the first table that has a DML indicator, under the business unit in
        /// stringInfo[1], in one transaction. Returns the final status on success, the failing
        /// status string when a step fails, or null after an exception.
        /// </summary>
        public string PCL0102_PaymentTypesManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransactionStatus = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int Loop;

            try
            {
                // The connection must be open before the transaction below can be begun on
                // objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                
            if (stringStatus != "SUCCESS") return stringStatus;

            // An empty filter selects every row; the sort orders them by indicator, so rows marked
            // "D", "I" and "U" run as all deletes, then all inserts, then all updates, and rows
            // with an empty indicator sort first.
            objDataRowArray = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
            // All SaveData calls in the loop run inside this one transaction, and Commit is
            // reached only after the last row has saved.
            objTransactionStatus = objODBManager.objOraclConnection.BeginTransaction();

            for (Loop = 0; Loop < objDataRowArray.Length; Loop++)
            {
                objDataRow = objDataRowArray[Loop];
                // A DBNull indicator also gives "" through ToString, so rows with no indicator are
                // skipped and never reach the database.
                if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder returns the parameter array, which is stored on the manager,
                        // and passes the procedure name back through stringCommandText for
                        // SaveData to run.
                        objODBManager.OraclParameters = this.PCL0102A0_Payment_Types(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                    // A failed row ends the method here with its status, so Commit is never
                    // reached for any row of this call; the finally block still disposes the
                    // connection.
                    if (stringStatus != "SUCCESS") return stringStatus;
                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                }

            }
                objTransactionStatus.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The handler sets stringStatus and stringOutputResult from the exception; the
                // caller tells this case apart from a plain failure because the return value is
                // null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            return null;
            }
            finally
            {
            // Runs on every exit, including the early returns after a failed row, so each call
            // releases the connection it opened.
            objODBManager.DisposeConnection(stringInfo);
            objDataRowArray = null;
            objTransactionStatus = null;
            objDataRow = null;
            stringCommandText = null;
            Loop = 0;
            }
        }

        // PCL0102A0: To Save the payment_type data 
        public OracleParameter[] PCL0102A0_Payment_Types(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter is assigned even when building the
            // parameters fails and null is returned.
            stringCommandText = "PCL0102A0.payment_type";

            try
            {
                // Index 0 holds the return value, 1 to 4 the key fields, 5 to 19 are left to
                // ReferenceFieldInfo, 20 to 22 fixed flags, 23 to 28 are left to AuditTrialInfo,
                // and 29 to 36 control and error values; 37 slots in all.
                OracleParameter[] objOracleParameter = new OracleParameter[37];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business unit comes from stringInfo[1], which is how the per-unit save loops
                // elsewhere in this class direct a row to a different unit.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();
                objOracleParameter[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                // The column is passed through text first, so "30" becomes 30.0, while an empty or
                // DBNull value throws a FormatException that the catch below turns into a null
                // return.
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                // Index 5 is the start position handed over; this method next writes at 20, so
                // slots 5 to 19 are left for that call to fill.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                // On a failed helper call the array is dropped and the helper's status and output
                // go back to the caller unchanged.
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";
                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";
                // Same pattern as above: audit values start at 23, and this method resumes at 29.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[29].Value = "COLLABORATION";
                objOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "Y";
                objOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["rowid"].ToString();
                objOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The procedure is told not to commit; the commit is made by the calling method's
                // transaction once every row has saved.
                objOracleParameter[32].Value = "N";
                // The error parameters are in-out with fixed sizes (100 and 4000 characters), so
                // the procedure can write messages back up to those lengths.
                objOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorCode;
                objOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorMsg;
                objOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorDetails;
                // Size 1 matches the one-letter indicator copied from the row, such as "I", "U" or
                // "D".
                objOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[36].Value = objDataRow["dml_indicator"].ToString();
                // The return value is created last but stored at index 0, so it stays first in the
                // array regardless of build order.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception objException)
            {
                // Any exception while reading the row, for example a missing column, ends here and
                // the caller receives null with the handler's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        //PCL0102A1: To Get the payment_type PPP0102A1
        public DataSet PCL0102A1_GetPaymentTypesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Reads one page of payment types for the business unit in stringInfo[1], filtered and
            // ordered by the given strings, and returns the total match count through intTotal. No
            // connection or transaction is opened here.
            OracleParameter[] objOracleParameter;
            DataSet dataSet = new DataSet();
            // Assigned first so intTotal is 0 on every early exit, including the null returns
            // after a failure or an exception.
            intTotal = 0;
            try
            {
                // The command name and type are set on the shared manager, because GetDataAdapter
                // receives only the parameter array and stringInfo.
                objODBManager._stringCommand = "PCL0102A1.get_payment_types_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[8];
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                // The record range is passed through as given; for example 1 and 20 ask the
                // procedure for the first twenty records.
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;
                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;
                // Both the condition and the ordering are sent to the procedure as plain text
                // values, not as SQL built here.
                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;
                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;
                // The procedure writes the total count here; the initial value is intTotal, which
                // is 0 at this point.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;
                // The ref cursor output is what GetDataAdapter turns into the returned DataSet.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;
                dataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed read no DataSet is returned and intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;
                // TryParse sets intTotal to 0 when the output value does not parse, so the count
                // never throws here.
                Int32.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);
                return dataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The returned reference has already been taken when finally runs, so clearing the
                // local dataSet does not change what the caller receives.
                stringOrderBy = null;
                objOracleParameter = null;
                dataSet = null;
                objOracleParameter = null;
            }
        }

        //PCL0102A1: To Get the last record of payment_typesSCC0102A0
        public DataSet PCL0102A1_GetPaymentTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reads payment-type data for one ID and the business unit in stringInfo[1] through a
            // cursor and returns it as a DataSet.
            OracleParameter[] objOracleParameter;
            DataSet dataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0102A1.get_payment_types_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOracleParameter = new OracleParameter[8];

                // Index 0 is left empty here and is filled with the return-value parameter at the
                // end, keeping the same layout as the save builders.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                // Unlike the list read, the cursor here is bound as InputOutput.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;
                
                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                objOracleParameter[4].Value = "COLLOBORATION";

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;
                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;
                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // The status from GetDataAdapter is handed back to the caller as is; the DataSet
                // is returned without a status test.
                dataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                return dataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // As in the list read, clearing locals here does not affect the DataSet already
                // returned.
                objOracleParameter = null;
                dataSet = null;
                objOracleParameter = null;
            }
        }


        /// <summary>
        /// Saves the rows for each unit in stringBusinessUnits. It then saves them again for each
        /// unit in stringBusinessUnitsUnChecked, with all but "D" rows marked deleted. All of this runs in
        /// one transaction. stringInfo[1] is overwritten for every unit and put back in finally.
        /// </summary>
        public string PCL0102_PaymentTypesManipulationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransactionStatus = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int Loop;
            string LoopBURoles = "";

            try
            {
                // Taken before anything else so the finally block can put the caller's unit back
                // even after a failure.
                LoopBURoles = stringInfo[1];

            objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

            if (stringStatus != "SUCCESS") return stringStatus;

            // Only the first pass uses this sorted array; the second pass below walks the table in
            // its own row order.
            objDataRowArray = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
            
            
            // Every unit's saves, for both lists, share this single transaction, so one failing
            // save stops all of them before Commit.
            objTransactionStatus = objODBManager.objOraclConnection.BeginTransaction();
            String BUName;

            foreach (String BU in stringBusinessUnits)
            {
                BUName = BU;
                // The builder reads stringInfo[1] as p_be_id, so changing it here sends the same
                // rows to this unit.
                stringInfo[1] = BUName;
                for (Loop = 0; Loop < objDataRowArray.Length; Loop++)
                {
                    objDataRow = objDataRowArray[Loop];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                     // Same builder as the second pass, so both passes bind the same parameter
                     // layout with AuditTrialInfo1.
                     objODBManager.OraclParameters = this.PCL0102A0_Payment_TypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
            }

            String BUNameRemove;
            // The second list may be null or empty, in which case only the first pass runs; a null
            // stringBusinessUnits throws at the first foreach and ends in the catch.
            if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
            {
                foreach (String BU in stringBusinessUnitsUnChecked)
                {
                    BUNameRemove = BU;
                    stringInfo[1] = BUNameRemove;
                    // With two checked units, one unchecked unit and three rows of which two have
                    // indicators, the first pass makes four saves and this pass two more.
                    for (Loop = 0; Loop < objDataset.Tables[0].Rows.Count; Loop++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[Loop];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // This writes into the caller's DataRow only while the parameters
                            // are built; the original delmark is then put back.
                            object objDelMark = objDataRow["delmark"];
                            // Rows marked "D" keep their own delmark; every other row is sent with
                            // delmark "Y" for this unit.
                            if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";
                            objODBManager.OraclParameters = this.PCL0102A0_Payment_TypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // The row is put back before the status test, so an early return after
                            // a failed build does not leave the caller's row changed.
                            if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                            if (stringStatus != "SUCCESS") return stringStatus;
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
            }
            
            // Reached only after both passes have saved every qualifying row for every unit.
            objTransactionStatus.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                // The catch runs before finally, so the handler still sees the unit being
                // processed in stringInfo[1].
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
            return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            objDataRowArray = null;
            objTransactionStatus = null;
            objDataRow = null;
            stringCommandText = null;
            Loop = 0;
                stringInfo[1] = LoopBURoles;
            }
        }

        // PCL0102A0: To Save the payment_type data 
        public OracleParameter[] PCL0102A0_Payment_TypesR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the same 37-slot layout as PCL0102A0_Payment_Types; the only difference is
            // that audit values come from AuditTrialInfo1.
            stringCommandText = "PCL0102A0.payment_type";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[37];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();
                objOracleParameter[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";
                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";
                // Audit values start at slot 23 here too, and this method resumes at 29.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[29].Value = "COLLABORATION";
                objOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "Y";
                objOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["rowid"].ToString();
                objOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "N";
                objOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorCode;
                objOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorMsg;
                objOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorDetails;
                objOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[36].Value = objDataRow["dml_indicator"].ToString();
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends every row of the first table, as an insert, to each unit in stringBusinessUnits
        /// within one transaction, then restores stringInfo[1] in finally.
        /// </summary>
        public string PCL0102_PaymentTypesManipulationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransactionStatus = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int Loop;
            string LoopBURoles = "";

            try
            {
                // Kept so the finally block can restore the caller's unit after the loop
                // overwrites stringInfo[1].
                LoopBURoles = stringInfo[1];

            objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return stringStatus;

            objDataRowArray = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
            objTransactionStatus = objODBManager.objOraclConnection.BeginTransaction();
            
               
            
            //Update Each BU Databases
            String BUName;
            // A null stringBusinessUnits throws here and ends in the catch with a null return; an
            // empty array saves nothing and commits an empty transaction.
            foreach (String BU in stringBusinessUnits)
            {
                BUName = BU;
                stringInfo[1] = BUName;
                for (Loop = 0; Loop < objDataRowArray.Length; Loop++)
                {
                    // No indicator test is made in this loop, so rows with an empty indicator are
                    // sent too; the builder sends "I" for every row anyway.
                    objDataRow = objDataRowArray[Loop];

                        // With three units and four rows, this runs twelve builds and twelve saves
                        // before Commit.
                        objODBManager.OraclParameters = this.PCL0102A0_Payment_TypesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                }
            }
                objTransactionStatus.Commit();

            return stringStatus;
            }
            catch (Exception objException)
            {
            objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            objDataRowArray = null;
            objTransactionStatus = null;
            objDataRow = null;
            stringCommandText = null;
            Loop = 0;
                stringInfo[1] = LoopBURoles;
            }
        }
        
        // PCL0102A0: To Save the payment_type data 
        public OracleParameter[] PCL0102A0_Payment_TypesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder runs a different procedure from the PCL0102A0 builders above, with the
            // same 37-slot layout.
            stringCommandText = "PSC0102A0.payment_type";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[37];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();
                objOracleParameter[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";
                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[29].Value = "COLLABORATION";
                objOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "Y";
                objOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["rowid"].ToString();
                objOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "N";
                objOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorCode;
                objOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorMsg;
                objOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorDetails;
                objOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is fixed to "I" here, so the row's own dml_indicator value has no
                // effect on what this builder sends.
                objOracleParameter[36].Value = "I";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// For each row, repeats the save once per business unit named in configuration and then
        /// once for the caller's unit, with the row's per-unit column deciding whether and how it
        /// is sent to each.
        /// </summary>
        public string PCL0102_PaymentTypesManipulationR1V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransactionStatus = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            
            string stringCommandText, stringInfo1 = string.Empty, LoopBE = string.Empty, DML = string.Empty, 
                DELMARK = string.Empty, NewRecordBE = string.Empty;
            int Loop,LoopNoOfBe;
            // The default 5 is replaced from configuration before it is used; a missing NoOfBE key
            // throws at ToString and a value such as "40000" overflows Int16, both ending in the
            // catch.
            Int16 NoOfBE = 5;
            Boolean Sync = true;

            try
            {
                NoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // The caller's unit is kept for the final pass of each row and for the restore in
                // finally.
                stringInfo1 = stringInfo[1];
                
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objTransactionStatus = objODBManager.objOraclConnection.BeginTransaction();

                // Rows are walked in table order, not sorted by indicator as in the other save
                // methods.
                for (Loop = 0; Loop < objDataset.Tables[0].Rows.Count; Loop++)
                {
                    objDataRow = objDataset.Tables[0].Rows[Loop];

                    // The bound is NoOfBE + 1, so with NoOfBE 2 the passes are 1 and 2 for
                    // configured units and 3 for the caller's unit; with NoOfBE 0 only the
                    // caller's pass runs.
                    for (LoopNoOfBe = 1; LoopNoOfBe <= NoOfBE + 1; LoopNoOfBe++)
                    {
                        // The row's values are captured at the start of every pass, so each unit
                        // starts from what the row held when that pass began.
                        DML = objDataRow["DML_INDICATOR"].ToString();
                        DELMARK = objDataRow["DELMARK"].ToString();

                        if (LoopNoOfBe != NoOfBE + 1)
                        {
                            // The key is built as "BE_ID" plus the pass number, and its value is
                            // used both as the unit ID and as the name of a row column; a missing
                            // key or column throws and ends in the catch.
                            LoopBE = ConfigurationManager.AppSettings["BE_ID" + LoopNoOfBe.ToString()].ToString();
                            NewRecordBE = objDataRow[LoopBE].ToString();
                        }

                        // The last pass always uses the caller's unit and "NORMAL", a non-empty
                        // value, so the row is offered to the caller's unit on every row.
                        if (LoopNoOfBe == NoOfBE + 1)
                        {
                            stringInfo[1] = stringInfo1;
                            NewRecordBE = "NORMAL";
                        }
                        else
                            stringInfo[1] = LoopBE;

                        // Sync stays true throughout, so only the length test decides; an empty
                        // per-unit column skips that unit for this row.
                        if (Sync && NewRecordBE.Length > 0)
                        {
                            // Example with NoOfBE 2 and a row marked "U": if its column for unit 1
                            // holds "I", the row goes to unit 1 as an insert; if its column for
                            // unit 2 is empty, unit 2 is skipped; the last pass sends it to the
                            // caller's unit as an update.
                            if (NewRecordBE == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (NewRecordBE == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (NewRecordBE == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // The indicator is read after the adjustments above, so a row whose
                            // indicator is empty is not sent to any unit.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                objODBManager.OraclParameters = this.PCL0102A0_Payment_TypesR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // The captured values are put back after the save, so the next
                                // pass sees the row as the caller supplied it.
                                objDataRow["DML_INDICATOR"] = DML;
                                objDataRow["DELMARK"] = DELMARK;
                                DELMARK = "";
                                DML = "";
                            }
                        }

                    }
                }
                // Reached only after every row has been saved for every unit that applied to it.
                objTransactionStatus.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objTransactionStatus = null;
                objDataRow = null;
                stringCommandText = null;
                Loop = 0;
                // The caller's unit is put back on every exit, including early returns from the
                // middle of a per-unit pass.
                stringInfo[1] = stringInfo1;
            }
        }

        /// <summary>
        /// Sends every row of the first table that has an indicator to the unit in stringInfo[1],
        /// using the builder that fixes the indicator to "I", all in one transaction.
        /// </summary>
        public string PCL0102_PaymentTypesManipulationR2V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransactionStatus = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int Loop;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                // Rows come out sorted by indicator, but since the builder sends "I" for each, the
                // order only decides which rows are saved first.
                objDataRowArray = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objTransactionStatus = objODBManager.objOraclConnection.BeginTransaction();

                for (Loop = 0; Loop < objDataRowArray.Length; Loop++)
                {
                    objDataRow = objDataRowArray[Loop];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // Unlike PCL0102_PaymentTypesManipulationR1V1, this uses the PSC0102A0
                        // command and ignores the row's indicator value.
                        objODBManager.OraclParameters = this.PCL0102A0_Payment_TypesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objTransactionStatus.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objTransactionStatus = null;
                objDataRow = null;
                stringCommandText = null;
                Loop = 0;
            }
        }

        /// <summary>
        /// Saves every row of the first table that has an indicator with the sync-aware builder,
        /// then returns the ID reported for the last saved row in stringOutputResult[0].
        /// </summary>
        public string PCL0102_PaymentTypesManipulationCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransactionStatus = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int Loop;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRowArray = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objTransactionStatus = objODBManager.objOraclConnection.BeginTransaction();

                for (Loop = 0; Loop < objDataRowArray.Length; Loop++)
                {
                    objDataRow = objDataRowArray[Loop];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = this.PCL0102A0_Payment_TypesCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // This SaveData overload writes the generated ID into the stringPrimaryID
                        // field, so each row replaces the previous row's ID.
                        objODBManager.SaveData(stringCommandText,out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objTransactionStatus.Commit();
                // A fresh three-element array replaces whatever SaveData left in
                // stringOutputResult; only element 0 is set, and with no row saved it holds the
                // field's earlier value on this instance, or null on a new instance.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objTransactionStatus = null;
                objDataRow = null;
                stringCommandText = null;
                Loop = 0;
            }
        }


        /// <summary>
        /// Extends the PCL0102A0 layout to 39 slots by adding p_sync_status and the p_id_1 output,
        /// which shifts the control and error parameters up by one.
        /// </summary>
        public OracleParameter[] PCL0102A0_Payment_TypesCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0102A0.payment_type";

            try
            {
                // Index 0 is the return value, 5 to 19 are left to ReferenceFieldInfo, 23 to 28 to
                // AuditTrialInfo1, and 29 to 38 hold sync, control, error, indicator and ID
                // values.
                OracleParameter[] objOracleParameter = new OracleParameter[39];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();
                objOracleParameter[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";
                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Slot 29 now carries the row's sync_status, so the module name moves to 30 and
                // every later parameter moves by one compared with the other builders.
                objOracleParameter[29] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["sync_status"].ToString();
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";
                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;
                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;
                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();
                // The procedure returns the generated ID through this output of up to 950
                // characters; the bound value is whatever stringPrimaryID held before the call.
                objOracleParameter[38] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOracleParameter[38].Direction = ParameterDirection.Output;
                objOracleParameter[38].Value = stringPrimaryID;
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Saves every row of the first table that has an indicator, as an insert under the
        /// PSC0102A0 command, to the unit in stringInfo[1], in one transaction.
        /// </summary>
        public string PCL0102_PaymentTypesManipulationCM_BUR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransactionStatus = null;
            DataRow objDataRow;
            DataRow[] objDataRowArray = new DataRow[5];
            string stringCommandText;
            int Loop;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRowArray = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                // Starting the transaction has its own try so a failure here returns the status
                // with an added message instead of the outer catch's null.
                try
                {
                    objTransactionStatus = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception eex)
                {
                    objCommonFunction.Exception(stringInfo, eex, out stringStatus, out stringOutputResult);
                    eex = null;
                    // This line needs the handler to have left an array of at least two elements
                    // in stringOutputResult; element 1 is then replaced with this message.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }
                
                for (Loop = 0; Loop < objDataRowArray.Length; Loop++)
                {
                    objDataRow = objDataRowArray[Loop];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // Same layout and fixed "I" indicator as PCL0102A0_Payment_TypesR3V1,
                        // built by the method below.
                        objODBManager.OraclParameters = this.PSC0102A0_Payment_TypesCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objTransactionStatus.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
                
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray = null;
                objTransactionStatus = null;
                objDataRow = null;
                stringCommandText = null;
                Loop = 0;
            }
        }
        /// <summary>
        /// Builds the same 37-slot array as PCL0102A0_Payment_TypesR3V1: PSC0102A0 command, audit
        /// values from AuditTrialInfo1, and the indicator fixed to "I".
        /// </summary>
        public OracleParameter[] PSC0102A0_Payment_TypesCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the caller has the command name even when building fails and
            // null is returned.
            stringCommandText = "PSC0102A0.payment_type";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[37];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();
                objOracleParameter[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                objOracleParameter[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();
                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";
                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[29].Value = "COLLABORATION";
                objOracleParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "Y";
                objOracleParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["rowid"].ToString();
                objOracleParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[32].Value = "N";
                objOracleParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[33].Direction = ParameterDirection.InputOutput;
                objOracleParameter[33].Value = stringErrorCode;
                objOracleParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorMsg;
                objOracleParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorDetails;
                objOracleParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[36].Value = "I";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
