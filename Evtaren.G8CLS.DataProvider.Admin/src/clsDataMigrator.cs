/*
 * Migrates the rows of a DataSet into an Oracle table through the PMIG001A0 and PMIG013A0 stored
 * procedures, and writes a text log for each migration run. Each public method builds an
 * OracleParameter array and hands it to one shared clsOracleDataBaseManager. Results come back
 * through out parameters: stringStatus is "SUCCESS" when a call works, and most failure paths
 * return null after clsCommonFunction.Exception fills the status and result.
 * PMIG001_MigDataManipulationR1V1 drives a run in this order: an optional delete of existing rows,
 * then one transaction in which PMIG001A0_InsertDataR1V1 builds each row's parameters and SaveData
 * sends them one row at a time. The other methods read one page of table data, update or delete
 * rows by table name, or call the send procedure.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using Oracle.DataAccess.Client;
using System.Data.Common;
using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// Each instance owns one database manager. The methods write command text, command type and
    /// parameters into that manager before each call, so one instance should run one call at a
    /// time.
    /// </summary>
    public class clsDataMigrator
    {
        private clsOracleDataBaseManager objODBManager;
        #region Private Variables
        /// <summary>
        /// These error fields are never assigned in this class, so every InputOutput error
        /// parameter below goes in as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        clsCommonFunction objCommonFunction;
        #endregion
        /// <summary>
        /// No connection is opened here. PMIG001_MigDataManipulationR1V1 opens one with
        /// OpenConnection before it begins its transaction.
        /// </summary>
        public clsDataMigrator()
        {
           
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction(); 
           
        }
        #region Destructor

        /// <summary>
        /// Destructor
        /// </summary>
        ~clsDataMigrator()
        {
        }

        #endregion

        /// <summary>
        /// Migrates objDataSet.Tables[0] into stringTableName and returns the final status string.
        /// It returns null when the delete step fails or an exception is caught. Each row needs a
        /// dml_indicator column plus every column PMIG001A0_InsertDataR1V1 reads. After a run that
        /// reaches the end, stringOutputResult[2] holds the full log text.
        /// </summary>
        public string PMIG001_MigDataManipulationR1V1(string stringLogPath,string stringTableName, string stringCommitFlag, string stringDeletingFlag, System.Data.DataSet objDataSet,
            string[] stringInfo,
            out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringOperationResult = string.Empty;
            string filename,stringProcessEndTime;
            // blnValid turns false at the first row whose procedure result is not SUCCESS. The
            // loop condition then skips every later row, and the final commit is withheld.
            bool blnValid = true;
            // blnRollback is only ever false, so p_delete_flag is "N" for every row.
            bool blnRollback = false;

            int intCount;
            int intSuccessCount = 0;


            try
            {
                // The delete runs before OpenConnection. PMIG001A0_DeleteAllRowsR1V1 disposes the
                // manager's connection in its finally, so the transaction below uses a connection
                // opened after it.
                if (stringDeletingFlag == "Y")
                {
                    this.PMIG001A0_DeleteAllRowsR1V1(stringTableName, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }


                // On failure this returns the status string, unlike the delete failure above,
                // which returns null.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // The transaction is taken straight from the manager's connection, and only the
                // check after the loop can commit it.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                

                // The directory is created on demand. The path and file name are joined by plain
                // concatenation, so stringLogPath must end with a directory separator.
                if (!Directory.Exists(@stringLogPath))
                    Directory.CreateDirectory(@stringLogPath);
                // The file name carries the start time to the second, as MigLog_ddMMyyyy_HHmmss.
                // Two runs in the same second therefore share one file, and File.AppendText adds
                // to it.
                filename = "MigLog_" + DateTime.Now.ToString("ddMMyyyy_HHmmss");
                // Despite its name, this holds the clock time at the start and is the base for the
                // elapsed seconds in the summary.
                stringProcessEndTime = DateTime.Now.ToString("HH:mm:ss");

                if (!File.Exists(@stringLogPath + filename))
                {
                    using (StreamWriter logFile = File.AppendText(@stringLogPath + filename + ".txt"))
                    {
                        logFile.WriteLine(" ");
                        logFile.WriteLine("************ Evtaren Data Migrator **************");
                        logFile.WriteLine(" ");
                        logFile.WriteLine("Date                :" + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss tt"));
                        logFile.WriteLine("Source Table        : XXXX.xls" );
                        logFile.WriteLine("Destination Table   :" + stringTableName);
                        logFile.WriteLine("**************************************************************");
                        logFile.WriteLine(" ");

                        // Rows are taken in DataTable order and the log numbers them from 1, so
                        // "Row 1" is Tables[0].Rows[0].
                        for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intCount];

                            // ToString on a DBNull indicator gives an empty string, so null
                            // indicators are skipped the same way as empty ones.
                            if (objDataRow["dml_indicator"].ToString() != "" && blnValid)
                            {
                                // The array is stored on the manager's OraclParameters property,
                                // which the SaveData call below pairs with stringCommandText. If
                                // building it fails, the connection is closed and the method
                                // returns at once with the transaction uncommitted.
                                objODBManager.OraclParameters = this.PMIG001A0_InsertDataR1V1(stringTableName, stringCommitFlag, blnRollback ? "Y" : "N", objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS")
                                {
                                    objODBManager.DisposeConnection(stringInfo);
                                    return stringStatus;
                                }

                                blnRollback = false;

                                // With a null or empty array SaveData is not called, and
                                // stringOperationResult keeps the previous row's result.
                                if (objODBManager.OraclParameters != null && objODBManager.OraclParameters.Length > 0)
                                    stringOperationResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                                // A failed call status from SaveData ends the whole run, while a
                                // procedure result other than SUCCESS only marks the row invalid.
                                if (stringStatus != "SUCCESS")
                                {
                                    objODBManager.DisposeConnection(stringInfo);
                                    return stringStatus;
                                }

                                // Example: if three rows return SUCCESS, then any other value,
                                // then SUCCESS, intSuccessCount stops at 1 and the third row is
                                // never sent.
                                if (stringOperationResult != "SUCCESS")
                                {
                                    blnValid = false;
                                }
                                else
                                {
                                    if (stringOperationResult == "SUCCESS")
                                    {
                                        intSuccessCount++;
                                        blnValid = true;
                                    }
                                }

                                // The word logged for each row is the call status in stringStatus,
                                // not the procedure result in stringOperationResult.
                                logFile.WriteLine(DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss") + "\tRow " + (intCount + 1) + " " + stringStatus);
                            }
                        }

                        logFile.WriteLine(" ");
                        logFile.WriteLine("**************************************************************");
                        logFile.WriteLine(" ");
                        logFile.WriteLine("Summary");
                        logFile.WriteLine("--------");
                        logFile.WriteLine("Total Number of Records              :" + objDataSet.Tables[0].Rows.Count);
                        logFile.WriteLine("Total number of successful Migration :" + intSuccessCount + " Records");
                        // Errors are counted as total rows minus successes, so skipped rows count
                        // as errors too. Example: with 10 rows, 2 of them with an empty indicator
                        // and 8 succeeding, 2 errors are logged.
                        logFile.WriteLine("Total number of Errors               :" + (objDataSet.Tables[0].Rows.Count - intSuccessCount));
                        // Both times are parsed back from HH:mm:ss strings onto the current date,
                        // so the difference is in whole seconds. Example: a start of 10:15:20 and
                        // an end of 10:15:27 print 7. A run inside one second, or one that yields
                        // a negative value across midnight, prints 1.
                        logFile.WriteLine("Total time taken in seconds          :"+Convert.ToString((Convert.ToDateTime(DateTime.Now.ToString("HH:mm:ss")) - Convert.ToDateTime(stringProcessEndTime)).TotalSeconds>0? Convert.ToString((Convert.ToDateTime(DateTime.Now.ToString("HH:mm:ss")) - Convert.ToDateTime(stringProcessEndTime)).TotalSeconds): "1")+" Seconds");
                        logFile.WriteLine(" ");
                        // This completion line is written on every run that reaches the summary,
                        // including runs that skipped rows.
                        logFile.WriteLine("Data Migration to migration schema sucessfully completed!");
                        logFile.WriteLine(" ");
                        logFile.WriteLine("**************************************************************");

                        logFile.Close();
                    }
                }

                // With stringCommitFlag other than "Y", or after any rejected row, this method
                // never commits the transaction.
                if (blnValid == true && stringCommitFlag == "Y")
                {
                    objTransaction.Commit();
                }

                // The connection is disposed before the log is read back, and the finally block
                // disposes it once more.
                objODBManager.DisposeConnection(stringInfo);

                // At this point stringOutputResult holds whatever the last call assigned: the last
                // row's call, or OpenConnection when no row was sent. A null array is replaced by
                // a new three-slot one before the log text goes into slot 2.
                if (File.Exists(@stringLogPath + filename + ".txt"))
                {
                    using (StreamReader streamLogFile = new StreamReader(@stringLogPath + filename + ".txt"))
                    {
                        if (stringOutputResult == null)
                        {
                            stringOutputResult = new string[3];
                            stringOutputResult[2] = streamLogFile.ReadToEnd().ToString();
                            streamLogFile.Close();
                            
                        }
                        else
                        {
                            stringOutputResult[2] = streamLogFile.ReadToEnd().ToString();
                            streamLogFile.Close();
                            
                        }
                    }

                }

                // This is the status of the last call made. Callers learn about rejected or
                // skipped rows only from the log text in stringOutputResult[2].
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills the status and result from the exception, null is returned, and
                // the finally block still disposes the connection.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // An exception after BeginTransaction skips the disposes above; this one closes the
                // connection, and with it the uncommitted transaction, on that path too.
                objODBManager.DisposeConnection(stringInfo);
                // Clearing these locals changes nothing the caller receives, and objDataSet here
                // is only the local reference.
                objDataSet = null;
                objTransaction = null;
                objDataRow = null;
                stringCommandText = "";
                stringOperationResult = "";
                filename = "";
                intCount = 0;
                intSuccessCount = 0;
            }
        }


        /// <summary>
        /// Builds the 40 parameters for PMIG001A0.data_manipulation_tables from one row, without
        /// executing anything, and sets stringCommandText to that procedure name. If a column is
        /// missing from the row, the lookup throws; it is caught, and the method returns a null
        /// array with the status set by clsCommonFunction.Exception.
        /// </summary>
        public OracleParameter[] PMIG001A0_InsertDataR1V1(
            string stringTableName,
            string stringCommitFlag,
            string stringDeleteFlag,
            DataRow objDataRow,
                  string[] stringInfo,
            out string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringCommandText = "PMIG001A0.data_manipulation_tables";

            try
            {
                // Slot 0 is reserved for the return value, which is assigned at the end. The
                // arguments fill slots 1 to 39.
                OracleParameter[] objOracleParameter = new OracleParameter[40];


                objOracleParameter[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // For an "I" row, the id and message go in as null and the status as PENDING, so
                // the row's own id, trans_status and trans_msg are ignored. Any other indicator
                // passes those columns through as text.
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[1].Value = null;
                else
                    objOracleParameter[1].Value = objDataRow["id"].ToString();

                objOracleParameter[2] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[2].Value = "PENDING";
                else
                    objOracleParameter[2].Value = objDataRow["trans_status"].ToString();

                objOracleParameter[3] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                if (objDataRow["dml_indicator"].ToString() == "I")
                    objOracleParameter[3].Value = null;
                else
                    objOracleParameter[3].Value = objDataRow["trans_msg"].ToString();

                // Each filedN column is sent as its ToString text, so a DBNull cell arrives as an
                // empty string rather than a database null.
                objOracleParameter[4] = new OracleParameter("p_filed1", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["filed1"].ToString();

                objOracleParameter[5] = new OracleParameter("p_filed2", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["filed2"].ToString();

                objOracleParameter[6] = new OracleParameter("p_filed3", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["filed3"].ToString();

                objOracleParameter[7] = new OracleParameter("p_filed4", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["filed4"].ToString();

                objOracleParameter[8] = new OracleParameter("p_filed5", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["filed5"].ToString();

                objOracleParameter[9] = new OracleParameter("p_filed6", OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow["filed6"].ToString();

                objOracleParameter[10] = new OracleParameter("p_filed7", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["filed7"].ToString();

                objOracleParameter[11] = new OracleParameter("p_filed8", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["filed8"].ToString();

                objOracleParameter[12] = new OracleParameter("p_filed9", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["filed9"].ToString();

                objOracleParameter[13] = new OracleParameter("p_filed10", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["filed10"].ToString();

                objOracleParameter[14] = new OracleParameter("p_filed11", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["filed11"].ToString();

                objOracleParameter[15] = new OracleParameter("p_filed12", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["filed12"].ToString();

                objOracleParameter[16] = new OracleParameter("p_filed13", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["filed13"].ToString();

                objOracleParameter[17] = new OracleParameter("p_filed14", OracleDbType.Varchar2);
                objOracleParameter[17].Value = objDataRow["filed14"].ToString();

                objOracleParameter[18] = new OracleParameter("p_filed15", OracleDbType.Varchar2);
                objOracleParameter[18].Value = objDataRow["filed15"].ToString();

                objOracleParameter[19] = new OracleParameter("p_filed16", OracleDbType.Varchar2);
                objOracleParameter[19].Value = objDataRow["filed16"].ToString();

                objOracleParameter[20] = new OracleParameter("p_filed17", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["filed17"].ToString();

                objOracleParameter[21] = new OracleParameter("p_filed18", OracleDbType.Varchar2);
                objOracleParameter[21].Value = objDataRow["filed18"].ToString();

                objOracleParameter[22] = new OracleParameter("p_filed19", OracleDbType.Varchar2);
                objOracleParameter[22].Value = objDataRow["filed19"].ToString();

                objOracleParameter[23] = new OracleParameter("p_filed20", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["filed20"].ToString();

                objOracleParameter[24] = new OracleParameter("p_filed21", OracleDbType.Varchar2);
                objOracleParameter[24].Value = objDataRow["filed21"].ToString();

                objOracleParameter[25] = new OracleParameter("p_filed22", OracleDbType.Varchar2);
                objOracleParameter[25].Value = objDataRow["filed22"].ToString();

                objOracleParameter[26] = new OracleParameter("p_filed23", OracleDbType.Varchar2);
                objOracleParameter[26].Value = objDataRow["filed23"].ToString();

                objOracleParameter[27] = new OracleParameter("p_filed24", OracleDbType.Varchar2);
                objOracleParameter[27].Value = objDataRow["filed24"].ToString();

                objOracleParameter[28] = new OracleParameter("p_filed25", OracleDbType.Varchar2);
                objOracleParameter[28].Value = objDataRow["filed25"].ToString();

                objOracleParameter[29] = new OracleParameter("p_filed26", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["filed26"].ToString();

                objOracleParameter[30] = new OracleParameter("p_filed27", OracleDbType.Varchar2);
                objOracleParameter[30].Value = objDataRow["filed27"].ToString();

                objOracleParameter[31] = new OracleParameter("p_filed28", OracleDbType.Varchar2);
                objOracleParameter[31].Value = objDataRow["filed28"].ToString();

                objOracleParameter[32] = new OracleParameter("p_filed29", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["filed29"].ToString();

                // p_filed30 takes stringInfo[1], the same value the other methods send as p_be_id,
                // rather than a row column. stringInfo therefore needs at least two entries.
                objOracleParameter[33] = new OracleParameter("p_filed30", OracleDbType.Varchar2);
                objOracleParameter[33].Value = stringInfo[1];

                

                objOracleParameter[34] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[34].Value = stringTableName;

                objOracleParameter[35] = new OracleParameter("p_delete_flag", OracleDbType.Varchar2);
                objOracleParameter[35].Value = stringDeleteFlag;

                objOracleParameter[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[36].Value = stringCommitFlag;

                // The sizes of 100 and 4000 bound the text the procedure can write back into these
                // InputOutput parameters.
                objOracleParameter[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[37].Direction = ParameterDirection.InputOutput;
                objOracleParameter[37].Value = stringErrorCode;

                objOracleParameter[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[38].Direction = ParameterDirection.InputOutput;
                objOracleParameter[38].Value = stringErrorMsg;

                // The parameter is declared with size 1, which matches single-letter indicators
                // such as "I".
                objOracleParameter[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[39].Value =  objDataRow["dml_indicator"].ToString(); 
                
                // The ReturnValue direction makes the function result readable from slot 0 once
                // SaveData has run.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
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
        /// Calls PMIG013A0.Send_to_database for stringTableName with p_commit set to "N". It
        /// returns SaveData's value and copies the p_status output into stringProcessStatus.
        /// stringInfo needs at least four entries: [1] for p_be_id, [2] for g_created_by and
        /// g_modified_by, and [3] for g_created_at and g_modified_at.
        /// </summary>
        public string PMIG013A0_SendToDBR1V1(
      string stringTableName,
      string[] stringInfo,
      out string stringProcessStatus,
      out string stringStatus,
      out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            String stringCommandText = "PMIG013A0.Send_to_database";
            // It stays empty until the procedure has run, so every failure path leaves it empty.
            stringProcessStatus = "";

            try
            {
                objODBManager._stringCommand = stringCommandText;
                // Unlike the other save methods, this array has no ReturnValue slot, and all 13
                // entries are procedure arguments.
                OracleParameter[] objOracleParameter = new OracleParameter[13];

              
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringTableName;

                objOracleParameter[2] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[2].Value = "N";

                objOracleParameter[3] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringInfo[3];

                objOracleParameter[4] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[2];

                objOracleParameter[5] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The created and modified dates come from two separate DateTime.Now reads, so
                // they can differ slightly. A failed conversion returns null, and the finally
                // block still runs.
                objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringInfo[3];

                objOracleParameter[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringInfo[2];

                objOracleParameter[8] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[9] = new OracleParameter("p_status", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.Output;

                objOracleParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorCode;

                objOracleParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[11].Direction = ParameterDirection.InputOutput;
                objOracleParameter[11].Value = stringErrorMsg;

                objOracleParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[12].Direction = ParameterDirection.InputOutput;
                objOracleParameter[12].Value = stringErrorDetails;

                string stringReturnValue = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // This is read only after SaveData, because output values are filled once the
                // command has run. Convert.ToString turns a null value into an empty string.
                stringProcessStatus = Convert.ToString(objOracleParameter[9].Value);

                return stringReturnValue;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // This runs on every exit, including the early returns, so DisposeConnection is
                // called on each path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        /// <summary>
        /// Fetches one page of stringTableName from the ref cursor of PMIG001A0.get_table_data into
        /// a DataSet through GetDataAdapter, and reports p_count in intTotal. intRecordFrom and
        /// intRecordTo bound the page, stringExpression goes in as p_condition, and no ordering is
        /// sent.
        /// </summary>
        public DataSet PMIG001A0_GetTableDataListsR1V1(
    string stringTableName,string stringExpression,
    string[] stringInfo,
    int? intRecordFrom,
    int? intRecordTo,
    out int intTotal,
    out string stringStatus,
    out string[] stringOutputResult)
        {
            OracleParameter[] objOracleParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];

            // Unlike the save methods, this one also sets the command type on the shared manager,
            // and that setting stays for later calls on the same instance.
            objODBManager._stringCommand = "PMIG001A0.get_table_data";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                objOracleParameter = new OracleParameter[9];

              
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringTableName;

                objOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordFrom;

                objOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[3].Value = intRecordTo;

                objOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringExpression;

                objOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[5].Value = null;

                objOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[6].Direction = ParameterDirection.Output;
                objOracleParameter[6].Value = intTotal;

                objOracleParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[7].Direction = ParameterDirection.Output;

                objOracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // int.TryParse leaves intTotal at 0 when the output does not parse. A null output
                // value throws at ToString, and the method ends in the catch.
                int.TryParse(objOracleParameter[6].Value.ToString(), out intTotal);

               

                return objDataSet;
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
        /// Calls PMIG001A0.Update_all_rows with the table name and stringExpression, with p_commit
        /// set to "N". It returns the function value from SaveData, or null on failure, with
        /// details in stringStatus and stringOutputResult.
        /// </summary>
        public string PMIG001A0_UpdateAllRowsR1V1(
      string stringTableName,string stringExpression,
      string[] stringInfo,
      out string stringStatus,
      out string[] stringOutputResult)
        {


            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PMIG001A0.Update_all_rows";
                OracleParameter[] objOracleParameter = new OracleParameter[6];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringTableName;

                objOracleParameter[3] = new OracleParameter("p_expression", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[4].Value = "N";

                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;
   
                // The return value is assigned last but sits at slot 0, ahead of the arguments in
                // slots 1 to 5.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                string stringReturnValue = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                return stringReturnValue;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released after success and failure alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PMIG001A0.Delete_all_rows for stringTableName with p_commit set to "N".
        /// PMIG001_MigDataManipulationR1V1 calls it before opening its own transaction when
        /// stringDeletingFlag is "Y".
        /// </summary>
        public string PMIG001A0_DeleteAllRowsR1V1(
string stringTableName,
string[] stringInfo,
out string stringStatus,
out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                objODBManager._stringCommand = "PMIG001A0.Delete_all_rows";
                OracleParameter[] objOracleParameter = new OracleParameter[5];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                objOracleParameter[2].Value = stringTableName;

                

                objOracleParameter[3] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[3].Value = "N";

                objOracleParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorMsg;

                // Slot 0 again holds the return value, with the four arguments in slots 1 to 4.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                string stringReturnValue = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                return stringReturnValue;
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
            }
        }
    }
}
