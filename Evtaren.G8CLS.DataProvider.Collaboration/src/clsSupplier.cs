#region

/*

    Project:          Purchase 3.0  Add-On  DataProvider  Framework
    Function Name:    Supplier Manipulation
    Function Code:    PCL0402

*/

#endregion

#region

using System;
using System.Data;
using Oracle.DataAccess.Client;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Saves and reads supplier records through Oracle stored procedures, using one database
    /// manager and one helper object that the constructor creates and every method reuses. Saving
    /// follows one pattern in five parallel pairs. A loop method opens the connection, starts a
    /// transaction and hands each row with a non-empty dml_indicator to its matching builder. The
    /// builder turns the row into a positional OracleParameter array, the loop stores that array on
    /// the manager, asks the manager to run the command, and commits once every row has gone
    /// through. Reads set the manager's command name and type, build a short parameter list, and
    /// return a DataSet or an output id. Every method reports its outcome through a status string
    /// and an output array rather than by throwing, and any status other than SUCCESS counts as
    /// failure.
    /// </summary>
    public class clsSupplier
    {

        /// <summary>
        /// The one manager is shared by every method. The save loops store each row's parameters on
        /// its OraclParameters member before calling SaveData, and the readers set _stringCommand
        /// and _objCommandType before fetching. Those members therefore hold whatever the most
        /// recent call on this instance left in them, and each method sets them again before use.
        /// </summary>
        Evtaren.G8.DbManager.clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// This helper supplies four services used below: exception reporting, text-to-date
        /// conversion, and filling the reference and audit blocks of each parameter array. All of
        /// them report through the same status and output-array pair as this class.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// These fields seed the input side of every InputOutput error parameter. Whatever the
        /// procedure writes back lands in the OracleParameter objects, not in these fields.
        /// </summary>
        string stringErrorCode, stringErrorMsg, stringErrorDetails;

		/// <summary>
		/// Both collaborators are created once here, so every later call on this instance reuses
		/// the same manager and helper.
		/// </summary>
		public clsSupplier()
		{
			objODBManager = new Evtaren.G8.DbManager.clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
		}

		~clsSupplier()
		{
		}

        // <summary>
        // Save Supplier
        // PCL0402A0
        // </summary>
        public string PCL0402_SupplierManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every flagged row of the first table in one transaction, using the 77-slot
            // builder below. On success it returns the status string. On an early exit it returns
            // the failing step's status. If an exception is caught it returns null, so callers
            // should read stringStatus rather than test the return value.
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            string stringCommandText;

            try
            {
                // The manager opens its connection from the caller's stringInfo. Nothing else runs
                // unless it reports SUCCESS, so a failed open returns before any transaction
                // exists, and the finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction covers the whole table. Commit sits after the loop, so rows
                // saved before a failing row are never committed by this method.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read, and any other table in the DataSet is ignored. An empty
                // table skips the loop, commits an empty transaction and returns the status left
                // by OpenConnection.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // A row is sent only when its dml_indicator text is non-empty, and DBNull also
                    // reads as empty through ToString. For example, rows whose indicators read
                    // "A", "" and "B" send rows 0 and 2 and skip row 1. A table without a
                    // dml_indicator column throws here and ends in the catch.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // SaveData is handed only the command text. This row's parameters
                        // therefore reach it through the manager's OraclParameters member, which
                        // must be set before SaveData is called.
                        objODBManager.OraclParameters = PCL0402A0_supplier(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // Each null return inside the builder follows a failed status check, so
                        // testing the status here stops the loop before SaveData. The builder's
                        // own catch leaves whatever status the exception helper sets.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData's status replaces the builder's. When the loop finishes,
                        // stringStatus therefore holds the status from the last row saved.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                
                // This line is reached only when every flagged row was built and saved with
                // SUCCESS. Any early return above skips it.
                objOraTransaction.Commit();
                return stringStatus;

            }
            catch (Exception objException)
            {
                // Exceptions raised in this method itself end here, such as a missing Tables[0] or
                // a missing dml_indicator column. The helper fills stringStatus and
                // stringOutputResult, and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(string);
            }
            finally
            {
                // This runs on every path out of the try block, including a failed OpenConnection
                // and each early return, so DisposeConnection is called once per call.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Supplier
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
		public OracleParameter[] PCL0402A0_supplier(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Every builder in this class names the same package procedure, and only the parameter
			// list sent with it differs. The name is assigned before the try so the out parameter
			// already holds a value if the catch path returns.
			stringCommandText = "PCL0402A0.supplier";

			try
			{
				// The array has 77 slots, indices 0 to 76, with dml_indicator last at 76. Slot
				// order is the order the command receives. Adding a field therefore means
				// inserting it at its matching position, shifting every later index, and growing
				// this size by the same amount.
				var objOraParameters = new OracleParameter[77];

				// Slot 0 is a ReturnValue parameter of at most 255 characters. The procedure fills
				// it during the call; it sends nothing.
				objOraParameters[0]	= new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
				objOraParameters[0].Direction = ParameterDirection.ReturnValue;

				objOraParameters[1]	= new OracleParameter("p_be_id", OracleDbType.Varchar2);
				// Every method in this class takes p_be_id from stringInfo[1], so the caller's
				// array needs at least two entries. A shorter array throws
				// IndexOutOfRangeException and ends in the catch.
				objOraParameters[1].Value =	stringInfo[1];
				
				objOraParameters[2]	= new OracleParameter("p_id", OracleDbType.Varchar2);
				// Text columns go through ToString, which turns DBNull into an empty string.
				// Unlike the later builders, this one sends the id untrimmed, so surrounding
				// spaces in the row's id reach the procedure.
				objOraParameters[2].Value =	objDataRow["id"].ToString();
	            
	            objOraParameters[3]	= new OracleParameter("p_supl_be_id", OracleDbType.Varchar2);
				objOraParameters[3].Value =	objDataRow["supl_be_id"].ToString();
	            
	            objOraParameters[4]	= new OracleParameter("p_supl_id", OracleDbType.Varchar2);
				objOraParameters[4].Value =	objDataRow["supl_id"].ToString();
	            
	            objOraParameters[5]	= new OracleParameter("p_best_id", OracleDbType.Varchar2);
				objOraParameters[5].Value =	objDataRow["best_id"].ToString();
	            
	            objOraParameters[6]	= new OracleParameter("p_supl_level_id", OracleDbType.Varchar2);
				objOraParameters[6].Value =	objDataRow["supl_level_id"].ToString();
	            
	            objOraParameters[7]	= new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
				objOraParameters[7].Value =	objDataRow["bepytt_id"].ToString();
	            
	            objOraParameters[8]	= new OracleParameter("p_supl_level_no", OracleDbType.Double);
				if (objDataRow["supl_level_no"].ToString().Length > 0)
				    objOraParameters[8].Value =	Convert.ToDouble(objDataRow["supl_level_no"].ToString());
				else
				    objOraParameters[8].Value =	0;
	            
	            objOraParameters[9]	= new OracleParameter("p_name", OracleDbType.Varchar2);
				objOraParameters[9].Value =	objDataRow["name"].ToString();
	            
	            objOraParameters[10]	= new OracleParameter("p_short_name", OracleDbType.Varchar2);
				objOraParameters[10].Value =	objDataRow["short_name"].ToString();
	            
	            objOraParameters[11]	= new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
				objOraParameters[11].Value =	objDataRow["delivery_address"].ToString();
	            
	            objOraParameters[12]	= new OracleParameter("p_billing_address", OracleDbType.Varchar2);
				objOraParameters[12].Value =	objDataRow["billing_address"].ToString();
	            
	            objOraParameters[13]	= new OracleParameter("p_telephone", OracleDbType.Varchar2);
				objOraParameters[13].Value =	objDataRow["telephone"].ToString();
	            
	            objOraParameters[14]	= new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
				objOraParameters[14].Value =	objDataRow["telephone_2"].ToString();
	            
	            objOraParameters[15]	= new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
				objOraParameters[15].Value =	objDataRow["telephone_mobile"].ToString();
	            
	            objOraParameters[16]	= new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
				objOraParameters[16].Value =	objDataRow["telephone_mobile_2"].ToString();
	            
	            objOraParameters[17]	= new OracleParameter("p_facsimile", OracleDbType.Varchar2);
				objOraParameters[17].Value =	objDataRow["facsimile"].ToString();
	            
	            objOraParameters[18]	= new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
				objOraParameters[18].Value =	objDataRow["facsimile_2"].ToString();
	            
	            objOraParameters[19]	= new OracleParameter("p_contact_person", OracleDbType.Varchar2);
				objOraParameters[19].Value =	objDataRow["contact_person"].ToString();
	            
	            objOraParameters[20]	= new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
				objOraParameters[20].Value =	objDataRow["contact_person_2"].ToString();
	            
	            objOraParameters[21]	= new OracleParameter("p_website_address", OracleDbType.Varchar2);
				objOraParameters[21].Value =	objDataRow["website_address"].ToString();
	            
	            objOraParameters[22]	= new OracleParameter("p_email_address", OracleDbType.Varchar2);
				objOraParameters[22].Value =	objDataRow["email_address"].ToString();
	            
	            objOraParameters[23]	= new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
				objOraParameters[23].Value =	objDataRow["email_address_2"].ToString();
	            
	            objOraParameters[24]    = new OracleParameter("p_birthdate", OracleDbType.Date);
                // Empty birthdate text leaves the Date parameter with a null value. Otherwise the
                // helper converts the text and reports its own status, and a failed conversion
                // returns null so the calling loop stops before SaveData.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraParameters[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null; 
                }
                else
                {
                    objOraParameters[24].Value = null;
                }
	            
	            objOraParameters[25]	= new OracleParameter("p_remarks", OracleDbType.Varchar2);
				objOraParameters[25].Value =	objDataRow["remarks"].ToString();
	            
	            objOraParameters[26]	= new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
				objOraParameters[26].Value =	objDataRow["bezon_id"].ToString();
	            
	            objOraParameters[27]	= new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
				objOraParameters[27].Value =	objDataRow["bezont_id"].ToString();
	            
	            objOraParameters[28]	= new OracleParameter("p_becty_id", OracleDbType.Varchar2);
				objOraParameters[28].Value =	objDataRow["becty_id"].ToString();
	            
	            objOraParameters[29]	= new OracleParameter("p_city", OracleDbType.Varchar2);
				objOraParameters[29].Value =	objDataRow["city"].ToString();
	            
	            objOraParameters[30]	= new OracleParameter("p_zip_code", OracleDbType.Varchar2);
				objOraParameters[30].Value =	objDataRow["zip_code"].ToString();
	            
	            objOraParameters[31]	= new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
				objOraParameters[31].Value =	objDataRow["becty_id_1"].ToString();
	            
	            objOraParameters[32]	= new OracleParameter("p_city_1", OracleDbType.Varchar2);
				objOraParameters[32].Value =	objDataRow["city_1"].ToString();
	            
	            objOraParameters[33]	= new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
				objOraParameters[33].Value =	objDataRow["zip_code_1"].ToString();
	            
	            objOraParameters[34]	= new OracleParameter("p_sup_lot_id", OracleDbType.Varchar2);
				objOraParameters[34].Value =	objDataRow["sup_lot_id"].ToString();
	            
	            objOraParameters[35]	= new OracleParameter("p_level1", OracleDbType.Varchar2);
				objOraParameters[35].Value =	objDataRow["level1"].ToString();
	            
	            objOraParameters[36]	= new OracleParameter("p_level2", OracleDbType.Varchar2);
				objOraParameters[36].Value =	objDataRow["level2"].ToString();
	            
	            objOraParameters[37]	= new OracleParameter("p_level3", OracleDbType.Varchar2);
				objOraParameters[37].Value =	objDataRow["level3"].ToString();
	            
	            objOraParameters[38]	= new OracleParameter("p_level4", OracleDbType.Varchar2);
				objOraParameters[38].Value =	objDataRow["level4"].ToString();
	            
	            objOraParameters[39]	= new OracleParameter("p_level5", OracleDbType.Varchar2);
				objOraParameters[39].Value =	objDataRow["level5"].ToString();
	            
                // The helper receives the whole array and the start index 40. This method writes
                // nothing at indices 40 to 54 and next writes slot 55, leaving that block of 15
                // slots to the helper. A failed helper call stops the build before any later slot
                // is filled.
                objCommonFunction.ReferenceFieldInfo(40, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[55]	= new OracleParameter("p_delmark", OracleDbType.Varchar2);
				objOraParameters[55].Value =	objDataRow["delmark"].ToString();
	            
	            objOraParameters[56]	= new OracleParameter("p_gw_status", OracleDbType.Varchar2);
				// p_gw_status and g_data_source are fixed constants, not row values. Every builder
				// here sends UNSEND and APPLICATION whatever the row holds.
				objOraParameters[56].Value =	"UNSEND";
	            
	            objOraParameters[57]	= new OracleParameter("g_data_source", OracleDbType.Varchar2);
				objOraParameters[57].Value =	"APPLICATION";
	            
                // Same pattern as the reference block. The start index is 58 and the next slot
                // written here is 64, so indices 58 to 63, six slots, are left to the audit
                // helper.
                objCommonFunction.AuditTrialInfo(58, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[64]	= new OracleParameter("p_district", OracleDbType.Varchar2);
				objOraParameters[64].Value =	objDataRow["district"].ToString();
	            
	            objOraParameters[65]	= new OracleParameter("p_district_1", OracleDbType.Varchar2);
				objOraParameters[65].Value =	objDataRow["district_1"].ToString();
	            
	            objOraParameters[66]	= new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
				objOraParameters[66].Value =	objDataRow["bectyl_id"].ToString();
	            
	            objOraParameters[67]	= new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
				objOraParameters[67].Value =	objDataRow["bectyl_id_1"].ToString();
	            
	            // In this builder sl_id sits at 68, directly after the two bectyl_id columns. The
	            // later builders move it to 78, after their added credit and pricing fields.
	            objOraParameters[68]	= new OracleParameter("p_sl_id", OracleDbType.Varchar2);
				objOraParameters[68].Value =	objDataRow["sl_id"].ToString();
	            
	            objOraParameters[69]	= new OracleParameter("g_module_name", OracleDbType.Varchar2);
				// The fixed tail follows this order: module name, update flag, rowid, commit flag,
				// the three error parameters, then dml_indicator. It occupies 69 to 76 here, and
				// every builder keeps this tail in the same order after its own field block.
				objOraParameters[69].Value =	"COLLABORATION";

				objOraParameters[70]	= new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // From this code p_update_id is always Y and p_commit always N. The calling loop
                // commits its own transaction once, after the last row.
                objOraParameters[70].Value = "Y";

			    objOraParameters[71]	= new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry a rowid column even when its value is empty, because a
                // missing column throws and ends in the catch.
                objOraParameters[71].Value = objDataRow["rowid"].ToString();

                objOraParameters[72]	= new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameters[72].Value = "N";

                // The three error parameters are InputOutput with sizes of 100, 4000 and 4000
                // characters, which bounds how much the procedure can write back into each. Their
                // input side starts from the class's error fields.
                objOraParameters[73]	= new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[73].Direction = ParameterDirection.InputOutput;
                objOraParameters[73].Value = stringErrorCode;

                objOraParameters[74]    = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[74].Direction = ParameterDirection.InputOutput;
                objOraParameters[74].Value = stringErrorMsg;

                objOraParameters[75]    = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[75].Direction = ParameterDirection.InputOutput;
                objOraParameters[75].Value = stringErrorDetails;
	            
	            // dml_indicator is bound last with size 1, the same column that decided whether
	            // the calling loop sent this row at all.
	            objOraParameters[76]	= new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
				objOraParameters[76].Value =	objDataRow["dml_indicator"].ToString();

				// SUCCESS is set only after every slot is filled. The date helper and the
				// reference and audit helpers overwrite stringStatus along the way, and any early
				// return keeps their value. On success stringOutputResult is cleared to null.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return objOraParameters;
			}
			catch (Exception objException)
			{
				objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
				return default(OracleParameter[]);
			}
			finally
			{
			}
		}

		// <summary>
        // Get supplier
        // PCL0402A1
        // </summary>
        public DataSet PCL0402A1_GetSupplierListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns one page of suppliers for the entity in stringInfo[1], with the overall
            // count reported through intTotal. intTotal is set to 0 before the try because an out
            // parameter must also be assigned on the exception path.
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            try
            {
                // GetDataAdapter takes only the parameter array, so the procedure name and command
                // type must be set on the shared manager first. They stay there afterwards until
                // another method replaces them.
                objODBManager._stringCommand = "PCL0402A1.get_supplier_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraParameters = new OracleParameter[8];

                objOraParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[0].Value = stringInfo[1];

                // The record bounds pass through as given. This method does not compare them, so a
                // from value above the to value reaches the procedure unchanged.
                objOraParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameters[1].Value = intRecordFrom;

                objOraParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameters[2].Value = intRecordTo;

				// The condition and ordering text are passed through unchanged as Varchar2 inputs.
				objOraParameters[3]	= new OracleParameter("p_condition", OracleDbType.Varchar2);
				objOraParameters[3].Value = stringExpression;

                objOraParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
				objOraParameters[4].Value = stringOrderBy;
				
				// p_count is output-only. The value assigned here is ignored, and the real count
				// is read back after the call.
				objOraParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParameters[5].Direction = ParameterDirection.Output;
                objOraParameters[5].Value = intTotal;

                objOraParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameters[6].Direction = ParameterDirection.Output;

                objOraParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[7].Direction = ParameterDirection.InputOutput;
                objOraParameters[7].Value = stringErrorMsg;
				
                objDataSet = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                // A failed fetch returns null with the manager's status. The count is read only
                // after a successful fetch, and intTotal stays 0 on that failure path.
                if (stringStatus != "SUCCESS") return null;

                // The output is turned into text and parsed with TryParse: a count of 250 reads as
                // "250" and gives 250. Text that is not an integer sets intTotal to 0 instead of
                // throwing.
                int.TryParse(objOraParameters[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(DataSet);
            }
            finally
            {
            }
        }

        /// <summary>
        /// PCL0402A1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0402A1_GetSupplierLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches one supplier's data by id for the entity in stringInfo[1]. Unlike the paged
            // list, this method returns the DataSet as GetDataAdapter produced it without testing
            // the status, so callers must check stringStatus before using the result.
            DataSet objDataSet = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0402A1.get_supplier_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The return-value parameter is created last in the code but stored at index 0.
                // Its position in the array is set by the index, not by the order of assignment.
                OracleParameter[] objOraParameters = new OracleParameter[8];

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParameters[1].Direction = ParameterDirection.Input;
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParameters[2].Direction = ParameterDirection.Input;
                objOraParameters[2].Value = stringID;

                objOraParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameters[3].Direction = ParameterDirection.InputOutput;

                objOraParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParameters[4].Direction = ParameterDirection.Input;
                objOraParameters[4].Value = "COLLOBORATION";

                objOraParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[5].Direction = ParameterDirection.InputOutput;
                objOraParameters[5].Value = stringErrorCode;

                objOraParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[6].Direction = ParameterDirection.InputOutput;
                objOraParameters[6].Value = stringErrorMsg;

                objOraParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[7].Direction = ParameterDirection.InputOutput;
                objOraParameters[7].Value = stringErrorDetails;

                // Filling slot 0 after slots 1 to 7 is safe because nothing reads the array until
                // GetDataAdapter receives it below.
                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(DataSet);
            }
            finally
            {
            }
        }

        /// <summary>
        /// PCL0402A1
        /// </summary>
        /// <param name="stringSupplierName"></param>
        /// <param name="stringSupplierType"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringSupplierID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0402A1_GetSupplierIDR1V1(string stringSupplierName, string stringSupplierType, string[] stringInfo, out string stringSupplierID, out string stringStatus, out string[] stringOutputResult)
        {
            // Looks up a supplier id by name and type through an output parameter, returning
            // SaveData's result and the id separately. stringSupplierID starts empty, so any
            // failure leaves it empty. The three-slot output array created here is replaced by the
            // array that SaveData, or the exception helper, assigns.
            stringOutputResult = new string[3];
            stringSupplierID = string.Empty;

            try
            {
                // Only the command name is set on the manager. Unlike the save loops, this call
                // hands the parameter array straight to SaveData instead of going through
                // OraclParameters.
                objODBManager._stringCommand = "PCL0402A1.get_supplier_id";

                OracleParameter[] objOraParameters = new OracleParameter[7];
                objOraParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[0].Value = stringInfo[1];

                objOraParameters[1] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringSupplierName;

                objOraParameters[2] = new OracleParameter("best_id", OracleDbType.Varchar2);
                objOraParameters[2].Value = stringSupplierType;

                // p_sup_id has room for 950 characters and no input value is set, so it serves
                // only to carry the found id back.
                objOraParameters[3] = new OracleParameter("p_sup_id", OracleDbType.Varchar2, 950);
                objOraParameters[3].Direction = ParameterDirection.InputOutput;

                objOraParameters[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[4].Direction = ParameterDirection.InputOutput;
                objOraParameters[4].Value = stringErrorCode;

                objOraParameters[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[5].Direction = ParameterDirection.InputOutput;
                objOraParameters[5].Value = stringErrorMsg;

                objOraParameters[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[6].Direction = ParameterDirection.InputOutput;
                objOraParameters[6].Value = stringErrorDetails;

                string stringReturnValue = objODBManager.SaveData(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);

                // The id is copied only when the call succeeded, the output is non-null, and its
                // text is not the literal "null". For example, an output of "S001" sets
                // stringSupplierID to "S001", while a null output or the text "null" leaves it
                // empty.
                if ((stringStatus == "SUCCESS") && (objOraParameters[3].Value != null))
                    if (objOraParameters[3].Value.ToString() != "null") stringSupplierID = objOraParameters[3].Value.ToString();

                // SaveData's return value is passed back whether or not an id was found, so
                // callers read stringSupplierID for the id itself.
                return stringReturnValue;
            }
            catch (NullReferenceException objException)
            {
                // A null reference is caught on its own but handled exactly like the general case
                // below. Both paths return null with the helper's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(string);
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(string);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Save Supplier
        /// PCL0402A0
        /// </summary>
        public string PCL0402_SupplierManipulationR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This is the same save loop as the first version, paired with the 92-slot builder
            // below, which adds credit, buyer, currency, tax and pricing columns to each save.
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnOK = true;

            try
            {
                // As in the first loop, a failed open returns before any transaction exists, and
                // the finally block still releases the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction covers every flagged row. A failure on any row returns before
                // Commit is reached.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is walked. An empty table commits nothing and returns
                // OpenConnection's status.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Rows with an empty or DBNull dml_indicator are skipped, as in the first
                    // loop.
                    if ((objDataRow["dml_indicator"].ToString() != "") && blnOK)
                    {
                        // This loop pairs with PCL0402A0_supplierR1V9. Each row's 92-slot array is
                        // parked on the manager's OraclParameters member, because SaveData below
                        // receives only the command name.
                        objODBManager.OraclParameters = PCL0402A0_supplierR1V9(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // A builder failure returns its status at once, leaving earlier rows
                        // uncommitted by this method.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData runs the procedure with the parameters stored above, and its
                        // status replaces the builder's status.
                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Reached only after every flagged row built and saved with SUCCESS. The returned
                // value is the status from the last save.
                objOraTransaction.Commit();
                return stringStatus;

            }
            catch (Exception objException)
            {
                // Exceptions raised in the loop, such as a missing Tables[0] or dml_indicator
                // column, are reported through the helper and yield a null return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(string);
            }
            finally
            {
                // Runs on every exit path, so the connection from OpenConnection is handed back
                // however the method ends.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Supplier
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public OracleParameter[] PCL0402A0_supplierR1V9(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder sends the same procedure name as the first builder but with a longer
            // list, so the procedure being called must accept exactly these 92 parameters in this
            // order.
            stringCommandText = "PCL0402A0.supplier";

            try
            {
                // The array has 92 slots. Indices 0 to 67 match the first builder, 68 to 83 hold
                // sixteen added fields, and the fixed tail moves from 69–76 to 84–91, so 84 plus
                // the 8 tail slots gives 92.
                var objOraParameters = new OracleParameter[92];

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // From this builder on, the id is trimmed, so " 1001 " is sent as "1001". Every
                // other text column keeps its surrounding spaces.
                objOraParameters[2].Value = objDataRow["id"].ToString().Trim();

                objOraParameters[3] = new OracleParameter("p_supl_be_id", OracleDbType.Varchar2);
                objOraParameters[3].Value = objDataRow["supl_be_id"].ToString();

                objOraParameters[4] = new OracleParameter("p_supl_id", OracleDbType.Varchar2);
                objOraParameters[4].Value = objDataRow["supl_id"].ToString();

                objOraParameters[5] = new OracleParameter("p_best_id", OracleDbType.Varchar2);
                objOraParameters[5].Value = objDataRow["best_id"].ToString();

                objOraParameters[6] = new OracleParameter("p_supl_level_id", OracleDbType.Varchar2);
                objOraParameters[6].Value = objDataRow["supl_level_id"].ToString();

                objOraParameters[7] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraParameters[7].Value = objDataRow["bepytt_id"].ToString();

                objOraParameters[8] = new OracleParameter("p_supl_level_no", OracleDbType.Double);
                // Blank text gives 0 and non-empty text is parsed under the current culture. Text
                // that is not a number throws and ends in this builder's catch.
                if (objDataRow["supl_level_no"].ToString().Length > 0)
                    objOraParameters[8].Value = Convert.ToDouble(objDataRow["supl_level_no"].ToString());
                else
                    objOraParameters[8].Value = 0;

                objOraParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParameters[9].Value = objDataRow["name"].ToString();

                objOraParameters[10] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraParameters[10].Value = objDataRow["short_name"].ToString();

                objOraParameters[11] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraParameters[11].Value = objDataRow["delivery_address"].ToString();

                objOraParameters[12] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraParameters[12].Value = objDataRow["billing_address"].ToString();

                objOraParameters[13] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParameters[13].Value = objDataRow["telephone"].ToString();

                objOraParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraParameters[14].Value = objDataRow["telephone_2"].ToString();

                objOraParameters[15] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParameters[15].Value = objDataRow["telephone_mobile"].ToString();

                objOraParameters[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraParameters[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraParameters[17] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParameters[17].Value = objDataRow["facsimile"].ToString();

                objOraParameters[18] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraParameters[18].Value = objDataRow["facsimile_2"].ToString();

                objOraParameters[19] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParameters[19].Value = objDataRow["contact_person"].ToString();

                objOraParameters[20] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraParameters[20].Value = objDataRow["contact_person_2"].ToString();

                objOraParameters[21] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParameters[21].Value = objDataRow["website_address"].ToString();

                objOraParameters[22] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraParameters[22].Value = objDataRow["email_address"].ToString();

                objOraParameters[23] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraParameters[23].Value = objDataRow["email_address_2"].ToString();

                objOraParameters[24] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // The birthdate rule is the same as in the first builder. A failed conversion
                // returns null at once, so no later slot is filled and the calling loop stops on
                // the status.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraParameters[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[24].Value = null;
                }

                objOraParameters[25] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameters[25].Value = objDataRow["remarks"].ToString();

                objOraParameters[26] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraParameters[26].Value = objDataRow["bezon_id"].ToString();

                objOraParameters[27] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraParameters[27].Value = objDataRow["bezont_id"].ToString();

                objOraParameters[28] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParameters[28].Value = objDataRow["becty_id"].ToString();

                objOraParameters[29] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParameters[29].Value = objDataRow["city"].ToString();

                objOraParameters[30] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParameters[30].Value = objDataRow["zip_code"].ToString();

                objOraParameters[31] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraParameters[31].Value = objDataRow["becty_id_1"].ToString();

                objOraParameters[32] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objOraParameters[32].Value = objDataRow["city_1"].ToString();

                objOraParameters[33] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objOraParameters[33].Value = objDataRow["zip_code_1"].ToString();

                objOraParameters[34] = new OracleParameter("p_sup_lot_id", OracleDbType.Varchar2);
                objOraParameters[34].Value = objDataRow["sup_lot_id"].ToString();

                objOraParameters[35] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraParameters[35].Value = objDataRow["level1"].ToString();

                objOraParameters[36] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraParameters[36].Value = objDataRow["level2"].ToString();

                objOraParameters[37] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraParameters[37].Value = objDataRow["level3"].ToString();

                objOraParameters[38] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraParameters[38].Value = objDataRow["level4"].ToString();

                objOraParameters[39] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraParameters[39].Value = objDataRow["level5"].ToString();

                // The reference helper again owns indices 40 to 54. The fixed fields in this
                // builder keep the first builder's positions, so the helper's block stays in the
                // same place.
                objCommonFunction.ReferenceFieldInfo(40, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[55] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameters[55].Value = objDataRow["delmark"].ToString();

                objOraParameters[56] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameters[56].Value = "UNSEND";

                objOraParameters[57] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameters[57].Value = "APPLICATION";

                // The audit helper owns indices 58 to 63, as in every builder here. This builder
                // next writes slot 64.
                objCommonFunction.AuditTrialInfo(58, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[64] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParameters[64].Value = objDataRow["district"].ToString();

                objOraParameters[65] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objOraParameters[65].Value = objDataRow["district_1"].ToString();

                objOraParameters[66] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParameters[66].Value = objDataRow["bectyl_id"].ToString();

                objOraParameters[67] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objOraParameters[67].Value = objDataRow["bectyl_id_1"].ToString();

                // credit_limit, target_amt, pct and lead_days follow the same blank-means-0 rule
                // as supl_level_no. For example, an empty credit_limit is stored as 0, and
                // "2500.75" is stored as 2500.75 where the current culture uses a dot as the
                // decimal separator.
                objOraParameters[68] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOraParameters[68].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOraParameters[68].Value = 0;

                objOraParameters[69] = new OracleParameter("p_target_amt", OracleDbType.Double);
                if (objDataRow["target_amt"].ToString().Length > 0)
                    objOraParameters[69].Value = Convert.ToDouble(objDataRow["target_amt"].ToString());
                else
                    objOraParameters[69].Value = 0;

                objOraParameters[70] = new OracleParameter("p_pct", OracleDbType.Double);
                if (objDataRow["pct"].ToString().Length > 0)
                    objOraParameters[70].Value = Convert.ToDouble(objDataRow["pct"].ToString());
                else
                    objOraParameters[70].Value = 0;

                objOraParameters[71] = new OracleParameter("p_buyer", OracleDbType.Varchar2);
                objOraParameters[71].Value = objDataRow["buyer"].ToString();

                objOraParameters[72] = new OracleParameter("p_buyer_1", OracleDbType.Varchar2);
                objOraParameters[72].Value = objDataRow["buyer_1"].ToString();

                objOraParameters[73] = new OracleParameter("p_lead_days", OracleDbType.Double);
                if (objDataRow["lead_days"].ToString().Length > 0)
                    objOraParameters[73].Value = Convert.ToDouble(objDataRow["lead_days"].ToString());
                else
                    objOraParameters[73].Value = 0;

                objOraParameters[74] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraParameters[74].Value = objDataRow["document_attached"].ToString();

                objOraParameters[75] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParameters[75].Value = objDataRow["becur_id"].ToString();

                objOraParameters[76] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOraParameters[76].Value = objDataRow["credit_terms"].ToString();

                objOraParameters[77] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOraParameters[77].Value = objDataRow["tax_type"].ToString();

                // sl_id moves to 78 here, after the added numeric and text fields. The first
                // builder sends it at 68.
                objOraParameters[78] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOraParameters[78].Value = objDataRow["sl_id"].ToString();

                objOraParameters[79] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
                objOraParameters[79].Value = objDataRow["exrate_flag"].ToString();

                objOraParameters[80] = new OracleParameter("p_gst_reg_no", OracleDbType.Varchar2);
                objOraParameters[80].Value = objDataRow["gst_reg_no"].ToString();

                objOraParameters[81] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraParameters[81].Value = objDataRow["price_book_id"].ToString();

                objOraParameters[82] = new OracleParameter("p_bank_details", OracleDbType.Varchar2);
                objOraParameters[82].Value = objDataRow["bank_details"].ToString();

                objOraParameters[83] = new OracleParameter("p_price_type", OracleDbType.Varchar2);
                objOraParameters[83].Value = objDataRow["price_type"].ToString();

                objOraParameters[84] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				// The tail starts at 84 in this builder. Its order and fixed values match the
				// first builder.
				objOraParameters[84].Value =	"COLLABORATION";

				objOraParameters[85]	= new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameters[85].Value = "Y";

			    objOraParameters[86]	= new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameters[86].Value = objDataRow["rowid"].ToString();

                objOraParameters[87]	= new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N. The calling loop commits its transaction once after all rows.
                objOraParameters[87].Value = "N";

                objOraParameters[88]	= new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[88].Direction = ParameterDirection.InputOutput;
                // The error parameters keep their sizes of 100, 4000 and 4000 characters, as in
                // every builder here.
                objOraParameters[88].Value = stringErrorCode;

                objOraParameters[89] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[89].Direction = ParameterDirection.InputOutput;
                objOraParameters[89].Value = stringErrorMsg;

                objOraParameters[90] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[90].Direction = ParameterDirection.InputOutput;
                objOraParameters[90].Value = stringErrorDetails;

                objOraParameters[91] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // dml_indicator closes the array at index 91, the last of the 92 slots.
                objOraParameters[91].Value = objDataRow["dml_indicator"].ToString();

                // SUCCESS is set only after every slot is filled. Any earlier return kept the
                // status from the failing helper or conversion.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParameters;
            }
            catch (Exception objException)
            {
                // Number-parsing failures and missing columns land here. The helper sets the
                // status that the calling loop then stops on.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(OracleParameter[]);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Save Supplier
        /// PCL0402A0
        /// </summary>
        public string PCL0402_SupplierManipulationR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This is the same save loop again, paired with the 117-slot builder below, which also
            // sends extra contacts, validity and approval dates, and status fields.
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnOK = true;

            try
            {
                // A failed open returns before any transaction starts, and the connection is still
                // released in finally.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                // As before, one transaction spans every flagged row of the table.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is used. An empty table leads straight to Commit.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // A row is saved only when its dml_indicator is non-empty.
                    if ((objDataRow["dml_indicator"].ToString() != "") && blnOK)
                    {
                        // This loop pairs with PCL0402A0_supplierR1V20, whose array is stored on
                        // the manager before SaveData runs.
                        objODBManager.OraclParameters = PCL0402A0_supplierR1V20(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // A null array from the builder always comes with a status checked here,
                        // so SaveData never runs on it.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData uses the parameters stored above and overwrites stringStatus
                        // with its own result.
                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit is reached only when every flagged row saved with SUCCESS.
                objOraTransaction.Commit();
                return stringStatus;

            }
            catch (Exception objException)
            {
                // Exceptions raised in the loop itself are reported through the helper, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(string);
            }
            finally
            {
                // Runs on every exit, including the early returns above.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Supplier
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public OracleParameter[] PCL0402A0_supplierR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name is unchanged, but the list is longer again: 117 parameters that
            // the procedure must accept in this exact order.
            stringCommandText = "PCL0402A0.supplier";

            try
            {
                // The array has 117 slots. Indices 0 to 83 match the 92-slot builder, 84 to 108
                // hold twenty-five added fields, and the tail sits at 109 to 116, so 109 plus 8
                // gives 117.
                var objOraParameters = new OracleParameter[117];

                // The return value stays at slot 0 in every builder, ahead of all inputs.
                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The entity id comes from stringInfo[1], as in every method of this class.
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The id is trimmed, as in the 92-slot builder.
                objOraParameters[2].Value = objDataRow["id"].ToString().Trim();

                objOraParameters[3] = new OracleParameter("p_supl_be_id", OracleDbType.Varchar2);
                objOraParameters[3].Value = objDataRow["supl_be_id"].ToString();

                objOraParameters[4] = new OracleParameter("p_supl_id", OracleDbType.Varchar2);
                objOraParameters[4].Value = objDataRow["supl_id"].ToString();

                objOraParameters[5] = new OracleParameter("p_best_id", OracleDbType.Varchar2);
                objOraParameters[5].Value = objDataRow["best_id"].ToString();

                objOraParameters[6] = new OracleParameter("p_supl_level_id", OracleDbType.Varchar2);
                objOraParameters[6].Value = objDataRow["supl_level_id"].ToString();

                objOraParameters[7] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraParameters[7].Value = objDataRow["bepytt_id"].ToString();

                objOraParameters[8] = new OracleParameter("p_supl_level_no", OracleDbType.Double);
                // The blank-means-0 rule applies. A value such as "7" is sent as 7.0.
                if (objDataRow["supl_level_no"].ToString().Length > 0)
                    objOraParameters[8].Value = Convert.ToDouble(objDataRow["supl_level_no"].ToString());
                else
                    objOraParameters[8].Value = 0;

                objOraParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParameters[9].Value = objDataRow["name"].ToString();

                objOraParameters[10] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraParameters[10].Value = objDataRow["short_name"].ToString();

                objOraParameters[11] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraParameters[11].Value = objDataRow["delivery_address"].ToString();

                objOraParameters[12] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraParameters[12].Value = objDataRow["billing_address"].ToString();

                objOraParameters[13] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParameters[13].Value = objDataRow["telephone"].ToString();

                objOraParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraParameters[14].Value = objDataRow["telephone_2"].ToString();

                objOraParameters[15] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParameters[15].Value = objDataRow["telephone_mobile"].ToString();

                objOraParameters[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraParameters[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraParameters[17] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParameters[17].Value = objDataRow["facsimile"].ToString();

                objOraParameters[18] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraParameters[18].Value = objDataRow["facsimile_2"].ToString();

                objOraParameters[19] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParameters[19].Value = objDataRow["contact_person"].ToString();

                objOraParameters[20] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraParameters[20].Value = objDataRow["contact_person_2"].ToString();

                objOraParameters[21] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParameters[21].Value = objDataRow["website_address"].ToString();

                objOraParameters[22] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraParameters[22].Value = objDataRow["email_address"].ToString();

                objOraParameters[23] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraParameters[23].Value = objDataRow["email_address_2"].ToString();

                objOraParameters[24] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // A birthdate conversion failure returns null before any of the added fields are
                // built.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraParameters[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[24].Value = null;
                }

                objOraParameters[25] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameters[25].Value = objDataRow["remarks"].ToString();

                objOraParameters[26] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraParameters[26].Value = objDataRow["bezon_id"].ToString();

                objOraParameters[27] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraParameters[27].Value = objDataRow["bezont_id"].ToString();

                objOraParameters[28] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParameters[28].Value = objDataRow["becty_id"].ToString();

                objOraParameters[29] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParameters[29].Value = objDataRow["city"].ToString();

                objOraParameters[30] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParameters[30].Value = objDataRow["zip_code"].ToString();

                objOraParameters[31] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraParameters[31].Value = objDataRow["becty_id_1"].ToString();

                objOraParameters[32] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objOraParameters[32].Value = objDataRow["city_1"].ToString();

                objOraParameters[33] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objOraParameters[33].Value = objDataRow["zip_code_1"].ToString();

                objOraParameters[34] = new OracleParameter("p_sup_lot_id", OracleDbType.Varchar2);
                objOraParameters[34].Value = objDataRow["sup_lot_id"].ToString();

                objOraParameters[35] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraParameters[35].Value = objDataRow["level1"].ToString();

                objOraParameters[36] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraParameters[36].Value = objDataRow["level2"].ToString();

                objOraParameters[37] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraParameters[37].Value = objDataRow["level3"].ToString();

                objOraParameters[38] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraParameters[38].Value = objDataRow["level4"].ToString();

                objOraParameters[39] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraParameters[39].Value = objDataRow["level5"].ToString();

                // The reference helper's block stays at indices 40 to 54. The fields in this
                // builder keep the earlier positions up to 83 so that block does not move.
                objCommonFunction.ReferenceFieldInfo(40, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[55] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameters[55].Value = objDataRow["delmark"].ToString();

                objOraParameters[56] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameters[56].Value = "UNSEND";

                objOraParameters[57] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameters[57].Value = "APPLICATION";

                // The audit helper still owns indices 58 to 63.
                objCommonFunction.AuditTrialInfo(58, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[64] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParameters[64].Value = objDataRow["district"].ToString();

                objOraParameters[65] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objOraParameters[65].Value = objDataRow["district_1"].ToString();

                objOraParameters[66] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParameters[66].Value = objDataRow["bectyl_id"].ToString();

                objOraParameters[67] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objOraParameters[67].Value = objDataRow["bectyl_id_1"].ToString();

                objOraParameters[68] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                // The credit and target amounts, pct and lead_days each fall back to 0 when blank.
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOraParameters[68].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOraParameters[68].Value = 0;

                objOraParameters[69] = new OracleParameter("p_target_amt", OracleDbType.Double);
                if (objDataRow["target_amt"].ToString().Length > 0)
                    objOraParameters[69].Value = Convert.ToDouble(objDataRow["target_amt"].ToString());
                else
                    objOraParameters[69].Value = 0;

                objOraParameters[70] = new OracleParameter("p_pct", OracleDbType.Double);
                if (objDataRow["pct"].ToString().Length > 0)
                    objOraParameters[70].Value = Convert.ToDouble(objDataRow["pct"].ToString());
                else
                    objOraParameters[70].Value = 0;

                objOraParameters[71] = new OracleParameter("p_buyer", OracleDbType.Varchar2);
                objOraParameters[71].Value = objDataRow["buyer"].ToString();

                objOraParameters[72] = new OracleParameter("p_buyer_1", OracleDbType.Varchar2);
                objOraParameters[72].Value = objDataRow["buyer_1"].ToString();

                objOraParameters[73] = new OracleParameter("p_lead_days", OracleDbType.Double);
                if (objDataRow["lead_days"].ToString().Length > 0)
                    objOraParameters[73].Value = Convert.ToDouble(objDataRow["lead_days"].ToString());
                else
                    objOraParameters[73].Value = 0;

                objOraParameters[74] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraParameters[74].Value = objDataRow["document_attached"].ToString();

                objOraParameters[75] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParameters[75].Value = objDataRow["becur_id"].ToString();

                objOraParameters[76] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOraParameters[76].Value = objDataRow["credit_terms"].ToString();

                objOraParameters[77] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOraParameters[77].Value = objDataRow["tax_type"].ToString();

                // sl_id stays at 78, matching the 92-slot builder.
                objOraParameters[78] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOraParameters[78].Value = objDataRow["sl_id"].ToString();

                objOraParameters[79] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
                objOraParameters[79].Value = objDataRow["exrate_flag"].ToString();

                objOraParameters[80] = new OracleParameter("p_gst_reg_no", OracleDbType.Varchar2);
                objOraParameters[80].Value = objDataRow["gst_reg_no"].ToString();

                objOraParameters[81] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraParameters[81].Value = objDataRow["price_book_id"].ToString();

                objOraParameters[82] = new OracleParameter("p_bank_details", OracleDbType.Varchar2);
                objOraParameters[82].Value = objDataRow["bank_details"].ToString();

                objOraParameters[83] = new OracleParameter("p_price_type", OracleDbType.Varchar2);
                objOraParameters[83].Value = objDataRow["price_type"].ToString();

                // The added block starts here at 84, in the slot the 92-slot builder gave to
                // g_module_name.
                objOraParameters[84] = new OracleParameter("p_preferred_supplier_flag", OracleDbType.Varchar2);
                objOraParameters[84].Value = objDataRow["preferred_supplier_flag"].ToString();

                objOraParameters[85] = new OracleParameter("p_minimum_order_qty", OracleDbType.Double);
                // minimum_order_qty joins the numeric fields: empty text sends 0, and text such as
                // "12" sends 12.0.
                if (objDataRow["minimum_order_qty"].ToString().Length > 0)
                    objOraParameters[85].Value = Convert.ToDouble(objDataRow["minimum_order_qty"].ToString());
                else
                    objOraParameters[85].Value = 0;

                objOraParameters[86] = new OracleParameter("p_telephone_3", OracleDbType.Varchar2);
                objOraParameters[86].Value = objDataRow["telephone_3"].ToString();

                objOraParameters[87] = new OracleParameter("p_telephone_4", OracleDbType.Varchar2);
                objOraParameters[87].Value = objDataRow["telephone_4"].ToString();

                objOraParameters[88] = new OracleParameter("p_contact_person_3", OracleDbType.Varchar2);
                objOraParameters[88].Value = objDataRow["contact_person_3"].ToString();

                objOraParameters[89] = new OracleParameter("p_contact_person_4", OracleDbType.Varchar2);
                objOraParameters[89].Value = objDataRow["contact_person_4"].ToString();

                objOraParameters[90] = new OracleParameter("p_email_address_3", OracleDbType.Varchar2);
                objOraParameters[90].Value = objDataRow["email_address_3"].ToString();

                objOraParameters[91] = new OracleParameter("p_email_address_4", OracleDbType.Varchar2);
                objOraParameters[91].Value = objDataRow["email_address_4"].ToString();

                objOraParameters[92] = new OracleParameter("p_practical_term", OracleDbType.Varchar2);
                objOraParameters[92].Value = objDataRow["practical_term"].ToString();

                objOraParameters[93] = new OracleParameter("p_communication_type", OracleDbType.Varchar2);
                objOraParameters[93].Value = objDataRow["communication_type"].ToString();

                objOraParameters[94] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                // valid_from_date, valid_to_date and approval_date follow the birthdate rule. This
                // method does not compare the from and to dates; each is converted and sent on its
                // own.
                if (objDataRow["valid_from_date"].ToString() != "")
                {
                    objOraParameters[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[94].Value = null;
                }

                objOraParameters[95] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                // An empty valid_to_date leaves this Date parameter with a null value. A failed
                // conversion returns null before the approval fields are built.
                if (objDataRow["valid_to_date"].ToString() != "")
                {
                    objOraParameters[95].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[95].Value = null;
                }

                // The approval and process fields are sent as plain row text, with no defaults
                // applied here.
                objOraParameters[96] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objOraParameters[96].Value = objDataRow["approval_status"].ToString();

                objOraParameters[97] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objOraParameters[97].Value = objDataRow["approval_remarks"].ToString();

                objOraParameters[98] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraParameters[98].Value = objDataRow["trans_status"].ToString();

                objOraParameters[99] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOraParameters[99].Value = objDataRow["process_status"].ToString();

                objOraParameters[100] = new OracleParameter("p_supplier_typ_app_req", OracleDbType.Varchar2);
                objOraParameters[100].Value = objDataRow["supplier_typ_app_req"].ToString();

                objOraParameters[101] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objOraParameters[101].Value = objDataRow["approval_code"].ToString();

                objOraParameters[102] = new OracleParameter("p_approval_date", OracleDbType.Date);
                // approval_date is the last of the four dates in this builder, and its conversion
                // failure also ends the build with the helper's status.
                if (objDataRow["approval_date"].ToString() != "")
                {
                    objOraParameters[102].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[102].Value = null;
                }

                objOraParameters[103] = new OracleParameter("p_email_address_5", OracleDbType.Varchar2);
                objOraParameters[103].Value = objDataRow["email_address_5"].ToString();

                objOraParameters[104] = new OracleParameter("p_email_address_6", OracleDbType.Varchar2);
                objOraParameters[104].Value = objDataRow["email_address_6"].ToString();

                objOraParameters[105] = new OracleParameter("p_telephone_5", OracleDbType.Varchar2);
                objOraParameters[105].Value = objDataRow["telephone_5"].ToString();

                objOraParameters[106] = new OracleParameter("p_telephone_6", OracleDbType.Varchar2);
                objOraParameters[106].Value = objDataRow["telephone_6"].ToString();

                objOraParameters[107] = new OracleParameter("p_contact_person_5", OracleDbType.Varchar2);
                objOraParameters[107].Value = objDataRow["contact_person_5"].ToString();

                objOraParameters[108] = new OracleParameter("p_contact_person_6", OracleDbType.Varchar2);
                objOraParameters[108].Value = objDataRow["contact_person_6"].ToString();

                // The fixed tail starts at 109 here, straight after contact_person_6 at 108.
                objOraParameters[109] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraParameters[109].Value =	"COLLABORATION";

				objOraParameters[110]	= new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameters[110].Value = "Y";

			    objOraParameters[111]	= new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameters[111].Value = objDataRow["rowid"].ToString();

                objOraParameters[112]	= new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit stays N, and the calling loop commits once after the last row.
                objOraParameters[112].Value = "N";

                // The error parameters start from the class's error fields and give the procedure
                // 100, 4000 and 4000 characters to write back into.
                objOraParameters[113]	= new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[113].Direction = ParameterDirection.InputOutput;
                objOraParameters[113].Value = stringErrorCode;

                objOraParameters[114] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[114].Direction = ParameterDirection.InputOutput;
                objOraParameters[114].Value = stringErrorMsg;

                objOraParameters[115] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[115].Direction = ParameterDirection.InputOutput;
                objOraParameters[115].Value = stringErrorDetails;

                // dml_indicator is the last slot, index 116 of 117.
                objOraParameters[116] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameters[116].Value = objDataRow["dml_indicator"].ToString();

                // Reaching this line means every slot, including those filled by the helpers, was
                // set without a failed status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParameters;
            }
            catch (Exception objException)
            {
                // Parsing failures and missing columns end here with a null array and the helper's
                // status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(OracleParameter[]);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Save Supplier
        /// PCL0402A0
        /// </summary>
        public string PCL0402_SupplierManipulationR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This save loop pairs with the 118-slot builder below. That builder matches the
            // 117-slot one with delivery_option added.
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnOK = true;

            try
            {
                // Opening can fail before a transaction exists, and the finally block still
                // disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction covers all flagged rows of Tables[0].
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // An empty table runs no saves and still commits.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Rows whose dml_indicator is empty or DBNull are skipped.
                    if ((objDataRow["dml_indicator"].ToString() != "") && blnOK)
                    {
                        // This loop pairs with PCL0402A0_supplierR1V21. Its array reaches SaveData
                        // through the manager's OraclParameters member.
                        objODBManager.OraclParameters = PCL0402A0_supplierR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // A builder failure ends the method with the builder's status.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData's status replaces the builder's and is checked before the next
                        // row.
                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        // A failed save on any row returns immediately, so later rows are not
                        // attempted.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit runs once, after the last row.
                objOraTransaction.Commit();
                return stringStatus;

            }
            catch (Exception objException)
            {
                // Exceptions raised in the loop are turned into a status by the helper, and null
                // is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(string);
            }
            finally
            {
                // The connection is disposed on every path out of the method.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Supplier
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public OracleParameter[] PCL0402A0_supplierR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same procedure name with 118 parameters. The only change from the 117-slot list is
            // p_delivery_option at 109.
            stringCommandText = "PCL0402A0.supplier";

            try
            {
                // The array has 118 slots. Indices 0 to 108 match the 117-slot builder,
                // delivery_option takes 109, and the tail shifts to 110 to 117.
                var objOraParameters = new OracleParameter[118];

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The id is trimmed before sending.
                objOraParameters[2].Value = objDataRow["id"].ToString().Trim();

                objOraParameters[3] = new OracleParameter("p_supl_be_id", OracleDbType.Varchar2);
                objOraParameters[3].Value = objDataRow["supl_be_id"].ToString();

                objOraParameters[4] = new OracleParameter("p_supl_id", OracleDbType.Varchar2);
                objOraParameters[4].Value = objDataRow["supl_id"].ToString();

                objOraParameters[5] = new OracleParameter("p_best_id", OracleDbType.Varchar2);
                objOraParameters[5].Value = objDataRow["best_id"].ToString();

                objOraParameters[6] = new OracleParameter("p_supl_level_id", OracleDbType.Varchar2);
                objOraParameters[6].Value = objDataRow["supl_level_id"].ToString();

                objOraParameters[7] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraParameters[7].Value = objDataRow["bepytt_id"].ToString();

                objOraParameters[8] = new OracleParameter("p_supl_level_no", OracleDbType.Double);
                // A blank supl_level_no becomes 0.
                if (objDataRow["supl_level_no"].ToString().Length > 0)
                    objOraParameters[8].Value = Convert.ToDouble(objDataRow["supl_level_no"].ToString());
                else
                    objOraParameters[8].Value = 0;

                objOraParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParameters[9].Value = objDataRow["name"].ToString();

                objOraParameters[10] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraParameters[10].Value = objDataRow["short_name"].ToString();

                objOraParameters[11] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraParameters[11].Value = objDataRow["delivery_address"].ToString();

                objOraParameters[12] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraParameters[12].Value = objDataRow["billing_address"].ToString();

                objOraParameters[13] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParameters[13].Value = objDataRow["telephone"].ToString();

                objOraParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraParameters[14].Value = objDataRow["telephone_2"].ToString();

                objOraParameters[15] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParameters[15].Value = objDataRow["telephone_mobile"].ToString();

                objOraParameters[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraParameters[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraParameters[17] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParameters[17].Value = objDataRow["facsimile"].ToString();

                objOraParameters[18] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraParameters[18].Value = objDataRow["facsimile_2"].ToString();

                objOraParameters[19] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParameters[19].Value = objDataRow["contact_person"].ToString();

                objOraParameters[20] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraParameters[20].Value = objDataRow["contact_person_2"].ToString();

                objOraParameters[21] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParameters[21].Value = objDataRow["website_address"].ToString();

                objOraParameters[22] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraParameters[22].Value = objDataRow["email_address"].ToString();

                objOraParameters[23] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraParameters[23].Value = objDataRow["email_address_2"].ToString();

                objOraParameters[24] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // A birthdate conversion failure returns null with the helper's status.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraParameters[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[24].Value = null;
                }

                objOraParameters[25] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameters[25].Value = objDataRow["remarks"].ToString();

                objOraParameters[26] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraParameters[26].Value = objDataRow["bezon_id"].ToString();

                objOraParameters[27] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraParameters[27].Value = objDataRow["bezont_id"].ToString();

                objOraParameters[28] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParameters[28].Value = objDataRow["becty_id"].ToString();

                objOraParameters[29] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParameters[29].Value = objDataRow["city"].ToString();

                objOraParameters[30] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParameters[30].Value = objDataRow["zip_code"].ToString();

                objOraParameters[31] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraParameters[31].Value = objDataRow["becty_id_1"].ToString();

                objOraParameters[32] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objOraParameters[32].Value = objDataRow["city_1"].ToString();

                objOraParameters[33] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objOraParameters[33].Value = objDataRow["zip_code_1"].ToString();

                objOraParameters[34] = new OracleParameter("p_sup_lot_id", OracleDbType.Varchar2);
                objOraParameters[34].Value = objDataRow["sup_lot_id"].ToString();

                objOraParameters[35] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraParameters[35].Value = objDataRow["level1"].ToString();

                objOraParameters[36] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraParameters[36].Value = objDataRow["level2"].ToString();

                objOraParameters[37] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraParameters[37].Value = objDataRow["level3"].ToString();

                objOraParameters[38] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraParameters[38].Value = objDataRow["level4"].ToString();

                objOraParameters[39] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraParameters[39].Value = objDataRow["level5"].ToString();

                // The reference helper keeps indices 40 to 54.
                objCommonFunction.ReferenceFieldInfo(40, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[55] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameters[55].Value = objDataRow["delmark"].ToString();

                objOraParameters[56] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameters[56].Value = "UNSEND";

                objOraParameters[57] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameters[57].Value = "APPLICATION";

                // The audit helper keeps indices 58 to 63.
                objCommonFunction.AuditTrialInfo(58, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[64] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParameters[64].Value = objDataRow["district"].ToString();

                objOraParameters[65] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objOraParameters[65].Value = objDataRow["district_1"].ToString();

                objOraParameters[66] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParameters[66].Value = objDataRow["bectyl_id"].ToString();

                objOraParameters[67] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objOraParameters[67].Value = objDataRow["bectyl_id_1"].ToString();

                objOraParameters[68] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                // Blank credit_limit sends 0. Other text is parsed under the current culture, and
                // unparseable text throws into the catch.
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOraParameters[68].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOraParameters[68].Value = 0;

                objOraParameters[69] = new OracleParameter("p_target_amt", OracleDbType.Double);
                if (objDataRow["target_amt"].ToString().Length > 0)
                    objOraParameters[69].Value = Convert.ToDouble(objDataRow["target_amt"].ToString());
                else
                    objOraParameters[69].Value = 0;

                objOraParameters[70] = new OracleParameter("p_pct", OracleDbType.Double);
                if (objDataRow["pct"].ToString().Length > 0)
                    objOraParameters[70].Value = Convert.ToDouble(objDataRow["pct"].ToString());
                else
                    objOraParameters[70].Value = 0;

                objOraParameters[71] = new OracleParameter("p_buyer", OracleDbType.Varchar2);
                objOraParameters[71].Value = objDataRow["buyer"].ToString();

                objOraParameters[72] = new OracleParameter("p_buyer_1", OracleDbType.Varchar2);
                objOraParameters[72].Value = objDataRow["buyer_1"].ToString();

                objOraParameters[73] = new OracleParameter("p_lead_days", OracleDbType.Double);
                if (objDataRow["lead_days"].ToString().Length > 0)
                    objOraParameters[73].Value = Convert.ToDouble(objDataRow["lead_days"].ToString());
                else
                    objOraParameters[73].Value = 0;

                objOraParameters[74] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraParameters[74].Value = objDataRow["document_attached"].ToString();

                objOraParameters[75] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParameters[75].Value = objDataRow["becur_id"].ToString();

                objOraParameters[76] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOraParameters[76].Value = objDataRow["credit_terms"].ToString();

                objOraParameters[77] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOraParameters[77].Value = objDataRow["tax_type"].ToString();

                // sl_id stays at 78, as in the 92- and 117-slot builders.
                objOraParameters[78] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOraParameters[78].Value = objDataRow["sl_id"].ToString();

                objOraParameters[79] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
                objOraParameters[79].Value = objDataRow["exrate_flag"].ToString();

                objOraParameters[80] = new OracleParameter("p_gst_reg_no", OracleDbType.Varchar2);
                objOraParameters[80].Value = objDataRow["gst_reg_no"].ToString();

                objOraParameters[81] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraParameters[81].Value = objDataRow["price_book_id"].ToString();

                objOraParameters[82] = new OracleParameter("p_bank_details", OracleDbType.Varchar2);
                objOraParameters[82].Value = objDataRow["bank_details"].ToString();

                objOraParameters[83] = new OracleParameter("p_price_type", OracleDbType.Varchar2);
                objOraParameters[83].Value = objDataRow["price_type"].ToString();

                objOraParameters[84] = new OracleParameter("p_preferred_supplier_flag", OracleDbType.Varchar2);
                objOraParameters[84].Value = objDataRow["preferred_supplier_flag"].ToString();

                // A blank minimum_order_qty becomes 0.
                objOraParameters[85] = new OracleParameter("p_minimum_order_qty", OracleDbType.Double);
                if (objDataRow["minimum_order_qty"].ToString().Length > 0)
                    objOraParameters[85].Value = Convert.ToDouble(objDataRow["minimum_order_qty"].ToString());
                else
                    objOraParameters[85].Value = 0;

                objOraParameters[86] = new OracleParameter("p_telephone_3", OracleDbType.Varchar2);
                objOraParameters[86].Value = objDataRow["telephone_3"].ToString();

                objOraParameters[87] = new OracleParameter("p_telephone_4", OracleDbType.Varchar2);
                objOraParameters[87].Value = objDataRow["telephone_4"].ToString();

                objOraParameters[88] = new OracleParameter("p_contact_person_3", OracleDbType.Varchar2);
                objOraParameters[88].Value = objDataRow["contact_person_3"].ToString();

                objOraParameters[89] = new OracleParameter("p_contact_person_4", OracleDbType.Varchar2);
                objOraParameters[89].Value = objDataRow["contact_person_4"].ToString();

                objOraParameters[90] = new OracleParameter("p_email_address_3", OracleDbType.Varchar2);
                objOraParameters[90].Value = objDataRow["email_address_3"].ToString();

                objOraParameters[91] = new OracleParameter("p_email_address_4", OracleDbType.Varchar2);
                objOraParameters[91].Value = objDataRow["email_address_4"].ToString();

                objOraParameters[92] = new OracleParameter("p_practical_term", OracleDbType.Varchar2);
                objOraParameters[92].Value = objDataRow["practical_term"].ToString();

                objOraParameters[93] = new OracleParameter("p_communication_type", OracleDbType.Varchar2);
                objOraParameters[93].Value = objDataRow["communication_type"].ToString();

                objOraParameters[94] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                // valid_from_date converts through the helper, and empty text leaves a null value.
                if (objDataRow["valid_from_date"].ToString() != "")
                {
                    objOraParameters[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[94].Value = null;
                }

                objOraParameters[95] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                // valid_to_date follows the same rule, independent of valid_from_date.
                if (objDataRow["valid_to_date"].ToString() != "")
                {
                    objOraParameters[95].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[95].Value = null;
                }

                objOraParameters[96] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                objOraParameters[96].Value = objDataRow["approval_status"].ToString();

                objOraParameters[97] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objOraParameters[97].Value = objDataRow["approval_remarks"].ToString();

                objOraParameters[98] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraParameters[98].Value = objDataRow["trans_status"].ToString();

                objOraParameters[99] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                objOraParameters[99].Value = objDataRow["process_status"].ToString();

                objOraParameters[100] = new OracleParameter("p_supplier_typ_app_req", OracleDbType.Varchar2);
                objOraParameters[100].Value = objDataRow["supplier_typ_app_req"].ToString();

                objOraParameters[101] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                objOraParameters[101].Value = objDataRow["approval_code"].ToString();

                objOraParameters[102] = new OracleParameter("p_approval_date", OracleDbType.Date);
                // An approval_date conversion failure ends the build before delivery_option and
                // the tail are filled.
                if (objDataRow["approval_date"].ToString() != "")
                {
                    objOraParameters[102].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[102].Value = null;
                }

                objOraParameters[103] = new OracleParameter("p_email_address_5", OracleDbType.Varchar2);
                objOraParameters[103].Value = objDataRow["email_address_5"].ToString();

                objOraParameters[104] = new OracleParameter("p_email_address_6", OracleDbType.Varchar2);
                objOraParameters[104].Value = objDataRow["email_address_6"].ToString();

                objOraParameters[105] = new OracleParameter("p_telephone_5", OracleDbType.Varchar2);
                objOraParameters[105].Value = objDataRow["telephone_5"].ToString();

                objOraParameters[106] = new OracleParameter("p_telephone_6", OracleDbType.Varchar2);
                objOraParameters[106].Value = objDataRow["telephone_6"].ToString();

                objOraParameters[107] = new OracleParameter("p_contact_person_5", OracleDbType.Varchar2);
                objOraParameters[107].Value = objDataRow["contact_person_5"].ToString();

                objOraParameters[108] = new OracleParameter("p_contact_person_6", OracleDbType.Varchar2);
                objOraParameters[108].Value = objDataRow["contact_person_6"].ToString();

                // delivery_option is the single field this builder adds. It sits at 109, where the
                // 117-slot builder starts its tail.
                objOraParameters[109] = new OracleParameter("p_delivery_option", OracleDbType.Varchar2);
                objOraParameters[109].Value = objDataRow["delivery_option"].ToString();

                // Because of that one insertion, the fixed tail starts at 110 here.
                objOraParameters[110] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraParameters[110].Value =	"COLLABORATION";

				objOraParameters[111]	= new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameters[111].Value = "Y";

			    objOraParameters[112]	= new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The rowid column must exist in the row, or ToString's lookup throws.
                objOraParameters[112].Value = objDataRow["rowid"].ToString();

                objOraParameters[113]	= new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N here too, and the calling loop commits after all rows.
                objOraParameters[113].Value = "N";

                objOraParameters[114]	= new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[114].Direction = ParameterDirection.InputOutput;
                objOraParameters[114].Value = stringErrorCode;

                objOraParameters[115] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[115].Direction = ParameterDirection.InputOutput;
                objOraParameters[115].Value = stringErrorMsg;

                objOraParameters[116] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[116].Direction = ParameterDirection.InputOutput;
                objOraParameters[116].Value = stringErrorDetails;

                // dml_indicator fills the last slot, index 117 of 118.
                objOraParameters[117] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameters[117].Value = objDataRow["dml_indicator"].ToString();

                // SUCCESS is set only after the whole array is built.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParameters;
            }
            catch (Exception objException)
            {
                // Failures during the build come back as a null array with the helper's status.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(OracleParameter[]);
            }
            finally
            {
            }
        }



        /// <summary>
        /// Save Supplier
        /// PCL0402A0
        /// </summary>
        public string PCL0402_SupplierManipulationR1V23(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This save loop pairs with the 94-slot builder below. That builder extends the
            // 92-slot list with the two area fields and none of the 117-slot additions.
            OracleTransaction objOraTransaction;
            DataRow objDataRow;
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnOK = true;

            try
            {
                // A failed open returns its status before any transaction is created.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction covers every flagged row.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read. An empty table goes straight to Commit.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];

                    // Rows with an empty dml_indicator are skipped.
                    if ((objDataRow["dml_indicator"].ToString() != "") && blnOK)
                    {
                        // This loop pairs with PCL0402A0_supplierR1V23. Its array is placed on the
                        // manager before SaveData runs.
                        objODBManager.OraclParameters = PCL0402A0_supplierR1V23(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        // A builder failure returns at once, and Commit is never reached.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData runs with the stored array, and its status replaces the
                        // builder's.
                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        // A failed save ends the loop and returns that status.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Commit is reached only when every flagged row saved with SUCCESS.
                objOraTransaction.Commit();
                return stringStatus;

            }
            catch (Exception objException)
            {
                // Exceptions raised in the loop are reported through the helper, and the method
                // returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(string);
            }
            finally
            {
                // The connection is disposed however the method exits.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Supplier
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public OracleParameter[] PCL0402A0_supplierR1V23(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same procedure name with 94 parameters. None of the 117-slot builder's additions are
            // sent here.
            stringCommandText = "PCL0402A0.supplier";

            try
            {
                // The array has 94 slots. Indices 0 to 83 match the 92-slot builder, area and
                // area_1 take 84 and 85, and the tail sits at 86 to 93, so 86 plus 8 gives 94.
                var objOraParameters = new OracleParameter[94];

                objOraParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = ParameterDirection.ReturnValue;

                objOraParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameters[1].Value = stringInfo[1];

                objOraParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The id is trimmed, as in every builder after the first.
                objOraParameters[2].Value = objDataRow["id"].ToString().Trim();

                objOraParameters[3] = new OracleParameter("p_supl_be_id", OracleDbType.Varchar2);
                objOraParameters[3].Value = objDataRow["supl_be_id"].ToString();

                objOraParameters[4] = new OracleParameter("p_supl_id", OracleDbType.Varchar2);
                objOraParameters[4].Value = objDataRow["supl_id"].ToString();

                objOraParameters[5] = new OracleParameter("p_best_id", OracleDbType.Varchar2);
                objOraParameters[5].Value = objDataRow["best_id"].ToString();

                objOraParameters[6] = new OracleParameter("p_supl_level_id", OracleDbType.Varchar2);
                objOraParameters[6].Value = objDataRow["supl_level_id"].ToString();

                objOraParameters[7] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraParameters[7].Value = objDataRow["bepytt_id"].ToString();

                objOraParameters[8] = new OracleParameter("p_supl_level_no", OracleDbType.Double);
                // A blank supl_level_no is sent as 0.
                if (objDataRow["supl_level_no"].ToString().Length > 0)
                    objOraParameters[8].Value = Convert.ToDouble(objDataRow["supl_level_no"].ToString());
                else
                    objOraParameters[8].Value = 0;

                objOraParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParameters[9].Value = objDataRow["name"].ToString();

                objOraParameters[10] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraParameters[10].Value = objDataRow["short_name"].ToString();

                objOraParameters[11] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraParameters[11].Value = objDataRow["delivery_address"].ToString();

                objOraParameters[12] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraParameters[12].Value = objDataRow["billing_address"].ToString();

                objOraParameters[13] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParameters[13].Value = objDataRow["telephone"].ToString();

                objOraParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraParameters[14].Value = objDataRow["telephone_2"].ToString();

                objOraParameters[15] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParameters[15].Value = objDataRow["telephone_mobile"].ToString();

                objOraParameters[16] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraParameters[16].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraParameters[17] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParameters[17].Value = objDataRow["facsimile"].ToString();

                objOraParameters[18] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraParameters[18].Value = objDataRow["facsimile_2"].ToString();

                objOraParameters[19] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParameters[19].Value = objDataRow["contact_person"].ToString();

                objOraParameters[20] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraParameters[20].Value = objDataRow["contact_person_2"].ToString();

                objOraParameters[21] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParameters[21].Value = objDataRow["website_address"].ToString();

                objOraParameters[22] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraParameters[22].Value = objDataRow["email_address"].ToString();

                objOraParameters[23] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraParameters[23].Value = objDataRow["email_address_2"].ToString();

                objOraParameters[24] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // A failed birthdate conversion returns null, so the calling loop stops on the
                // status.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraParameters[24].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParameters[24].Value = null;
                }

                objOraParameters[25] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameters[25].Value = objDataRow["remarks"].ToString();

                objOraParameters[26] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraParameters[26].Value = objDataRow["bezon_id"].ToString();

                objOraParameters[27] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraParameters[27].Value = objDataRow["bezont_id"].ToString();

                objOraParameters[28] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParameters[28].Value = objDataRow["becty_id"].ToString();

                objOraParameters[29] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParameters[29].Value = objDataRow["city"].ToString();

                objOraParameters[30] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParameters[30].Value = objDataRow["zip_code"].ToString();

                objOraParameters[31] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraParameters[31].Value = objDataRow["becty_id_1"].ToString();

                objOraParameters[32] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objOraParameters[32].Value = objDataRow["city_1"].ToString();

                objOraParameters[33] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objOraParameters[33].Value = objDataRow["zip_code_1"].ToString();

                objOraParameters[34] = new OracleParameter("p_sup_lot_id", OracleDbType.Varchar2);
                objOraParameters[34].Value = objDataRow["sup_lot_id"].ToString();

                objOraParameters[35] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraParameters[35].Value = objDataRow["level1"].ToString();

                objOraParameters[36] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraParameters[36].Value = objDataRow["level2"].ToString();

                objOraParameters[37] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraParameters[37].Value = objDataRow["level3"].ToString();

                objOraParameters[38] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraParameters[38].Value = objDataRow["level4"].ToString();

                objOraParameters[39] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraParameters[39].Value = objDataRow["level5"].ToString();

                // The reference helper's block stays at indices 40 to 54.
                objCommonFunction.ReferenceFieldInfo(40, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[55] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameters[55].Value = objDataRow["delmark"].ToString();

                objOraParameters[56] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParameters[56].Value = "UNSEND";

                objOraParameters[57] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameters[57].Value = "APPLICATION";

                // The audit helper's block stays at indices 58 to 63.
                objCommonFunction.AuditTrialInfo(58, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParameters[64] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParameters[64].Value = objDataRow["district"].ToString();

                objOraParameters[65] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objOraParameters[65].Value = objDataRow["district_1"].ToString();

                objOraParameters[66] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParameters[66].Value = objDataRow["bectyl_id"].ToString();

                objOraParameters[67] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objOraParameters[67].Value = objDataRow["bectyl_id_1"].ToString();

                objOraParameters[68] = new OracleParameter("p_credit_limit", OracleDbType.Double);
                // The blank-means-0 rule holds for credit_limit, target_amt, pct and lead_days.
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOraParameters[68].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOraParameters[68].Value = 0;

                objOraParameters[69] = new OracleParameter("p_target_amt", OracleDbType.Double);
                if (objDataRow["target_amt"].ToString().Length > 0)
                    objOraParameters[69].Value = Convert.ToDouble(objDataRow["target_amt"].ToString());
                else
                    objOraParameters[69].Value = 0;

                objOraParameters[70] = new OracleParameter("p_pct", OracleDbType.Double);
                if (objDataRow["pct"].ToString().Length > 0)
                    objOraParameters[70].Value = Convert.ToDouble(objDataRow["pct"].ToString());
                else
                    objOraParameters[70].Value = 0;

                objOraParameters[71] = new OracleParameter("p_buyer", OracleDbType.Varchar2);
                objOraParameters[71].Value = objDataRow["buyer"].ToString();

                objOraParameters[72] = new OracleParameter("p_buyer_1", OracleDbType.Varchar2);
                objOraParameters[72].Value = objDataRow["buyer_1"].ToString();

                objOraParameters[73] = new OracleParameter("p_lead_days", OracleDbType.Double);
                if (objDataRow["lead_days"].ToString().Length > 0)
                    objOraParameters[73].Value = Convert.ToDouble(objDataRow["lead_days"].ToString());
                else
                    objOraParameters[73].Value = 0;

                objOraParameters[74] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraParameters[74].Value = objDataRow["document_attached"].ToString();

                objOraParameters[75] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraParameters[75].Value = objDataRow["becur_id"].ToString();

                objOraParameters[76] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOraParameters[76].Value = objDataRow["credit_terms"].ToString();

                objOraParameters[77] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOraParameters[77].Value = objDataRow["tax_type"].ToString();

                // sl_id stays at 78.
                objOraParameters[78] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOraParameters[78].Value = objDataRow["sl_id"].ToString();

                objOraParameters[79] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
                objOraParameters[79].Value = objDataRow["exrate_flag"].ToString();

                objOraParameters[80] = new OracleParameter("p_gst_reg_no", OracleDbType.Varchar2);
                objOraParameters[80].Value = objDataRow["gst_reg_no"].ToString();

                objOraParameters[81] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraParameters[81].Value = objDataRow["price_book_id"].ToString();

                objOraParameters[82] = new OracleParameter("p_bank_details", OracleDbType.Varchar2);
                objOraParameters[82].Value = objDataRow["bank_details"].ToString();

                objOraParameters[83] = new OracleParameter("p_price_type", OracleDbType.Varchar2);
                objOraParameters[83].Value = objDataRow["price_type"].ToString();

                // area and area_1 are sent as row text at 84 and 85, the slots the 117-slot
                // builder uses for preferred_supplier_flag and minimum_order_qty.
                objOraParameters[84] = new OracleParameter("p_area", OracleDbType.Varchar2);
                objOraParameters[84].Value = objDataRow["area"].ToString();

                objOraParameters[85] = new OracleParameter("p_area_1", OracleDbType.Varchar2);
                objOraParameters[85].Value = objDataRow["area_1"].ToString();

                // The tail starts at 86, right after area_1.
                objOraParameters[86] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
				objOraParameters[86].Value =	"COLLABORATION";

				objOraParameters[87]	= new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameters[87].Value = "Y";

			    objOraParameters[88]	= new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameters[88].Value = objDataRow["rowid"].ToString();

                objOraParameters[89]	= new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N, and the transaction is committed by the calling loop.
                objOraParameters[89].Value = "N";

                objOraParameters[90]	= new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameters[90].Direction = ParameterDirection.InputOutput;
                objOraParameters[90].Value = stringErrorCode;

                objOraParameters[91] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameters[91].Direction = ParameterDirection.InputOutput;
                objOraParameters[91].Value = stringErrorMsg;

                objOraParameters[92] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameters[92].Direction = ParameterDirection.InputOutput;
                objOraParameters[92].Value = stringErrorDetails;

                // dml_indicator closes the array at index 93.
                objOraParameters[93] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameters[93].Value = objDataRow["dml_indicator"].ToString();

                // SUCCESS is set only after every slot is filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParameters;
            }
            catch (Exception objException)
            {
                // Failures during the build return a null array with the helper's status, which
                // stops the calling loop.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return default(OracleParameter[]);
            }
            finally
            {
            }
        }

    }//end of class
}
