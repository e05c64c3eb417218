 /*
  * Moves survey type records between a DataSet and Oracle stored procedures through one shared
  * database manager and one common-function helper, both created in the constructor. Saving opens
  * a connection and starts a transaction. For each row with a non-empty dml_indicator it builds a
  * parameter array with the row-mapping method, assigns it to the manager's OraclParameters and
  * calls SaveData with the command text; the transaction is committed after the loop. The two read
  * methods first set the manager's command name and type, then build a parameter array with a ref
  * cursor and fetch a DataSet through GetDataAdapter. Status travels in out strings: "SUCCESS"
  * lets a step continue, any other value ends the method, and exceptions are passed to the
  * helper's Exception method, which fills the status and output arrays.
  */
 #region namespace defines
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    ///<summary>
    /// Common Access Class.
    ///</summary>
  public class clsSurveyType
    {
        #region variable definition
        /// <summary>
        /// Holds the connection and the current command state; the read methods write
        /// _stringCommand and _objCommandType on it before calling GetDataAdapter, so that order
        /// must be kept.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three values are the starting input for the InputOutput error parameters; the
        /// shown code does not assign them, so they start as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion
        #region constructor
        /// <summary>
        /// Initializes a new instance of the clsSurveyType class.
        /// </summary>
        public clsSurveyType()
        {
            // Both helpers belong to this instance, so every method of one clsSurveyType object
            // uses the same manager and its command settings.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion
        #region Destructor
        /// <summary>
        /// Destructor clsSurveyType
        /// </summary>
        ~clsSurveyType()
        {
        }
        #endregion
        #region Standard Methods

        #region SaveData - PCL1103_SurveyTypeManipulationR1V1
        /// <summary>
        /// Save Data.
        /// </summary>
        /// <param name="objDataSet">Dataset</param>
        /// <param name="stringInfo">stringInfo - String Info.</param>
        /// <param name="stringStatus">Status returned by method.</param>
        /// <param name="stringOutputResult">String Output, if there is no error.</param>
        /// <returns>Success / ERROR</returns>
        public string PCL1103_SurveyTypeManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Receives the procedure name from PCL1103A0_SurveyType and is passed on to SaveData
            // for the same row.
            string stringCommandText;

            string stringResult = "";

            bool booleanLoop = true;
            bool booleanSuccess = false;
            OracleTransaction objOracleTransaction;

            try
            {
                // If the connection cannot be opened, its status is returned before any
                // transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction is taken from the manager's open connection and is committed
                // only after every row with an indicator has been saved.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intCounter = 0; intCounter < objDataSet.Tables[0].Rows.Count; intCounter++)
                {
                    DataRow objDataRow = objDataSet.Tables[0].Rows[intCounter];
                    // Rows with an empty dml_indicator are skipped. For example, rows with
                    // indicators "I", "" and "U" lead to two mapping and save calls.
                    if (objDataRow["dml_indicator"].ToString() != "" && booleanLoop == true)
                    {
                        // The mapping method writes its own status; a failed date conversion gives
                        // a null array and a non-SUCCESS status, and the method stops here.
                        objODBManager.OraclParameters = PCL1103A0_SurveyType(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // The returned status is the last one written. If the table has no rows, or no row
                // has an indicator, it is the status from OpenConnection.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (InvalidOperationException IOe)
            {
                // The method returns null here, not a status string, so callers must read
                // stringStatus and not only the return value.
                objCommonFunction.Exception(stringInfo, IOe, out stringStatus, out stringOutputResult);
                IOe = null;
                return null;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including the early status
                // returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
            }
        }
        /// <summary>
        /// PCL1103A0_SurveyType
        /// </summary>
        /// <param name="objDataRow">objDataRow</param>
        /// <param name="stringInfo">stringInfo</param>
        /// <param name="stringCommandText">stringCommandText</param>
        /// <param name="stringStatus">stringStatus</param>
        /// <param name="stringOutputResult">stringOutputResult</param>
        /// <returns>Oracle Parameters</returns>
        public OracleParameter[] PCL1103A0_SurveyType(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This package procedure is the single save routine; the dml_indicator in slot 39 is
            // passed to it with the rest of the row.
            stringCommandText = "PCL1103A0.survey_type";
            try
            {
                // The array index, not the order of creation, fixes each parameter's place. Slot 0
                // holds the return value although it is created last.
                OracleParameter[] objOraclParameter = new OracleParameter[41];
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);                                                        //Business Entity
                // Element 1 of stringInfo supplies the business entity in all three methods.
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);                                                        //ID
                objOraclParameter[2].Value = objDataRow["id"].ToString();

                objOraclParameter[3] = new OracleParameter("p_name", OracleDbType.Varchar2);                                                        //Name
                objOraclParameter[3].Value = objDataRow["name"].ToString();

                objOraclParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);                                                        //Trans Date
                // An empty trans_date is sent as null; any other text goes through
                // ConvertToOracleDate, and a failed conversion ends the mapping.
                if (objDataRow["trans_date"].ToString() == "") objOraclParameter[4].Value = null;
                else
                {
                    objOraclParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objOraclParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);                                                        //trans_type
                objOraclParameter[5].Value = objDataRow["trans_type"].ToString();

                objOraclParameter[6] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);                                                        //Trans Status
                objOraclParameter[6].Value = objDataRow["trans_status"].ToString();

                objOraclParameter[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);                                                       //Remark
                objOraclParameter[7].Value = objDataRow["remarks"].ToString();
                //Program 8 to 22
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                // The helper receives start index 8 and this same array, so it fills those slots
                // in place; its status is checked before mapping continues.
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);                                                        //Delmark
                objOraclParameter[23].Value = objDataRow["delmark"].ToString();

                objOraclParameter[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);                                                      //Gateway Status
                // The gateway status and data source are fixed values and are never read from the
                // row.
                objOraclParameter[24].Value = "UNSEND";

                objOraclParameter[25] = new OracleParameter("g_data_source", OracleDbType.Varchar2);                                                        //Data Source
                objOraclParameter[25].Value = "APPLICATION";
                //Program 26 to 30
                objCommonFunction.AuditTrialInfo(26, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                // The audit helper likewise writes into the array from index 26, and any status
                // other than SUCCESS stops the mapping.
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);                                                        //Module Name
                // Saving passes module name "SALES", while the refresh method passes
                // "COLLABORATION".
                objOraclParameter[32].Value = "SALES";

                objOraclParameter[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);                                                        //update_id
                objOraclParameter[33].Value = "Y";

                objOraclParameter[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);                                                        //rowid
                objOraclParameter[34].Value = objDataRow["rowid"].ToString();

                objOraclParameter[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);                                                        //p_commit
                // The procedure is told not to commit, and the save method's transaction commits
                // all rows together.
                objOraclParameter[35].Value = "N";

                // The size sets the buffer for text the procedure writes back: 100 characters for
                // the code and 4000 each for the message and details.
                objOraclParameter[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);          //Error code
                objOraclParameter[36].Direction = ParameterDirection.InputOutput;
                objOraclParameter[36].Value = stringErrorCode;


                objOraclParameter[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);        //Error message
                objOraclParameter[37].Direction = ParameterDirection.InputOutput;
                objOraclParameter[37].Value = stringErrorMsg;


                objOraclParameter[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);      //Error details
                objOraclParameter[38].Direction = ParameterDirection.InputOutput;
                objOraclParameter[38].Value = stringErrorDetails;


                // The size of 1 allows a single-character indicator, matching the values the save
                // loop tests for being non-empty.
                objOraclParameter[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);  //DML indicator
                objOraclParameter[39].Value = objDataRow["dml_indicator"].ToString();


                // This pure output slot has no input value. It reserves up to 950 characters for
                // the ID the procedure returns.
                objOraclParameter[40] = new OracleParameter("p_id1", OracleDbType.Varchar2, 950);  //Output ID
                objOraclParameter[40].Direction = ParameterDirection.Output;

                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                // On success the output array has three null entries.
                stringOutputResult = new string[3];
                return objOraclParameter;
            }
            catch (Exception e)
            {
                // Errors while mapping the row are reported through the same helper, and the
                // caller sees a null array.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region Retrieve - PCL1103A1_GetSurveyTypeListsR1V1
        /// <summary>
        /// Retrieve. 
        /// </summary>
        /// <param name="stringExpression">Expression in where condition.</param>
        /// <param name="stringOrderBy">Order By</param>
        /// <param name="stringInfo">stringInfo - String Info.</param>
        /// <param name="intTotal">Total record in out parameter.</param>
        /// <param name="stringStatus">Status returned by method.</param>
        /// <param name="stringOutputResult">String Output, if there is no error.</param>
        /// <returns>
        /// DataSet
        /// </returns>
        public DataSet PCL1103A1_GetSurveyTypeListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The total is set first so it has a value on every path, including failures and
            // exceptions.
            intTotal = 0;
            DataSet objDataSet;
            try
            {
                objDataSet = new DataSet();
                // This array has no return-value slot, so the business entity sits at index 0.
                OracleParameter[] objOraclParameter = new OracleParameter[8];

                objODBManager._stringCommand = "PCL1103A1.get_survey_types_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);  
                objOraclParameter[0].Value = stringInfo[1];

                objOraclParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The from and to record numbers select one page. For example, 1 and 20 ask for
                // the first twenty rows matching the condition.
                objOraclParameter[1].Value = intRecordFrom;

                objOraclParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameter[2].Value = intRecordTo;

                objOraclParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and ordering text are passed to the procedure as they are.
                objOraclParameter[3].Value = stringExpression;

                objOraclParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclParameter[4].Value = stringOrderBy;

                // The procedure writes the full match count here, independent of the page range.
                objOraclParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameter[5].Direction = ParameterDirection.Output;
                objOraclParameter[5].Value = intTotal;

                // The rows the adapter loads into the returned DataSet come from this cursor.
                objOraclParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameter[6].Direction = ParameterDirection.Output;

                objOraclParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);        //Error message
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameter , stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count is read back as text. If it cannot be parsed, TryParse leaves intTotal
                // at 0; for example, "57" gives 57.
                int.TryParse(((OracleParameter)objOraclParameter[5]).Value.ToString(), out intTotal);

                objOraclParameter = null;
                return objDataSet;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The return value is already evaluated before this finally block runs, so
                // clearing the local does not affect the DataSet the caller receives.
                objDataSet = null;
            }
        }
        #endregion

        #region Refresh - PCL1103A1_GetSurveyTypeLastRecordR1V1
        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="stringInfo">stringInfo - String Info.</param>
        /// <param name="stringStatus">Status returned by method.</param>
        /// <param name="stringOutputResult">String Output, if there is no error.</param>
        /// <returns>DataSet</returns>
        public DataSet PCL1103A1_GetSurveyTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            try
            {
                // This command and its type must be set on the manager before GetDataAdapter,
                // which takes only the parameter array.
                objODBManager._stringCommand = "PCL1103A1.get_survey_types_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Unlike the list query, slot 0 is kept for the return value, and the inputs start
                // at index 1.
                OracleParameter[] objOraclParameter = new OracleParameter[8];

                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParameter[1].Direction = ParameterDirection.Input;
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParameter[2].Direction = ParameterDirection.Input;
                // The ID given by the caller selects the record to read within the business
                // entity.
                objOraclParameter[2].Value = stringID;

                objOraclParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // This cursor is declared InputOutput, while the list query declares its cursor
                // Output.
                objOraclParameter[3].Direction = ParameterDirection.InputOutput;

                objOraclParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParameter[4].Direction = ParameterDirection.Input;
                objOraclParameter[4].Value = "COLLABORATION";

                objOraclParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);          //Error code
                objOraclParameter[5].Direction = ParameterDirection.InputOutput;
                objOraclParameter[5].Value = stringErrorCode;


                objOraclParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);        //Error message
                objOraclParameter[6].Direction = ParameterDirection.InputOutput;
                objOraclParameter[6].Value = stringErrorMsg;


                objOraclParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);      //Error details
                objOraclParameter[7].Direction = ParameterDirection.InputOutput;
                objOraclParameter[7].Value = stringErrorDetails;

                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

                // A status other than SUCCESS returns null; on success the DataSet holds the rows
                // from the cursor.
                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter = null;
                return objDataSet;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // As in the list method, this clears only the local reference after the return
                // value has been taken.
                objDataSet = null;
            }
        }
        #endregion
        #endregion
    }
}
