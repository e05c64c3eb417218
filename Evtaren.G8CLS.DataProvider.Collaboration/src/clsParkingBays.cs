/*
 * Writes and reads parking bay records through Oracle stored procedures, using one shared database
 * manager and one shared common-function helper that the constructor creates for each instance.
 * PCL0706_ParkingBaysManipulationR1V1 opens a connection and starts a transaction. It orders the
 * first table's rows by DML_INDICATOR, has PCL0706A0_ParkingBays build a parameter array for each
 * row that has an indicator, saves that row, and commits at the end. The two read methods set a
 * command name and type on the shared manager and fill a DataSet through GetDataAdapter. Each
 * method reports its outcome through stringStatus, where "SUCCESS" means success, and on an
 * exception hands it to objCommonFunction.Exception and returns null.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsParkingBays
    {
         
        //Common structure 
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Used for exception reporting and for filling the reference-field and audit blocks of the
        /// parameter array.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three fields are never assigned in this class, so every InputOutput error
        /// parameter is sent with a null starting value.
        /// </summary>
        string stringErrorCode; 
        string stringErrorMsg;
        string stringErrorDetails;

        //Constructor that instantiate and initialize
        public clsParkingBays()
        {
            // The command name, command type and parameters set on this manager stay on it between
            // calls, so each call must set its own before it runs.
            objODBManager    = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();            
        }		//End of Method

        //Destructor
        ~clsParkingBays()
        {
        }		//End of Method

        //This function is used to insert, update or delete ParkingBays
        public string PCL0706_ParkingBaysManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {            
            OracleTransaction objOraTransaction;
            // The Select result below replaces this five-element array, so its size has no effect.
            DataRow[] objDataRows = new DataRow[5];            
            DataRow objDataRow;
            string stringCommandText;
            int intCnt;            
            try  
            {
                // A failed open returns before any transaction is started.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                //Sort rows to make DELETE operation first 
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // Once the transaction is started, an early return for a failed row skips Commit,
                // so this method commits nothing from that batch; the finally block still disposes
                // the connection.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();
                
                //Multiple row loop
                for(intCnt=0;intCnt<objDataRows.Length;intCnt++)
                {
                    // Select with an empty filter returns every row of the first table, ordered
                    // ascending by DML_INDICATOR, and rows are saved in that order.
                    objDataRow = objDataRows[intCnt];

                    // Rows whose indicator is empty (a DBNull value also turns into an empty
                    // string) are skipped and not sent to the database.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //Get Actual Oracle Parameters from ParkingBays Table's DataRow
                        objODBManager.OraclParameters = PCL0706A0_ParkingBays(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // The parameter array is assigned to the manager before this check, so on
                        // failure OraclParameters is left null; SaveData reads the parameters from
                        // the manager and the command text from the argument.
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        //Execute function with Oracle Command Text & Parameters
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }

                //Commit the transaction
                objOraTransaction.Commit();

                // The status is "SUCCESS" here: it comes from OpenConnection when no row had an
                // indicator, or from the last SaveData otherwise.
                return stringStatus;
            }
            catch(Exception ex)
            {
                // A null return tells the caller an exception happened; the details are in the
                // status and output values set by the helper.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns and the catch path.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCnt = 0;                
            }            
        }	//End of Method

        //This function is used to Get actual Oracle Parameters from ParkingBays Table's DataRow
        public OracleParameter[] PCL0706A0_ParkingBays(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The package and procedure name, returned to the caller through the out parameter and
            // passed to SaveData.
            stringCommandText = "PCL0706A0.parking_bays";
            OracleParameter[] objOraParameters;
            try
            {
                // Slot 0 holds the return value and is filled last; slots 8 to 36 come from
                // ReferenceFieldInfo29 and slots 40 to 45 from AuditTrialInfo, so they must be
                // filled in this order.
                objOraParameters = new OracleParameter[54];
                // stringInfo must have at least two elements, because index 1 supplies p_be_id.
                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraParameters[1].Value = stringInfo[1];
                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOraParameters[2].Value = objDataRow["id"].ToString();
                objOraParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); objOraParameters[3].Value = objDataRow["description"].ToString();
                objOraParameters[4] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOraParameters[4].Value = objDataRow["trans_status"].ToString();
                objOraParameters[5] = new OracleParameter("p_container_bay_flag", OracleDbType.Varchar2); objOraParameters[5].Value = objDataRow["container_bay_flag"].ToString();
                objOraParameters[6] = new OracleParameter("p_plug_in_flag", OracleDbType.Varchar2); objOraParameters[6].Value = objDataRow["plug_in_flag"].ToString();
                objOraParameters[7] = new OracleParameter("p_document_attached", OracleDbType.Varchar2); objOraParameters[7].Value = objDataRow["document_attached"].ToString();
                // Starts at index 8 and must fill 29 slots, 8 through 36, because the next slot
                // set here is 37.
                objCommonFunction.ReferenceFieldInfo29(8, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                // Returning null leaves the remaining slots empty, and the caller stops on the
                // status.
                if (stringStatus != "SUCCESS") { return null; }
                objOraParameters[37] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOraParameters[37].Value = objDataRow["delmark"].ToString();
                // The gateway status and data source are the same constants for every row,
                // whatever the row contains.
                objOraParameters[38] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOraParameters[38].Value = "UNSEND";
                objOraParameters[39] = new OracleParameter("g_data_source", OracleDbType.Varchar2); objOraParameters[39].Value = "APPLICATION";
                // Fills slots 40 through 45, since slot 46 is the next one set here.
                objCommonFunction.AuditTrialInfo(40, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                objOraParameters[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOraParameters[46].Value = "COLLABORATION";
                objOraParameters[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOraParameters[47].Value = "Y";
                objOraParameters[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOraParameters[48].Value = objDataRow["rowid"].ToString();
                // Always "N"; the batch is committed only by objOraTransaction.Commit() in
                // PCL0706_ParkingBaysManipulationR1V1.
                objOraParameters[49] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOraParameters[49].Value = "N";                
                // The sizes 100 and 4000 set the largest error text these output parameters can
                // return.
                objOraParameters[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraParameters[50].Direction = ParameterDirection.InputOutput; objOraParameters[50].Value = stringErrorCode;
                objOraParameters[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraParameters[51].Direction = ParameterDirection.InputOutput; objOraParameters[51].Value = stringErrorMsg;
                objOraParameters[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraParameters[52].Direction = ParameterDirection.InputOutput; objOraParameters[52].Value = stringErrorDetails;
                // Its size of 1 limits the indicator to a single character.
                objOraParameters[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOraParameters[53].Value = objDataRow["dml_indicator"].ToString();
                // Set last but placed at index 0, so the return value stays first in the array.
                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2 , 255); objOraParameters[0].Direction = ParameterDirection.ReturnValue;
                
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraParameters;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }	//End of Method
        
        //This function is used to Get ParkingBays DataSet
        public DataSet PCL0706A1_GetParkingBaysListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraParameters;
            DataSet objDataSet = new DataSet();
             // Set before the try because an out parameter must be assigned on every path; on an
             // exception it stays 0.
             intTotal=0;
            try
            {
                // GetDataAdapter reads this command name and type from the shared manager, so both
                // must be set before the call.
                objODBManager._stringCommand = "PCL0706A1.GET_PARKING_BAYS_LIST";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                
                objOraParameters = new OracleParameter[8];
                objOraParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraParameters[0].Value = stringInfo[1];
                objOraParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objOraParameters[1].Value = intRecordFrom;
                objOraParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objOraParameters[2].Value = intRecordTo;
                // The condition and order-by text are passed to the procedure unchanged.
                objOraParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOraParameters[3].Value = stringExpression;
                objOraParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objOraParameters[4].Value = stringOrderBy;
                // An Output parameter, so the value assigned here is not sent; the count is read
                // back after the call.
                objOraParameters[5] = new OracleParameter("p_count", OracleDbType.Int32); objOraParameters[5].Direction = ParameterDirection.Output; objOraParameters[5].Value = intTotal;
                // The rows of this cursor become the returned DataSet.
                objOraParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOraParameters[6].Direction = ParameterDirection.Output;
                objOraParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2 , 4000); objOraParameters[7].Direction = ParameterDirection.InputOutput; objOraParameters[7].Value = stringErrorMsg;
                
                objDataSet = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);
                // On a failed status the method returns null and intTotal stays 0.
                if (stringStatus != "SUCCESS") { return null; }
                // If the returned count text does not parse, TryParse sets intTotal to 0 and the
                // DataSet is still returned.
                Int32.TryParse(objOraParameters[5].Value.ToString(), out intTotal);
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
                // Nulling these locals in finally does not change the value already returned,
                // because the return value is evaluated before finally runs.
                stringOrderBy = null;
                objOraParameters = null;
                objDataSet = null;
                objOraParameters = null;
            }
        }	//End of Method

        //This function is used to Get ParkingBays last inserted DataSet
        public DataSet PCL0706A1_GetParkingBaysLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraParameters;
            DataSet objDataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0706A1.GET_PARKING_BAYS_ALL";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is the return value, set last; slots 1 to 7 follow the procedure's
                // parameter list.
                objOraParameters = new OracleParameter[8];
                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2,950); objOraParameters[1].Direction = ParameterDirection.Input; objOraParameters[1].Value = stringInfo[1];
                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2,950); objOraParameters[2].Direction = ParameterDirection.Input; objOraParameters[2].Value = stringID;
                // The cursor is declared InputOutput here, while the list method declares its
                // cursor as Output.
                objOraParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor,950); objOraParameters[3].Direction = ParameterDirection.InputOutput;
                objOraParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2,950); objOraParameters[4].Value = "COLLOBORATION";
                objOraParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraParameters[5].Direction = ParameterDirection.InputOutput; objOraParameters[5].Value = stringErrorCode;
                objOraParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraParameters[6].Direction = ParameterDirection.InputOutput; objOraParameters[6].Value = stringErrorMsg;
                objOraParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraParameters[7].Direction = ParameterDirection.InputOutput; objOraParameters[7].Value = stringErrorDetails;
                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2 ,255); objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                // Unlike the list method, the status is not checked, so the DataSet is returned
                // whatever GetDataAdapter reported in stringStatus.
                objDataSet = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);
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
                objOraParameters = null;
                // As in the list method, this does not affect the DataSet already returned to the
                // caller.
                objDataSet = null;
                objOraParameters = null;
            }
        }  //End of Method
                
    }   //End of Class
}
