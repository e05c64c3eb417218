/*
 * Serves settings and report metadata from an Oracle database and from XML record files. Most
 * methods load a stored procedure name or SQL text into the one shared database manager, build an
 * OracleParameter array in the procedure's argument order, run it, and pass the manager's status
 * and output array back through out parameters. Every method catches any exception, hands it to
 * the common exception handler that fills those outputs, and returns null. The reporting methods
 * form a chain: LoadPackagesName lists packages, LoadFunctionsName their members,
 * LoadArgumentsName turns a member's arguments into a descriptor table, and the GET_ report
 * methods build parameters from that table and retry with the other call shape on ORA-06550.
 * ApplicationSettings_805 assembles the post-login settings DataSet from the XML records, the
 * security settings and WMSSettings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using GSEncyptionManager;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Each call sets the shared manager's command text and command type and then runs it, so calls
    /// on one instance must not overlap.
    /// </summary>
    public class clsApplicationSettings
    {
        #region Declaration
        /// <summary>
        /// Created once per instance in the constructor and reused by every method; the command
        /// text and type left on it belong to the last call, so each method sets them before
        /// running anything.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction = new clsCommonFunction();
        /// <summary>
        /// Receives the manager's status in WMSSettings, Get_Transaction_rules and the GET_ report
        /// methods; each of them copies it into its own out parameter right after the call.
        /// </summary>
        string stringDataProviderStatus = string.Empty;
        /// <summary>
        /// Starting values for the InputOutput error parameters of the stored procedures; nothing
        /// in this class assigns these three fields, so each call sends those parameters as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        /// <summary>
        /// The seven initial slots are replaced whenever a manager call writes its out array here,
        /// so after a call the length is whatever the manager returned.
        /// </summary>
        string[] stringDataProviderOutputResult = new string[7];

        #endregion Declaration

        #region Constructor

        /// <summary>
        /// Creates the manager and the common-function helper that turns caught exceptions into the
        /// status and output values every public method returns.
        /// </summary>
        public clsApplicationSettings()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        #endregion Constructor

        #region Destructor

        ~clsApplicationSettings()
        {
        }

        #endregion Destructor

        #region Methods

        /// <summary>
        /// Escapes single quotes so a value can be placed inside a SQL string literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each quote keeps the value inside the literal, for example A'B becomes
            // A''B. A null comes back as null, and LIKE wildcards such as % and _ are left as they
            // are, so a pattern still works as a pattern.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// To get all warehouse settings value
        /// </summary>        
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in a array of string</param>
        /// <returns>DataTable</returns>
        public DataTable WMSSettings(string[] stringInfo, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            DataTable objDataTable = new DataTable();
            OracleParameter[] oraParameters;

            try
            {
                //********************* Get the Generic G8 Setup Value********************//                

                objODBManager._stringCommand = "PWM0101A1.get_wms_settings_sl";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nine slots: the return value goes in slot 0 and the eight procedure arguments in
                // slots 1 to 8 in argument order; slot 0 is filled last but still sits first in
                // the array handed to the manager.
                oraParameters = new OracleParameter[9];

                oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);

                oraParameters[1].Direction = ParameterDirection.Input;
                // stringInfo[1] is sent as the business unit id; ApplicationSettings_805 relies on
                // this by passing a copy of stringInfo whose slot 1 holds the chosen unit.
                oraParameters[1].Value = stringInfo[1];

                // The module name and update flag are fixed values and do not depend on the
                // caller.
                oraParameters[2] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oraParameters[2].Direction = ParameterDirection.Input;
                oraParameters[2].Value = "WMS";

                oraParameters[3] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oraParameters[3].Direction = ParameterDirection.Input;
                oraParameters[3].Value = "Y";

                oraParameters[4] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oraParameters[4].Direction = ParameterDirection.Input;
                oraParameters[4].Value = null;

                // Sizes 20 and 950 set how much error text the procedure can write back into these
                // InputOutput parameters.
                oraParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 20);
                oraParameters[5].Direction = ParameterDirection.InputOutput;
                oraParameters[5].Value = stringErrorCode;

                oraParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 950);
                oraParameters[6].Direction = ParameterDirection.InputOutput;
                oraParameters[6].Value = stringErrorMsg;

                oraParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 950);
                oraParameters[7].Direction = ParameterDirection.InputOutput;
                oraParameters[7].Value = stringErrorDetails;

                // The code below reads the settings from the first table of the DataSet the
                // manager returns.
                oraParameters[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParameters[8].Direction = ParameterDirection.Output;

                oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameters[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(oraParameters, stringInfo,
                    out stringDataProviderStatus, out stringDataProviderOutputResult);

                // Status and output array are read from the shared fields straight after the call
                // and copied into the out parameters.
                stringStatus = stringDataProviderStatus;

                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;
                objDataTable = objDataSet.Tables[0];
                // The table is detached from its DataSet before it is returned, because a
                // DataTable can belong to only one DataSet; ApplicationSettings_805 adds it to its
                // own DataSet, which throws ArgumentException for a table still attached. If the
                // call produced no table, Tables[0] throws and the catch returns null.
                objDataSet.Tables.RemoveAt(0);
                return objDataTable;
            }
            catch (Exception ex)
            {
                // Exceptions fills stringStatus and stringOutputResult from the exception and
                // stringInfo, so a caller sees the failure only through those outputs and the null
                // result.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Nulling the locals here does not affect the table already chosen as the return
                // value.
                objDataSet = null;
                objDataTable = null;
                oraParameters = null;
            }
        }//WMSSettings

        /// <summary>
        /// Sends inputValues[0] and inputValues[1] as p_parameter_1 and p_parameter_2 with business
        /// unit stringInfo[1], and returns a seven-entry array. inputValues needs at least seven
        /// entries, because slots 2 and 6 are read after the call; a shorter array throws
        /// IndexOutOfRangeException after the procedure has already run, and the catch returns
        /// null.
        /// </summary>
        public string[] Get_Transaction_rules(string[] inputValues, string[] stringInfo,
        out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oraParameters;
            string[] result = new string[7];
            try
            {
                objODBManager._stringCommand = "PKWM0202A0.GET_TRANSACTION_VARIABLES";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                oraParameters = new OracleParameter[7];

                // Parameters with no Direction set stay Input, the OracleParameter default.
                oraParameters[1] = new OracleParameter("p_parameter_1", OracleDbType.Varchar2);
                oraParameters[1].Value = inputValues[0];

                oraParameters[2] = new OracleParameter("p_parameter_2", OracleDbType.Varchar2);
                oraParameters[2].Value = inputValues[1];

                // Output strings need a size; 50 characters is the most each of the three values
                // can bring back.
                oraParameters[3] = new OracleParameter("p_start_status", OracleDbType.Varchar2, 50);
                oraParameters[3].Direction = ParameterDirection.Output;

                oraParameters[4] = new OracleParameter("p_end_status", OracleDbType.Varchar2, 50);
                oraParameters[4].Direction = ParameterDirection.Output;

                oraParameters[5] = new OracleParameter("p_generate_id", OracleDbType.Varchar2, 50);
                oraParameters[5].Direction = ParameterDirection.Output;

                oraParameters[6] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraParameters[6].Value = stringInfo[1];

                oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameters[0].Direction = ParameterDirection.ReturnValue;

                // The result of this call is not used; the procedure's values are read afterwards
                // from the Value of the Output parameters in this same array.
                objODBManager.ReteriveData(oraParameters, stringInfo,
                    out stringDataProviderStatus, out stringDataProviderOutputResult);

                // Slots 0 to 2 and 6 echo the caller's values unchanged; slots 3 to 5 carry the
                // procedure's outputs as strings, in the order start status, end status, generate
                // id.
                result[0] = inputValues[0];
                result[1] = inputValues[1];
                result[2] = inputValues[2];
                result[3] = oraParameters[3].Value.ToString();
                result[4] = oraParameters[4].Value.ToString();
                result[5] = oraParameters[5].Value.ToString();
                result[6] = inputValues[6]; 

                stringStatus = stringDataProviderStatus;
                stringOutputResult = new string[3];
                stringOutputResult = stringDataProviderOutputResult;

                oraParameters = null;
                return result;
            }
            catch (Exception ex)
            {
                // A too-short inputValues array also ends here, after the database call has
                // completed.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }

        #region APPLICATION_SETTINGS
        /// <summary>
        /// To Retrieve the list of Table Names.
        /// </summary>
        /// <param name="stringExpression">It is the WhereClause criteria</param>
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process</param>
        /// <param name="intRecordFrom">This property is used for pagination. 
        /// Gets or sets the starting value for the records to fetch in pagination.</param>
        /// <param name="intRecordTo">This property is used for pagination. 
        /// Gets or sets the ending value for the records to fetch in pagination.</param>
        /// <param name="intTotal">A OUT parameter</param>
        /// <param name="stringStatus">A OUT parameter</param>
        /// <param name="stringOutputResult">A OUT parameter</param>
        /// <returns>DataSet</returns>
        public DataSet PRP0101A0_GetTableNameListR1V1(string stringApplicationID,
        string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
        out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oraParameters;
            DataSet objDataSet = new DataSet();

            // intTotal is set before the try so that it is assigned on every path, including the
            // catch. It stays 0 unless the call succeeds and p_count parses.
            intTotal = 0;

            try
            {
                //********************* To bind metatables ********************//                
                objODBManager._stringCommand = "PRP0101A0.get_table_name";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is again the return value, and slots 1 to 8 follow the procedure's
                // argument order.
                oraParameters = new OracleParameter[9];

                // Parameters For Tables 
                oraParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record bounds are passed through unchanged, for example 1 and 50 for the
                // first page of fifty; this method does no range checking on them.
                oraParameters[1].Value = intRecordFrom;

                oraParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParameters[2].Value = intRecordTo;

                oraParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The where-clause text goes to the procedure as a plain parameter value.
                oraParameters[3].Value = stringExpression;

                oraParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParameters[4].Direction = ParameterDirection.Output;
                oraParameters[4].Value = intTotal;

                oraParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParameters[5].Direction = ParameterDirection.Output;

                oraParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameters[6].Direction = ParameterDirection.InputOutput;
                oraParameters[6].Value = stringErrorCode;

                oraParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameters[7].Direction = ParameterDirection.InputOutput;
                oraParameters[7].Value = stringErrorMsg;

                oraParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameters[8].Direction = ParameterDirection.InputOutput;
                oraParameters[8].Value = stringErrorDetails;

                oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameters[0].Direction = ParameterDirection.ReturnValue;

                // Slot 0 of the caller's stringInfo is overwritten with the application id and
                // stays changed after the method returns; the manager receives the modified array.
                stringInfo[0] = stringApplicationID;
                objDataSet = objODBManager.GetDataAdapter(oraParameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                // On SUCCESS the total is parsed from p_count, for example 125. A value that does
                // not parse leaves intTotal at 0, because int.TryParse sets its out argument to 0
                // on failure.
                if (stringStatus == "SUCCESS")
                    int.TryParse(oraParameters[4].Value.ToString(), out intTotal);

                // Here status and output array come straight from the manager through the out
                // parameters, not through the shared fields.
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// To Retrieve Column Name as per the TableName.
        /// </summary>
        /// <param name="stringTableName">It is the TableName as Argument</param>
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return
        /// information in a array of string</param>
        /// <returns>DataSet</returns>
        public DataSet PRP0101A0_GetColumnNameListR1V1(string stringApplicationID,
        string stringTableName, string[] stringInfo, out string stringStatus,
        out string[] stringOutputResult)
        {
            OracleParameter[] oraParameters;
            DataSet objDataSet = new DataSet();

            try
            {
                //********************* To bind metacolumns ********************//                
                objODBManager._stringCommand = "PRP0101A0.get_column_name";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Three parameters and no return-value slot: the table name is in slot 0, followed
                // by the cursor and the error message.
                oraParameters = new OracleParameter[3];

                oraParameters[0] = new OracleParameter("p_table_name", OracleDbType.Varchar2);
                oraParameters[0].Value = stringTableName;

                oraParameters[1] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParameters[1].Direction = ParameterDirection.Output;

                oraParameters[2] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameters[2].Direction = ParameterDirection.InputOutput;
                oraParameters[2].Value = stringErrorMsg;

                // As in the other methods, the caller's stringInfo[0] is replaced by the
                // application id before the call.
                stringInfo[0] = stringApplicationID;
                objDataSet = objODBManager.GetDataAdapter(oraParameters, stringInfo,
                    out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }
        #endregion APPLICATION_SETTINGS

        #region Dataprovider_Reporting
        /// <summary>
        /// Method is used to get the names of the report packages.
        /// </summary>
        /// <param name="stringApplicationID">Application ID</param> 
        /// <param name="stringExpression">Package name like expression</param> 
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process Name</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in an array of string</param>
        /// <returns>System.Data.DataSet</returns>
        public System.Data.DataSet LoadPackagesName(string stringApplicationID, string stringExpression,
        string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();


                // A non-empty expression becomes the LIKE pattern after quote escaping, so the
                // caller supplies any wildcards; for example PBX% lists packages whose names start
                // with PBX. An empty expression lists packages starting with PB or PD, and a null
                // one throws on Length and ends in the catch.
                if (stringExpression.Length > 0)
                    objODBManager._stringCommand = "SELECT * FROM sys.user_objects WHERE object_type = 'PACKAGE' and (object_name like '" + EscapeSqlLiteral(stringExpression) + "')";
                else
                    objODBManager._stringCommand = "SELECT * FROM sys.user_objects WHERE object_type = 'PACKAGE' and (object_name like 'PB%' OR object_name like 'PD%')";

                // The application id with Report appended, for example APP1 becoming APP1Report,
                // goes into stringInfo[0] for the manager. GetDataAdapterRT takes no parameter
                // array and runs the SQL text set above.
                stringInfo[0] = stringApplicationID + "Report";
                objDataSet = objODBManager.GetDataAdapterRT(stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }//LoadPackagesName

        /// <summary>
        /// Method is used to get the procedures and functions of a report package.
        /// </summary>
        /// <param name="stringApplicationID">Application ID</param> 
        /// <param name="stringObjectName">Object Name</param> 
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process Name</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in an array of string</param>
        /// <returns>System.Data.DataSet</returns>
        public System.Data.DataSet LoadFunctionsName(string stringApplicationID, string stringObjectName,
        string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet;

            try
            {
                objDataSet = new DataSet();

                // In user_procedures, a packaged member's row has the package in object_name and
                // the member in procedure_name, so an exact match on a package name lists that
                // package's members.
                objODBManager._stringCommand = "SELECT * FROM SYS.user_procedures WHERE object_name = '" + EscapeSqlLiteral(stringObjectName) + "'";
                stringInfo[0] = stringApplicationID + "Report";
                objDataSet = objODBManager.GetDataAdapterRT(stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }//LoadFunctionsName

        /// <summary>
        /// Method is used to get the arguments of a report procedure or function.
        /// </summary>
        /// <param name="stringApplicationID">Application ID</param> 
        /// <param name="stringReportID">Report ID</param> 
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process Name</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in an array of string</param>
        /// <returns>System.Data.DataSet</returns>
        public System.Data.DataSet LoadArgumentsName(string stringApplicationID, string stringReportID,
        string stringPackageName, string stringObjectName, string[] stringInfo, out string stringStatus,
        out string[] stringOutputResult)
        {
            DataSet objDataSet, objDataSet1;
            DataTable objDataTableDecode;
            DataRow objDataRow;
            // Row counter for seqNo, starting at 1.
            int intinc = 1;

            try
            {
                objDataSet = new DataSet();

                // In USER_ARGUMENTS, position 0 is a function's return value, so POSITION <> 0
                // keeps only the real arguments, and ORDER BY SEQUENCE lists them in declaration
                // order. Both names are compared exactly as given.
                objODBManager._stringCommand = "SELECT * FROM USER_ARGUMENTS WHERE POSITION <> 0 and object_name ='" + EscapeSqlLiteral(stringObjectName) + "' and PACKAGE_NAME = '" + EscapeSqlLiteral(stringPackageName) + "' ORDER BY SEQUENCE";
                stringInfo[0] = stringApplicationID + "Report";
                objDataSet = objODBManager.GetDataAdapterRT(stringInfo, out stringStatus, out stringOutputResult);

                // The raw USER_ARGUMENTS result is replaced by the descriptor table only on
                // success; otherwise the manager's DataSet and status are returned as they came.
                if (stringStatus == "SUCCESS")
                {
                    // The descriptor table is named after the report id. ParameterSize and
                    // ParameterDirection are created but never filled, so they stay empty in every
                    // row.
                    objDataTableDecode = new DataTable(stringReportID);

                    objDataTableDecode.Columns.Add("columnName");
                    objDataTableDecode.Columns.Add("dataType");
                    objDataTableDecode.Columns.Add("seqNo");
                    objDataTableDecode.Columns.Add("PackageName");
                    objDataTableDecode.Columns.Add("ParameterName");
                    objDataTableDecode.Columns.Add("ParameterType");
                    objDataTableDecode.Columns.Add("ParameterSize");
                    objDataTableDecode.Columns.Add("ParameterDirection");

                    foreach (DataRow objDataRowRecord in objDataSet.Tables[0].Rows)
                    {
                        objDataRow = objDataTableDecode.NewRow();

                        // columnName and ParameterName both take the argument name; PackageName
                        // joins package and member with a dot, for example PKG_A.GET_X.
                        objDataRow["columnName"] = objDataRowRecord["argument_name"].ToString();
                        objDataRow["PackageName"] = stringPackageName + "." + stringObjectName;
                        objDataRow["ParameterName"] = objDataRowRecord["argument_name"].ToString();

                        // These are mostly prefix tests, so VARCHAR also covers VARCHAR2. VARCHAR
                        // and CHAR become STRING, DATE and TIMESTAMP become DATE, and NUMBER,
                        // DECIMAL, DOUBLE, FLOAT and any INTEGER type become DECIMAL. Any other
                        // type, for example REF CURSOR, becomes REFCURSOR.
                        if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("VARCHAR") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("CHAR"))
                            objDataRow["dataType"] = "STRING";
                        else if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("DATE") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("TIMESTAMP"))
                            objDataRow["dataType"] = "DATE";
                        else if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("NUMBER") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("DECIMAL") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("DOUBLE") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("FLOAT") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().Contains("INTEGER"))
                            objDataRow["dataType"] = "DECIMAL";
                        else
                            objDataRow["dataType"] = "REFCURSOR";

                        // ParameterType follows the same groups as dataType, except that VARCHAR
                        // and CHAR types map to VARCHAR2 rather than STRING. For example
                        // PLS_INTEGER gives DECIMAL in both columns because it contains INTEGER,
                        // and CLOB falls through to REFCURSOR in both.
                        if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("VARCHAR") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("CHAR"))
                            objDataRow["ParameterType"] = "VARCHAR2";
                        else if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("DATE") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("TIMESTAMP"))
                            objDataRow["ParameterType"] = "DATE";
                        else if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("NUMBER") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("FLOAT") ||
                            objDataRowRecord["data_type"].ToString().ToUpper().Contains("INTEGER"))
                            objDataRow["ParameterType"] = "DECIMAL";
                        else if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("DECIMAL"))
                            objDataRow["ParameterType"] = "DECIMAL";
                        else if (objDataRowRecord["data_type"].ToString().ToUpper().StartsWith("DOUBLE"))
                            objDataRow["ParameterType"] = "DECIMAL";
                        else
                            objDataRow["ParameterType"] = "REFCURSOR";

                        // The post-increment numbers the rows 1, 2, 3 in SEQUENCE order.
                        objDataRow["seqNo"] = intinc++.ToString();

                        objDataTableDecode.Rows.Add(objDataRow);
                    }

                    // A new DataSet holds only the descriptor table, in place of the raw query
                    // result.
                    objDataSet = new DataSet();
                    objDataSet.Tables.Add(objDataTableDecode);

                    // A function's return row takes sequence 1 at position 0, which shifts its
                    // arguments so that position no longer equals sequence; a procedure's
                    // top-level arguments have equal position and sequence. Any row whose position
                    // differs from its sequence therefore marks a function.
                    objODBManager._stringCommand = "SELECT * FROM USER_ARGUMENTS WHERE POSITION <> SEQUENCE and POSITION <> 0 and object_name ='" + EscapeSqlLiteral(stringObjectName) + "' and PACKAGE_NAME = '" + EscapeSqlLiteral(stringPackageName) + "' ORDER BY SEQUENCE";
                    objDataSet1 = objODBManager.GetDataAdapterRT(stringInfo, out stringStatus, out stringOutputResult);

                    // If this second query fails, its status and outputs are returned together
                    // with the descriptor DataSet, and the kind is not set.
                    if (stringStatus == "SUCCESS")
                    {
                        // If the output array is null, a three-slot one is created so that slot 0
                        // can hold the kind.
                        if (stringOutputResult == null)
                            stringOutputResult = new string[3];

                        // Slot 0 tells the caller PROCEDURE when no shifted rows exist and
                        // FUNCTION when at least one does, overwriting whatever the manager put
                        // there.
                        if (objDataSet1.Tables[0].Rows.Count == 0)
                            stringOutputResult[0] = "PROCEDURE";
                        else
                            stringOutputResult[0] = "FUNCTION";
                    }
                }

                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                objDataSet1 = null;
                objDataTableDecode = null;
                objDataRow = null;
            }
        }

        /// <summary>
        /// Method is used to get all Business Intelligence reports.
        /// </summary>
        /// <param name="objDataTable">Database package object DataTable.</param> 
        /// <param name="stringApplicationID">Application ID.</param> 
        /// <param name="stringPackageName">Package Name</param> 
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in a array of string</param>
        /// <returns>System.Data.DataSet</returns>
        public System.Data.DataSet GET_BIReports(System.Data.DataTable objDataTable,
        string stringApplicationID, string stringPackageName, string[] stringInfo,
        out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            OracleParameter[] oraParameters;
            OracleDbType objDataType = OracleDbType.Varchar2;
            int decLoop = 0;

            try
            {
                // stringPackageName is run directly as the stored procedure name.
                objODBManager._stringCommand = stringPackageName;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // One parameter per descriptor row and no return-value slot, which is the
                // procedure shape; an empty table gives an empty array.
                oraParameters = new OracleParameter[objDataTable.Rows.Count];

                for (decLoop = 0; decLoop < objDataTable.Rows.Count; decLoop++)
                {
                    // Rows are read through the columnName and dataType columns that
                    // LoadArgumentsName produces. A G_MODULE_NAME argument, in any letter case,
                    // always gets the fixed value Reporting, whatever its dataType.
                    if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper() == "G_MODULE_NAME")
                    {
                        oraParameters[decLoop] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                        oraParameters[decLoop].Direction = ParameterDirection.Input;
                        oraParameters[decLoop].Value = "Reporting";
                    }
                    else if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper().StartsWith("P_CURSOR"))
                    {
                        // Any argument whose name starts with P_CURSOR becomes an InputOutput ref
                        // cursor, whatever its dataType says.
                        oraParameters[decLoop] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(), OracleDbType.RefCursor, 950);
                        oraParameters[decLoop].Direction = ParameterDirection.InputOutput;
                    }
                    else
                    {
                        // dataType chooses the Oracle type, and DECIMAL and NUMBER both give
                        // Decimal. A value that matches none of the branches keeps the type chosen
                        // for the previous row, which is Varchar2 for the first row. REF CURSOR,
                        // with its space removed, matches REFCURSOR.
                        if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "STRING")
                            objDataType = OracleDbType.Varchar2;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DATE")
                            objDataType = OracleDbType.Date;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DECIMAL" ||
                            objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "NUMBER")
                            objDataType = OracleDbType.Decimal;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DOUBLE")
                            objDataType = OracleDbType.Double;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "INT32")
                            objDataType = OracleDbType.Int32;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper().Replace(" ", "") == "REFCURSOR")
                            objDataType = OracleDbType.RefCursor;

                        // Every other argument is an Input of size 4000 with a null value, so the
                        // call supplies no argument values.
                        oraParameters[decLoop] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(), objDataType, 4000);
                        oraParameters[decLoop].Direction = ParameterDirection.Input;
                        oraParameters[decLoop].Value = null;
                    }
                }
                stringInfo[0] = stringApplicationID + "Report";
                // The manager's results land in the shared fields, which are checked below before
                // they are copied out.
                objDataSet = objODBManager.GetReportDataAdapter(oraParameters, stringInfo,
                    out stringDataProviderStatus, out stringDataProviderOutputResult);

                // ORA-06550 is the Oracle error a PL/SQL call with the wrong number or types of
                // arguments raises. When output slot 1 mentions it, the call is repeated through
                // GET_DocumentReports_Change, which adds a return-value slot and so treats the
                // member as a function. That method does not retry, so the two cannot call each
                // other in a loop.
                if (stringDataProviderOutputResult != null && stringDataProviderOutputResult[1] != null &&
                    stringDataProviderOutputResult[1].Contains("ORA-06550"))
                {
                    // The retry's status, outputs and DataSet replace those of this attempt.
                    objDataSet = GET_DocumentReports_Change(objDataTable, stringApplicationID, stringPackageName,
                        stringInfo, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }

                stringStatus = stringDataProviderStatus;
                stringOutputResult = stringDataProviderOutputResult;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                oraParameters = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Method is used to get all document reports.
        /// </summary>
        /// <param name="objDataTable">Database package object DataTable.</param> 
        /// <param name="stringApplicationID">Application ID.</param> 
        /// <param name="stringPackageName">Package Name</param> 
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in a array of string</param>
        /// <returns>System.Data.DataSet</returns>
        public System.Data.DataSet GET_DocumentReports(System.Data.DataTable objDataTable,
        string stringApplicationID, string stringPackageName, string[] stringInfo,
        out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            OracleParameter[] oraParameters;
            OracleDbType objDataType = OracleDbType.Varchar2;
            int decLoop = 0;

            try
            {
                objODBManager._stringCommand = stringPackageName;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // One slot more than there are rows, because slot 0 holds the return value and row
                // i goes to slot i + 1; three rows fill slots 1 to 3 of a length-4 array.
                oraParameters = new OracleParameter[objDataTable.Rows.Count + 1];

                for (decLoop = 0; decLoop < objDataTable.Rows.Count; decLoop++)
                {
                    // The per-row rules match GET_BIReports, shifted up by one slot.
                    if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper() == "G_MODULE_NAME")
                    {
                        oraParameters[decLoop + 1] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                        oraParameters[decLoop + 1].Direction = ParameterDirection.Input;
                        oraParameters[decLoop + 1].Value = "Reporting";
                    }
                    else if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper().StartsWith("P_CURSOR"))
                    {
                        oraParameters[decLoop + 1] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(), OracleDbType.RefCursor, 950);
                        oraParameters[decLoop + 1].Direction = ParameterDirection.InputOutput;
                    }
                    else
                    {
                        if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "STRING")
                            objDataType = OracleDbType.Varchar2;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DATE")
                            objDataType = OracleDbType.Date;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DECIMAL" ||
                            objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "NUMBER")
                            objDataType = OracleDbType.Decimal;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DOUBLE")
                            objDataType = OracleDbType.Double;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "INT32")
                            objDataType = OracleDbType.Int32;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper().Replace(" ", "") == "REFCURSOR")
                            objDataType = OracleDbType.RefCursor;

                        oraParameters[decLoop + 1] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(),
                            objDataType, 4000);
                        oraParameters[decLoop + 1].Direction = ParameterDirection.Input;
                        oraParameters[decLoop + 1].Value = null;
                    }
                }

                // Slot 0 is filled after the loop and takes the function's return value.
                oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameters[0].Direction = ParameterDirection.ReturnValue;
                stringInfo[0] = stringApplicationID + "Report";
                objDataSet = objODBManager.GetReportDataAdapter(oraParameters, stringInfo,
                    out stringDataProviderStatus, out stringDataProviderOutputResult);

                // On ORA-06550 the call is repeated through GET_BIReports_Change, which drops the
                // return-value slot and so treats the member as a procedure; that method returns
                // what it gets without retrying again.
                if (stringDataProviderOutputResult != null && stringDataProviderOutputResult[1] != null &&
                    stringDataProviderOutputResult[1].Contains("ORA-06550"))
                {
                    objDataSet = GET_BIReports_Change(objDataTable, stringApplicationID, stringPackageName,
                        stringInfo, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }

                stringStatus = stringDataProviderStatus;
                stringOutputResult = stringDataProviderOutputResult;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                oraParameters = null;
                objDataSet = null;
            }
        }//GET_DocumentReports

        /// <summary>
        /// Method is used to get all Business Intelligence reports.
        /// </summary>
        /// <param name="objDataTable">Database package object DataTable.</param> 
        /// <param name="stringApplicationID">Application ID.</param> 
        /// <param name="stringPackageName">Package Name</param> 
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in a array of string</param>
        /// <returns>System.Data.DataSet</returns>
        public System.Data.DataSet GET_BIReports_Change(System.Data.DataTable objDataTable,
        string stringApplicationID, string stringPackageName, string[] stringInfo,
        out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            OracleParameter[] oraParameters;
            OracleDbType objDataType = OracleDbType.Varchar2;
            int decLoop = 0;

            try
            {
                objODBManager._stringCommand = stringPackageName;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Same procedure shape as GET_BIReports, but without its ORA-06550 check, so this
                // ends the retry started in GET_DocumentReports.
                oraParameters = new OracleParameter[objDataTable.Rows.Count];

                for (decLoop = 0; decLoop < objDataTable.Rows.Count; decLoop++)
                {
                    if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper() == "G_MODULE_NAME")
                    {
                        oraParameters[decLoop] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                        oraParameters[decLoop].Direction = ParameterDirection.Input;
                        oraParameters[decLoop].Value = "Reporting";
                    }
                    else if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper().StartsWith("P_CURSOR"))
                    {
                        oraParameters[decLoop] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(), OracleDbType.RefCursor, 950);
                        oraParameters[decLoop].Direction = ParameterDirection.InputOutput;
                    }
                    else
                    {
                        if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "STRING")
                            objDataType = OracleDbType.Varchar2;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DATE")
                            objDataType = OracleDbType.Date;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DECIMAL" ||
                            objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "NUMBER")
                            objDataType = OracleDbType.Decimal;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DOUBLE")
                            objDataType = OracleDbType.Double;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "INT32")
                            objDataType = OracleDbType.Int32;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper().Replace(" ", "") == "REFCURSOR")
                            objDataType = OracleDbType.RefCursor;

                        oraParameters[decLoop] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(),
                            objDataType, 4000);
                        oraParameters[decLoop].Direction = ParameterDirection.Input;
                        oraParameters[decLoop].Value = null;
                    }
                }

                // When called as a retry, stringInfo[0] already holds the Report-suffixed id;
                // setting it again from stringApplicationID gives the same value, for example
                // APP1Report, and adds no second suffix.
                stringInfo[0] = stringApplicationID + "Report";
                objDataSet = objODBManager.GetReportDataAdapter(oraParameters, stringInfo,
                    out stringDataProviderStatus, out stringDataProviderOutputResult);

                stringStatus = stringDataProviderStatus;
                stringOutputResult = stringDataProviderOutputResult;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                oraParameters = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Method is used to get all document reports.
        /// </summary>
        /// <param name="objDataTable">Database package object DataTable.</param> 
        /// <param name="stringApplicationID">Application ID.</param> 
        /// <param name="stringPackageName">Package Name</param> 
        /// <param name="stringInfo">This parameter contains the information about
        /// the Application, User, Window and Process</param>
        /// <param name="stringStatus">This OUT parameter gives the status of the execution</param>
        /// <param name="stringOutputResult">This OUT parameter gives other return information in a array of string</param>
        /// <returns>System.Data.DataSet</returns>
        public System.Data.DataSet GET_DocumentReports_Change(System.Data.DataTable objDataTable,
        string stringApplicationID, string stringPackageName, string[] stringInfo,
        out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet objDataSet = new DataSet();
            OracleParameter[] oraParameters;
            OracleDbType objDataType = OracleDbType.Varchar2;
            int decLoop = 0;

            try
            {
                objODBManager._stringCommand = stringPackageName;
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Same function shape as GET_DocumentReports, with slot 0 for the return value and
                // rows shifted up by one, but without an ORA-06550 check, so this ends the retry
                // started in GET_BIReports.
                oraParameters = new OracleParameter[objDataTable.Rows.Count + 1];

                for (decLoop = 0; decLoop < objDataTable.Rows.Count; decLoop++)
                {
                    if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper() == "G_MODULE_NAME")
                    {
                        oraParameters[decLoop + 1] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                        oraParameters[decLoop + 1].Direction = ParameterDirection.Input;
                        oraParameters[decLoop + 1].Value = "Reporting";
                    }
                    else if (objDataTable.Rows[decLoop]["columnName"].ToString().ToUpper().StartsWith("P_CURSOR"))
                    {
                        oraParameters[decLoop + 1] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(), OracleDbType.RefCursor, 950);
                        oraParameters[decLoop + 1].Direction = ParameterDirection.InputOutput;
                    }
                    else
                    {
                        if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "STRING")
                            objDataType = OracleDbType.Varchar2;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DATE")
                            objDataType = OracleDbType.Date;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DECIMAL" ||
                            objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "NUMBER")
                            objDataType = OracleDbType.Decimal;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "DOUBLE")
                            objDataType = OracleDbType.Double;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper() == "INT32")
                            objDataType = OracleDbType.Int32;
                        else if (objDataTable.Rows[decLoop]["dataType"].ToString().ToUpper().Replace(" ", "") == "REFCURSOR")
                            objDataType = OracleDbType.RefCursor;

                        oraParameters[decLoop + 1] = new OracleParameter(objDataTable.Rows[decLoop]["columnName"].ToString(),
                            objDataType, 4000);
                        oraParameters[decLoop + 1].Direction = ParameterDirection.Input;
                        oraParameters[decLoop + 1].Value = null;
                    }
                }

                oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameters[0].Direction = ParameterDirection.ReturnValue;
                stringInfo[0] = stringApplicationID + "Report";
                objDataSet = objODBManager.GetReportDataAdapter(oraParameters, stringInfo,
                    out stringDataProviderStatus, out stringDataProviderOutputResult);

                // The status and outputs of this second attempt are what the original caller
                // receives.
                stringStatus = stringDataProviderStatus;
                stringOutputResult = stringDataProviderOutputResult;
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                oraParameters = null;
                objDataSet = null;
            }
        }
        #endregion Dataprovider_Reporting

        #region APPLICATION_SETTINGS_805
        /// <summary>
        /// The records stringElement of the record file stringFile (none when the file is missing),
        /// leaving out delete-marked ones.
        /// </summary>
        private static IEnumerable<XElement> Records(string stringFile, string stringElement)
        {
            // A missing file yields an empty sequence, so every lookup on it finds nothing. A file
            // that exists but is not valid XML makes XElement.Load throw into the caller's catch.
            if (!File.Exists(stringFile))
                return new XElement[0];
            // Returns the root's children named stringElement except those whose delmark child is
            // exactly Y; a record without delmark is kept, because the cast gives null. The file
            // is read at once, and the filter runs when the caller enumerates.
            return XElement.Load(stringFile).Elements(stringElement).Where(element => (string)element.Element("delmark") != "Y");
        }

        /// <summary>A table stringTableName with the columns stringColumns, a row per record.</summary>
        private static DataTable RecordTable(string stringTableName, IEnumerable<XElement> objElements, params string[] stringColumns)
        {
            DataTable objDataTable = new DataTable(stringTableName);
            // Every column is typed string.
            foreach (string stringColumn in stringColumns)
                objDataTable.Columns.Add(stringColumn, typeof(string));
            foreach (XElement element in objElements)
                objDataTable.Rows.Add(stringColumns.Select(stringColumn => (object)(string)element.Element(stringColumn)).ToArray());
            return objDataTable;
        }

        /// <summary>
        /// The settings the client loads after login, built from the records: "Default Settings"
        /// (the user stringInfo[2], the user's default business unit, the system variables,
        /// language and name of the application stringInfo[0]), "DateTimeFormatSettings" (the
        /// application's date and time format), "SystemAccess" (the rights of the user's groups on
        /// stringComponents), "version" (the component versions), "DocumentAttachments" (the
        /// document types) and "WMS Settings" (the business unit's WMS settings).
        /// </summary>
        public DataSet ApplicationSettings_805(string stringApplicationType, string[] stringComponents, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            try
            {
                // The record files are read from the folder GetApplicationPath returns, with a
                // backslash added before each file name. A failed path lookup returns null with
                // the status and output it produced.
                string stringPath = new AppPath().GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult) + "\\";
                if (stringStatus != "SUCCESS")
                    return null;
                // The user is matched on userId ignoring case, and a record with no userId
                // compares as empty. A null stringInfo[2] throws into the catch. No match,
                // including a missing ADUsers.xml, fails with Invalid User ID.
                XElement objXElementUser = Records(stringPath + "ADUsers.xml", "User").FirstOrDefault(element => ((string)element.Element("userId") ?? "").ToLower() == stringInfo[2].ToLower());
                if (objXElementUser == null)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[] { "Error", "Invalid User ID.", null };
                    return null;
                }
                // From here on, the user id is used in its stored spelling, so later lookups
                // compare case-sensitively against the record's form: ADMIN1 typed as admin1
                // continues as ADMIN1.
                string stringUserId = (string)objXElementUser.Element("userId");
                XElement objXElementDefaultUnit = Records(stringPath + "BUDataAccessPolicy.xml", "BusinessUnit").FirstOrDefault(element => (string)element.Element("userId") == stringUserId && (string)element.Element("default") == "Y");
                // A BUDataAccessPolicy record for this user marked default Y supplies the business
                // unit; without one, stringInfo[1] is used.
                string stringBusinessUnitId = objXElementDefaultUnit != null ? (string)objXElementDefaultUnit.Element("bu_id") : stringInfo[1];
                // The unit, variables, language and application lookups fall back to an empty
                // element when nothing matches, so their fields below come out null instead of
                // throwing.
                XElement objXElementUnit = Records(stringPath + "BusinessUnits.xml", "BusinessUnit").FirstOrDefault(element => (string)element.Element("bu_id") == stringBusinessUnitId) ?? new XElement("BusinessUnit");
                XElement objXElementVariables = Records(stringPath + "SystemVariables.xml", "Settings").FirstOrDefault(element => (string)element.Element("id") == stringInfo[0]) ?? new XElement("Settings");
                // The language is found through the variables' language value, so a missing
                // variables record also leaves the language empty.
                XElement objXElementLanguage = Records(stringPath + "Language.xml", "Language").FirstOrDefault(element => (string)element.Element("id") == (string)objXElementVariables.Element("language")) ?? new XElement("Language");
                XElement objXElementApplication = Records(stringPath + "Applications.xml", "LMSApplication").FirstOrDefault(element => (string)element.Element("appId") == stringInfo[0]) ?? new XElement("LMSApplication");
                // SysAdminGroup is Y only if some UserGroups record links this user to group
                // SYSTEM with access Enabled.
                bool boolSystemGroup = Records(stringPath + "UserGroups.xml", "Group").Any(element => (string)element.Element("userId") == stringUserId && (string)element.Element("groupId") == "SYSTEM" && (string)element.Element("access") == "Enabled");

                Dictionary<string, string> objDictionarySettings = new Dictionary<string, string>();
                // These nine settings copy the user record's children of the same names.
                foreach (string stringColumn in new string[] { "userId", "userName", "email", "department", "manager", "defaultApplication", "defaultDashboard", "allCusEnabled", "allWarEnabled" })
                    objDictionarySettings[stringColumn] = (string)objXElementUser.Element(stringColumn);
                objDictionarySettings["User_WareHouse"] = (string)objXElementUser.Element("defaultWarID");
                objDictionarySettings["User_Customer"] = (string)objXElementUser.Element("defaultCusID");
                objDictionarySettings["SysAdminGroup"] = boolSystemGroup ? "Y" : "N";
                objDictionarySettings["User_Business"] = stringBusinessUnitId;
                objDictionarySettings["BO_Name"] = (string)objXElementUnit.Element("bu_name");
                objDictionarySettings["Address"] = (string)objXElementUnit.Element("address");
                objDictionarySettings["Country"] = (string)objXElementUnit.Element("country");
                objDictionarySettings["Currency"] = (string)objXElementUnit.Element("currency");
                // TaxCurrency repeats the unit's currency.
                objDictionarySettings["TaxCurrency"] = (string)objXElementUnit.Element("currency");
                objDictionarySettings["RegNo"] = (string)objXElementUnit.Element("regNo");
                objDictionarySettings["TaxNo"] = (string)objXElementUnit.Element("taxNo");
                objDictionarySettings["TelephoneNo1"] = (string)objXElementUnit.Element("telephoneNo1");
                objDictionarySettings["Fax1"] = (string)objXElementUnit.Element("fax1");
                objDictionarySettings["Email"] = (string)objXElementUnit.Element("email");
                objDictionarySettings["Website"] = (string)objXElementUnit.Element("website");
                objDictionarySettings["Language_ID"] = (string)objXElementVariables.Element("language");
                objDictionarySettings["LangFontName"] = (string)objXElementLanguage.Element("langFontName");
                objDictionarySettings["DecimalFormat"] = (string)objXElementVariables.Element("decimalFormat");
                objDictionarySettings["QtyFormat"] = (string)objXElementVariables.Element("qtyFormat");
                objDictionarySettings["VolumeFormat"] = (string)objXElementVariables.Element("volumeFormat");
                objDictionarySettings["WeightFormat"] = (string)objXElementVariables.Element("weightFormat");
                objDictionarySettings["ExrateFormat"] = (string)objXElementVariables.Element("exrateFormat");
                objDictionarySettings["CurrencyFormat"] = (string)objXElementVariables.Element("moneyFormat");
                objDictionarySettings["UnitFormat"] = (string)objXElementVariables.Element("unitFormat");
                objDictionarySettings["DecimalSeparator"] = (string)objXElementVariables.Element("decimalSeparator");
                objDictionarySettings["GroupSeparator"] = (string)objXElementVariables.Element("groupSeparator");
                objDictionarySettings["cultureName"] = (string)objXElementVariables.Element("cultureName");
                objDictionarySettings["PageFontSize"] = (string)objXElementVariables.Element("pageFontSize");
                objDictionarySettings["AppWindowTitle"] = (string)objXElementApplication.Element("appName");
                // The time zone id comes from the machine running this code, not from the records.
                objDictionarySettings["Server_timeZone"] = TimeZoneInfo.Local.Id;
                // A Dictionary's Keys and Values enumerate in matching order, so each column lines
                // up with its value in the single row. Assignment through the indexer means a
                // repeated key replaces its value rather than adding a column.
                DataTable objDataTable = objDataSet.Tables.Add("Default Settings");
                foreach (string stringColumn in objDictionarySettings.Keys)
                    objDataTable.Columns.Add(stringColumn, typeof(string));
                objDataTable.Rows.Add(objDictionarySettings.Values.ToArray());

                // Takes at most one DateTimeFormat record, the one whose ID equals the variables'
                // dateTimeFormat. With no match, the table is added with its seven columns and no
                // rows.
                objDataSet.Tables.Add(RecordTable("DateTimeFormatSettings", Records(stringPath + "DateTimeFormats.xml", "DateTimeFormat").Where(element => (string)element.Element("ID") == (string)objXElementVariables.Element("dateTimeFormat")).Take(1),
                    "ID", "shortDatePattern", "timePattern", "dateSeparator", "timeSeparator", "amSymbol", "pmSymbol"));
                // The constructor and GetSecuritySettings both write the status, and only the
                // value from GetSecuritySettings is checked. Its table is added under whatever
                // name it already carries.
                DataTable objDataTableAccess = new SystemAccessPolicy(stringInfo, out stringStatus, out stringOutputResult).GetSecuritySettings(stringComponents, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objDataSet.Tables.Add(objDataTableAccess);
                // Version and Documents records are taken whole, minus delete-marked ones, with no
                // per-user filter.
                objDataSet.Tables.Add(RecordTable("version", Records(stringPath + "Version.xml", "Version"), "componentId", "objectId", "langId", "argument1", "argument2", "argument3"));
                objDataSet.Tables.Add(RecordTable("DocumentAttachments", Records(stringPath + "Documents.xml", "Document"), "id", "docType", "maxFileSize", "noFiles"));
                // WMSSettings reads the unit from stringInfo[1], so it gets a copy with slot 1
                // replaced by the chosen business unit, and the caller's array is left untouched.
                // For example {APP, BU1, u1, W, P} with default unit BU7 becomes {APP, BU7, u1, W,
                // P}.
                DataTable objDataTableWMS = WMSSettings(new string[] { stringInfo[0], stringBusinessUnitId }.Concat(stringInfo.Skip(2)).ToArray(), out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Renaming and adding the table works because WMSSettings returned it detached
                // from its own DataSet.
                objDataTableWMS.TableName = "WMS Settings";
                objDataSet.Tables.Add(objDataTableWMS);
                // Each earlier failure returned null and dropped the tables gathered so far, so
                // reaching this line means every step succeeded; the output array is reset to
                // three empty slots.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objDataSet;
            }
            catch (Exception ex)
            {
                // XML parse errors, a null stringInfo entry and any other exception all end here
                // with a null result.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }
        #endregion APPLICATION_SETTINGS_805

        #endregion Methods
    }
}
