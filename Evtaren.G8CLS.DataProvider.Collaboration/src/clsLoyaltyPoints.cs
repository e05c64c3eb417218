/*
 * Saves and reads loyalty-point records through Oracle stored procedures, with all database work
 * going through the shared objODBManager instance. The save path opens a connection, sorts the
 * DataSet's first table, and begins one transaction. For each row it builds a parameter array with
 * PCL0208A0_LoyaltyPoints, stores it on the manager, calls SaveData, and commits once after the
 * loop. The two read methods set the procedure name, command type and parameters on the same
 * manager and return the DataSet from GetDataAdapter. Each step reports through a status string,
 * and any value other than "SUCCESS" makes the method return early.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsLoyaltyPoints
    {

        //Declare variable
        //object for DBManager
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Receives caught exceptions and fills the status and output arrays, and also fills the
        /// reference and audit slots of the save parameter array.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// These three error fields are only read in this class, so by C# default they are null
        /// when sent as the starting values of the InputOutput error parameters.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;


        //public method
        /// <summary>
        /// Constructor: _Create
        /// </summary>
        public clsLoyaltyPoints()
        {

            //DBmanager create
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();

        }

        /// <summary>
        /// Destructor: _Discard
        /// </summary>
        ~clsLoyaltyPoints()
        {

        }





        /// <summary>
        /// PCL0208_LoyaltyPointsManipulationR1V1: - Call PCL0208A0_LoyaltyPoints and save data
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0208_LoyaltyPointsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction oraclTransAction;
            DataRow dataRow;
            // The five-slot array is replaced by the Select result, so its size does not limit how
            // many rows are saved.
            DataRow[] dataRows = new DataRow[5];
            string stringCommandText;
            int intCounter;


            try
            {

                // open
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // An early return here still reaches the finally block, which disposes the
                // connection.
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }

                //Begin transaction here
                dataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // The transaction is taken from the connection opened just above, so
                // OpenConnection must succeed first.
                oraclTransAction = objODBManager.objOraclConnection.BeginTransaction();
                //insert, edit and delete
                for (intCounter = 0; intCounter < dataRows.Length; intCounter++)
                {

                    //Edited Record
                    dataRow = dataRows[intCounter];

                    // A DBNull indicator also converts to "", so rows with a null or empty
                    // indicator are skipped and not sent to the database.
                    if (dataRow["dml_indicator"].ToString() != "")
                    {

                        //Call store procedure
                        objODBManager.OraclParameters = PCL0208A0_LoyaltyPoints(dataRow, stringInfo, out stringCommandText, out stringStatus, out  stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            // Returning here skips the commit, so rows saved earlier in the loop
                            // are not committed by this method.
                            return stringStatus;
                        }


                        //Save(update, insert) data
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }


                }


                // A single commit after the loop makes all saved rows part of one transaction, and
                // each row is sent with p_commit set to "N".
                oraclTransAction.Commit();
                // If no row had an indicator, this is still the "SUCCESS" status from
                // OpenConnection.
                return stringStatus;

            }
            catch (Exception exceptionObject)
            {
                // On an exception the method returns null instead of a status, so callers must
                // check the out status rather than the return value.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }

            finally
            {
                // Runs on every exit path, including the early status returns.
                objODBManager.DisposeConnection(stringInfo);
                oraclTransAction = null;
                dataRows = null;
                dataRow = null;
                stringCommandText = null;
                intCounter = 0;
            }



        }
        /// <summary>
        /// PCL0208A0_LoyaltyPoints: - call PCL0208A0.loyalty_points
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0208A0_LoyaltyPoints(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // Assigned before the try so the out value is set even when the catch returns null.
            stringCommandText = "PCL0208A0.loyalty_points";


            try
            {

                //Parameters - define
                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two entries; a shorter array throws
                // IndexOutOfRangeException, which the catch turns into a null result.
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_points_per_dollar", OracleDbType.Double);
                // An empty or DBNull column becomes 0. Text such as "1.5" becomes 1.5 under the
                // current culture, and non-numeric text throws FormatException, which is handled
                // by the catch.
                if (objDataRow["points_per_dollar"].ToString().Length > 0)
                    objOracleParameter[4].Value = Convert.ToDouble(objDataRow["points_per_dollar"].ToString());
                else
                    objOracleParameter[4].Value = 0;

                // Follows the same rule as points_per_dollar: empty means 0, and bad text goes to
                // the catch.
                objOracleParameter[5] = new OracleParameter("p_reset_years", OracleDbType.Double);
                if (objDataRow["reset_years"].ToString().Length > 0)
                    objOracleParameter[5].Value = Convert.ToDouble(objDataRow["reset_years"].ToString());
                else
                    objOracleParameter[5].Value = 0;

                objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // The status and output set by ReferenceFieldInfo are passed back unchanged,
                    // and the save loop stops on them.
                    return null;
                }


                objOracleParameter[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["delmark"].ToString();

                objOracleParameter[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values, independent of the row.
                objOracleParameter[22].Value = "UNSEND";
                objOracleParameter[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[23].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // Failure of the audit helper is passed back the same way as the reference
                    // helper.
                    return null;
                }


                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";
                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";
                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();

                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Always "N" here; the commit is done by the caller's transaction instead.
                objOracleParameter[33].Value = "N";

                // The sizes 100 and 4000 give the procedure room to write error text back into
                // these InputOutput parameters.
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;
                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;
                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;


                // Size 1 holds the single-character indicator that also decides the save order.
                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                // Although created last, index 0 keeps the return value first in the array.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot set in this method has been built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception exceptionObject)
            {
                // Returns null with the status from the exception handler, which the save loop
                // checks before calling SaveData.
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }

            finally
            {
            }



        }



        /// <summary>
        /// PCL0208A1_GetLoyaltyPointsListsR1V1: - call PCL0208A1.get_loyalty_points_list
        /// </summary>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0208A1_GetLoyaltyPointsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] objOracleParameterArray;
            DataSet dataSet = new DataSet();

            // Set before the try so the out value is 0 on every failure path.
            intTotal = 0;



            try
            {

                // The command name and type are kept on the shared manager, so they must be set
                // before GetDataAdapter runs.
                objODBManager._stringCommand = "PCL0208A1.get_loyalty_points_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;


                //Setup the parameter
                objOracleParameterArray = new OracleParameter[8];
                objOracleParameterArray[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameterArray[0].Value = stringInfo[1];
                objOracleParameterArray[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameterArray[1].Value = intRecordFrom;
                objOracleParameterArray[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameterArray[2].Value = intRecordTo;
                objOracleParameterArray[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by texts are passed to the procedure unchanged.
                objOracleParameterArray[3].Value = stringExpression;
                objOracleParameterArray[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameterArray[4].Value = stringOrderBy;
                objOracleParameterArray[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameterArray[5].Direction = ParameterDirection.Output;
                // Only a starting value; the real count is read back after the call.
                objOracleParameterArray[5].Value = intTotal;
                // The rows of the requested page come back through this cursor.
                objOracleParameterArray[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameterArray[6].Direction = ParameterDirection.Output;

                objOracleParameterArray[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[7].Value = stringErrorMsg;


                dataSet = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // A value of "42" sets intTotal to 42; text that is not an integer makes TryParse
                // set 0, and the dataset is still returned.
                int.TryParse(objOracleParameterArray[5].Value.ToString(), out intTotal);


                return dataSet;

            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }

            finally
            {
                // Clearing locals here does not affect the caller, because the return value has
                // already been evaluated.
                stringOrderBy = null;
                objOracleParameterArray = null;
                dataSet = null;

                objOracleParameterArray = null;
            }



        }

        /// <summary>
        /// PCL0208A1_GetLoyaltyPointsLastRecordR1V1: - Call PCL0208A1.get_loyalty_points_all
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0208A1_GetLoyaltyPointsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleParameter[] objOracleParameterArray;
            DataSet dataSet = new DataSet();



            try
            {


                // Overwrites any command text left on the shared manager by an earlier call.
                objODBManager._stringCommand = "PCL0208A1.get_loyalty_points_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;


                //Setup the parameter
                objOracleParameterArray = new OracleParameter[8];
                // Here p_be_id takes slot 1 because slot 0 is taken by the return value set at the
                // end.
                objOracleParameterArray[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameterArray[1].Direction = ParameterDirection.Input;
                objOracleParameterArray[1].Value = stringInfo[1];
                objOracleParameterArray[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameterArray[2].Direction = ParameterDirection.Input;
                objOracleParameterArray[2].Value = stringID;
                // The cursor is declared InputOutput here, and the returned record set comes
                // through it.
                objOracleParameterArray[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameterArray[3].Direction = ParameterDirection.InputOutput;

                objOracleParameterArray[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameterArray[4].Direction = ParameterDirection.Input;
                // A fixed module name, sent without regard to the caller.
                objOracleParameterArray[4].Value = "COLLOBORATION";


                objOracleParameterArray[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameterArray[5].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[5].Value = stringErrorCode;

                objOracleParameterArray[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[6].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[6].Value = stringErrorMsg;
 
                objOracleParameterArray[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameterArray[7].Direction = ParameterDirection.InputOutput;
                objOracleParameterArray[7].Value = stringErrorDetails;    
 
                objOracleParameterArray[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameterArray[0].Direction = ParameterDirection.ReturnValue;

                // The status comes from GetDataAdapter, and any value other than "SUCCESS" gives a
                // null dataset.
                dataSet = objODBManager.GetDataAdapter(objOracleParameterArray, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                return dataSet;

            }
            catch (Exception exceptionObject)
            {
                objCommonFunction.Exception(stringInfo, exceptionObject, out stringStatus, out stringOutputResult);
                exceptionObject = null;
                return null;
            }

            finally
            {
                // As in the list method, nulling these locals does not change the dataset already
                // returned.
                objOracleParameterArray = null;
                dataSet = null;

                objOracleParameterArray = null;
            }



        }







    }
}
