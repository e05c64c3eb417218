/*
 * Saves and reads Service Groups 2 records through Oracle stored procedures in the same way as the
 * Service Groups 1 provider, with its own manager and helper objects for each instance. The save
 * path opens a connection, orders the first table's rows by DML_INDICATOR and saves each marked
 * row. It builds the row's parameters with PCL1117A0_ServiceGroups2, places them in the manager's
 * OraclParameters, calls SaveData and commits once at the end. The list and last-record methods
 * configure the manager's command name and type themselves and read through GetDataAdapter. Status
 * flows back through stringStatus, and only "SUCCESS" lets a step continue.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each call writes command settings or parameters into the shared objODBManager before using
    /// it, so one instance must not serve overlapping calls.
    /// </summary>
    public class clsServiceGroups2
    {
        #region Variables
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Nothing in this class writes these fields, so the error and id parameters they seed
        /// always start from null.
        /// </summary>
        string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;
        #endregion //Variables

        #region Constructors
        public clsServiceGroups2()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion //Constructors

        #region Destructor
        ~clsServiceGroups2()
        {
        }
        #endregion //Destructor

        #region Function to Manipulate the Service Groups 2 information into the Service Groups 2 table for Date R1V1
        /// <summary>
        /// The result is "SUCCESS" after all marked rows are saved and committed. The first
        /// non-success status from opening, building or saving is returned before Commit, and null
        /// is returned after an exception has been passed to the helper. The connection is disposed
        /// in finally on every path.
        /// </summary>
        public String PCL1117_ServiceGroups2ManipulationR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            DataRow objDataRow;
            DataRow[] objDataRowArray5 = new DataRow[5];

            String stringCommandText;
            int intCount;
            OracleTransaction oraTransaction;

            //Try
            try
            {
                //Open the Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                	return stringStatus;
                
                //Select the Record to save
                objDataRowArray5 = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");

                //Begin the Transaction
                oraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Process whole dataset
                for (intCount = 0; intCount < objDataRowArray5.Length; intCount++) 
                {
                    //Select the row for processing
                    objDataRow = objDataRowArray5[intCount];
                    // Because DBNull turns into "" here, rows without an indicator value are
                    // skipped just like empty ones.
                    if (objDataRow["dml_indicator"].ToString() != "") 
                    {
                        //Form the Parameters for Saving
                        objODBManager.OraclParameters = PCL1117A0_ServiceGroups2(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A null array with a failed status ends the method before this row is
                        // saved.
                        if (stringStatus != "SUCCESS") 
                        	return stringStatus;

                        //Save the detail
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // Returning here skips Commit, so nothing saved in this call is committed
                        // by this code.
                        if (stringStatus != "SUCCESS") 
                        	return stringStatus;
                    }
                }

                //Commit the Transaction
                oraTransaction.Commit();
                // With no marked rows this is still the status from OpenConnection.
                return stringStatus;
            }
            catch (Exception exp) 
            {
                //Handle Exception
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally 
            {
                //Dispose the Connection
                objODBManager.DisposeConnection(stringInfo);
                objDataRowArray5 = null;
                oraTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion //Function to Manipulate the Service Groups 2 information into the Service Groups 2 table for Date R1V1

        #region Function to Stored Procedure that Manipulate the Service Groups 2 information into the Service Groups 2 table for Date R1V1
        /// <summary>
        /// Produces the 52-entry parameter array for PCL1117A0.service_groups_2. The layout matches
        /// Service Groups 1 but has no job type or sequence prefix, so every slot after p_remarks
        /// sits two lower; for example, p_delmark is at 34 instead of 36. The procedure name is
        /// assigned before the try, and null is returned after any failed helper call or exception.
        /// </summary>
        public OracleParameter[] PCL1117A0_ServiceGroups2 (DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            //Assign the procedure name
            stringCommandText = "PCL1117A0.service_groups_2";
            //Try
            try
            {
                //Object OracleParameter
                OracleParameter[] objOraParm = new OracleParameter[52];

                //Assign the parameters to the Stored Procedures
                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Index 1 of stringInfo is read here and in every method as p_be_id, so an array
                // with fewer than two entries raises an exception that the catch handles.
                objOraParm[1].Value = stringInfo[1];

                objOraParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString() turns a DBNull column into an empty string, and a column absent from
                // the row throws.
                objOraParm[2].Value = objDataRow["id"].ToString();

                objOraParm[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParm[3].Value = objDataRow["description"].ToString();

                objOraParm[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParm[4].Value = objDataRow["remarks"].ToString();
       
	            objCommonFunction.ReferenceFieldInfo29(5, objDataRow, stringInfo, objOraParm, out stringStatus, out stringOutputResult);
	            // Slots 5 through 33 are not filled in this method. The helper gets start index 5
	            // with the array, and the method picks up again at 34.
	            if (stringStatus != "SUCCESS") 
	            	return null;
	            
	            objOraParm[34] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParm[34].Value = objDataRow["delmark"].ToString();
              
                objOraParm[35] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
	            // The gateway status and data source are constants for every row, not values from
	            // the row.
	            objOraParm[35].Value = "UNSEND";
	            
	            objOraParm[36] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
	            objOraParm[36].Value = "APPLICATION";
	            
	            objCommonFunction.AuditTrialInfo(37, objDataRow, stringInfo, objOraParm, out stringStatus, out stringOutputResult);
	            // The helper gets start index 37, and this method skips slots 37 to 42 and
	            // continues at 43.
	            if (stringStatus != "SUCCESS") 
	            	return null;

                objOraParm[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
	            objOraParm[43].Value = "COLLABORATION";
	            
	            objOraParm[44] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParm[44].Value = "Y";
                
                objOraParm[45] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParm[45].Value = objDataRow["rowid"].ToString();

                objOraParm[46] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Commit happens only in the manipulation method, after all rows.
                objOraParm[46].Value = "N";

                // The returned strings carry explicit sizes (100, 4000, 4000, 50) so the provider
                // can hold what the procedure writes back.
                objOraParm[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[47].Direction = ParameterDirection.InputOutput;
                objOraParm[47].Value = stringErrorCode;

                objOraParm[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[48].Direction = ParameterDirection.InputOutput;
                objOraParm[48].Value = stringErrorMsg;

                objOraParm[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[49].Direction = ParameterDirection.InputOutput;
                objOraParm[49].Value = stringErrorDetails;

                objOraParm[50] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParm[50].Value = objDataRow["dml_indicator"].ToString();

                objOraParm[51] = new OracleParameter("p_id1", OracleDbType.Varchar2, 50);
                objOraParm[51].Direction = ParameterDirection.Output;
                objOraParm[51].Value = stringPrimaryID;

                // Index 0 keeps the return value first in the array even though it is assigned
                // last.
                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                return objOraParm;
            }
            catch (Exception exp) 
            {
                //Handle Exception
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally 
            {
            }
        }
        #endregion //Function to Stored Procedure that Manipulate the Service Groups 2 information into the Service Groups 2 table for Date R1V1

        #region Function to Select Service Groups 2 to be Displayed in ListViews for Data R1C1
        /// <summary>
        /// Reads one page of Service Groups 2 rows. The condition, sort text and record range are
        /// forwarded unchanged, and p_count is read back into intTotal. It returns null when
        /// GetDataAdapter reports failure or an exception occurs, and intTotal is then 0.
        /// </summary>
        public DataSet PCL1117A1_GetServiceGroups2ListsR1V1(String stringExpression,String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            // Declaration of variables
            OracleParameter[] objOraParm;

            //Initialisation of varaibles
            DataSet objDataset = new DataSet();
            intTotal = 0;

            //Try
            try
            {
                //Stored Procedure Name
                objODBManager._stringCommand = "PCL1117A1.get_service_group_2_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // This array starts with p_be_id at index 0 and has no return-value parameter.
                objOraParm = new OracleParameter[8];

                objOraParm[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParm[0].Value = stringInfo[1];

                objOraParm[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParm[1].Value = intRecordFrom;

                objOraParm[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParm[2].Value = intRecordTo;

                objOraParm[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParm[3].Value = stringExpression;

                objOraParm[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParm[4].Value = stringOrderBy;

                objOraParm[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParm[5].Direction = ParameterDirection.Output;
                // The value given to the output p_count is not sent; the procedure's count is read
                // after the call.
                objOraParm[5].Value = intTotal;

                objOraParm[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[6].Direction = ParameterDirection.Output;

                objOraParm[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[7].Direction = ParameterDirection.InputOutput;
                objOraParm[7].Value = stringErrorMsg;

                //Select the Value from Service Groups 2
                objDataset = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                	return null;

                // An unparsable count leaves intTotal at 0, while a count of 35 gives intTotal =
                // 35.
                int.TryParse(objOraParm[5].Value.ToString(), out intTotal);

                return objDataset;
            }
            catch (Exception exp) 
            {
                //Handle Exception
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally 
            {

                stringOrderBy = null;
                objOraParm = null;
                objDataset = null;
                objOraParm = null;
            }
        }
        #endregion //Function to Select Service Groups 2 to be Displayed in ListViews for Data R1C1

        #region Function to Select Service Groups 2 for the Last Record for Data R1C1
        /// <summary>
        /// Reads rows for one id through PCL1117A1.get_service_group_2_all. The dataset is returned
        /// whatever stringStatus says, so the caller has to test the status before using it.
        /// </summary>
        public DataSet PCL1117A1_GetServiceGroups2LastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Declaration of variables
            OracleParameter[] objOraParm;

            //Initialisation of varaibles
            DataSet objDataset = new DataSet();

            //Try
            try
            {
                //Store the Procedure Name
                objODBManager._stringCommand = "PCL1117A1.get_service_group_2_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 is the return value, followed by the be id, id, cursor, module name and
                // three in-out error strings.
                objOraParm = new OracleParameter[8];
                //Assign the values to Stored Procedures

                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParm[1].Direction = ParameterDirection.Input;
                objOraParm[1].Value = stringInfo[1];

                objOraParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParm[2].Direction = ParameterDirection.Input;
                objOraParm[2].Value = stringID;

                objOraParm[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParm[3].Direction = ParameterDirection.InputOutput;

                objOraParm[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParm[4].Direction = ParameterDirection.Input;
                objOraParm[4].Value = "COLLOBORATION";

                objOraParm[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[5].Direction = ParameterDirection.InputOutput;
                objOraParm[5].Value = stringErrorCode;

                objOraParm[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[6].Direction = ParameterDirection.InputOutput;
                objOraParm[6].Value = stringErrorMsg;

                objOraParm[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[7].Direction = ParameterDirection.InputOutput;
                objOraParm[7].Value = stringErrorDetails;



                objOraParm[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParm[0].Direction = ParameterDirection.ReturnValue;

                // Select the value from Service Groups 2
                objDataset = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);
                return objDataset;
            }
            catch (Exception exp) 
            {
                //Handle Exception
                objCommonFunction.Exception(stringInfo, exp, out stringStatus, out stringOutputResult);
                return null;
            }
            finally 
            {
                objOraParm = null;
                objDataset = null;
                objOraParm = null;
            }
        }
        #endregion //Function to Select Service Groups 2 for the Last Record for Data R1C1
    }
}
