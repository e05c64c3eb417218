/*
 * Saves packing lists to an Oracle database through the shared objODBManager, and reads back the
 * highest box number. The box-number method fills the parameters of a named stored procedure and
 * runs it with SaveData. It then pulls the box number and carton ID from the in-out parameters.
 * The manipulation method merges incoming changes into a default dataset, then writes header, item
 * and item-detail rows in that table order within one transaction, passing header IDs generated on
 * insert down to child rows. Both methods report through stringStatus, return null after an
 * exception and dispose the manager's connection when they finish.
 */
using System;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using System.Data;
using Evtaren.G8.ServerEngine;
//Custom Library
using Evtaren.G8CLS.DataProvider.Sales;

namespace Evtaren.G8CLS.DataProvider.Sales
{
	public partial class clsPackingList
	{
	/// <summary>
	/// 20140905 Get Max Box Number For Backup
	/// </summary>
	/// <returns>Output String (object)</returns>
	/// <param name="stringPickingID">PickingID</param>
	/// <param name="stringPackingID">PackingID</param>
	/// <param name="stringInfo">Info</param>
	/// <param name="intBoxNo">Output BoxNo</param>
	/// <param name="stringCartonID">Output CartonID</param>
	/// <param name="stringStatus">Return Status</param>
	/// <param name="stringOutputResult">Return Result</param>
	public string PLO0901A4_GetMaxBoxNoR2V1(string stringPickingID, string stringPackingID, string[] stringInfo, 
            out int intBoxNo, out string stringCartonID, out string stringStatus, out string[] stringOutputResult)
	{
		// The outputs get defaults first, so intBoxNo and stringCartonID still hold 0 and an empty
		// string when the method returns null.
		stringOutputResult = new string[3];
		intBoxNo = 0;
        stringCartonID = string.Empty;

		try
		{	
			// The command is a stored procedure name, so SaveData runs PLO0901A4.get_max_box_no
			// with the array built below.
			objODBManager._stringCommand = "PLO0901A4.get_max_box_no";
			objODBManager._objCommandType= CommandType.StoredProcedure;
		
			// Slot 0 holds the function's return value, which is why the inputs start at index 1.
			// The slots are filled out of order, but all nine are set before the call.
			OracleParameter[] objOraParam = new OracleParameter[9];
			
			//Paramater for PckingBox
			objOraParam[1] 	= new OracleParameter("p_be_id", OracleDbType.Varchar2);
			// Only the second element of stringInfo is sent, as p_be_id. A stringInfo with fewer
			// than two elements throws here and lands in the catch.
			objOraParam[1].Value = stringInfo[1]; 
			
			//Paramater for PckingBox
			objOraParam[2] 	= new OracleParameter("p_pil_id", OracleDbType.Varchar2);
			objOraParam[2].Value = stringPickingID; 
			
			//Paramater for PackingList
			objOraParam[3] 	= new OracleParameter("p_pal_id", OracleDbType.Varchar2);
			objOraParam[3].Value = stringPackingID; 
			
			// Box number and carton ID are in-out parameters seeded with 0 and an empty string,
			// and the procedure writes its results back into them.
			objOraParam[4] 	= new OracleParameter("p_box_no", OracleDbType.Int32,950);
			objOraParam[4].Direction = ParameterDirection.InputOutput;
			objOraParam[4].Value = intBoxNo; 
			
			objOraParam[5] 	= new OracleParameter("p_carton_id", OracleDbType.Varchar2,950);
			objOraParam[5].Direction = ParameterDirection.InputOutput;
			objOraParam[5].Value = stringCartonID.ToString(); 

			// The three error parameters are seeded from the class's stringErrorCode,
			// stringErrorMsg and stringErrorDetails values.
			objOraParam[6] 	= new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
			objOraParam[6].Direction = ParameterDirection.InputOutput;
			objOraParam[6].Value = stringErrorCode; 

			objOraParam[7] 	= new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
			objOraParam[7].Direction = ParameterDirection.InputOutput;
			objOraParam[7].Value = stringErrorMsg; 

			objOraParam[8] 	= new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
			objOraParam[8].Direction = ParameterDirection.InputOutput;
			objOraParam[8].Value = stringErrorDetails; 

			objOraParam[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
			objOraParam[0].Direction=ParameterDirection.ReturnValue;

			//Execute Command
			string stringResult = objODBManager.SaveData(objOraParam, stringInfo,
				out stringStatus,out stringOutputResult);

			// A failed call returns null and leaves intBoxNo at 0 and stringCartonID empty.
			if (stringStatus != "SUCCESS")
				return null;

			// TryParse leaves intBoxNo at 0 when the returned text is not a whole number, so a
			// non-numeric value does not throw.
			int.TryParse(objOraParam[4].Value.ToString(),out intBoxNo);
			
            // The carton ID is taken only when the value is non-null and its text is not the word
            // null. Otherwise it stays empty.
            if(objOraParam[5].Value != null && objOraParam[5].Value.ToString() != "null")
                stringCartonID = objOraParam[5].Value.ToString();
			
			objOraParam = null;

			// The caller gets SaveData's result, while box number and carton ID travel only
			// through the out arguments.
			return stringResult;			
		}
		catch(Exception objException)
		{
			//Display Exception to File and Event Viewer
			objCommonFunction.Exception(stringInfo, objException,out stringStatus,out stringOutputResult);

			objException = null;
			// objCommonFunction.Exception has already set stringStatus and stringOutputResult, and
			// null tells the caller that no box number was read.
			return null;
		}
		finally
		{
			//Close Connection And Dispose Object
			objODBManager.DisposeConnection(stringInfo);
		}
	} //End Fungtion PLO0901A4_GetMaxBoxNoR2V1

	/// <summary>
	/// Writes one packing list batch: rows from objDataset, merged into objDatasetDefault, go to
	/// the database in one transaction. On success stringOutputResult holds one element: the
	/// packing ID generated by a header insert, or an empty string when no header was inserted.
	/// Returns the last status, or null after an exception.
	/// </summary>
	public string PLO0901_PackingListManipulationR1V20(DataSet objDataset, DataSet objDatasetDefault, 
		string[] stringInfo,out string stringStatus, out string[] stringOutputResult)
	{
		// Maps each inserted header's incoming PAL_ID to the primary ID the database generated, so
		// that child rows of a new header can be pointed at it.
		NameValueCollection colPackingListID = new NameValueCollection();
		string stringCurrentID, stringResult, stringPackingID = string.Empty;
		string stringCommand;
		stringOutputResult = new string[3];
		bool boolContinue = true;
		// boolAutonumber turns on after the first header insert, and child rows have their PAL_ID
		// replaced only once it is set.
		bool boolAutonumber = false;
		OracleTransaction objTransaction;
		DataRow objCurrentRow;
		DataSet objDatasetPackingList = null;
		//1. Data Set Definition
		try
		{	
			//Untuk Transaksi selain Insert 20130110
			//Data dari Database Save ke dataset untuk dapatkan old data
			//Insert old data dataset debgin terakhir
			if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
			{
				// Any batch but an insert loads the last stored record. The tables are renamed to t1
				// to t3 so UpdatedRow can find them by name, and objDatasetDefault is merged in to
				// add its schema.
				objDatasetPackingList = this.PLO0901A1_PackingListLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["PAL_ID"].ToString(), 
					stringInfo, out stringStatus, out stringOutputResult);

				if (stringStatus == "SUCCESS")
				{
					// Tables are renamed by position, so the lookup's first three tables must come
					// back as header, item and item detail to match t1 to t3.
					objDatasetPackingList.Tables[0].TableName = "t1";
					objDatasetPackingList.Tables[1].TableName = "t2";
					objDatasetPackingList.Tables[2].TableName = "t3";					
					objDatasetPackingList.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
					// The lookup's output array is replaced, so a successful lookup leaves nothing
					// in stringOutputResult.
					stringOutputResult = new string[3];
				}
				else
				{
                    // A failed lookup ends the call before this method opens its connection.
                    return stringStatus;	
				} 
			}
			
			//Merging All Tables
			objDatasetDefault.Merge(objDataset, false);
			
			//Open Database Connection
			objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);

			// Returning here skips the transaction, and the finally block still disposes the
			// connection.
			if (stringStatus != "SUCCESS")
				return stringStatus;
			
			//Create Transaction
			objTransaction = objODBManager.objOraclConnection.BeginTransaction();
			
			// Tables are walked in index order (0 header, 1 item, 2 item detail), so a header
			// insert records its generated ID before any child row needs it. Tables past the third
			// have no case, so their rows are passed over.
			for(int i = 0; i < objDatasetDefault.Tables.Count; i++)
			{
				if (objDatasetDefault.Tables[i].Rows.Count > 0 && boolContinue)
				{
					for (int a = 0; a < objDatasetDefault.Tables[i].Rows.Count; a++)
					{
						objCurrentRow = objDatasetDefault.Tables[i].Rows[a];

						// Rows with an empty indicator are skipped.
						if (objCurrentRow["dml_indicator"].ToString() != "" && boolContinue)
						{
							switch (i)
							{
                            	case 0:
                                    if (objCurrentRow["dml_indicator"].ToString() == "U")
                                    {
                                        // For an update, UpdatedRow gets the incoming and stored
                                        // datasets, the table name and key column, and can rewrite
                                        // objCurrentRow by reference before parameters are built
                                        // from it.
                                        objCommonFunction.UpdatedRow(objDataset, objDatasetPackingList, ref objCurrentRow, "t1",
                                        "PAL_ID", stringInfo, out stringStatus, out stringOutputResult);
                                        
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                    }

                                    ////Data Manipulation
                                    objODBManager.OraclParameters = PLO0901A0_PackingListR1V20(objCurrentRow, stringInfo,
                                        out stringCommand, out stringStatus, out stringOutputResult);

                                    // Each row is checked three times: the status of building
                                    // parameters, then both the status and the result text of
                                    // SaveData. Any failure returns at once, before Commit.
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    stringResult = objODBManager.SaveData(stringCommand, out stringPrimaryID, stringInfo, out stringStatus,
                                        out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    // SaveData can report SUCCESS as its status while its result
                                    // text differs, and that text becomes the returned status.
                                    if (stringResult != "SUCCESS")
                                    {
                                        stringStatus = stringResult;
                                        return stringStatus;
                                    }

                                    //For Autonumber DML "I"
                                    if (objCurrentRow["dml_indicator"].ToString() == "I")
                                    {
                                        // Example: a new header sent with PAL_ID 0 and saved under
                                        // primary ID P100 maps 0 to P100, and stringPackingID
                                        // becomes P100. Adding the same key again would make the
                                        // indexer return both IDs joined by a comma.
                                        colPackingListID.Add(objCurrentRow["PAL_ID"].ToString(), stringPrimaryID);
                                        stringPackingID = stringPrimaryID;
                                        boolContinue = true;
                                        boolAutonumber = true;
                                    }

                                    break;
                            	case 1:
                                    if (objCurrentRow["dml_indicator"].ToString() == "U")
                                    {
                                        objCommonFunction.UpdatedRow(objDataset, objDatasetPackingList, ref objCurrentRow, "t2",
                                        "PALI_ID", stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                    }

                                    // Only inserted items are re-pointed. An item whose PAL_ID has
                                    // no entry in the map keeps its value, as do all rows when no
                                    // header was inserted.
                                    if (objCurrentRow["dml_indicator"].ToString() == "I" && boolAutonumber)
                                    {
                                        stringCurrentID = objCurrentRow["PAL_ID"].ToString();
                                        if (colPackingListID[stringCurrentID] != null) objCurrentRow["PAL_ID"] = colPackingListID[stringCurrentID];
                                    }

                                    ////Data Manipulation
                                    objODBManager.OraclParameters = PLO0901A2_PackingListItemR1V1(objCurrentRow, stringInfo,
                                        out stringCommand, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    stringResult = objODBManager.SaveData(stringCommand, out stringPrimaryID, stringInfo, out stringStatus,
                                        out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    if (stringResult != "SUCCESS")
                                    {
                                        stringStatus = stringResult;
                                        return stringStatus;
                                    }

                                    break;
                            	case 2:
                                    if (objCurrentRow["dml_indicator"].ToString() == "U")
                                    {
                                        objCommonFunction.UpdatedRow(objDataset, objDatasetPackingList, ref objCurrentRow, "t3",
                                        "PALID_ID", stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                    }

                                    // Item details get the same header substitution as items; only
                                    // PAL_ID is replaced, not their item key.
                                    if (objCurrentRow["dml_indicator"].ToString() == "I" && boolAutonumber)
                                    {
                                        stringCurrentID = objCurrentRow["PAL_ID"].ToString();
                                        if (colPackingListID[stringCurrentID] != null) objCurrentRow["PAL_ID"] = colPackingListID[stringCurrentID];
                                    }

                                    ////Data Manipulation
                                    objODBManager.OraclParameters = PLO0901A8_PackingListItemDetailR1V1(objCurrentRow, stringInfo,
                                        out stringCommand, out stringStatus, out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    stringResult = objODBManager.SaveData(stringCommand, out stringPrimaryID, stringInfo, out stringStatus,
                                        out stringOutputResult);

                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    if (stringResult != "SUCCESS")
                                    {
                                        stringStatus = stringResult;
                                        return stringStatus;
                                    }

                                    break;
								}
							}
						}
					}
			}
			// Commit is reached only when every row with an indicator saved with SUCCESS.
			objTransaction.Commit();

			//Set First primarkey
			string[] stringPalID = new string[1];
			// With no header insert, this stays the empty string it was declared with.
			stringPalID[0] = stringPackingID;
			stringOutputResult = stringPalID;

			// stringStatus holds the last status set: the final SaveData status, or the
			// OpenConnection status if no row had an indicator.
			return stringStatus;
		}
		catch(InvalidOperationException objInvalidOperationException)
		{
			objCommonFunction.Exception(stringInfo,objInvalidOperationException,
				out stringStatus,out stringOutputResult);

			objInvalidOperationException = null;
			// Both handlers pass the exception to objCommonFunction.Exception for status and
			// output, then return null, and Commit is not reached on these paths.
			return null;	
		}
		catch(Exception objException)
		{
			objCommonFunction.Exception(stringInfo, objException,
				out stringStatus,out stringOutputResult);

			objException = null;
			return null;	
		}
		finally
		{
			// The finally block runs on every return path, including the early status returns, so
			// the connection is disposed whether or not the transaction was committed.
			objDataset = null;
			objDatasetPackingList = null;
			objODBManager.DisposeConnection(stringInfo);
		}
	} //End Fungtion PLO0901_PackingListManipulationR1V20
	}
}
