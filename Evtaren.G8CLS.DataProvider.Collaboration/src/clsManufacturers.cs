/*
 * Saves manufacturer rows from a DataSet through Oracle stored routines and reads manufacturer
 * lists back, in several variants. Each save method opens the connection on the shared
 * objODBManager and starts a transaction. It then walks the rows of the first table, asks a
 * matching builder method for an OracleParameter array, stores that array in
 * objODBManager.OraclParameters, calls SaveData and finally commits. Some variants repeat the rows
 * for several business units or configured BE ids by overwriting stringInfo[1], and they restore
 * that slot in finally. Every method reports through the out stringStatus: any value other than
 * "SUCCESS" stops the work, and exceptions are turned into a status by
 * objCommonFunction.Exception.
 */
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Summary description for clsManufacturers.
    /// </summary>
    public class clsManufacturers
    {
        /// <summary>
        /// Owns the Oracle connection, which each save method opens and disposes. It also carries
        /// the command, command type and parameter array that SaveData and GetDataAdapter run, so
        /// these must be set right before those calls.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies sequence values, fills the shared reference and audit parameter slots, and
        /// converts exceptions into stringStatus and stringOutputResult for every catch block in
        /// this class.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        #region Private Variables

        /// <summary>
        /// Receives the id written back by SaveData in PCL1160_ManufacturersManipulationCMR1V1 and
        /// is the starting value of p_id_1. As a field, it keeps its value between calls on the
        /// same instance.
        /// </summary>
        private string stringPrimaryID;

        /// <summary>
        /// These three fields are the input values of the InputOutput parameters p_error_code,
        /// p_error_msg and p_error_details in every builder and in the last-record reader.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion  

#region Constructors / Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="clsManufacturers"/> class.
        /// </summary>
        public clsManufacturers()
        {
            #region Instantiate Objects
            // Both helpers are created once here and reused by all calls on this instance. The
            // connection itself is opened per call, inside the save methods.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
            #endregion
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="clsManufacturers"/> class.
        /// </summary>
        ~clsManufacturers()
        {

        }
        #endregion  

#region Action function

        /// <summary>
        /// PCL1160s the_ manufacturers manipulation R1 v1.
        /// </summary>
        /// <param name="objDataSet">The object data set.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public string PCL1160_ManufacturersManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables
            // Saves every row of the first table whose DML_INDICATOR is not empty, with one
            // PCL1160A0.Manufacturers call per row, under the value of stringInfo[1] as the caller
            // passed it.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];

            int intCount;
            string stringCommandText;

            #endregion


            try
            {
                #region Open DB Connection
                // The connection must be open before BeginTransaction can be called on
                // objOraclConnection. If the status is not SUCCESS the method returns at once, and
                // finally still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                #endregion
                
                #region Manipulation

                // An empty filter returns all rows, sorted by DML_INDICATOR ascending, so empty or
                // null indicators come first and the rest follow in letter order. For example,
                // rows marked U, I, D and blank come back as blank, D, I, U, so deletes are sent
                // before inserts and updates.
                objDataRows = objDataSet.Tables[0].Select("","DML_INDICATOR ASC");
                // One transaction covers all rows. It is committed only after the last row has
                // been saved with SUCCESS.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for(intCount = 0 ; intCount < objDataRows.Length ; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    // DBNull gives an empty string through ToString, so rows with a null or empty
                    // indicator are skipped and not sent. Column lookup on a DataRow ignores case,
                    // so this name matches the DML_INDICATOR used in the sort.
                    if(objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's array is stored on the manager before SaveData, which runs
                        // stringCommandText with whatever array is current, so keep this order. If
                        // the builder fails, its status is returned before anything is sent for
                        // that row.
                        objODBManager.OraclParameters = PCL1160A0_ManufacturersR1V1(objDataRow,stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // If any row fails, the method returns before Commit is reached, so rows
                        // saved earlier in this call are not committed by this method.
                        objODBManager.SaveData(stringCommandText,stringInfo, out stringStatus, out stringOutputResult);
                        if(stringStatus != "SUCCESS") return stringStatus;
                    }
                }                               
                // When no row needs saving, stringStatus still holds SUCCESS from OpenConnection,
                // so an empty table returns SUCCESS.
                objOraclTransaction.Commit(); 
                return stringStatus;
                #endregion
            }
                       
            catch (Exception eException)
            {
                // Exceptions, such as an absent table or a row column that does not exist, are
                // turned into stringStatus and stringOutputResult by the helper. The method itself
                // then returns null, so callers must read stringStatus rather than the return
                // value.
                objCommonFunction.Exception(stringInfo,eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit, including the early returns. Clearing the
                // locals after it does not change the value already returned.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers R1 v1.
        /// </summary>
        /// <param name="objDataRow">The object data row.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringCommandText">The string command text.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public OracleParameter[] PCL1160A0_ManufacturersR1V1(DataRow objDataRow,string[] stringInfo,out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {                  
            // These constants give each parameter its slot in the 37-element array, and slot 0
            // holds the return value. Slots 5 to 18 and 23 to 27 are not assigned in this method;
            // instead, the array and the start slots 4 and 22 are handed to the helper calls
            // below.
            const int intReturnValue = 0;

            const int intpBEId = 1;
            const int intpId = 2;
            const int intpDesc = 3;

            const int intpCreatedDate = 4;

            const int intp_delmark = 19;
            const int intp_gw_status = 20;
            const int intp_data_source = 21;

            const int intp_created_date_time = 22;

            const int intp_weight_reliability = 28;

            
            const int intp_module_name = 29;
            const int intp_update_id = 30;
            const int intp_rowid = 31;

            const int intp_commit = 32;
            const int intp_error_code = 33;
            const int intp_error_msg = 34;
            const int intp_error_details = 35;

            const int intp_dml_indicator = 36;

             // The command text is set before the try block, so the out parameter has a value on
             // every path, including the catch.
             stringCommandText= "PCL1160A0.Manufacturers";
            try
            {

                #region Oracle Parameters Creation
                OracleParameter[] objOraclParameters = new OracleParameter[37];

                objOraclParameters[intpBEId] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] becomes the p_be_id value. Callers that loop over business units
                // overwrite this slot before each call to a builder.
                objOraclParameters[intpBEId].Value = stringInfo[1];
                objOraclParameters[intpId] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Only inserts get a new id, from GenerateSequences. Updates and deletes pass the
                // row's existing id. In this builder the new id goes into the parameter only and
                // is not written back to the row.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {                                        
                    objOraclParameters[intpId].Value = objCommonFunction.GenerateSequences("MANFACT", "MANFACT", "Y", stringInfo, out stringStatus,out stringOutputResult);
                    // If the sequence call fails, the method returns null together with the
                    // helper's status, and the calling loop stops on that status.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[intpId].Value = objDataRow["id"].ToString();

                objOraclParameters[intpDesc] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[intpDesc].Value = objDataRow["description"].ToString();
                // ReferenceFieldInfo receives the row, the array and start slot 4, and it reports
                // its own status. That status is checked before any further slot is filled.
                objCommonFunction.ReferenceFieldInfo(intpCreatedDate,objDataRow,stringInfo,objOraclParameters,out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_delmark] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[intp_delmark].Value = objDataRow["delmark"].ToString();

                objOraclParameters[intp_gw_status] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
                // The gateway status and the data source are fixed literals, the same for every
                // row sent through this builder.
                objOraclParameters[intp_gw_status].Value = "UNSEND";

                objOraclParameters[intp_data_source] = new OracleParameter("p_data_source",OracleDbType.Varchar2);
                objOraclParameters[intp_data_source].Value = "APPLICATION";

                // This builder calls AuditTrialInfoP at slot 22, while every other builder in this
                // class calls AuditTrialInfo1 with the same slot and arguments.
                objCommonFunction.AuditTrialInfoP(intp_created_date_time,objDataRow,stringInfo,objOraclParameters,out stringStatus,out stringOutputResult);
                if (stringStatus != "SUCCESS")return null;

                objOraclParameters[intp_weight_reliability] = new OracleParameter("p_weight_reliability",OracleDbType.Varchar2);
                // weight_reliability, like description, delmark and rowid, must exist as a row
                // column, or the lookup throws and ends in the catch.
                objOraclParameters[intp_weight_reliability].Value = objDataRow["weight_reliability"].ToString();
                
                objOraclParameters[intp_module_name] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[intp_module_name].Value = "COLLABORATION";

                objOraclParameters[intp_update_id] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[intp_update_id].Value = "Y";

                
                objOraclParameters[intp_rowid] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
                objOraclParameters[intp_rowid].Value=objDataRow["rowid"].ToString();

                objOraclParameters[intp_commit] = new OracleParameter("p_commit",OracleDbType.Varchar2);                
                // p_commit is always N. The calling method commits the shared transaction once,
                // after all rows have been saved.
                objOraclParameters[intp_commit].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // routine can write back text up to those lengths. Their input values come from
                // the error fields.
                objOraclParameters[intp_error_code] = new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
                objOraclParameters[intp_error_code].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_code].Value = stringErrorCode;

                objOraclParameters[intp_error_msg] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
                objOraclParameters[intp_error_msg].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_msg].Value = stringErrorMsg;

                objOraclParameters[intp_error_details] = new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
                objOraclParameters[intp_error_details].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_details].Value = stringErrorDetails;


                objOraclParameters[intp_dml_indicator] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
                // p_dml_indicator has size 1 and takes the row's own indicator, which is the same
                // letter that chose the id branch above.
                objOraclParameters[intp_dml_indicator].Value = objDataRow["dml_indicator"].ToString();


                // The return-value parameter is created last, but it sits in slot 0, ahead of
                // every input parameter in the array.
                objOraclParameters[intReturnValue] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[intReturnValue].Direction = ParameterDirection.ReturnValue;
                

                // SUCCESS is set only after every slot has been filled. Every earlier exit returns
                // null, so a partly built array is never returned with SUCCESS.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;

                
                #endregion
            }
            catch (Exception eException)
            {
                // Exceptions, such as a row column that does not exist, end here. The array is
                // discarded and null is returned with the helper's status.
                objCommonFunction.Exception(stringInfo,eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {

            }

        }

        /// <summary>
        /// PCL1160S the_ get manufacturers lists R1 v1.
        /// </summary>
        /// <param name="stringExpression">The string expression.</param>
        /// <param name="stringOrderBy">The string order by.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="intRecordFrom">The int record from.</param>
        /// <param name="intRecordTo">The int record to.</param>
        /// <param name="intRecordCount">The int record count.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet PCL1160A1_GetManufacturersListsR1V1( string stringExpression, string stringOrderBy,string[] stringInfo,int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {            
            // Slot 0 here is p_be_id, not a return value. This reader has no ReturnValue
            // parameter, unlike the save builders and the last-record reader.
            const int intpBEId = 0;
            const int intpRecordFrom = 1;
            const int intpRecordTo = 2;
            const int intpWhere = 3;
            const int inpOrderBy = 4;
            const int intpRecordCount = 5;
            const int intpResult = 6;
            const int intp_error_msg = 7;
            
            OracleParameter[] objOracleParameters;
            DataSet objDataSet=new DataSet();
            // intRecordCount is set to 0 before the try block, so the out parameter has a value on
            // every path, including failures.
            intRecordCount = 0;
            try
            {
                // Command name and type are set on the shared manager because GetDataAdapter takes
                // only the parameter array. Any other use of the same instance between these lines
                // and GetDataAdapter would replace them.
                objODBManager._stringCommand = "PCL1160A1.get_manufacturers_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                
                #region Oracle Parameters
                objOracleParameters = new OracleParameter[8];

                objOracleParameters[intpBEId] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objOracleParameters[intpBEId].Value = stringInfo[1];

                objOracleParameters[intpRecordFrom] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // intRecordFrom and intRecordTo go straight into p_from_rec_no and p_to_rec_no. No
                // range or order check is done here.
                objOracleParameters[intpRecordFrom].Value = intRecordFrom;

                objOracleParameters[intpRecordTo] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameters[intpRecordTo].Value = intRecordTo;

                objOracleParameters[intpWhere] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy are passed as text to p_condition and
                // p_order_by. This method neither checks nor changes them.
                objOracleParameters[intpWhere].Value = stringExpression;

                objOracleParameters[inpOrderBy]= new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameters[inpOrderBy].Value =stringOrderBy;

                objOracleParameters[intpRecordCount]= new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is an Output parameter. The 0 assigned to Value is only its value before
                // execution; the value after execution is read below.
                objOracleParameters[intpRecordCount].Direction = ParameterDirection.Output;
                objOracleParameters[intpRecordCount].Value = intRecordCount;
                
                
                // The result rows come back through this RefCursor output parameter.
                objOracleParameters[intpResult] = new OracleParameter("p_cursor",OracleDbType.RefCursor,500);
                objOracleParameters[intpResult].Direction= ParameterDirection.Output;

                objOracleParameters[intp_error_msg] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objOracleParameters[intp_error_msg].Direction = ParameterDirection.InputOutput;
                objOracleParameters[intp_error_msg].Value = stringErrorMsg;
                #endregion

                #region Execute Query
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters,stringInfo, out stringStatus, out stringOutputResult);
                // If the status is not SUCCESS, the method returns null and intRecordCount stays
                // 0.
                if (stringStatus != "SUCCESS") return null;

                // TryParse leaves intRecordCount at 0 when the output text does not parse, so an
                // unreadable count reads as zero instead of throwing. A null Value would throw on
                // ToString and end in the catch.
                int.TryParse(objOracleParameters[intpRecordCount].Value.ToString(),out intRecordCount);
                #endregion

                return objDataSet;                
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo,eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                // Clearing the locals in finally does not affect the DataSet reference that was
                // already chosen for return.
                stringOrderBy = null;
                objOracleParameters = null;
                objDataSet = null;
                objOracleParameters = null;
            }
        }
        
        /// <summary>
        /// PCL1160S the_ get manufacturers last record R1 v1.
        /// </summary>
        /// <param name="stringID">The string ID.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public DataSet PCL1160A1_GetManufacturersLastRecordR1V1(string stringID,string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
        {            
            // Slot 0 is the return value, as in the save builders. It is followed by p_be_id,
            // p_id, the cursor, the module name and the three error parameters, eight slots in
            // all.
            const int intReturnValue = 0;
            const int intpBEId = 1;
            const int intpID = 2;
            
            const int intpCursor = 3;
            const int intp_module_name = 4;

            const int intp_error_code = 5;
            const int intp_error_msg = 6;
            const int intp_error_details = 7;

            OracleParameter[] objOracleParameters;
            DataSet objDataSet=new DataSet();

            try
            {
                // The command is set on the shared manager in the same way as in the list reader,
                // because GetDataAdapter runs whatever command is current.
                objODBManager._stringCommand = "PCL1160A1.get_manufacturers_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                #region Oracle Parameters

                objOracleParameters = new OracleParameter[8];

                // p_be_id and p_id carry an explicit size of 950 and Input direction. stringID is
                // passed as given, with no check for null or empty.
                objOracleParameters[intpBEId] = new OracleParameter("p_be_id",OracleDbType.Varchar2,950);
                objOracleParameters[intpBEId].Direction= ParameterDirection.Input;
                objOracleParameters[intpBEId].Value = stringInfo[1] ;

                objOracleParameters[intpID] = new OracleParameter("p_id",OracleDbType.Varchar2,950);
                objOracleParameters[intpID].Direction= ParameterDirection.Input;
                objOracleParameters[intpID].Value = stringID ;
                
                // Unlike the list reader, this p_cursor is declared InputOutput.
                objOracleParameters[intpCursor] = new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
                objOracleParameters[intpCursor].Direction= ParameterDirection.InputOutput;

                objOracleParameters[intp_module_name] = new OracleParameter("g_module_name",OracleDbType.Varchar2,950);
                objOracleParameters[intp_module_name].Direction= ParameterDirection.Input;
                objOracleParameters[intp_module_name].Value = "COLLOBORATION";

                objOracleParameters[intp_error_code] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objOracleParameters[intp_error_code].Direction= ParameterDirection.InputOutput;
                objOracleParameters[intp_error_code].Value = stringErrorCode ;

                objOracleParameters[intp_error_msg] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objOracleParameters[intp_error_msg].Direction= ParameterDirection.InputOutput;
                objOracleParameters[intp_error_msg].Value = stringErrorMsg ;

                objOracleParameters[intp_error_details] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objOracleParameters[intp_error_details].Direction= ParameterDirection.InputOutput;
                objOracleParameters[intp_error_details].Value = stringErrorDetails ;



                objOracleParameters[intReturnValue] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objOracleParameters[intReturnValue].Direction=ParameterDirection.ReturnValue;

                
                #endregion

                #region Execute Query
                // The status from GetDataAdapter is not checked here. The DataSet is returned as
                // it comes, so the caller must check stringStatus.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameters,stringInfo, out stringStatus, out stringOutputResult);
                #endregion

                return objDataSet;                

            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo,eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objOracleParameters = null;
                objDataSet = null;
                objOracleParameters = null;
            }

        }

        /// <summary>
        /// PCL1160s the_ manufacturers manipulation R2 v1.
        /// </summary>
        /// <param name="objDataSet">The object data set.</param>
        /// <param name="stringBusinessUnits">The string business units.</param>
        /// <param name="stringBusinessUnitsUnChecked">The string business units un checked.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public string PCL1160_ManufacturersManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits,
            string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables
            // Saves the rows once for each unit in stringBusinessUnits. Then it saves them once
            // more for each unit in stringBusinessUnitsUnChecked, with all but deleted rows delete-marked.
            // All of this runs in one transaction. stringInfo[1] is switched to each unit in turn
            // and restored in finally.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];

            int intCount;
            string stringCommandText;

            string buInfo = "";
            string id = "";
            string teststr = "";
            int i = 0;
            // i counts the units already visited, so that splID keeps only the first unit of
            // stringBusinessUnits.
            string splID = "";

            #endregion

            try
            {
                buInfo = stringInfo[1]; 
                #region Open DB Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                #endregion

                #region Manipulation

                // The first pass uses this sorted array, while the pass for unchecked units below
                // walks Rows in table order.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();


                // A null stringBusinessUnits throws in foreach and ends in the catch. An empty
                // array skips the first pass completely.
                foreach (string strBUId in stringBusinessUnits)
                {
                    if (i == 0)
                        splID = strBUId;
                    i++;
                    // The unit is written into the caller's array before the inner loop, so every
                    // builder and SaveData call in this pass uses it.
                    stringInfo[1] = strBUId;
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // For inserted rows, the id column is overwritten with teststr, which
                            // takes the value of id whenever id is not empty. The builder ignores
                            // the row id for inserts and draws a sequence value instead.
                            if (id != "")
                                teststr = id;
                            if (objDataRow["dml_indicator"].ToString() == "I")
                                objDataRow["id"] = teststr;
                            // Each unit gets its own builder call, so an inserted row draws a
                            // sequence value once per unit in stringBusinessUnits.
                            objODBManager.OraclParameters = PCL1160A0_ManufacturersR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
                // The null and length checks let callers pass null or an empty array when no unit
                // is unchecked.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string strBuUnchecked in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = strBuUnchecked;
                        // Every row of the table is visited here, in table order, rather than in
                        // the sorted order used in the first pass.
                        for (intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intCount];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The row's own delmark is put back once the parameters
                                // are built. Inserted and updated rows are marked; deletes are
                                // sent as they are.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";
                                objODBManager.OraclParameters = PCL1160A0_ManufacturersR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The original delmark is put back before the status check, so the
                                // row is restored even when the builder fails.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return stringStatus;

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // Both passes share the one transaction, and Commit is reached only after every
                // save in both passes has returned SUCCESS.
                objOraclTransaction.Commit();
                return stringStatus;
                #endregion
            }

            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                // The connection is disposed first, and then the caller's slot 1 is put back; both
                // steps run after the early returns as well.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringInfo[1] = buInfo;
                stringCommandText = null;
                intCount = 0;
                teststr = null;
                id = null;
            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers R2 v1.
        /// </summary>
        /// <param name="objDataRow">The object data row.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringCommandText">The string command text.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public OracleParameter[] PCL1160A0_ManufacturersR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same slot layout, command name and sequence rule for inserts as
            // PCL1160A0_ManufacturersR1V1. Only the audit helper differs, AuditTrialInfo1 at slot
            // 22.
            const int intReturnValue = 0;

            const int intpBEId = 1;
            const int intpId = 2;
            const int intpDesc = 3;

            const int intpCreatedDate = 4;

            const int intp_delmark = 19;
            const int intp_gw_status = 20;
            const int intp_data_source = 21;

            const int intp_created_date_time = 22;

            const int intp_weight_reliability = 28;


            const int intp_module_name = 29;
            const int intp_update_id = 30;
            const int intp_rowid = 31;

            const int intp_commit = 32;
            const int intp_error_code = 33;
            const int intp_error_msg = 34;
            const int intp_error_details = 35;

            const int intp_dml_indicator = 36;

            stringCommandText = "PCL1160A0.Manufacturers";
            try
            {

                #region Oracle Parameters Creation
                OracleParameter[] objOraclParameters = new OracleParameter[37];

                objOraclParameters[intpBEId] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is read at call time, so p_be_id holds whichever unit the calling
                // loop has just written into that slot.
                objOraclParameters[intpBEId].Value = stringInfo[1];
                objOraclParameters[intpId] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // An insert draws a new sequence value on every call. The id that the caller wrote
                // into the row is not used for inserts.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objOraclParameters[intpId].Value = objCommonFunction.GenerateSequences("MANFACT", "MANFACT", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[intpId].Value = objDataRow["id"].ToString();

                objOraclParameters[intpDesc] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[intpDesc].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(intpCreatedDate, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_delmark] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark is read at call time, so the Y that the unchecked-units pass sets just
                // before this call reaches p_delmark.
                objOraclParameters[intp_delmark].Value = objDataRow["delmark"].ToString();

                objOraclParameters[intp_gw_status] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[intp_gw_status].Value = "UNSEND";

                objOraclParameters[intp_data_source] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameters[intp_data_source].Value = "APPLICATION";

                // AuditTrialInfo1 fills from slot 22 using the row and the array. Its status is
                // checked like the other helper calls.
                objCommonFunction.AuditTrialInfo1(intp_created_date_time, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_weight_reliability] = new OracleParameter("p_weight_reliability", OracleDbType.Varchar2);
                objOraclParameters[intp_weight_reliability].Value = objDataRow["weight_reliability"].ToString();

                objOraclParameters[intp_module_name] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[intp_module_name].Value = "COLLABORATION";

                objOraclParameters[intp_update_id] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[intp_update_id].Value = "Y";


                objOraclParameters[intp_rowid] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[intp_rowid].Value = objDataRow["rowid"].ToString();

                objOraclParameters[intp_commit] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[intp_commit].Value = "N";

                objOraclParameters[intp_error_code] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[intp_error_code].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_code].Value = stringErrorCode;

                objOraclParameters[intp_error_msg] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_msg].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_msg].Value = stringErrorMsg;

                objOraclParameters[intp_error_details] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_details].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_details].Value = stringErrorDetails;


                objOraclParameters[intp_dml_indicator] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[intp_dml_indicator].Value = objDataRow["dml_indicator"].ToString();


                objOraclParameters[intReturnValue] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[intReturnValue].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;


                #endregion
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers manipulation R3 v1.
        /// </summary>
        /// <param name="objDataSet">The object data set.</param>
        /// <param name="stringBusinessUnits">The string business units.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public string PCL1160_ManufacturersManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables
            // Sends every row, whatever its DML_INDICATOR, once for each unit in
            // stringBusinessUnits, through the R3 builder, which always sends I.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];

            int intCount;
            string stringCommandText;
            string buInfo = "";
            #endregion
            try
            {
                // The caller's slot 1 is kept here and written back in finally, after the unit
                // loop has overwritten it.
                buInfo = stringInfo[1];
                #region Open DB Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                #endregion

                #region Manipulation

                // The sort fixes the order in which rows are sent, but no row is skipped,
                // including rows with an empty indicator.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Units form the outer loop, so all rows go to the first unit before any go to the
                // second. Two units and three rows make six calls. A null array throws and ends in
                // the catch.
                foreach (string strBURow in stringBusinessUnits)
                {
                    stringInfo[1] = strBURow;
                    for (intCount = 0; intCount < objDataRows.Length; intCount++)
                    {
                        objDataRow = objDataRows[intCount];                        
                        objODBManager.OraclParameters = PCL1160A0_ManufacturersR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // The commit covers every unit and every row. It is reached only if all calls
                // returned SUCCESS.
                objOraclTransaction.Commit();
                return stringStatus;
                #endregion
            }

            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // The caller's slot 1 is restored on every exit, including early returns and
                // exceptions.
                stringInfo[1] = buInfo;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers R3 v1.
        /// </summary>
        /// <param name="objDataRow">The object data row.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringCommandText">The string command text.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public OracleParameter[] PCL1160A0_ManufacturersR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same slot layout as the other builders, with three differences: the command is
            // PSC1160A0.Manufacturers, the id always comes from the row, and p_dml_indicator is
            // always I.
            const int intReturnValue = 0;

            const int intpBEId = 1;
            const int intpId = 2;
            const int intpDesc = 3;

            const int intpCreatedDate = 4;

            const int intp_delmark = 19;
            const int intp_gw_status = 20;
            const int intp_data_source = 21;

            const int intp_created_date_time = 22;

            const int intp_weight_reliability = 28;


            const int intp_module_name = 29;
            const int intp_update_id = 30;
            const int intp_rowid = 31;

            const int intp_commit = 32;
            const int intp_error_code = 33;
            const int intp_error_msg = 34;
            const int intp_error_details = 35;

            const int intp_dml_indicator = 36;

            // This builder uses the PSC1160A0 command name, unlike the PCL1160A0 builders.
            stringCommandText = "PSC1160A0.Manufacturers";
            try
            {

                #region Oracle Parameters Creation
                OracleParameter[] objOraclParameters = new OracleParameter[37];

                objOraclParameters[intpBEId] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[intpBEId].Value = stringInfo[1];
                objOraclParameters[intpId] = new OracleParameter("p_id", OracleDbType.Varchar2);
                
                    // No sequence is drawn. The row's id is sent for every row, so the rows must
                    // already carry their ids.
                    objOraclParameters[intpId].Value = objDataRow["id"].ToString();

                objOraclParameters[intpDesc] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[intpDesc].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(intpCreatedDate, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_delmark] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark, description, weight_reliability and rowid are all taken from the row as
                // they stand.
                objOraclParameters[intp_delmark].Value = objDataRow["delmark"].ToString();

                objOraclParameters[intp_gw_status] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[intp_gw_status].Value = "UNSEND";

                objOraclParameters[intp_data_source] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameters[intp_data_source].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(intp_created_date_time, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_weight_reliability] = new OracleParameter("p_weight_reliability", OracleDbType.Varchar2);
                objOraclParameters[intp_weight_reliability].Value = objDataRow["weight_reliability"].ToString();

                objOraclParameters[intp_module_name] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[intp_module_name].Value = "COLLABORATION";

                objOraclParameters[intp_update_id] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[intp_update_id].Value = "Y";


                objOraclParameters[intp_rowid] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[intp_rowid].Value = objDataRow["rowid"].ToString();

                objOraclParameters[intp_commit] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[intp_commit].Value = "N";

                objOraclParameters[intp_error_code] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[intp_error_code].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_code].Value = stringErrorCode;

                objOraclParameters[intp_error_msg] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_msg].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_msg].Value = stringErrorMsg;

                objOraclParameters[intp_error_details] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_details].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_details].Value = stringErrorDetails;


                objOraclParameters[intp_dml_indicator] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[intp_dml_indicator].Value = "I";


                objOraclParameters[intReturnValue] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[intReturnValue].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;


                #endregion
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers manipulation R1 v6.
        /// </summary>
        /// <param name="objDataSet">The object data set.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public string PCL1160_ManufacturersManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            // stringBUId keeps the caller's slot 1. It is used for the first pass of every row and
            // written back in finally.
            string stringBUId = string.Empty;
            string stringBEId = string.Empty;
            string stringCallSeq = string.Empty;
            string stringDML_INDICATOR = string.Empty;
            string stringDELMARK = string.Empty;
            string stringCommandText;
            int intRow, intColumn;
            // sNoOfBE starts at 5, but it is replaced from the NoOfBE setting before it is used.
            short sNoOfBE = 5;
            bool boolCallSeq = true;
            bool boolHq = false;
            bool boolHqCallSeq = false;

            #endregion
            try
            {
                // A NoOfBE setting that does not exist throws on ToString, and a value that is not
                // numeric or does not fit a short throws in Convert.ToInt16. Both cases end in the
                // catch before the connection is opened.
                sNoOfBE = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringBUId = stringInfo[1];
                #region Open DB Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                #endregion

                #region Manipulation

                // There is no Select here: rows are taken in table order, and none is skipped
                // before the inner loop.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intRow = 0; intRow < objDataSet.Tables[0].Rows.Count; intRow++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRow];
                    // Column 0 is the caller's own unit, and columns 1 to sNoOfBE map to the
                    // settings BE_ID1 to BE_IDn. For example, NoOfBE set to 2 gives three passes
                    // per row.
                    for (intColumn = 0; intColumn < sNoOfBE + 1; intColumn++)
                    {
                        // The indicator and delmark are saved at the start of each pass, so they
                        // can be put back after that pass changes them.
                        stringDML_INDICATOR = objDataRow["DML_INDICATOR"].ToString();
                        stringDELMARK = objDataRow["DELMARK"].ToString();
                        if (intColumn != 0)
                        {
                            // The setting gives a BE id, and the row column with that name holds
                            // the call sequence for that BE. A row without such a column, or a
                            // setting that does not exist, throws and ends in the catch.
                            stringBEId = System.Configuration.ConfigurationManager.AppSettings["BE_ID" + intColumn.ToString()].ToString();
                            stringCallSeq = objDataRow[stringBEId].ToString();
                        }
                        // The pass for the caller's own unit always uses the sequence NORMAL. It
                        // matches none of the branches below, so the row is saved as it stands.
                        if (intColumn == 0)
                        {
                            stringInfo[1] = stringBUId;
                            stringCallSeq = "NORMAL";
                        }
                        else stringInfo[1] = stringBEId;
                        if (boolCallSeq && stringCallSeq.Length > 0)
                        {
                            if (stringCallSeq == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringCallSeq == "UNDELMARK")
                            {
                                objDataRow["DELMARK"] = "N";
                            }
                            else if (stringCallSeq == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            {
                                // Only an update becomes an insert for this BE. A row that already
                                // holds I, or holds D, keeps its own indicator, and any other
                                // sequence value saves the row unchanged.
                                objDataRow["DML_INDICATOR"] = "I";
                            }
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // The flag is set when a pass sends an insert for a row that did
                                // not start as U, and it is passed to the builder.
                                if (stringDML_INDICATOR != "U" && objDataRow["DML_INDICATOR"].ToString() == "I")
                                {
                                    boolHq = true;
                                    boolHqCallSeq = true;
                                }
                                // The builder may write a newly drawn id into the row, and that id
                                // is not restored afterwards. Later passes for the same row
                                // therefore send it.
                                objODBManager.OraclParameters = PCL1160A0_ManufacturersR1V6(objDataRow, boolHqCallSeq, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // Restoring the indicator and delmark after each save means each
                                // BE starts from the row as the caller sent it, except for id.
                                objDataRow["DML_INDICATOR"] = stringDML_INDICATOR;
                                objDataRow["DELMARK"] = stringDELMARK;
                                stringDELMARK = "";
                                stringDML_INDICATOR = "";
                            }
                        }
                    }
                }
                // One commit covers every row and every BE pass. It is reached only after all
                // saves have returned SUCCESS.
                objOraclTransaction.Commit();
                return stringStatus;
                #endregion
            }

            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                // The caller's slot 1 is restored on every exit, because the passes leave it set
                // to the last BE they used.
                stringInfo[1] = stringBUId;
                stringCommandText = null;
                intRow = 0;
            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers R1 v6.
        /// </summary>
        /// <param name="objDataRow">The object data row.</param>
        /// <param name="boolCallSeq">if set to <c>true</c> [bool call seq].</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringCommandText">The string command text.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public OracleParameter[] PCL1160A0_ManufacturersR1V6(DataRow objDataRow, bool boolCallSeq, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same slot layout as the R1 builder. The id rule depends only on the indicator and on
            // the HQ_BE_ID setting.
            const int intReturnValue = 0;

            const int intpBEId = 1;
            const int intpId = 2;
            const int intpDesc = 3;

            const int intpCreatedDate = 4;

            const int intp_delmark = 19;
            const int intp_gw_status = 20;
            const int intp_data_source = 21;

            const int intp_created_date_time = 22;

            const int intp_weight_reliability = 28;


            const int intp_module_name = 29;
            const int intp_update_id = 30;
            const int intp_rowid = 31;

            const int intp_commit = 32;
            const int intp_error_code = 33;
            const int intp_error_msg = 34;
            const int intp_error_details = 35;

            const int intp_dml_indicator = 36;

            stringCommandText = "PCL1160A0.Manufacturers";
            try
            {

                #region Oracle Parameters Creation
                OracleParameter[] objOraclParameters = new OracleParameter[37];

                objOraclParameters[intpBEId] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[intpBEId].Value = stringInfo[1];
                objOraclParameters[intpId] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A new id is drawn only for an insert sent under the BE named by the HQ_BE_ID
                // setting, and inserts for other BEs reuse the row's id. If that setting does not
                // exist, the lookup throws and ends in the catch.
                if (objDataRow["dml_indicator"].ToString() == "I" && System.Configuration.ConfigurationManager.AppSettings["HQ_BE_ID"].ToString() == stringInfo[1])
                {
                    // The chained assignment writes the new id into both the parameter and the
                    // row, so later passes for other BEs send the same id. This holds only for
                    // passes that run after the HQ BE's pass in the caller's loop.
                    objDataRow["id"] = objOraclParameters[intpId].Value = objCommonFunction.GenerateSequences("MANFACT", "MANFACT", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[intpId].Value = objDataRow["id"].ToString();

                objOraclParameters[intpDesc] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[intpDesc].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(intpCreatedDate, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_delmark] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[intp_delmark].Value = objDataRow["delmark"].ToString();

                objOraclParameters[intp_gw_status] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[intp_gw_status].Value = "UNSEND";

                objOraclParameters[intp_data_source] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameters[intp_data_source].Value = "APPLICATION";

                // AuditTrialInfo1 fills from slot 22 here, as in the R2 and R3 builders.
                objCommonFunction.AuditTrialInfo1(intp_created_date_time, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_weight_reliability] = new OracleParameter("p_weight_reliability", OracleDbType.Varchar2);
                objOraclParameters[intp_weight_reliability].Value = objDataRow["weight_reliability"].ToString();

                objOraclParameters[intp_module_name] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[intp_module_name].Value = "COLLABORATION";

                objOraclParameters[intp_update_id] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[intp_update_id].Value = "Y";


                objOraclParameters[intp_rowid] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[intp_rowid].Value = objDataRow["rowid"].ToString();

                objOraclParameters[intp_commit] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[intp_commit].Value = "N";

                objOraclParameters[intp_error_code] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[intp_error_code].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_code].Value = stringErrorCode;

                objOraclParameters[intp_error_msg] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_msg].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_msg].Value = stringErrorMsg;

                objOraclParameters[intp_error_details] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_details].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_details].Value = stringErrorDetails;


                objOraclParameters[intp_dml_indicator] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[intp_dml_indicator].Value = objDataRow["dml_indicator"].ToString();


                objOraclParameters[intReturnValue] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[intReturnValue].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;


                #endregion
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers manipulation R2 v6.
        /// </summary>
        /// <param name="objDataSet">The object data set.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public string PCL1160_ManufacturersManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables
            // Saves the sorted rows that have a non-empty indicator under the caller's
            // stringInfo[1], through the R3 builder. Each row is therefore sent to
            // PSC1160A0.Manufacturers with its own id and the indicator I.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];

            int intCount;
            string stringCommandText;
            #endregion

            try
            {
                #region Open DB Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                #endregion

                #region Manipulation

                // As in the R1 save, the sort puts empty indicators first, and the check below
                // then skips them.
                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // This method reuses PCL1160A0_ManufacturersR3V1; it has no builder of its
                        // own.
                        objODBManager.OraclParameters = PCL1160A0_ManufacturersR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // With no row to save, stringStatus still holds SUCCESS from OpenConnection.
                objOraclTransaction.Commit();
                return stringStatus;
                #endregion
            }

            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// PCL1160s the_ manufacturers manipulation C m R1 v1.
        /// </summary>
        /// <param name="objDataSet">The object data set.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public string PCL1160_ManufacturersManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables
            // Works like the R1 save, but it goes through the CM builder and a SaveData overload
            // that also returns a primary id.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];

            int intCount;
            string stringCommandText;

            #endregion


            try
            {
                #region Open DB Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                #endregion

                #region Manipulation

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    // Rows are filtered and ordered as in the R1 save, with empty indicators first
                    // and then skipped.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL1160A0_ManufacturersCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // stringPrimaryID is overwritten by every row's save, so after the loop it
                        // holds the id returned for the last row sent.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTransaction.Commit();
                stringOutputResult = new string[3];
                // With an empty table, no SaveData runs, so slot 0 gets whatever stringPrimaryID
                // held from an earlier call on this instance.
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
                #endregion
            }

            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// PCL1160A0s the_ manufacturers C m R1 v1.
        /// </summary>
        /// <param name="objDataRow">The object data row.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringCommandText">The string command text.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public OracleParameter[] PCL1160A0_ManufacturersCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Inserts p_sync_status at slot 29, which moves the module name through the dml
            // indicator up by one slot. It also adds the p_id_1 output at slot 38, giving 39 slots
            // in all.
            const int intReturnValue = 0;

            const int intpBEId = 1;
            const int intpId = 2;
            const int intpDesc = 3;

            const int intpCreatedDate = 4;

            const int intp_delmark = 19;
            const int intp_gw_status = 20;
            const int intp_data_source = 21;

            const int intp_created_date_time = 22;

            const int intp_weight_reliability = 28;
            const int intp_sync_status = 29;


            const int intp_module_name = 30;
            const int intp_update_id = 31;
            const int intp_rowid = 32;

            const int intp_commit = 33;
            const int intp_error_code = 34;
            const int intp_error_msg = 35;
            const int intp_error_details = 36;

            const int intp_dml_indicator = 37;
            const int intp_id_1 = 38;

            stringCommandText = "PCL1160A0.Manufacturers";
            try
            {

                #region Oracle Parameters Creation
                OracleParameter[] objOraclParameters = new OracleParameter[39];

                objOraclParameters[intpBEId] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[intpBEId].Value = stringInfo[1];
                objOraclParameters[intpId] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Same id rule as the R6 builder: a new id only for an insert under the HQ_BE_ID
                // BE, written into the row as well.
                if (objDataRow["dml_indicator"].ToString() == "I" && System.Configuration.ConfigurationManager.AppSettings["HQ_BE_ID"].ToString() == stringInfo[1])
                {
                    objDataRow["id"] = objOraclParameters[intpId].Value = objCommonFunction.GenerateSequences("MANFACT", "MANFACT", "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[intpId].Value = objDataRow["id"].ToString();

                objOraclParameters[intpDesc] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[intpDesc].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(intpCreatedDate, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_delmark] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[intp_delmark].Value = objDataRow["delmark"].ToString();

                objOraclParameters[intp_gw_status] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[intp_gw_status].Value = "UNSEND";

                objOraclParameters[intp_data_source] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameters[intp_data_source].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(intp_created_date_time, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_weight_reliability] = new OracleParameter("p_weight_reliability", OracleDbType.Varchar2);
                objOraclParameters[intp_weight_reliability].Value = objDataRow["weight_reliability"].ToString();

                objOraclParameters[intp_sync_status] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // sync_status must exist as a row column for this builder, in addition to the
                // columns the other builders read.
                objOraclParameters[intp_sync_status].Value = objDataRow["sync_status"].ToString();

                objOraclParameters[intp_module_name] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[intp_module_name].Value = "COLLABORATION";

                objOraclParameters[intp_update_id] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[intp_update_id].Value = "Y";


                objOraclParameters[intp_rowid] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[intp_rowid].Value = objDataRow["rowid"].ToString();

                objOraclParameters[intp_commit] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[intp_commit].Value = "N";

                objOraclParameters[intp_error_code] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[intp_error_code].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_code].Value = stringErrorCode;

                objOraclParameters[intp_error_msg] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_msg].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_msg].Value = stringErrorMsg;

                objOraclParameters[intp_error_details] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_details].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_details].Value = stringErrorDetails;


                objOraclParameters[intp_dml_indicator] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[intp_dml_indicator].Value = objDataRow["dml_indicator"].ToString();

                // p_id_1 is an Output parameter sized 950. The field value assigned here is only
                // its value before execution.
                objOraclParameters[intp_id_1] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclParameters[intp_id_1].Direction = ParameterDirection.Output;
                objOraclParameters[intp_id_1].Value = stringPrimaryID;


                objOraclParameters[intReturnValue] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[intReturnValue].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;


                #endregion
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {

            }
        }

        #endregion

        /// <summary>
        /// PCL1160s the_ manufacturers manipulatio n_ bu R1 v1.
        /// </summary>
        /// <param name="objDataSet">The object data set.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public string PSC1160_ManufacturersManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variables
            // Sends the sorted rows that have a non-empty indicator under the caller's
            // stringInfo[1] to PSC1160A0.Manufacturers, with its own guard around starting the
            // transaction.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];

            int intCount;
            string stringCommandText;

            #endregion


            try
            {
                #region Open DB Connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                #endregion

                #region Manipulation

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // BeginTransaction has its own try, so a failure there returns the helper's status
                // together with a message in slot 1, rather than null.
                try
                {
                    objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception eException)
                {
                    objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                    eException = null;
                    // This step requires the helper to have left stringOutputResult with at least
                    // two slots. Otherwise the assignment throws, and the outer catch returns
                    // null.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }

                for (intCount = 0; intCount < objDataRows.Length; intCount++)
                {
                    objDataRow = objDataRows[intCount];
                    // Rows with an empty or null indicator are skipped, as in the other sorted
                    // saves.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC1160A0_ManufacturersCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // The commit is reached only after every sent row has returned SUCCESS.
                objOraclTransaction.Commit();
                return stringStatus;
                #endregion
            }

            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, including the return from the inner
                // catch.
                objODBManager.DisposeConnection(stringInfo);
                objDataRows = null;
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }

        /// <summary>
        /// PSC1160A0s the_ manufacturers CM_ B ur1 v1.
        /// </summary>
        /// <param name="objDataRow">The object data row.</param>
        /// <param name="stringInfo">The string info.</param>
        /// <param name="stringCommandText">The string command text.</param>
        /// <param name="stringStatus">The string status.</param>
        /// <param name="stringOutputResult">The string output result.</param>
        /// <returns></returns>
        public OracleParameter[] PSC1160A0_ManufacturersCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout and rules as the R3 builder: the id always comes from the row, the
            // indicator is fixed to I, and the command is PSC1160A0.Manufacturers.
            const int intReturnValue = 0;

            const int intpBEId = 1;
            const int intpId = 2;
            const int intpDesc = 3;

            const int intpCreatedDate = 4;

            const int intp_delmark = 19;
            const int intp_gw_status = 20;
            const int intp_data_source = 21;

            const int intp_created_date_time = 22;

            const int intp_weight_reliability = 28;


            const int intp_module_name = 29;
            const int intp_update_id = 30;
            const int intp_rowid = 31;

            const int intp_commit = 32;
            const int intp_error_code = 33;
            const int intp_error_msg = 34;
            const int intp_error_details = 35;

            const int intp_dml_indicator = 36;

            stringCommandText = "PSC1160A0.Manufacturers";
            try
            {

                #region Oracle Parameters Creation
                OracleParameter[] objOraclParameters = new OracleParameter[37];

                objOraclParameters[intpBEId] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[intpBEId].Value = stringInfo[1];
                objOraclParameters[intpId] = new OracleParameter("p_id", OracleDbType.Varchar2);

                // No sequence is drawn, so inserted rows must already carry an id in the row.
                objOraclParameters[intpId].Value = objDataRow["id"].ToString();

                objOraclParameters[intpDesc] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[intpDesc].Value = objDataRow["description"].ToString();
                objCommonFunction.ReferenceFieldInfo(intpCreatedDate, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_delmark] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[intp_delmark].Value = objDataRow["delmark"].ToString();

                objOraclParameters[intp_gw_status] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[intp_gw_status].Value = "UNSEND";

                objOraclParameters[intp_data_source] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameters[intp_data_source].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(intp_created_date_time, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameters[intp_weight_reliability] = new OracleParameter("p_weight_reliability", OracleDbType.Varchar2);
                objOraclParameters[intp_weight_reliability].Value = objDataRow["weight_reliability"].ToString();

                objOraclParameters[intp_module_name] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[intp_module_name].Value = "COLLABORATION";

                objOraclParameters[intp_update_id] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[intp_update_id].Value = "Y";


                objOraclParameters[intp_rowid] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[intp_rowid].Value = objDataRow["rowid"].ToString();

                objOraclParameters[intp_commit] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[intp_commit].Value = "N";

                objOraclParameters[intp_error_code] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[intp_error_code].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_code].Value = stringErrorCode;

                objOraclParameters[intp_error_msg] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_msg].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_msg].Value = stringErrorMsg;

                objOraclParameters[intp_error_details] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[intp_error_details].Direction = ParameterDirection.InputOutput;
                objOraclParameters[intp_error_details].Value = stringErrorDetails;


                objOraclParameters[intp_dml_indicator] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[intp_dml_indicator].Value = "I";


                objOraclParameters[intReturnValue] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[intReturnValue].Direction = ParameterDirection.ReturnValue;


                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOraclParameters;


                #endregion
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {

            }
        }
    }
}
