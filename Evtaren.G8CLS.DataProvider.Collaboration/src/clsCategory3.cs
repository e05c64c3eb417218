/*
 * Reads and writes Category_3 records through Oracle stored routines in the PCL0922A0 and
 * PCL0922A1 packages, using one database manager and one common helper object per instance. The
 * manipulation routine opens a connection and starts a transaction. For each row of the first
 * table that carries a dml_indicator, it asks the parameter builder for a filled parameter array
 * and then saves it, committing only after every row succeeds. The list and lookup methods set the
 * command name and type on the shared manager, build their own parameter arrays and hand them to
 * GetDataAdapter. Every method reports through a status string, "SUCCESS" when it works, and
 * passes exceptions to the helper's Exception method.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/// <summary>
	/// Summary description for clsCategory3.
	/// </summary>
  public class clsCategory3 
	{
    /// <summary>
    /// Shared by every method: the list and lookup calls store their command name and type on it,
    /// so calls on one instance overwrite each other's command settings.
    /// </summary>
    private clsOracleDataBaseManager objODBManager;
    private clsCommonFunction objCommonFunction;
		private string stringPrimaryID;
		/// <summary>
		/// Not assigned anywhere in this class, so the InputOutput error parameters seeded from
		/// these three fields are sent with a null value.
		/// </summary>
		private string stringErrorCode;
		private string stringErrorMsg;
		private string stringErrorDetails;

    #region CONSTRUCTOR & DESTRUCTOR

    public clsCategory3()
    {
      objODBManager = new clsOracleDataBaseManager();
      objCommonFunction = new clsCommonFunction();
    }

    ~clsCategory3()
    {    
    }

    #endregion

    #region MANIPULATION ROUTINE FOR TABLE

    /// <summary>
    /// Saves every marked row of the first table in objDataSet inside one transaction and returns
    /// the last status; on an exception the helper fills the out values and null is returned
    /// instead of a status.
    /// </summary>
    public string PCL0922_Category3ManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
    {   
      OracleTransaction objtran;
      DataRow objDataRow;
      string stringCommandText;

      string stringID = String.Empty;
      bool IsSuccess = true;

      try
      {
        // open database connection
        objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
        // When the connection fails its status is returned as is, before any transaction has
        // begun.
        if (stringStatus != "SUCCESS") return stringStatus;

		    // The transaction is taken from the manager's connection object, which OpenConnection
		    // has just set up.
		    objtran = objODBManager.objOraclConnection.BeginTransaction();

        for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
				{
					objDataRow = objDataSet.Tables[0].Rows[i];
					// Rows whose dml_indicator is empty are skipped; the indicator is also passed
					// on to the routine as p_dml_indicator.
					if (objDataRow["dml_indicator"].ToString() != "" && IsSuccess)
					{
					  // The builder returns the parameters and the command text together; the
					  // parameters go onto the manager first, because SaveData is given only the
					  // command text.
					  objODBManager.OraclParameters = PCL0922A0_Category3R1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
					  // A failed row returns at once, so Commit below is never reached and rows
					  // saved earlier in the loop are not committed by this method.
					  if (stringStatus != "SUCCESS") return stringStatus;
					  stringID = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
					  if (stringStatus != "SUCCESS") return stringStatus;

					}
				}

        // Reached only when every marked row saved with SUCCESS, so stringStatus here is the last
        // row's status, or the connection's status when no row was marked.
        objtran.Commit();
		    return stringStatus;
      }
      catch(System.InvalidOperationException e )
      {
        // Both catch blocks hand the exception to the helper, which sets the status and output,
        // and then return null.
        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
        return null;
      }
      catch(Exception e)
      {
        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
        return null;
      }
      finally
      {
        // close database connection
        objODBManager.DisposeConnection(stringInfo);
        objtran = null;
        objDataRow = null;
		    // Runs after the connection is disposed on every path, including the early returns;
		    // nulling the parameter does not affect the caller's DataSet.
		    objDataSet=null;
      }
    }

    #endregion

    #region CATEGORY_3 PARAMETERIZATION
    
    /// <summary>
    /// Builds the 36-slot parameter array for PCL0922A0.Category_3 from one row and returns it with
    /// the command text; if a helper reports failure it returns null with the helper's status.
    /// Slots are filled by index, not in order, and slot 0 is set last as the return value.
    /// </summary>
    public OracleParameter[] PCL0922A0_Category3R1V1(DataRow objDataRow, string[] stringInfo,
                                                                   out string stringCommandText, out string stringStatus,
                                                                   out string[] stringOutputResult)
    {
      // Set before the try so the out value is assigned even when an exception is caught.
      stringCommandText = "PCL0922A0.Category_3";
      try
      {

        OracleParameter[] arrOracleParameters = new OracleParameter[36];

        //FOR BUSINESS ENTITY ID
        arrOracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
        // Element 1 of stringInfo is sent as the business entity id; every method here reads the
        // same element.
        arrOracleParameters[1].Value = stringInfo[1];

        //BASIC FIELD INFO
        arrOracleParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
        // The id is trimmed, while the description is sent as stored.
        arrOracleParameters[2].Value = objDataRow["id"].ToString().Trim();

        arrOracleParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
        arrOracleParameters[3].Value = objDataRow["description"].ToString();
        

        //REFERENCE FIELDS
        objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, arrOracleParameters, out stringStatus, out stringOutputResult);
        // A null return tells the caller to check stringStatus; the helper is given start index 4
        // and the next slot set here is 19, so slots 4 to 18 are left to it.
        if (stringStatus != "SUCCESS") return null;

        //SECUIRTY POLICIES
        arrOracleParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
        arrOracleParameters[19].Value = objDataRow["delmark"].ToString();

        arrOracleParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
        // Saved rows are always sent with p_gw_status UNSEND and g_data_source APPLICATION.
        arrOracleParameters[20].Value = "UNSEND";

		arrOracleParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
        arrOracleParameters[21].Value = "APPLICATION";

        //AUDIT TRIAL FIELD INFO
        objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, arrOracleParameters, out stringStatus, out stringOutputResult);
        // The audit helper is given start index 22; slots 22 to 27 are the ones not set here
        // before slot 28.
        if (stringStatus != "SUCCESS") return null;

		//CONTROL STRING FIELD INFO
		arrOracleParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
		arrOracleParameters[28].Value = "COLLOBORATION";

		arrOracleParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
		arrOracleParameters[29].Value = "Y";

		arrOracleParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
		arrOracleParameters[30].Value = objDataRow["rowid"].ToString();

		arrOracleParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
		// The routine is told not to commit; committing is left to the transaction that
		// PCL0922_Category3ManipulationR1V1 commits after its loop.
		arrOracleParameters[31].Value = "N";

		arrOracleParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
		// The size 100, and 4000 for the two below, caps how much text the routine can write back
		// into these InputOutput parameters.
		arrOracleParameters[32].Direction = ParameterDirection.InputOutput;
		arrOracleParameters[32].Value = stringErrorCode;

		arrOracleParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
		arrOracleParameters[33].Direction = ParameterDirection.InputOutput;
		arrOracleParameters[33].Value = stringErrorMsg;

		arrOracleParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
		arrOracleParameters[34].Direction = ParameterDirection.InputOutput;
		arrOracleParameters[34].Value = stringErrorDetails;

		arrOracleParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
		arrOracleParameters[35].Value = objDataRow["dml_indicator"].ToString();
		
		//FOR RETURN VALUE PARAMETER DECLARATION
		arrOracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
		// Declared as the return value, which the routine's result is read into.
		arrOracleParameters[0].Direction = ParameterDirection.ReturnValue;
		
		stringStatus = "SUCCESS";
		stringOutputResult = null;
		return arrOracleParameters;
      }
      catch(Exception e)
      {              
        objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
        return null;
      }
      finally
      {
      }
    }      
    #endregion

    #region RESIDENT PROCEDURE 
  
		/// <summary>
		/// Returns one page of Category_3 rows, from intRecordFrom to intRecordTo, with the total
		/// count in intTotal. An expression holding "---" is split and passed to
		/// PCL0922A1_GetCategory3Lists1R1V1 with its order-by part; any other expression, null
		/// included, is sent whole as p_condition.
		/// </summary>
		public DataSet PCL0922A1_GetCategory3ListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
		out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[]  objOralceParameter;
			DataSet objDataset = new DataSet();
			intTotal = 0;
			// GetDataAdapter receives only parameters, so the command name and type are placed on
			// the shared manager before each call.
			objODBManager._stringCommand = "PCL0922A1.get_Category_3_lists";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			string[] stringUserExpression = null;

			try
			{
				// The expression may carry "condition---orderby". For example,
				// "delmark='N'---description" sends delmark='N' as the condition and description
				// as the order. Empty parts keep their place, so "---description" sends an empty
				// condition with description as the order.
				objDataset = new DataSet();

				//CHECK WHETHER THE CALLING EXPRESSION IS PASSED AND IS NOT NULL
				if (stringExpression != null && stringExpression.Contains("---"))
				{                
					//SPLIT THE CONDITION STRING AND PROVIDE THE CONTRACT WITH CONDITION EXPRESSION 
					stringUserExpression = stringExpression.Split(new string[] { "---" }, StringSplitOptions.None);

					//CHECK WHETHER THE CONTENTS ON THE SPLIT EXPRESSION ARE SUCCESSFULLY CREATED
					if (Array.Exists(stringUserExpression, s => s.Length > 0))
					objDataset = PCL0922A1_GetCategory3Lists1R1V1(stringUserExpression[0], stringUserExpression.Length > 1 ? stringUserExpression[1] : null, stringInfo, intRecordFrom, intRecordTo, out intTotal,
					out stringStatus, out stringOutputResult);
					else
					{
					// Reached when every part is empty, as with "---" alone or "------"; the
					// status becomes FAILED with the message in element 1, and the empty DataSet
					// created above is returned.
					stringStatus = "FAILED";
					stringOutputResult = new string[3];
					stringOutputResult[1] = "Error in Expression Split Fn.";
					}

					// The split branch always returns here; a third part, as in "a---b---c", is
					// ignored, since only parts 0 and 1 are passed on.
					return objDataset;
				}
        

				// Seven parameters without p_order_by for the plain condition form; slot 0 is
				// p_be_id, because this call has no return value slot.
				objOralceParameter = new OracleParameter[7];

				//FOR BUSINESS ENTITY ID
				objOralceParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOralceParameter[0].Value = stringInfo[1];
        
				objOralceParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOralceParameter[1].Value = intRecordFrom;

				objOralceParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOralceParameter[2].Value = intRecordTo;

				objOralceParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOralceParameter[3].Value = stringExpression;

				objOralceParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
				objOralceParameter[4].Direction = ParameterDirection.Output;
				// Output only, so the value set here is not sent; the count comes back after the
				// call.
				objOralceParameter[4].Value = intTotal;

				objOralceParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
				objOralceParameter[5].Direction = ParameterDirection.Output;

				objOralceParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOralceParameter[6].Direction = ParameterDirection.InputOutput;
				objOralceParameter[6].Value = stringErrorMsg;

				objDataset = objODBManager.GetDataAdapter(objOralceParameter, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// If the returned count does not parse as an integer, TryParse leaves intTotal at
				// 0.
				int.TryParse(objOralceParameter[4].Value.ToString(), out intTotal);

				objOralceParameter = null;
				return objDataset;
			}
			catch (Exception e)
			{
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				// Clearing the local does not affect the DataSet already returned.
				objDataset = null;
			}
		} 

		/// <summary>
		/// Fetches Category_3 data for one id through PCL0922A1.get_Category_3_all into a DataSet,
		/// with no paging or count.
		/// </summary>
		public DataSet PCL0922A1_GetCategory3LastRecordR1V1(string stringID, string[] stringInfo,
		out string stringStatus, out string[] stringOutputResult)
		{
			DataSet objDataset = new DataSet();
			objODBManager._stringCommand = "PCL0922A1.get_Category_3_all";
			objODBManager._objCommandType = CommandType.StoredProcedure;

			try
			{
				OracleParameter[]  objOralceParameter;
				objOralceParameter = new OracleParameter[8];

				//FOR BE INFORMATION
				objOralceParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
				objOralceParameter[1].Direction = ParameterDirection.Input;
				objOralceParameter[1].Value = stringInfo[1];

				objOralceParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
				objOralceParameter[2].Direction = ParameterDirection.Input;
				objOralceParameter[2].Value = stringID;
        
				objOralceParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
				// The cursor is InputOutput here, unlike the Output cursors in the list calls.
				objOralceParameter[3].Direction = ParameterDirection.InputOutput;

				objOralceParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
				objOralceParameter[4].Direction = ParameterDirection.Input;
				objOralceParameter[4].Value = "COLLOBORATION";

				objOralceParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
				objOralceParameter[5].Direction = ParameterDirection.InputOutput;
				objOralceParameter[5].Value = stringErrorCode;

				objOralceParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOralceParameter[6].Direction = ParameterDirection.InputOutput;
				objOralceParameter[6].Value = stringErrorMsg;

				objOralceParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
				objOralceParameter[7].Direction = ParameterDirection.InputOutput;
				objOralceParameter[7].Value = stringErrorDetails;

				//FOR RETURN VALUE PARAMETER DECLARATION
				objOralceParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				// Slot 0 is the function return value, filled last though it comes first in the
				// array.
				objOralceParameter[0].Direction = ParameterDirection.ReturnValue;

				objDataset  = objODBManager.GetDataAdapter(objOralceParameter, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				objOralceParameter = null;
				return objDataset;
			}
			catch (Exception e)
			{
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objDataset = null;
			}
		}       
	
		/// <summary>
		/// Same paging call as PCL0922A1_GetCategory3ListsR1V1, with an eight-parameter list that
		/// adds p_order_by after p_condition; either may be empty as passed from the split.
		/// </summary>
		public DataSet PCL0922A1_GetCategory3Lists1R1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,
		out string stringStatus, out string[] stringOutputResult)
		{
			OracleParameter[]  objOralceParameter;
			DataSet objDataset = new DataSet();
			intTotal = 0;
			objODBManager._stringCommand = "PCL0922A1.get_Category_3_lists";
			objODBManager._objCommandType = CommandType.StoredProcedure;
			
			try
			{
				objOralceParameter = new OracleParameter[8];

				//FOR BUSINESS ENTITY ID
				objOralceParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
				objOralceParameter[0].Value = stringInfo[1];
        
				objOralceParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
				objOralceParameter[1].Value = intRecordFrom;

				objOralceParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
				objOralceParameter[2].Value = intRecordTo;

				objOralceParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOralceParameter[3].Value = stringExpression;

				objOralceParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOralceParameter[4].Value = stringOrderby;

				objOralceParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
				objOralceParameter[5].Direction = ParameterDirection.Output;
				// The count is Output only and is read back after the call.
				objOralceParameter[5].Value = intTotal;

				objOralceParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
				objOralceParameter[6].Direction = ParameterDirection.Output;

				objOralceParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
				objOralceParameter[7].Direction = ParameterDirection.InputOutput;
				objOralceParameter[7].Value = stringErrorMsg;

				objDataset = objODBManager.GetDataAdapter(objOralceParameter, stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;

				// intTotal stays 0 when the returned count does not parse.
				int.TryParse(objOralceParameter[5].Value.ToString(), out intTotal);

				objOralceParameter = null;
				return objDataset;
			}
			catch (Exception e)
			{
				objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
				return null;
			}
			finally
			{
				objDataset = null;
			}
		} 

    #endregion
	}
}
