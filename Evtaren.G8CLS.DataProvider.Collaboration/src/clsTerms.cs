/*
 * Sends term rows from the first table of a caller's DataSet to Oracle stored procedures, one call
 * per row and business unit, and reads terms back as a paged list or as a single record. Each save
 * method pairs a builder with a saver. The builder fills a fixed-position OracleParameter array
 * from the row and stringInfo. The saver assigns that array to objODBManager.OraclParameters and
 * then calls SaveData with the command text the builder chose. stringInfo[1] is the business unit
 * sent as p_be_id, and the multi-unit savers overwrite it while looping and put the caller's value
 * back in finally. Most savers stop at the first failed row, but PCL1111_TermsManipulationR3V6
 * records failures in an ERRORS table and commits only when there are none.
 */
using System;
using System.Data;
using System.Configuration;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Data provider for trade terms. Each save opens the connection through objODBManager, begins
    /// one transaction, calls a stored procedure per row and business unit, and commits once at the
    /// end. The finally block always disposes the connection. A status of SUCCESS means carry on;
    /// any other status or an exception ends the call.
    /// </summary>
    public class clsTerms
    {
      #region Initialization

      /// <summary>
      /// Carries the command text, command type, parameter array and open connection from one step
      /// of a call to the next. The builders' arrays reach SaveData only through its
      /// OraclParameters property, never as an argument.
      /// </summary>
      private clsOracleDataBaseManager objODBManager;
      /// <summary>
      /// Supplies the shared helpers used below: reference and audit field filling, sequence
      /// generation, and turning an exception into the status and result pair.
      /// </summary>
      private clsCommonFunction objCommonFunction;

      /// <summary>
      /// stringPrimaryID is an instance field written by the SaveData overload that returns an ID.
      /// It keeps its value between calls on the same instance.
      /// </summary>
      private string stringPrimaryID;
      /// <summary>
      /// Nothing in this class assigns the three error fields, so the InputOutput error parameters
      /// are sent with whatever these hold, which is null on a new instance.
      /// </summary>
      private string stringErrorCode;
      private string stringErrorMsg;
      private string stringErrorDetails;

      /// <summary>
      /// Each instance owns its own manager, and the manager's command, parameters and connection
      /// are set per call. One instance therefore serves one call at a time.
      /// </summary>
      public clsTerms()
      {
       objODBManager = new clsOracleDataBaseManager();
       objCommonFunction = new clsCommonFunction();
      }

      /// <summary>
      /// The finalizer has an empty body and releases nothing. The connection is released by
      /// DisposeConnection in each save method's finally block.
      /// </summary>
      ~clsTerms()
      {
      }

      #endregion
      #region SaveR1

      /// <summary>
      /// Saves each row with a non-empty dml_indicator for the session business unit, taken from
      /// stringInfo[1]. Returns the status, or null after an exception.
      /// </summary>
      public string PCL1111_TermsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        DataRow stringDataRow;
        string stringCommandText;

        string stringOldDmlIndicator = string.Empty;
        bool stringTransact = true;
        int intCounter;

        try
        {
          objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return stringStatus;

          // Started only after OpenConnection reported SUCCESS, because objOraclConnection is used
          // only once the open has succeeded. The returned transaction is the only handle used to
          // commit, once after the loop.
          stringTransaction = objODBManager.objOraclConnection.BeginTransaction();

          // Walks the rows by index from 0 to Count - 1. With an empty table the loop is skipped,
          // the empty transaction is committed, and the SUCCESS status from OpenConnection is
          // returned. A DataSet with no tables throws on Tables[0] and ends in the catch block.
          for (intCounter = 0; intCounter <= objDataSet.Tables[0].Rows.Count - 1; intCounter++)
          {
            stringDataRow = objDataSet.Tables[0].Rows[intCounter];

            // Terms
            if (stringDataRow["dml_indicator"].ToString() != "" & stringTransact == true)
            {
              // Rows with an empty dml_indicator are skipped. On failure the builder returns null
              // with a non-SUCCESS status, so the status is tested before SaveData and a null
              // array is never sent.
              objODBManager.OraclParameters = PCL1111A0_Terms(stringDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
              // A failed row returns here, before Commit, so this method commits nothing for the
              // call.
              if (stringStatus != "SUCCESS") return stringStatus;
              // The builder call and SaveData must stay in this order and stay paired. SaveData
              // gets only the command text, and the parameters travel through OraclParameters,
              // which the next row's builder call replaces.
              objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
            }
          }

          // Reached only when every row with an indicator saved with SUCCESS. stringStatus then
          // holds the last SaveData status.
          stringTransaction.Commit();

          return stringStatus;
        }
        catch (Exception objException)
        {
          // The Exception helper fills stringStatus and stringOutputResult. The method then
          // returns null rather than the status, so callers must read the out status to learn why.
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          // Runs on every exit, including the early returns inside the loop and a failure before
          // BeginTransaction. The assignments after it only clear locals.
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          stringCommandText = null;
          intCounter = 0;
        }
      }

      public OracleParameter[] PCL1111A0_Terms(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
      {
        // Set before the try, so the command text is returned even when the builder fails and
        // returns null.
        stringCommandText = "PCL1111A0.terms";

        try
        {
          // Index 0 holds the return value and 1 to 40 hold the arguments, so the length must stay
          // one above the highest slot used. Slots 7 to 21 are not set here and are left for
          // ReferenceFieldInfo, which is given start index 7. Slots 25 to 30 are left for
          // AuditTrialInfo in the same way.
          OracleParameter[] oraParameters = new OracleParameter[41];

          //Primary
          oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
          // p_be_id is taken from stringInfo[1]. That is the session business unit here, and the
          // current loop unit when a multi-unit saver calls this builder.
          oraParameters[1].Value = stringInfo[1];

          oraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
          // Row values go through ToString, so a DBNull cell is sent as an empty string, not as
          // null. Each column named in this builder must exist in the row's table, or the indexer
          // throws and the catch block returns null.
          oraParameters[2].Value = objDataRow["id"].ToString();

          oraParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
          oraParameters[3].Value = objDataRow["description"].ToString();

          oraParameters[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
          oraParameters[4].Value = objDataRow["remarks"].ToString();

          oraParameters[5] = new OracleParameter("p_term_flag", OracleDbType.Varchar2);
          oraParameters[5].Value = objDataRow["term_flag"].ToString();

          oraParameters[6] = new OracleParameter("p_short_description", OracleDbType.Varchar2);
          oraParameters[6].Value = objDataRow["short_description"].ToString();

          //Reference Fields
          objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          // ReferenceFieldInfo writes into the same array it is given. When it fails, this builder
          // returns null and leaves the helper's status and result in the out values for the saver
          // to return.
          if (stringStatus != "SUCCESS") return null;

          //Audit Trial Fields
          oraParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
          // p_delmark is read from the row when the array is built, so any change a saver makes to
          // the delmark cell before this call is what the procedure receives.
          oraParameters[22].Value = objDataRow["delmark"].ToString();

          oraParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
          // p_gw_status is fixed at UNSEND and g_data_source at APPLICATION, whatever the row
          // holds.
          oraParameters[23].Value = "UNSEND";

          oraParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
          oraParameters[24].Value = "APPLICATION";

          // As with the reference fields, a failure here returns null. The SUCCESS set at the end
          // of the builder is never reached.
          objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          oraParameters[31] = new OracleParameter("p_terms_group_1", OracleDbType.Varchar2);
          oraParameters[31].Value = objDataRow["terms_group_1"].ToString();

          oraParameters[32] = new OracleParameter("p_terms_group_2", OracleDbType.Varchar2);
          oraParameters[32].Value = objDataRow["terms_group_2"].ToString();

          oraParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
          oraParameters[33].Value = "COLLABORATION";

	        oraParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
          // p_update_id is a fixed Y, not taken from the row.
          oraParameters[34].Value = "Y";

          oraParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
          oraParameters[35].Value = objDataRow["rowid"].ToString();

	        oraParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
          // p_commit is N. The only commit is the transaction commit after all rows have been
          // sent.
          oraParameters[36].Value = "N";
    
          oraParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
          oraParameters[37].Direction = ParameterDirection.InputOutput;
          // The three error parameters are InputOutput with no size given, and they carry the
          // instance fields as their input values.
          oraParameters[37].Value = stringErrorCode;

          oraParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
          oraParameters[38].Direction = ParameterDirection.InputOutput;
          oraParameters[38].Value = stringErrorMsg;

          oraParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
          oraParameters[39].Direction = ParameterDirection.InputOutput;
          oraParameters[39].Value = stringErrorDetails;

	        oraParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
          // p_dml_indicator is the row's own indicator as text, so the procedure receives I, U, D
          // or whatever else the row holds.
          oraParameters[40].Value = objDataRow["dml_indicator"].ToString();

          // The return value parameter is created last but sits at index 0, with size 255.
          oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
          oraParameters[0].Direction = ParameterDirection.ReturnValue;

          // SUCCESS is set here, after both helper calls have passed, and it replaces their
          // statuses. stringOutputResult is cleared, so a successful build carries no message.
          stringStatus = "SUCCESS";
          stringOutputResult = null;

          return oraParameters;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
        }
      }
      #endregion
      #region GetListingR1

      /// <summary>
      /// Returns one page of terms for the session business unit. The condition and order by text
      /// are passed to the procedure unchanged, and intTotal receives p_count.
      /// </summary>
      public DataSet PCL1111A1_GetTermsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
      {
        OracleParameter[] oraParameters;
        DataSet objDataSet = new DataSet();
        // Set before the try so the out parameter has a value on every path. A failed fetch or an
        // exception therefore reports a total of 0.
        intTotal = 0;

        try
        {
          // The command text and command type are stored on the manager rather than passed to
          // GetDataAdapter, so both must be set before that call.
          objODBManager._stringCommand = "PCL1111A1.get_terms_list";
          objODBManager._objCommandType = CommandType.StoredProcedure;

          // Unlike the save builders, this array has no return value slot. Index 0 is an argument
          // here.
          oraParameters = new OracleParameter[8];

          oraParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
          oraParameters[0].Value = stringInfo[1];

          oraParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
          oraParameters[1].Value = intRecordFrom;

          oraParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
          oraParameters[2].Value = intRecordTo;

          oraParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
          oraParameters[3].Value = stringExpression;

          oraParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
          oraParameters[4].Value = stringOrderBy;

          oraParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
          oraParameters[5].Direction = ParameterDirection.Output;
          // p_count is an Output parameter, so the 0 assigned here is only a starting value. The
          // real total is read back from this slot after the call.
          oraParameters[5].Value = intTotal;

          // p_cursor is the only cursor parameter in this array, and its size of 500 is passed
          // with it.
          oraParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
          oraParameters[6].Direction = ParameterDirection.Output;

          oraParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
          oraParameters[7].Direction = ParameterDirection.InputOutput;
          oraParameters[7].Value = stringErrorMsg;

          objDataSet = objODBManager.GetDataAdapter(oraParameters, stringInfo, out stringStatus, out stringOutputResult);
          // A failed fetch returns null. intTotal stays 0, and the manager's status and result are
          // in the out values.
          if (stringStatus != "SUCCESS") return null;

          // TryParse leaves intTotal at 0 when p_count comes back empty or non-numeric.
          Int32.TryParse(oraParameters[5].Value.ToString(), out intTotal);

          return objDataSet;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          // Clearing objDataSet and the parameters here does not change the DataSet the caller
          // gets, because that value was already taken by the return.
          stringOrderBy = null;
          oraParameters = null;
          objDataSet = null;
          oraParameters = null;
        }
      }
      #endregion
      #region GetEditingR1

      /// <summary>
      /// Fetches term stringID for the session business unit. The status from GetDataAdapter is
      /// handed back without a check, so callers must test stringStatus before using the DataSet.
      /// </summary>
      public DataSet PCL1111A1_GetTermsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleParameter[] oraParameters;
        DataSet objDataSet = new DataSet();
        try
        {
          objODBManager._stringCommand = "PCL1111A1.get_terms_all";
          objODBManager._objCommandType = CommandType.StoredProcedure;

          // Eight slots again, but here slot 0 is the return value and slots 1 to 7 hold the
          // arguments, with explicit sizes of 950, 100 or 4000.
          oraParameters = new OracleParameter[8];
          oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
          oraParameters[1].Direction = ParameterDirection.Input;
          oraParameters[1].Value = stringInfo[1];

          oraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
          oraParameters[2].Direction = ParameterDirection.Input;
          oraParameters[2].Value = stringID;

          oraParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
          // p_cursor is InputOutput here, while the listing call declares its cursor as Output.
          oraParameters[3].Direction = ParameterDirection.InputOutput;

          oraParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
          oraParameters[4].Direction = ParameterDirection.Input;
          oraParameters[4].Value = "COLLOBORATION";

          oraParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
          oraParameters[5].Direction = ParameterDirection.InputOutput;
          oraParameters[5].Value = stringErrorCode;

          oraParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
          oraParameters[6].Direction = ParameterDirection.InputOutput;
          oraParameters[6].Value = stringErrorMsg;

          oraParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
          oraParameters[7].Direction = ParameterDirection.InputOutput;
          oraParameters[7].Value = stringErrorDetails;

          oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
          oraParameters[0].Direction = ParameterDirection.ReturnValue;

          // Neither the status nor a null result is checked before returning, so a failed fetch
          // comes back as whatever GetDataAdapter returned.
          objDataSet = objODBManager.GetDataAdapter(oraParameters, stringInfo, out stringStatus, out stringOutputResult);

          return objDataSet;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
         oraParameters = null;
         objDataSet = null;
         oraParameters = null;
        }
      }
      #endregion
      #region SaveR2

      /// <summary>
      /// Saves every row once per checked business unit, then once per unchecked unit with inserts and updates
      /// turned into delete marks. A null stringBusinessUnits throws in the foreach and ends in the
      /// catch block. The unchecked list may be null or empty.
      /// </summary>
      public string PCL1111_TermsManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        DataRow stringDataRow;
        string stringCommandText;

        string stringOldDmlIndicator = string.Empty;
        bool stringTransact = true;
        int intCounter;
        // Holds the caller's business unit so that the finally block can write it back after the
        // loops have replaced it.
        string stringTempCode = "";

        try
        {
          // Captured before OpenConnection and before either loop writes to stringInfo[1], so the
          // restore in finally always sees the caller's value.
          stringTempCode = stringInfo[1];
          objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return stringStatus;

          stringTransaction = objODBManager.objOraclConnection.BeginTransaction();

          //Update BU Checked
          foreach (string stringBE_ID in stringBusinessUnits)
          {
            stringInfo[1] = stringBE_ID;

            for (intCounter = 0; intCounter <= objDataSet.Tables[0].Rows.Count - 1; intCounter++)
            {
              stringDataRow = objDataSet.Tables[0].Rows[intCounter];

              // Terms
              if (stringDataRow["dml_indicator"].ToString() != "" & stringTransact == true)
              {
                // The same rows are built again for every unit, so a row that fails for the second
                // unit returns before Commit, after the first unit's saves were already sent.
                objODBManager.OraclParameters = PCL1111A0_TermsR2V1(stringDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
              }
            } 
          }

          //Update BU UnChecked
          if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
          {
            foreach (string stringBE_ID in stringBusinessUnitsUnChecked)
            {
              stringInfo[1] = stringBE_ID;

              for (intCounter = 0; intCounter <= objDataSet.Tables[0].Rows.Count - 1; intCounter++)
              {
                stringDataRow = objDataSet.Tables[0].Rows[intCounter];

                // Terms
                if (stringDataRow["dml_indicator"].ToString() != "" & stringTransact == true)
                {
                  // For unchecked business units an insert or update is sent with delmark Y. This change is
                  // written into the caller's row and put back once the parameters are built.
                  object objDelMark = stringDataRow["delmark"];
                  if (stringDataRow["dml_indicator"].ToString() != "D") stringDataRow["delmark"] = "Y";
                  objODBManager.OraclParameters = PCL1111A0_TermsR2V1(stringDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                  // The restore runs before the status check, so the caller's row is put back even
                  // when the builder failed and the method is about to return.
                  if (stringDataRow["dml_indicator"].ToString() != "D") stringDataRow["delmark"] = objDelMark;
                  if (stringStatus != "SUCCESS") return stringStatus;
                  // SaveData uses the array built while delmark was Y. Restoring the cell
                  // afterwards does not change parameter values that have already been copied out
                  // as strings.
                  objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS") return stringStatus;
                }
              }
            }
          }

          stringTransaction.Commit();

          return stringStatus;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          // Runs before the restore of stringInfo[1] below. Both run on every exit, including
          // early returns.
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          // Restores the caller's business unit even when a row failed or threw, because
          // stringInfo is the caller's own array.
          stringInfo[1] = stringTempCode;
          stringCommandText = null;
          intCounter = 0;
        }
      }

      public OracleParameter[] PCL1111A0_TermsR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
      {
        stringCommandText = "PCL1111A0.terms";

        try
        {
          // Slot for slot the same layout as PCL1111A0_Terms, since both send to PCL1111A0.terms.
          // Moving a slot in one builder without the other sends different argument positions to
          // the same procedure.
          OracleParameter[] oraParameters = new OracleParameter[41];

          //Primary
          oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
          // For the R2V1 saver this is the current checked or unchecked unit, not the session
          // unit.
          oraParameters[1].Value = stringInfo[1];

          oraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
          oraParameters[2].Value = objDataRow["id"].ToString();

          oraParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
          oraParameters[3].Value = objDataRow["description"].ToString();

          oraParameters[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
          oraParameters[4].Value = objDataRow["remarks"].ToString();

          oraParameters[5] = new OracleParameter("p_term_flag", OracleDbType.Varchar2);
          oraParameters[5].Value = objDataRow["term_flag"].ToString();

          oraParameters[6] = new OracleParameter("p_short_description", OracleDbType.Varchar2);
          oraParameters[6].Value = objDataRow["short_description"].ToString();

          //Reference Fields
          objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          //Audit Trial Fields
          oraParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
          // Reading delmark here, at build time, is how the temporary Y that the R2V1 saver sets
          // for unchecked units reaches the procedure.
          oraParameters[22].Value = objDataRow["delmark"].ToString();

          oraParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
          oraParameters[23].Value = "UNSEND";

          oraParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
          oraParameters[24].Value = "APPLICATION";

          // This builder uses AuditTrialInfo1, while the R1V1 builder uses AuditTrialInfo.
          objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          oraParameters[31] = new OracleParameter("p_terms_group_1", OracleDbType.Varchar2);
          oraParameters[31].Value = objDataRow["terms_group_1"].ToString();

          oraParameters[32] = new OracleParameter("p_terms_group_2", OracleDbType.Varchar2);
          oraParameters[32].Value = objDataRow["terms_group_2"].ToString();

          oraParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
          oraParameters[33].Value = "COLLABORATION";

	        oraParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
          oraParameters[34].Value = "Y";

          oraParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
          oraParameters[35].Value = objDataRow["rowid"].ToString();

	        oraParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
          oraParameters[36].Value = "N";
    
          oraParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
          oraParameters[37].Direction = ParameterDirection.InputOutput;
          oraParameters[37].Value = stringErrorCode;

          oraParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
          oraParameters[38].Direction = ParameterDirection.InputOutput;
          oraParameters[38].Value = stringErrorMsg;

          oraParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
          oraParameters[39].Direction = ParameterDirection.InputOutput;
          oraParameters[39].Value = stringErrorDetails;

	        oraParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
          oraParameters[40].Value = objDataRow["dml_indicator"].ToString();

          oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
          oraParameters[0].Direction = ParameterDirection.ReturnValue;

          stringStatus = "SUCCESS";
          stringOutputResult = null;

          return oraParameters;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
        }
      }
      #endregion
      #region SaveR3

      /// <summary>
      /// Copies every row to each listed business unit as an insert. An empty list saves nothing
      /// and commits an empty transaction.
      /// </summary>
      public string PCL1111_TermsManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        DataRow stringDataRow;
        string stringCommandText;

        string stringOldDmlIndicator = string.Empty;
        bool stringTransact = true;
        int intCounter;
        string stringTempCode = "";

        try
        {
          // The caller's unit is kept so that finally can restore it. The loop below writes each
          // listed unit over it.
          stringTempCode = stringInfo[1];
          objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return stringStatus;

          // All units and rows share this one transaction, so one failure returns before any of
          // them are committed by this method.
          stringTransaction = objODBManager.objOraclConnection.BeginTransaction();

          //Update BU Checked
          foreach (string stringBE_ID in stringBusinessUnits)
          {
            stringInfo[1] = stringBE_ID;

            for (intCounter = 0; intCounter <= objDataSet.Tables[0].Rows.Count - 1; intCounter++)
            {
              stringDataRow = objDataSet.Tables[0].Rows[intCounter];

              // No indicator filter here. Every row is sent to every listed business unit.
              objODBManager.OraclParameters = PCL1111A0_TermsR3V1(stringDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
              objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
            } 
          }

          stringTransaction.Commit();

          return stringStatus;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          stringInfo[1] = stringTempCode;
          stringCommandText = null;
          intCounter = 0;
        }
      }

      public OracleParameter[] PCL1111A0_TermsR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
      {
        // Unlike the R1, R2 and R1V6 builders, this one calls PSC1111A0.terms and forces
        // p_dml_indicator to I.
        stringCommandText = "PSC1111A0.terms";

        try
        {
          OracleParameter[] oraParameters = new OracleParameter[41];

          //Primary
          oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
          // p_be_id is the unit the R3V1 loop is copying to, or the session unit when the R2V6
          // saver calls this builder.
          oraParameters[1].Value = stringInfo[1];

          oraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
          // The row's id is sent unchanged, so each target unit gets the same id as the source
          // row.
          oraParameters[2].Value = objDataRow["id"].ToString();

          oraParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
          oraParameters[3].Value = objDataRow["description"].ToString();

          oraParameters[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
          oraParameters[4].Value = objDataRow["remarks"].ToString();

          oraParameters[5] = new OracleParameter("p_term_flag", OracleDbType.Varchar2);
          oraParameters[5].Value = objDataRow["term_flag"].ToString();

          oraParameters[6] = new OracleParameter("p_short_description", OracleDbType.Varchar2);
          oraParameters[6].Value = objDataRow["short_description"].ToString();

          //Reference Fields
          objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          //Audit Trial Fields
          oraParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
          oraParameters[22].Value = objDataRow["delmark"].ToString();

          oraParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
          oraParameters[23].Value = "UNSEND";

          oraParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
          oraParameters[24].Value = "APPLICATION";

          objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          oraParameters[31] = new OracleParameter("p_terms_group_1", OracleDbType.Varchar2);
          oraParameters[31].Value = objDataRow["terms_group_1"].ToString();

          oraParameters[32] = new OracleParameter("p_terms_group_2", OracleDbType.Varchar2);
          oraParameters[32].Value = objDataRow["terms_group_2"].ToString();

          oraParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
          oraParameters[33].Value = "COLLABORATION";

	        oraParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
          oraParameters[34].Value = "Y";

          oraParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
          oraParameters[35].Value = objDataRow["rowid"].ToString();

	        oraParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
          oraParameters[36].Value = "N";
    
          oraParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
          oraParameters[37].Direction = ParameterDirection.InputOutput;
          oraParameters[37].Value = stringErrorCode;

          oraParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
          oraParameters[38].Direction = ParameterDirection.InputOutput;
          oraParameters[38].Value = stringErrorMsg;

          oraParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
          oraParameters[39].Direction = ParameterDirection.InputOutput;
          oraParameters[39].Value = stringErrorDetails;

	        oraParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
          oraParameters[40].Value = "I";

          oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
          oraParameters[0].Direction = ParameterDirection.ReturnValue;

          stringStatus = "SUCCESS";
          stringOutputResult = null;

          return oraParameters;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
        }
      }
      #endregion
      #region SaveR1V6

      /// <summary>
      /// Saves each row for the session business unit and then for each unit configured through
      /// NoOfBE and BE_IDn. Returns the last non-empty primary ID as element 0 of
      /// stringOutputResult.
      /// </summary>
      public string PCL1111_TermsManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        DataRow stringDataRow;
        string stringBE = string.Empty;
        string stringFilteringCriteria = string.Empty;
        //Logic0212
        string stringActionParameter = string.Empty;

        //logic0212
        string stringOldDmlIndicator = string.Empty;
        string stringOldDeletionStatus = string.Empty;

        string stringCommandText;
        int intCounter, intLoopCounter;
        // Starts at 5, but it is replaced from NoOfBE before the unit loop runs.
        short intLimit = 5;

        string stringTempBusinessEntity = string.Empty;
        string stringPassedPrimaryID = string.Empty;
        bool stringTransact = true;

        try
        {
          // NoOfBE must be set and fit a short. Otherwise the call ends in the catch block before
          // the connection is opened.
          intLimit = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
          // Saved before any pass overwrites stringInfo[1]. Pass 0 and the finally block both put
          // it back.
          stringTempBusinessEntity = stringInfo[1];
          objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return stringStatus;

          stringTransaction = objODBManager.objOraclConnection.BeginTransaction();

          //Logic0212 - BU Loop
          for (intCounter = 0; intCounter <= objDataSet.Tables[0].Rows.Count - 1; intCounter++)
          {
            // For each row the unit loop runs intLimit + 1 passes: pass 0 for the caller's unit,
            // then passes 1 to NoOfBE for the settings BE_ID1 to BE_IDn. With NoOfBE set to 3, one
            // row can be saved up to four times.
            stringDataRow = objDataSet.Tables[0].Rows[intCounter];

            // Terms
            for (intLoopCounter = 0; intLoopCounter <= intLimit; intLoopCounter++)
            {
              // The flags are captured at the start of every pass, before any action cell changes
              // them. The restore after SaveData then puts back exactly this value.
              stringOldDmlIndicator = stringDataRow["DML_INDICATOR"].ToString();
              stringOldDeletionStatus = stringDataRow["DELMARK"].ToString();

              if (intLoopCounter != 0)
              {
              // The BE_IDn setting names a column of the row, and that setting's value also
              // becomes p_be_id for this pass. A missing setting throws on ToString, and a missing
              // column throws in the row indexer. Both end in the catch block.
              stringFilteringCriteria = ConfigurationManager.AppSettings["BE_ID" + intLoopCounter.ToString()].ToString();
              stringBE = stringDataRow[stringFilteringCriteria].ToString();
              }

              if (intLoopCounter == 0)
              {
                // Pass 0 uses the caller's own business unit. stringBE is NORMAL on this pass, so
                // it is never skipped.
                stringInfo[1] = stringTempBusinessEntity;
                stringBE = "NORMAL";
              }
              else
                stringInfo[1] = stringFilteringCriteria;
              // On passes after 0 an empty cell skips this unit for this row.
              if (stringTransact == true & stringBE.Length > 0)
              {
                if (stringBE == "DELMARK") stringDataRow["DELMARK"] = "Y";
                else if (stringBE == "UNDELMARK") stringDataRow["DELMARK"] = "N";
                else if (stringBE == "I" && stringDataRow["DML_INDICATOR"].ToString() == "U") stringDataRow["DML_INDICATOR"] = "I";
                
                // A row with an empty indicator is sent to no unit at all, even when a cell asks
                // for DELMARK.
                if (stringDataRow["DML_INDICATOR"].ToString() != "")
                {
                  objODBManager.OraclParameters = PCL1111A0_TermsR1V6(stringDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS") return stringStatus;
                  // This SaveData overload writes the primary ID into the instance field
                  // stringPrimaryID, so the field holds the value from the latest save.
                  objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS") return stringStatus;

                  // Restore the flags captured at the start of this pass, so the next business
                  // unit sees the row as the caller passed it. The id column is not restored. An
                  // id generated for the HQ unit therefore stays in the row for later passes and
                  // also in the caller's DataSet.
                  stringDataRow["DML_INDICATOR"] = stringOldDmlIndicator; //Retain
                  stringDataRow["DELMARK"] = stringOldDeletionStatus; //Retain
                  stringOldDeletionStatus = ""; //Null
                  stringOldDmlIndicator = "";//Null

                  // Keeps the last non-empty ID across all rows and units. IDs that come back
                  // empty do not overwrite it.
                  if (stringPrimaryID != null && stringPrimaryID.Length > 0) stringPassedPrimaryID = stringPrimaryID;
                }
              }
            } //BE
          } //Records

          // Reached only after every row and every unit pass has saved with SUCCESS.
          stringTransaction.Commit();

          // The result array is replaced with one element: the last non-empty ID, or an empty
          // string if no save returned one.
          string[] stringMessageResult = new string[1];
          stringMessageResult[0] = stringPassedPrimaryID;
          stringOutputResult = stringMessageResult;
          return stringStatus;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          // Restores the caller's business unit, since every pass after 0 overwrites
          // stringInfo[1].
          stringInfo[1] = stringTempBusinessEntity;
          stringCommandText = null;
          intCounter = 0;
        }
      }

      public OracleParameter[] PCL1111A0_TermsR1V6(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
      {
        stringCommandText = "PCL1111A0.terms";

        try
        {
          // Forty-two slots: the usual forty-one plus the output p_id at the end.
          OracleParameter[] oraParameters = new OracleParameter[42];

          //Primary
          oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
          oraParameters[1].Value = stringInfo[1];

          // A new ID is generated only for an insert sent to the business unit named in HQ_BE_ID.
          // It is written back into the row, so units saved after the HQ unit reuse that ID. Units
          // saved before it are sent with the row's id as given.
          oraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
          //Auto-Generate
          //Check 1st BU
          if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
          {
            // HQ_BE_ID is read only when the indicator is I, because the && stops first. A missing
            // setting then throws in the catch block. The id cell takes GenerateSequences' return
            // value before its status is checked, so on failure the cell holds whatever the helper
            // returned.
            objDataRow["id"] = objCommonFunction.GenerateSequences("TERMS", "TERMS", "Y", stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;
          }
          oraParameters[2].Value = objDataRow["id"].ToString();

          oraParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
          oraParameters[3].Value = objDataRow["description"].ToString();

          oraParameters[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
          oraParameters[4].Value = objDataRow["remarks"].ToString();

          oraParameters[5] = new OracleParameter("p_term_flag", OracleDbType.Varchar2);
          oraParameters[5].Value = objDataRow["term_flag"].ToString();

          oraParameters[6] = new OracleParameter("p_short_description", OracleDbType.Varchar2);
          oraParameters[6].Value = objDataRow["short_description"].ToString();

          //Reference Fields
          objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          //Audit Trial Fields
          oraParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
          // The delmark read here is the value the R1V6 saver's action cell may have just set for
          // this unit.
          oraParameters[22].Value = objDataRow["delmark"].ToString();

          oraParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
          oraParameters[23].Value = "UNSEND";

          oraParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
          oraParameters[24].Value = "APPLICATION";

          objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          oraParameters[31] = new OracleParameter("p_terms_group_1", OracleDbType.Varchar2);
          oraParameters[31].Value = objDataRow["terms_group_1"].ToString();

          oraParameters[32] = new OracleParameter("p_terms_group_2", OracleDbType.Varchar2);
          oraParameters[32].Value = objDataRow["terms_group_2"].ToString();

          oraParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
          oraParameters[33].Value = "COLLABORATION";

	        oraParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
          oraParameters[34].Value = "Y";

          oraParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
          oraParameters[35].Value = objDataRow["rowid"].ToString();

	        oraParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
          oraParameters[36].Value = "N";
    
          oraParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
          oraParameters[37].Direction = ParameterDirection.InputOutput;
          oraParameters[37].Value = stringErrorCode;

          oraParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
          oraParameters[38].Direction = ParameterDirection.InputOutput;
          oraParameters[38].Value = stringErrorMsg;

          oraParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
          oraParameters[39].Direction = ParameterDirection.InputOutput;
          oraParameters[39].Value = stringErrorDetails;

	        oraParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
          oraParameters[40].Value = objDataRow["dml_indicator"].ToString();

          // A second p_id, an output of size 50, in the last slot. Every caller of this builder
          // uses the SaveData overload that returns a primary ID.
          oraParameters[41] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
          oraParameters[41].Direction = ParameterDirection.Output;

          oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
          oraParameters[0].Direction = ParameterDirection.ReturnValue;

          stringStatus = "SUCCESS";
          stringOutputResult = null;

          return oraParameters;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
        }
      }
      #endregion
      #region SaveR2V6

      /// <summary>
      /// Sends each row that has a non-empty DML_INDICATOR once, for the session business unit, in
      /// one transaction. It stops at the first failure, and returns null from the catch block when
      /// an exception is thrown.
      /// </summary>
      public string PCL1111_TermsManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        DataRow stringDataRow;
        string stringCommandText;

        string stringOldDmlIndicator = string.Empty;
        bool stringTransact = true;
        int intCounter;

        try
        {
          objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return stringStatus;

          stringTransaction = objODBManager.objOraclConnection.BeginTransaction();

          // The rows are walked in table order. An empty table commits an empty transaction and
          // returns the status from OpenConnection.
          for (intCounter = 0; intCounter <= objDataSet.Tables[0].Rows.Count - 1; intCounter++)
          {
            stringDataRow = objDataSet.Tables[0].Rows[intCounter];

            // Terms
            if (stringDataRow["DML_INDICATOR"].ToString() != "")
            {
              // Reuses the R3V1 builder. Any row with a non-empty indicator is sent to
              // PSC1111A0.terms as an insert for the session business unit, whatever its own
              // indicator says.
              objODBManager.OraclParameters = PCL1111A0_TermsR3V1(stringDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
              objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
            }
          }

          // Reached only after every row with an indicator saved with SUCCESS.
          stringTransaction.Commit();
          return stringStatus;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          stringCommandText = null;
          intCounter = 0;
        }
      }
      #endregion
      #region SaveR3V6

      /// <summary>
      /// Saves each row for the session business unit only, collecting failures in an ERRORS table
      /// (BE_ID, ID, ERROR_MSG) instead of stopping. Returns that DataSet, which is empty on full
      /// success, or null when the connection fails to open or an exception is thrown.
      /// </summary>
      public DataSet PCL1111_TermsManipulationR3V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        DataRow stringDataRow;
        string stringBE = string.Empty;
        string stringFilteringCriteria = string.Empty;
        //Logic0212
        string stringActionParameter = string.Empty;

        //logic0212
        string stringOldDmlIndicator = string.Empty;
        string stringOldDeletionStatus = string.Empty;

        string stringCommandText;
        int intCounter, intLoopCounter;
        short intLimit = 5;

        string stringTempBusinessEntity = string.Empty;
        string stringPassedPrimaryID = string.Empty;
        bool stringTransact = true;
        DataSet objErrorsDataSet = null;
        DataTable objErrorsDataTable = null;
        DataColumn objErrBEIDDataColumn = null;
        DataColumn objErrIDDataColumn = null;
        DataColumn objErrErrorDataColumn = null;
        DataRow objErrorsDataRow = null;

        try
        {
          // None of the three columns sets a DataType, so each holds strings, the default for a
          // DataColumn.
          objErrBEIDDataColumn = new DataColumn();
          objErrBEIDDataColumn.ColumnName = "BE_ID";

          objErrIDDataColumn = new DataColumn();
          objErrIDDataColumn.ColumnName = "ID";

          objErrErrorDataColumn = new DataColumn();
          objErrErrorDataColumn.ColumnName = "ERROR_MSG";

          objErrorsDataTable = new DataTable();
          objErrorsDataTable.TableName = "ERRORS";
          // The table name and namespace are both ERRORS. The namespace shows up only when the
          // DataSet is written as XML.
          objErrorsDataTable.Namespace = "ERRORS";

          objErrorsDataTable.Columns.Add(objErrBEIDDataColumn);
          objErrorsDataTable.Columns.Add(objErrIDDataColumn);
          objErrorsDataTable.Columns.Add(objErrErrorDataColumn);

        // A missing or non-numeric NoOfBE still ends the call in the catch block, before the
        // connection is opened.
        intLimit = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
        stringTempBusinessEntity = stringInfo[1];
        objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
          // An open failure returns null with OpenConnection's status, while a full success
          // returns a DataSet with an empty ERRORS table. Callers tell the two apart by null.
          if (stringStatus != "SUCCESS") return null;

          stringTransaction = objODBManager.objOraclConnection.BeginTransaction();

          //Logic0212 - BU Loop
          for (intCounter = 0; intCounter <= objDataSet.Tables[0].Rows.Count - 1; intCounter++)
          {
            // The rows are walked in table order. Each row's flags are captured, and stringInfo[1]
            // is reset to the session unit on every row.
            stringDataRow = objDataSet.Tables[0].Rows[intCounter];

            // Terms
            stringOldDmlIndicator = stringDataRow["DML_INDICATOR"].ToString();
                stringOldDeletionStatus = stringDataRow["DELMARK"].ToString();

                stringInfo[1] = stringTempBusinessEntity;
                stringBE = "NORMAL";
            // stringBE is always NORMAL here, so none of the three action branches below ever
            // changes the row in this method. Every row is saved once, for the session business
            // unit only.
            if (stringTransact == true & stringBE.Length > 0)
            {
              if (stringBE == "DELMARK") stringDataRow["DELMARK"] = "Y";
              else if (stringBE == "UNDELMARK") stringDataRow["DELMARK"] = "N";
              else if (stringBE == "I" && stringDataRow["DML_INDICATOR"].ToString() == "U") stringDataRow["DML_INDICATOR"] = "I";
                
              if (stringDataRow["DML_INDICATOR"].ToString() != "")
              {
                objODBManager.OraclParameters = PCL1111A0_TermsR1V6(stringDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                  // A failed row is recorded, and processing goes on to the next row.
                  objErrorsDataRow = objErrorsDataTable.NewRow();
                  objErrorsDataRow["BE_ID"] = stringInfo[1];
                  objErrorsDataRow["ID"] = stringDataRow["ID"].ToString();
                  // ERROR_MSG takes element 1 only when the result has at least three elements. A
                  // null or shorter result gives an empty message.
                  objErrorsDataRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                  objErrorsDataTable.Rows.Add(objErrorsDataRow);
                }
                objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                  // A failed save is recorded the same way, with the current unit and the row's
                  // ID.
                  objErrorsDataRow = objErrorsDataTable.NewRow();
                  objErrorsDataRow["BE_ID"] = stringInfo[1];
                  objErrorsDataRow["ID"] = stringDataRow["ID"].ToString();
                  objErrorsDataRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                  objErrorsDataTable.Rows.Add(objErrorsDataRow);
                }

                // The flags are restored whatever either status was, so the caller's row ends each
                // iteration as it began.
                stringDataRow["DML_INDICATOR"] = stringOldDmlIndicator; //Retain
                stringDataRow["DELMARK"] = stringOldDeletionStatus; //Retain
                stringOldDeletionStatus = ""; //Null
                stringOldDmlIndicator = "";//Null

                if (stringPrimaryID != null && stringPrimaryID.Length > 0) stringPassedPrimaryID = stringPrimaryID;
              }
            }
          } //Records

          // The error table is wrapped in a new DataSet whether or not it has rows, so a non-null
          // result has exactly one table, named ERRORS.
          objErrorsDataSet = new DataSet();
          objErrorsDataSet.Tables.Add(objErrorsDataTable);

          // Commit only when no row failed. With any entry in the error table this method does not
          // commit, and the table tells the caller which BE_ID and ID failed.
          if (objErrorsDataSet != null && objErrorsDataSet.Tables.Count > 0 && objErrorsDataSet.Tables[0].Rows.Count == 0)
          stringTransaction.Commit();

          // stringStatus here belongs to the last row processed. Element 0 is the ID from the last
          // SaveData call, not stringPassedPrimaryID.
          if (stringStatus == "SUCCESS")
          {
              // A new three-element array replaces the result. Only element 0 is set, and elements
              // 1 and 2 stay null.
              stringOutputResult = new String[3];
              stringOutputResult[0] = stringPrimaryID;
          }

          return objErrorsDataSet;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
        }
        finally
        {
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          // Restores the caller's unit, which is needed on the exception path as well as after the
          // loop.
          stringInfo[1] = stringTempBusinessEntity;
          stringCommandText = null;
          intCounter = 0;
          // The return value was evaluated before finally runs, so clearing objErrorsDataSet here
          // does not change what the caller receives.
          objErrorsDataSet = null;
          objErrBEIDDataColumn = null;
          objErrIDDataColumn = null;
          objErrErrorDataColumn = null;
          objErrorsDataTable = null;
          objErrorsDataRow = null;
        }
        // Reached only after the catch block has run. Status and result then come from the
        // Exception helper.
        return null;
      }
      #endregion
      #region SaveCMR1

      /// <summary>
      /// Saves rows with a non-empty indicator for the session business unit in indicator order,
      /// generating IDs for inserts on the HQ unit. Element 0 of stringOutputResult carries the ID
      /// from the last save.
      /// </summary>
      public string PCL1111_TermsManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        // The five-element array is replaced by the result of Select before it is read, so its
        // size plays no part.
        DataRow[] stringDataRow = new DataRow[5];
        string stringCommandText;

        bool stringTransact = true;
        int intCounter;

        try
        {
          objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return stringStatus;

          stringTransaction = objODBManager.objOraclConnection.BeginTransaction();

          //Temporary used criteria for performance
          stringDataRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

          for (intCounter = 0; intCounter <= stringDataRow.Length - 1; intCounter++)
          {
            // Terms
            if (stringDataRow[intCounter]["dml_indicator"].ToString() != "" & stringTransact == true)
            {
              objODBManager.OraclParameters = PCL1111A0_TermsCMR1V1(stringDataRow[intCounter], stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
              // The primary ID overload writes into the instance field. The field keeps the last
              // value across the loop and across calls on the same instance.
              objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
            }
          }

          stringTransaction.Commit();

          // Element 0 holds the ID from the last SaveData in sorted order, even when it is empty.
          // If no row has an indicator, no save runs, and element 0 is whatever an earlier call on
          // this instance left, or null on a new instance.
          stringOutputResult = new String[3];
          stringOutputResult[0] = stringPrimaryID;

          return stringStatus;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          stringCommandText = null;
          intCounter = 0;
        }
      }

      public OracleParameter[] PCL1111A0_TermsCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
      {
        stringCommandText = "PCL1111A0.terms";

        try
        { 
          OracleParameter[] oraParameters = new OracleParameter[43];

          //Primary
          oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
          // p_be_id is the session unit, and it is also what is compared with HQ_BE_ID below.
          oraParameters[1].Value = stringInfo[1];

          // As in R1V6, an ID is generated only for an insert on the HQ_BE_ID unit and is written
          // back into the caller's row.
          oraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
          //Auto-Generate
          //Check 1st BU
          if ((objDataRow["dml_indicator"].ToString() == "I") && (stringInfo[1] == ConfigurationManager.AppSettings["HQ_BE_ID"].ToString()))
          {
            objDataRow["id"] = objCommonFunction.GenerateSequences("TERMS", "TERMS", "Y", stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;
          }
          oraParameters[2].Value = objDataRow["id"].ToString();

          oraParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
          oraParameters[3].Value = objDataRow["description"].ToString();

          oraParameters[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
          oraParameters[4].Value = objDataRow["remarks"].ToString();

          oraParameters[5] = new OracleParameter("p_term_flag", OracleDbType.Varchar2);
          oraParameters[5].Value = objDataRow["term_flag"].ToString();

          oraParameters[6] = new OracleParameter("p_short_description", OracleDbType.Varchar2);
          oraParameters[6].Value = objDataRow["short_description"].ToString();

          //Reference Fields
          objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          //Audit Trial Fields
          oraParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
          oraParameters[22].Value = objDataRow["delmark"].ToString();

          oraParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
          oraParameters[23].Value = "UNSEND";

          oraParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
          oraParameters[24].Value = "APPLICATION";

          objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          oraParameters[31] = new OracleParameter("p_terms_group_1", OracleDbType.Varchar2);
          oraParameters[31].Value = objDataRow["terms_group_1"].ToString();

          oraParameters[32] = new OracleParameter("p_terms_group_2", OracleDbType.Varchar2);
          oraParameters[32].Value = objDataRow["terms_group_2"].ToString();

          // Only this builder sends p_sync_status, at slot 33. Every later slot is therefore one
          // higher than in the other builders, and the array has 43 entries.
          oraParameters[33] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
          // The row must have a sync_status column, which none of the other builders reads.
          // Without it the indexer throws and the builder returns null.
          oraParameters[33].Value = objDataRow["sync_status"].ToString();

          oraParameters[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
          oraParameters[34].Value = "COLLABORATION";

	        oraParameters[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
          oraParameters[35].Value = "Y";

          oraParameters[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
          oraParameters[36].Value = objDataRow["rowid"].ToString();

	        oraParameters[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
          oraParameters[37].Value = "N";
    
          oraParameters[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
          oraParameters[38].Direction = ParameterDirection.InputOutput;
          oraParameters[38].Value = stringErrorCode;

          oraParameters[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
          oraParameters[39].Direction = ParameterDirection.InputOutput;
          oraParameters[39].Value = stringErrorMsg;

          oraParameters[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
          oraParameters[40].Direction = ParameterDirection.InputOutput;
          oraParameters[40].Value = stringErrorDetails;

	        oraParameters[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
          // The row's own indicator is sent, unlike the CM_BU builder, which always sends I.
          oraParameters[41].Value = objDataRow["dml_indicator"].ToString();

          // Output p_id in the last slot, paired with the SaveData overload that returns a primary
          // ID.
          oraParameters[42] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
          oraParameters[42].Direction = ParameterDirection.Output;

          oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
          oraParameters[0].Direction = ParameterDirection.ReturnValue;

          stringStatus = "SUCCESS";
          stringOutputResult = null;

          return oraParameters;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
        }
      }
      #endregion
      #region SaveCM_BUR1

      /// <summary>
      /// Sends every row with a non-empty indicator to PSC1111A0.terms as an insert for the session
      /// business unit, in the sorted order below.
      /// </summary>
      public string PSC1111_TermsManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
        OracleTransaction stringTransaction;
        DataRow[] stringDataRow = new DataRow[5];
        string stringCommandText;

        bool stringTransact = true;
        int intCounter;

        try
        {
            // Any open failure returns the status from OpenConnection before a transaction exists.
            objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return stringStatus;

            // A failure to begin the transaction is reported apart from other errors, with
            // stringOutputResult[1] replaced by a fixed message.
            try
            {
                stringTransaction = objODBManager.objOraclConnection.BeginTransaction();
            }
            catch(Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // This line needs the array from the Exception helper to have at least two
                // elements. The method returns the helper's status, not null as the outer catch
                // does.
                stringOutputResult[1] = " DB Connection Not Configured.";
                return stringStatus;
            }


          //Temporary used criteria for performance
          stringDataRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");

          for (intCounter = 0; intCounter <= stringDataRow.Length - 1; intCounter++)
          {
            // Terms
            if (stringDataRow[intCounter]["dml_indicator"].ToString() != "" & stringTransact == true)
            {
              // This builder uses the row's id as given, so the rows must already carry their ids.
              objODBManager.OraclParameters = PSC1111A0_TermsCM_BUR1V1(stringDataRow[intCounter], stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
              objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
              if (stringStatus != "SUCCESS") return stringStatus;
            }
          }

          // Reached only after every row with an indicator saved with SUCCESS. With no such row,
          // an empty transaction is committed.
          stringTransaction.Commit();

          return stringStatus;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
          objODBManager.DisposeConnection(stringInfo);
          stringTransaction = null;
          stringDataRow = null;
          stringCommandText = null;
          intCounter = 0;
        }
      }

      /// <summary>
      /// Uses the row's id as given. Unlike the CMR1 builder, no ID is generated and no output p_id
      /// is added.
      /// </summary>
      public OracleParameter[] PSC1111A0_TermsCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
      {
        stringCommandText = "PSC1111A0.terms";

        try
        { 
          // Forty-one slots in the same layout as PCL1111A0_Terms, but sent to PSC1111A0.terms.
          OracleParameter[] oraParameters = new OracleParameter[41];

          //Primary
          oraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
          // p_be_id is the session unit from stringInfo[1], and this saver never changes it.
          oraParameters[1].Value = stringInfo[1];

          oraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
          oraParameters[2].Value = objDataRow["id"].ToString();

          oraParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
          oraParameters[3].Value = objDataRow["description"].ToString();

          oraParameters[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
          oraParameters[4].Value = objDataRow["remarks"].ToString();

          oraParameters[5] = new OracleParameter("p_term_flag", OracleDbType.Varchar2);
          oraParameters[5].Value = objDataRow["term_flag"].ToString();

          oraParameters[6] = new OracleParameter("p_short_description", OracleDbType.Varchar2);
          oraParameters[6].Value = objDataRow["short_description"].ToString();

          //Reference Fields
          objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          //Audit Trial Fields
          oraParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
          // The row's delmark is passed through as it is, even though the indicator is forced to
          // I.
          oraParameters[22].Value = objDataRow["delmark"].ToString();

          oraParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
          oraParameters[23].Value = "UNSEND";

          oraParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
          oraParameters[24].Value = "APPLICATION";

          objCommonFunction.AuditTrialInfo1(25, objDataRow, stringInfo, oraParameters, out stringStatus, out stringOutputResult);
          if (stringStatus != "SUCCESS") return null;

          oraParameters[31] = new OracleParameter("p_terms_group_1", OracleDbType.Varchar2);
          oraParameters[31].Value = objDataRow["terms_group_1"].ToString();

          oraParameters[32] = new OracleParameter("p_terms_group_2", OracleDbType.Varchar2);
          oraParameters[32].Value = objDataRow["terms_group_2"].ToString();

          oraParameters[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
          oraParameters[33].Value = "COLLABORATION";

	        oraParameters[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
          oraParameters[34].Value = "Y";

          oraParameters[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
          oraParameters[35].Value = objDataRow["rowid"].ToString();

	        oraParameters[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
          oraParameters[36].Value = "N";
    
          oraParameters[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2);
          oraParameters[37].Direction = ParameterDirection.InputOutput;
          oraParameters[37].Value = stringErrorCode;

          oraParameters[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2);
          oraParameters[38].Direction = ParameterDirection.InputOutput;
          oraParameters[38].Value = stringErrorMsg;

          oraParameters[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2);
          oraParameters[39].Direction = ParameterDirection.InputOutput;
          oraParameters[39].Value = stringErrorDetails;

	        oraParameters[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
          // Always sent as an insert, whatever the row's own indicator.
          oraParameters[40].Value = "I";
    
          oraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
          oraParameters[0].Direction = ParameterDirection.ReturnValue;

          stringStatus = "SUCCESS";
          stringOutputResult = null;

          return oraParameters;
        }
        catch (Exception objException)
        {
          objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
          return null;  
        }
        finally
        {
        }
      }
      #endregion
    }
}
