using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	/// <summary>
	/// Builds Oracle parameter arrays for supplier price book stored procedures, saves changed rows
	/// in one transaction, and reads price book data back; each public method reports its outcome
	/// through stringStatus, where "SUCCESS" means it went through.
	/// </summary>
	public class clssupplierPricebook
	{
        /// <summary>
        /// Object to hold the connection instance of type clsOracleDataBaseManager
        /// </summary>
        private clsOracleDataBaseManager objODBManager;

        /// <summary>
        /// Shared helper used for exception reporting, reference and audit field parameters, and
        /// date conversion in every method of this class.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Object to hold error code from db
        /// </summary>
        private string stringErrorCode;

        /// <summary>
        /// Object to hold error message from db
        /// </summary>
        private string stringErrorMsg;

        /// <summary>
        /// Object to hold error details from db
        /// </summary>
        private string stringErrorDetails;
		    
        /// <summary>
        /// Default contructor of clssupplierPricebook
        /// </summary>
        public clssupplierPricebook()
        {
            // Only the manager object is created here; the connection itself is opened later by
            // the manipulation method, so constructing this class touches no database.
            objODBManager = new clsOracleDataBaseManager();

            objCommonFunction = new clsCommonFunction();
        }
        ~clssupplierPricebook()
        {
        }
        /// <summary>
        /// This method will manipulate supplier PriceBook Data by calling the needed supplier PriceBook procedures
        /// </summary>
        /// <param name="objDataSet">Dataset object containing records for all PriceBook tables</param>
        /// <param name="stringInfo">Array of String for holiding extra information</param>
        /// <param name="stringStatus">Output parameter to return status of operation</param>
        /// <param name="stringOutputResult">Output parameter to return output of operation</param>
        /// <returns>String object containing status of the operation</returns>
        public string PCL0403_SupplierPriceBookManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Kept outside the try so the finally block can clear it on every path, including
            // early returns.
            OracleTransaction objOraTransaction = null;
            DataRow objDataRow;
            string stringCommandText, stringResult = string.Empty;
            bool datainsertflag = true;
            int i;

            clsSupplier objSupplier;
       
            try
            {

                // The connection must be open before a transaction can begin on it; if opening
                // fails, the method returns at once and the finally block still disposes the
                // connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // All saves below run inside this one transaction, and Commit is reached only
                // after every selected row is saved; any early return skips the commit.
                objOraTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Supplies the parameter builder for rows of the first table; rows of the second
                // table use this class's own builder.
                objSupplier = new clsSupplier();

                // The table's position in the DataSet picks the procedure: index 0 holds supplier
                // rows and index 1 holds price book rows. Rows in a table at index 2 or higher are
                // visited but match no case, so nothing is saved for them.
                for (int j = 0; j < objDataSet.Tables.Count; j++)
                {

                    for (i = 0; i < objDataSet.Tables[j].Rows.Count; i++)
                    {
                        objDataRow = objDataSet.Tables[j].Rows[i];
                        // Rows whose dml_indicator is empty are skipped; a DBNull value also gives
                        // an empty string through ToString. For example, a price book table with
                        // three rows where only two carry an indicator leads to two saves.
                        if (objDataRow["dml_indicator"].ToString() != "" && datainsertflag)
                        {
                            switch (j)
                            {
                                case 0:
                                    // SaveData receives only the command text, so the parameters
                                    // reach it through OraclParameters, which has to be set just
                                    // before each save; setting it after would save with the
                                    // previous row's parameters.
                                    objODBManager.OraclParameters = objSupplier.PCL0402A0_supplierR1V20(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    // A failed build returns the status straight away, leaving the
                                    // rows saved so far uncommitted.
                                    if (stringStatus != "SUCCESS") return stringStatus;
									
                                    stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
								
                                    break;
									
                                case 1:
								
                                    // Same two-step pattern as case 0, using the price book
                                    // builder defined below.
                                    objODBManager.OraclParameters = this.PCL0404A0_SupplierPriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    
                                    stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
									
                                    break;
									
                            }
						}
					}
				}
				
                // A single commit after both loops makes every saved row of every table one unit
                // of work.
                objOraTransaction.Commit();

                // Holds the status of the last save, or the "SUCCESS" from OpenConnection when no
                // row had an indicator.
                return stringStatus;
            }
            catch (Exception e)
            {
                // The helper fills stringStatus and stringOutputResult from the exception. The
                // method then returns null rather than a status string, so callers should read
                // stringStatus, not the return value.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
				
				return null;
            }
            finally
            {
                // Runs after every return above, including the early ones, so the connection is
                // disposed on all paths.
                objODBManager.DisposeConnection(stringInfo);
                objOraTransaction = null;
                objDataRow = null;
                stringCommandText = null;
				i = 0;
				
                objSupplier = null;
            }
        }

        /// <summary>
        /// This method will define the parameters for p_supplier_price_books procedure
        /// </summary>
        /// <param name="objDataRow">Datarow object containing supplier PriceBook details</param>
        /// <param name="stringInfo">Array of String for holiding extra information</param>
        /// <param name="stringCommandText">Out parameter to return database procedure</param>
        /// <param name="stringStatus">Output parameter to return status of operation</param>
        /// <param name="stringOutputResult">Output parameter to return output of operation</param>
        /// <returns>OracleParameter object containing database procedure parameter</returns>
        public OracleParameter[] PCL0404A0_SupplierPriceBooksR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out parameter is set even when the catch path returns
            // null.
            stringCommandText = "PCL0404A0.supplier_price_books";
			
            try
            {
                // There are 61 slots: index 0 is the return value and 1 to 60 are named
                // parameters. The explicit assignments skip 14 to 28 and 32 to 37, which are left
                // to ReferenceFieldInfo and AuditTrialInfoP, starting at the index passed to each.
                OracleParameter[] arrObjParam = new OracleParameter[61];

                arrObjParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id comes from the second element of stringInfo, not from the
                // row, so stringInfo must have at least two elements or the catch path returns
                // null.
                arrObjParam[1].Value = stringInfo[1];

                arrObjParam[2] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                arrObjParam[2].Value = objDataRow["besup_id"].ToString();

                arrObjParam[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                arrObjParam[3].Value = objDataRow["bei_id"].ToString();
                
                arrObjParam[4] = new OracleParameter("p_id", OracleDbType.Varchar2);
                arrObjParam[4].Value = objDataRow["id"].ToString();

                arrObjParam[5] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                arrObjParam[5].Value = objDataRow["becur_id"].ToString();

                arrObjParam[6] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                arrObjParam[6].Value = objDataRow["beiqt_id"].ToString();
                
                arrObjParam[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                arrObjParam[7].Value = objDataRow["base_uom_id"].ToString();

                arrObjParam[8] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                arrObjParam[8].Value = objDataRow["trans_uom_id"].ToString();

                arrObjParam[9] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                arrObjParam[9].Value = objDataRow["weight_uom_id"].ToString();

                arrObjParam[10] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                arrObjParam[10].Value = objDataRow["volume_uom_id"].ToString();
                
                arrObjParam[11] = new OracleParameter("p_list_price", OracleDbType.Double);
				if(objDataRow["list_price"].ToString() == "")
                    arrObjParam[11].Value = null;
				else
                    arrObjParam[11].Value = Convert.ToDouble(objDataRow["list_price"].ToString());

                arrObjParam[12] = new OracleParameter("p_selling_price", OracleDbType.Double);
				if(objDataRow["selling_price"].ToString() == "")
                    arrObjParam[12].Value = null;
				else
					arrObjParam[12].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());
				
                arrObjParam[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                arrObjParam[13].Value = objDataRow["remarks"].ToString();

                // Fills the reference field parameters from slot 14 onward; on failure the whole
                // array is dropped and the helper's status is what the caller sees.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, arrObjParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                
                arrObjParam[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                arrObjParam[29].Value = objDataRow["delmark"].ToString();

                arrObjParam[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // The gateway status and data source are fixed values for every row and are not
                // read from the DataSet.
                arrObjParam[30].Value = "UNSEND";

                arrObjParam[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                arrObjParam[31].Value = "APPLICATION";

                // Fills the audit trail parameters from slot 32 onward, right after the fixed
                // values at 29 to 31, with the same early return on failure.
                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, arrObjParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                arrObjParam[38] = new OracleParameter("p_buy_cur_id", OracleDbType.Varchar2);
                arrObjParam[38].Value = objDataRow["buy_cur_id"].ToString();

                // The price columns at 39, 41 and 52 follow the same rule as list_price: an empty
                // value is sent as null, anything else is converted to double.
                arrObjParam[39] = new OracleParameter("p_buy_price", OracleDbType.Double);
				if(objDataRow["buy_price"].ToString() == "")
                    arrObjParam[39].Value = null;
				else
					arrObjParam[39].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());

                arrObjParam[40] = new OracleParameter("p_sell_cur_id", OracleDbType.Varchar2);
                arrObjParam[40].Value = objDataRow["sell_cur_id"].ToString();

                arrObjParam[41] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
				if(objDataRow["transfer_cost"].ToString() == "")
                    arrObjParam[41].Value = null;
				else
					arrObjParam[41].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());

                arrObjParam[42] = new OracleParameter("p_transfer_cur_id", OracleDbType.Varchar2);
                arrObjParam[42].Value = objDataRow["transfer_cur_id"].ToString();

                arrObjParam[43] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // Unlike the two date fields below, this one tests for a non-empty value first;
                // all three send an empty value as null and convert anything else through
                // ConvertToOracleDate.
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    // Date text is converted by the shared helper, whose status is checked at once
                    // because the same out variables are overwritten by the next helper call.
                    arrObjParam[43].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    arrObjParam[43].Value = null;

                arrObjParam[44] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                arrObjParam[44].Value = objDataRow["brand_id"].ToString();

                arrObjParam[45] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                arrObjParam[45].Value = objDataRow["sizes"].ToString();

                arrObjParam[46] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                arrObjParam[46].Value = objDataRow["bepdtt_id"].ToString();
				
                arrObjParam[47] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString() == "")
                    arrObjParam[47].Value = null;
				else
				{
                    arrObjParam[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                arrObjParam[48] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                if (objDataRow["valid_to_date"].ToString() == "")
                    arrObjParam[48].Value = null;
				else
				{
					arrObjParam[48].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS") return null;
                }

                arrObjParam[49] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                arrObjParam[49].Value = objDataRow["speci_id"].ToString();

                arrObjParam[50] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                arrObjParam[50].Value = objDataRow["spec_id"].ToString();

                arrObjParam[51] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                arrObjParam[51].Value = objDataRow["becty_id"].ToString();

                arrObjParam[52] = new OracleParameter("p_previous_buy_price", OracleDbType.Double);
				if(objDataRow["previous_buy_price"].ToString() == "")
                    arrObjParam[52].Value = null;
				else
					arrObjParam[52].Value = Convert.ToDouble(objDataRow["previous_buy_price"].ToString());
				
                // The module name here is "SALES", while the read method below sends
                // "COLLOBORATION"; each value is passed to its procedure as it stands.
                arrObjParam[53] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                arrObjParam[53].Value = "SALES";

                arrObjParam[54] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                arrObjParam[54].Value = "Y";

                arrObjParam[55] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                arrObjParam[55].Value = objDataRow["rowid"].ToString();

                arrObjParam[56] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The procedure is given "N" for p_commit; the commit of the batch is done by
                // objOraTransaction.Commit in the manipulation method.
                arrObjParam[56].Value = "N";

                // The three error parameters are InputOutput with explicit sizes (100, 4000,
                // 4000), so the procedure has room to write values back into them.
                arrObjParam[57] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjParam[57].Direction = ParameterDirection.InputOutput;
                arrObjParam[57].Value = stringErrorCode;

                arrObjParam[58] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjParam[58].Direction = ParameterDirection.InputOutput;
                arrObjParam[58].Value = stringErrorMsg;

                arrObjParam[59] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjParam[59].Direction = ParameterDirection.InputOutput;
                arrObjParam[59].Value = stringErrorDetails;

                // Passes on the row's indicator, the same value that made the manipulation method
                // select this row for saving.
                arrObjParam[60] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                arrObjParam[60].Value = objDataRow["dml_indicator"].ToString();
                
                // Filled last but placed at index 0, so the return value stays first in the array
                // whatever order the other slots were set in.
                arrObjParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjParam[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when the reference, audit and date helpers all reported success, so
                // a returned array always comes with "SUCCESS".
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return arrObjParam;
            }
            catch (Exception e)
            {
                // Any conversion or column lookup failure lands here; the null return tells the
                // manipulation method to stop, using the status the helper set.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// This method will get all the supplierPriceBook informations
        /// </summary>
        /// <param name="stringSupplier">String containing supplier code</param>
        /// <param name="stringInfo">Array of String for holiding extra information</param>
        /// <param name="stringStatus">Output parameter to return status of operation</param>
        /// <param name="stringOutputResult">Output parameter to return output of operation</param>
        /// <returns>DataSet containing base data records of supplier PriceBook</returns>
        public DataSet PCL0404A1_GetSupplierPricebookLastRecordR1V1(string stringSupplier, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] arrObjParam;
            // This empty DataSet is replaced by the result of GetDataAdapter, or left unused when
            // an exception occurs.
            DataSet objDataSet = new DataSet();

            try
            {
                // GetDataAdapter takes no command text argument, so the procedure name and command
                // type are set on the manager's fields before it is called.
                objODBManager._stringCommand = "PCL0404A1.get_supplier_price_book_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are nine slots: index 0 is the return value, 1 and 2 are the filters, 3
                // and 4 are the cursors, 5 is the module name and 6 to 8 are error fields.
                arrObjParam = new OracleParameter[9];

                arrObjParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arrObjParam[1].Value = stringInfo[1];

                arrObjParam[2] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                // Only the supplier id comes from the caller; the business entity again comes from
                // the second element of stringInfo.
                arrObjParam[2].Value = stringSupplier;

                // Two ref cursors are declared as InputOutput so the procedure can hand back two
                // result sets for GetDataAdapter to read.
                arrObjParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arrObjParam[3].Direction = ParameterDirection.InputOutput;

                arrObjParam[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                arrObjParam[4].Direction = ParameterDirection.InputOutput;

                arrObjParam[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                arrObjParam[5].Direction = ParameterDirection.Input;
                arrObjParam[5].Value = "COLLOBORATION";

                arrObjParam[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arrObjParam[6].Direction = ParameterDirection.InputOutput;
                arrObjParam[6].Value = stringErrorCode;

                arrObjParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arrObjParam[7].Direction = ParameterDirection.InputOutput;
                arrObjParam[7].Value = stringErrorMsg;

                arrObjParam[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arrObjParam[8].Direction = ParameterDirection.InputOutput;
                arrObjParam[8].Value = stringErrorDetails;

                arrObjParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arrObjParam[0].Direction = ParameterDirection.ReturnValue;

                // The status and output from GetDataAdapter are passed to the caller unchanged,
                // with no check here.
                objDataSet = objODBManager.GetDataAdapter(arrObjParam, stringInfo, out stringStatus, out stringOutputResult);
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
                arrObjParam = null;
                // Clearing the local in finally does not affect the caller, because the DataSet
                // reference has already been taken as the return value.
                objDataSet = null;
                arrObjParam = null;
            }
        }
    }
}
