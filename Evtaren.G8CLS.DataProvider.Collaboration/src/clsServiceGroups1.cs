/*
 * Saves and reads Service Groups 1 records through Oracle stored procedures, using one database
 * manager and one helper object created for each instance. The manipulation method opens a
 * connection and sorts the dataset's first table by DML_INDICATOR. For every row with a non-empty
 * indicator it asks PCL1116A0_ServiceGroups1 for a parameter array, places it in the manager's
 * OraclParameters and calls SaveData, reaching Commit only after all rows report success. The two
 * read methods instead set the manager's command name and type, build their own parameter array
 * and call GetDataAdapter. Every method reports through stringStatus, where "SUCCESS" means carry
 * on, and sends exceptions to the helper's Exception method.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// The methods leave their command text, command type and parameters on the shared
    /// objODBManager before calling it, so calls on one instance must not run at the same time.
    /// </summary>
    public class clsServiceGroups1
    {
        #region Variables
        /// <summary>
        /// The save path fills OraclParameters before SaveData, while the read paths set
        /// _stringCommand and _objCommandType before GetDataAdapter; the connection opened here is
        /// also the one the transaction is started on.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// No method in this class assigns these, so they only supply the starting value, null, of
        /// the output and in-out parameters bound to them.
        /// </summary>
        string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;
        #endregion //Variables

        #region Constructors
        public clsServiceGroups1()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion //Constructors

        #region Destructor
        ~clsServiceGroups1()
        {
        }
        #endregion //Destructor

        #region Function to Manipulate the Service Groups 1 information into the Service Groups 1 table for Date R1V1
        /// <summary>
        /// Returns the last status string: "SUCCESS" once every row is saved and committed, or the
        /// first failing status. On failure it returns before Commit, so that work is not committed
        /// when the connection is disposed in finally. On an exception it returns null, and
        /// stringStatus and stringOutputResult come from the helper's Exception method.
        /// </summary>
        public String PCL1116_ServiceGroups1ManipulationR1V1(DataSet objDataset, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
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
                    // DBNull.ToString() gives an empty string, so rows with a missing indicator
                    // are skipped along with those set to "", and nothing is sent for them.
                    if (objDataRow["dml_indicator"].ToString() != "") 
                    {
                        //Form the Parameters for Saving
                        objODBManager.OraclParameters = PCL1116A0_ServiceGroups1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed parameter build stops the loop here, before SaveData runs for
                        // this row.
                        if (stringStatus != "SUCCESS") 
                        	return stringStatus;
                        
                        //Save the detail
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save ends the method at this row, and the rows already saved in
                        // this transaction are not committed by this code.
                        if (stringStatus != "SUCCESS") 
                        	return stringStatus;
                    }
                }

                //Commit the Transaction
                oraTransaction.Commit();
                // stringStatus holds the result of the last SaveData, or that of OpenConnection
                // when no row had an indicator.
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
        #endregion //Function to Manipulate the Service Groups 1 information into the Service Groups 1 table  for Date R1V1

        #region Function to Stored Procedure that Manipulate the Service Groups 1 information into the Service Groups 1 table for Date R1V1
        /// <summary>
        /// Builds the 54-entry parameter array for PCL1116A0.service_groups_1 from one row.
        /// stringCommandText is set before the try, so the caller receives the name even on
        /// failure. Each parameter's position comes from its array index, not the order of
        /// assignment. Returns null when a helper call fails or an exception is caught, and sets
        /// stringStatus to "SUCCESS" only on the path that returns the full array.
        /// </summary>
        public OracleParameter[] PCL1116A0_ServiceGroups1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out String stringStatus, out String[] stringOutputResult)
        {
            //Assign the procedure name
            stringCommandText = "PCL1116A0.service_groups_1";
            
            //Try
            try
            { 
                //Object OracleParameter
                OracleParameter[] objOraParm = new OracleParameter[54];
                //Assign the parameters to the Stored Procedures
                objOraParm[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two entries because index 1 supplies p_be_id here and
                // in every other method; a shorter array throws and goes to the catch.
                objOraParm[1].Value = stringInfo[1];
               
                objOraParm[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Column values go through ToString(), so a DBNull column is sent as an empty
                // string, not a database null; a missing column throws and is handled by the
                // catch.
                objOraParm[2].Value = objDataRow["id"].ToString();
                
                objOraParm[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParm[3].Value = objDataRow["description"].ToString();
                
                objOraParm[4] = new OracleParameter("p_job_type", OracleDbType.Varchar2);
                objOraParm[4].Value = objDataRow["job_type"].ToString();
                
                objOraParm[5] = new OracleParameter("p_seq_prefix", OracleDbType.Varchar2);
                objOraParm[5].Value = objDataRow["seq_prefix"].ToString();
                
                objOraParm[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParm[6].Value = objDataRow["remarks"].ToString();
                
                //ReferenceFieldInfo
		        objCommonFunction.ReferenceFieldInfo29(7, objDataRow, stringInfo, objOraParm, out stringStatus, out stringOutputResult);
		        // Slots 7 through 35 are not set in this method. The helper receives the start
		        // index 7 and the array, and the next slot set here is 36, so inserting a
		        // parameter shifts every later index.
		        if (stringStatus != "SUCCESS") 
		        	return null;
		            
		        objOraParm[36] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParm[36].Value = objDataRow["delmark"].ToString();
                
                objOraParm[37] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
	            // Every saved row is sent with the fixed values "UNSEND" and "APPLICATION", not
	            // values from the row.
	            objOraParm[37].Value = "UNSEND";
	            
	            objOraParm[38] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
	            objOraParm[38].Value = "APPLICATION";
		            
		        //Audit Trail Info
		        objCommonFunction.AuditTrialInfo(39, objDataRow, stringInfo, objOraParm, out stringStatus, out stringOutputResult);
		        // The helper receives start index 39, and this method leaves slots 39 to 44 to it
		        // and resumes at 45.
		        if (stringStatus != "SUCCESS") 
		        	return null;
		            
		        objOraParm[45] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
	            objOraParm[45].Value = "COLLABORATION";
	            
	            objOraParm[46] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParm[46].Value = "Y";
		        
		        objOraParm[47] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParm[47].Value = objDataRow["rowid"].ToString();

                objOraParm[48] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The only Commit in this class is the one the manipulation method issues after
                // all rows.
                objOraParm[48].Value = "N";

                // The in-out and output strings are given sizes of 100, 4000 and 50 characters
                // because the provider needs a buffer size for values the procedure returns.
                objOraParm[49] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParm[49].Direction = ParameterDirection.InputOutput;
                objOraParm[49].Value = stringErrorCode;

                objOraParm[50] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[50].Direction = ParameterDirection.InputOutput;
                objOraParm[50].Value = stringErrorMsg;

                objOraParm[51] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParm[51].Direction = ParameterDirection.InputOutput;
                objOraParm[51].Value = stringErrorDetails;

                objOraParm[52] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParm[52].Value = objDataRow["dml_indicator"].ToString();

                objOraParm[53] = new OracleParameter("p_id1", OracleDbType.Varchar2, 50);
                objOraParm[53].Direction = ParameterDirection.Output;
                objOraParm[53].Value = stringPrimaryID;

                // Although it is assigned last, the return value sits at index 0, ahead of all
                // inputs.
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
        #endregion //Function to Stored Procedure that Manipulate the Service Groups 1 information into the Service Groups 1 table for Date R1V1

        #region Function to Select Service Groups 1 to be Displayed in ListViews for Data R1C1
        /// <summary>
        /// Pages through Service Groups 1 rows. stringExpression and stringOrderBy go as text to
        /// p_condition and p_order_by, and the record range is passed unchanged. intTotal stays 0
        /// unless the call succeeds and p_count parses as an int. Returns null on a failed status
        /// or an exception.
        /// </summary>
        public DataSet PCL1116A1_GetServiceGroups1ListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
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
                objODBManager._stringCommand = "PCL1116A1.get_service_group_1_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the other two arrays, this one has no return-value slot, so p_be_id takes
                // index 0.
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
                // An output parameter's assigned value is not sent; p_count is read back after the
                // call.
                objOraParm[5].Value = intTotal;

                objOraParm[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParm[6].Direction = ParameterDirection.Output;

                objOraParm[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParm[7].Direction = ParameterDirection.InputOutput;
                objOraParm[7].Value = stringErrorMsg;

                //Select the Value from Service Groups 1
                objDataset = objODBManager.GetDataAdapter(objOraParm, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") 
                	return null;

                // TryParse leaves intTotal at 0 when the returned count is not a valid int, while
                // a returned 120 gives intTotal = 120.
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
        #endregion //Function to Select Service Groups 1 to be Displayed in ListViews for Data R1C1

        #region Function to Select Service Groups 1 for the Last Record for Data R1C1
        /// <summary>
        /// Fetches the rows for one id through PCL1116A1.get_service_group_1_all. Unlike the list
        /// method, it returns GetDataAdapter's result without checking stringStatus, so callers
        /// must check it themselves.
        /// </summary>
        public DataSet PCL1116A1_GetServiceGroups1LastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Declaration of variables
            OracleParameter[] objOraParm;
            
            //Initialisation of varaibles
            DataSet objDataset = new DataSet();

            //Try
            try
            {
                //Store the Procedure Name
                objODBManager._stringCommand = "PCL1116A1.get_service_group_1_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The eight slots hold the return value at 0, then the be id, the id, the cursor,
                // the module name and the three error strings.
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

                // Select the value from SERVICE GROUPS 1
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
        #endregion //Function to Select Service Groups 1 for the Last Record for Data R1C1
    }
}
