/*
 * Fetches paged lists of values from Oracle stored procedures and returns each page as a DataSet,
 * along with a record count. Every public method follows one pattern. It names a package procedure
 * and sets the command type on the shared objODBManager. It builds an OracleParameter array of
 * filter, sort and paging inputs plus count, cursor and error slots, then hands that array with
 * stringInfo to GetDataAdapter. Afterwards the status string decides between returning null and
 * reading the count back from the Output parameter, and any exception goes through
 * objCommonFunction.Exception, which fills the status and result outputs before null is returned.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region PCL0901A1_GetServiceProviderTypesListsR1V1
        /// <summary>
        /// Returns one page of PCL0901A1.get_service_provider_typ_lists rows filtered by
        /// stringExpression and ordered by stringOrderBy, with intTotal taken from p_count. Unlike
        /// the methods below, its array has no ReturnValue slot and only one error parameter, so
        /// its eight parameters fill indexes 0 to 7 in the order they are declared.
        /// </summary>
        public DataSet PCL0901A1_GetServiceProviderTypesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The array length must match the number of slots filled below; a slot left unfilled
            // would stay null inside the array handed to GetDataAdapter.
            OracleParameter[] objParamArray = new OracleParameter[8];
            DataSet objDataSet = new DataSet();
            // Out parameters must be assigned before any return, so intTotal starts at 0 and stays
            // 0 on every failure path.
            intTotal = 0;
            try
            {
                // The command text and type are held on the shared objODBManager rather than in
                // the parameter array, so they must be set before GetDataAdapter runs; each method
                // in this class overwrites both.
                objODBManager._stringCommand = "PCL0901A1.get_service_provider_typ_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParamArray[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id, so stringInfo needs at least two elements; a
                // shorter or null array throws here, the catch block handles it, and the method
                // returns null.
                objParamArray[0].Value = stringInfo[1];
                objParamArray[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParamArray[1].Value = intRecordFrom;
                objParamArray[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParamArray[2].Value = intRecordTo;
                objParamArray[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParamArray[3].Value = stringExpression;
                objParamArray[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParamArray[4].Value = stringOrderBy;
                // p_count is Output only; the 0 assigned to its Value just initializes the
                // parameter object, and the procedure's count replaces it after the call.
                objParamArray[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParamArray[5].Direction = ParameterDirection.Output;
                objParamArray[5].Value = intTotal;
                objParamArray[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParamArray[6].Direction = ParameterDirection.Output;
                // p_error_msg is InputOutput and seeded from the class-level stringErrorMsg; its
                // returned text is not read back here, so failures reach the caller only through
                // stringStatus and stringOutputResult.
                objParamArray[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParamArray[7].Direction = ParameterDirection.InputOutput;
                objParamArray[7].Value = stringErrorMsg;
                // GetDataAdapter runs the procedure with this array and the stringInfo context and
                // reports the outcome through stringStatus and stringOutputResult; Output values
                // are read from objParamArray afterwards.
                objDataSet = objODBManager.GetDataAdapter(objParamArray, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than the exact, case-sensitive string SUCCESS returns null with
                // intTotal 0; for example, a status of FAILED discards whatever DataSet came back.
                if (stringStatus != "SUCCESS")
                {
                    intTotal = 0;
                    return null;
                }
                // The count comes back as an object, so it goes through ToString and int.TryParse:
                // a value of 237 gives intTotal 237, while text that does not parse leaves
                // intTotal 0 without throwing. A null Value would throw on ToString and end in the
                // catch block.
                int.TryParse(objParamArray[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception assigns both remaining out parameters from the
                // exception and stringInfo, which satisfies the out rules for this return path.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                stringOrderBy = null;
                objParamArray = null;
                // These finally assignments run after the return expression has been evaluated, so
                // the caller still receives the DataSet; they only clear local references.
                objDataSet = null;
            }
        }
        #endregion PCL0901A1_GetServiceProviderTypesListsR1V1
		#region PLO0901A6_GetPartyIDLOVR1V1
        /// <summary>
        /// Returns one page of PLO0901A6.get_party_id_lov rows with the same filter, sort and
        /// paging inputs as the method above, setting intRecordCount from p_count. This layout adds
        /// error-code and error-details parameters and reserves index 0 for a ReturnValue
        /// parameter, giving eleven slots.
        /// </summary>
        public DataSet PLO0901A6_GetPartyIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            // objParamArray is declared outside the try so the finally block can reach it, but it
            // is created inside the try once the command is set.
            OracleParameter[] objParamArray;
            try
            {
				// Setting the command here replaces whatever the previous call on this instance
				// left on the shared manager.
				objODBManager._stringCommand = "PLO0901A6.get_party_id_lov";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objParamArray = new OracleParameter[11];
                // Inputs start at index 1 because index 0 is kept for the ReturnValue parameter
                // assigned last; GetDataAdapter receives the array order, not the order of these
                // assignments.
                objParamArray[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objParamArray[1].Value = stringInfo[1];
                objParamArray[2] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
                objParamArray[2].Value = intRecordFrom ;
                objParamArray[3] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
                objParamArray[3].Value = intRecordTo;
                objParamArray[4] = new OracleParameter("p_condition",OracleDbType.Varchar2);
                objParamArray[4].Value = stringExpression;
                objParamArray[5] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
                objParamArray[5].Value = stringOrderBy;
                objParamArray[6] = new OracleParameter("p_count",OracleDbType.Int32);
                objParamArray[6].Direction = ParameterDirection.Output;
				objParamArray[7] = new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
                objParamArray[7].Direction = ParameterDirection.Output;
                // The three error parameters are InputOutput, each seeded from a class-level
                // field, and none is read back here; the sizes 100 and 4000 cap the text the
                // provider can return into them.
                objParamArray[8] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objParamArray[8].Direction = ParameterDirection.InputOutput;
                objParamArray[8].Value = stringErrorCode;
                objParamArray[9] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objParamArray[9].Direction = ParameterDirection.InputOutput;
                objParamArray[9].Value = stringErrorMsg;
                objParamArray[10] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objParamArray[10].Direction = ParameterDirection.InputOutput;
                objParamArray[10].Value = stringErrorDetails;
                // Index 0 is filled after the others but still sits first in the array; if a slot
                // is added, the array length and every later index, including the count index read
                // below, must shift together.
                objParamArray[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objParamArray[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objParamArray,stringInfo,
                out stringStatus,out stringOutputResult);
                // intRecordCount is not reset here, but it is still 0 because it was assigned
                // before the try and not touched since.
                if(stringStatus != "SUCCESS")
                    return null;
                // The index read here has to match the p_count slot of the layout above, here 6;
                // if the layout changes, this index must change with it.
                int.TryParse(objParamArray[6].Value.ToString(),out intRecordCount);
                return objDataSet;
            }
			catch(Exception objException)
			{
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				// Only the parameter array is cleared; the DataSet is returned untouched.
				objParamArray = null;
			}
        }
        #endregion PLO0901A6_GetPartyIDLOVR1V1
		#region PLO0901A6_GetFreightCostEnqLOVR1V1
        /// <summary>
        /// The same paged lookup against PLO0901A6.get_freight_cost_enq_lov, with stringCustomer,
        /// stringFromCurrency and ObjTransDate bound right after p_be_id. These three inputs push
        /// every later slot up by three, so p_count sits at index 9 in a fourteen-slot array.
        /// </summary>
        public DataSet PLO0901A6_GetFreightCostEnqLOVR1V1(string stringCustomer,string stringFromCurrency,
        DateTime ObjTransDate,string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParamArray;
            try
            {
				// The package is the same as the party lookup, but the procedure name differs, so
				// the command must be set fresh on each call.
				objODBManager._stringCommand = "PLO0901A6.get_freight_cost_enq_lov";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objParamArray = new OracleParameter[14];
                objParamArray[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objParamArray[1].Value = stringInfo[1];
                objParamArray[2] = new OracleParameter("p_becus_id",OracleDbType.Varchar2);
                objParamArray[2].Value = stringCustomer;
                objParamArray[3] = new OracleParameter("p_from_cur_id",OracleDbType.Varchar2);
                objParamArray[3].Value = stringFromCurrency;
                // ObjTransDate is bound as an Oracle DATE, which keeps date and time to the
                // second, so any fraction of a second in the DateTime is not carried.
                objParamArray[4] = new OracleParameter("p_trans_date",OracleDbType.Date);
                objParamArray[4].Value = ObjTransDate;
                objParamArray[5] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
                objParamArray[5].Value = intRecordFrom ;
                objParamArray[6] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
                objParamArray[6].Value = intRecordTo;
                objParamArray[7] = new OracleParameter("p_condition",OracleDbType.Varchar2);
                objParamArray[7].Value = stringExpression;
                objParamArray[8] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
                objParamArray[8].Value = stringOrderBy;
                objParamArray[9] = new OracleParameter("p_count",OracleDbType.Int32);
                objParamArray[9].Direction = ParameterDirection.Output;
				objParamArray[10] = new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
                objParamArray[10].Direction = ParameterDirection.Output;
                objParamArray[11] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objParamArray[11].Direction = ParameterDirection.InputOutput;
                objParamArray[11].Value = stringErrorCode;
                objParamArray[12] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objParamArray[12].Direction = ParameterDirection.InputOutput;
                objParamArray[12].Value = stringErrorMsg;
                objParamArray[13] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objParamArray[13].Direction = ParameterDirection.InputOutput;
                objParamArray[13].Value = stringErrorDetails;
                objParamArray[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objParamArray[0].Direction = ParameterDirection.ReturnValue;
                // The count is read from this same array afterwards, so the parameter objects
                // passed here are the ones that carry the procedure's outputs.
                objDataSet = objODBManager.GetDataAdapter(objParamArray,stringInfo,
                out stringStatus,out stringOutputResult);
                if(stringStatus != "SUCCESS")
                    return null;
                // Index 9 is the p_count slot of this fourteen-slot layout.
                int.TryParse(objParamArray[9].Value.ToString(),out intRecordCount);
                return objDataSet;
            }
			catch(Exception objException)
			{
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				objParamArray = null;
			}
        }
        #endregion PLO0901A6_GetFreightCostEnqLOVR1V1
		#region PLO0901A4_GetPriceServicePointLOVR1V1
        /// <summary>
        /// Paged lookup against PLO0901A4.get_price_service_point using the same eleven-slot layout
        /// as PLO0901A6_GetPartyIDLOVR1V1, with p_count at index 6.
        /// </summary>
        public DataSet PLO0901A4_GetPriceServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParamArray;
            try
            {
				objODBManager._stringCommand = "PLO0901A4.get_price_service_point";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objParamArray = new OracleParameter[11];
                objParamArray[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objParamArray[1].Value = stringInfo[1];
                objParamArray[2] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
                objParamArray[2].Value = intRecordFrom ;
                objParamArray[3] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
                objParamArray[3].Value = intRecordTo;
                objParamArray[4] = new OracleParameter("p_condition",OracleDbType.Varchar2);
                objParamArray[4].Value = stringExpression;
                objParamArray[5] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
                objParamArray[5].Value = stringOrderBy;
                objParamArray[6] = new OracleParameter("p_count",OracleDbType.Int32);
                objParamArray[6].Direction = ParameterDirection.Output;
                // Presetting the Output p_count to intRecordCount, still 0, sends nothing in; the
                // procedure's count overwrites it.
                objParamArray[6].Value = intRecordCount;
				objParamArray[7] = new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
                objParamArray[7].Direction = ParameterDirection.Output;
                objParamArray[8] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objParamArray[8].Direction = ParameterDirection.InputOutput;
                objParamArray[8].Value = stringErrorCode;
                objParamArray[9] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objParamArray[9].Direction = ParameterDirection.InputOutput;
                objParamArray[9].Value = stringErrorMsg;
                objParamArray[10] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objParamArray[10].Direction = ParameterDirection.InputOutput;
                objParamArray[10].Value = stringErrorDetails;
                objParamArray[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objParamArray[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objParamArray,stringInfo,
                out stringStatus,out stringOutputResult);
                // On a non-SUCCESS status the DataSet is dropped and null returned, with
                // intRecordCount still 0.
                if(stringStatus != "SUCCESS")
                    return null;
                int.TryParse(objParamArray[6].Value.ToString(),out intRecordCount);
                return objDataSet;
            }
			catch(Exception objException)
			{
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				objParamArray = null;
			}
        }
        #endregion PLO0901A4_GetPriceServicePointLOVR1V1
		#region PLO0901A7_GetAttnBankLOVR1V1
        /// <summary>
        /// Paged lookup against PLO0901A7.get_attn_bank, narrowed by stringBankID bound as
        /// p_bank_id right after p_be_id; that one extra input moves p_count to index 7 in a
        /// twelve-slot array.
        /// </summary>
        public DataSet PLO0901A7_GetAttnBankLOVR1V1(string stringBankID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParamArray;
            try
            {
				objODBManager._stringCommand = "PLO0901A7.get_attn_bank";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objParamArray = new OracleParameter[12];
                objParamArray[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objParamArray[1].Value = stringInfo[1];
                objParamArray[2] = new OracleParameter("p_bank_id",OracleDbType.Varchar2);
                objParamArray[2].Value = stringBankID;
                objParamArray[3] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
                objParamArray[3].Value = intRecordFrom ;
                objParamArray[4] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
                objParamArray[4].Value = intRecordTo;
                objParamArray[5] = new OracleParameter("p_condition",OracleDbType.Varchar2);
                objParamArray[5].Value = stringExpression;
                objParamArray[6] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
                objParamArray[6].Value = stringOrderBy;
                objParamArray[7] = new OracleParameter("p_count",OracleDbType.Int32);
                objParamArray[7].Direction = ParameterDirection.Output;
				objParamArray[8] = new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
                objParamArray[8].Direction = ParameterDirection.Output;
                objParamArray[9] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objParamArray[9].Direction = ParameterDirection.InputOutput;
                objParamArray[9].Value = stringErrorCode;
                objParamArray[10] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objParamArray[10].Direction = ParameterDirection.InputOutput;
                objParamArray[10].Value = stringErrorMsg;
                objParamArray[11] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objParamArray[11].Direction = ParameterDirection.InputOutput;
                objParamArray[11].Value = stringErrorDetails;
                objParamArray[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objParamArray[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objParamArray,stringInfo,
                out stringStatus,out stringOutputResult);
                if(stringStatus != "SUCCESS")
                    return null;
                // Index 7 is p_count here because p_bank_id occupies index 2.
                int.TryParse(objParamArray[7].Value.ToString(),out intRecordCount);
                return objDataSet;
            }
			catch(Exception objException)
			{
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				objParamArray = null;
			}
        }
        #endregion PLO0901A7_GetAttnBankLOVR1V1
		#region PLO0901A4_GetARCreditOrderNoR1V1
        /// <summary>
        /// Paged lookup against PLO0901A4.get_ar_credit_ord_no for stringCustomer, bound as
        /// p_becus_id. The twelve-slot layout places p_count at index 7 and the ref cursor, named
        /// p_ar_credit_ord_no instead of p_cursor, at index 8.
        /// </summary>
        public DataSet PLO0901A4_GetARCreditOrderNoR1V1(string stringCustomer ,string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
				objODBManager._stringCommand = "PLO0901A4.get_ar_credit_ord_no";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				// The array is declared inside the try here, so the finally block cannot reach it
				// and clears objDataSet instead.
				OracleParameter[] objParamArray = new OracleParameter[12];
                objParamArray[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objParamArray[1].Value = stringInfo[1];
                objParamArray[2] = new OracleParameter("p_becus_id",OracleDbType.Varchar2);
                objParamArray[2].Value = stringCustomer;
                objParamArray[3] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
                objParamArray[3].Value = intRecordFrom ;
                objParamArray[4] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
                objParamArray[4].Value = intRecordTo;
                objParamArray[5] = new OracleParameter("p_condition",OracleDbType.Varchar2);
                objParamArray[5].Value = stringExpression;
                objParamArray[6] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
                objParamArray[6].Value = stringOrderBy;
                objParamArray[7] = new OracleParameter("p_count",OracleDbType.Int32);
                objParamArray[7].Direction = ParameterDirection.Output;
                objParamArray[7].Value = intRecordCount;
                objParamArray[8] = new OracleParameter("p_ar_credit_ord_no",OracleDbType.RefCursor,500);
                objParamArray[8].Direction = ParameterDirection.Output;
                objParamArray[9] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objParamArray[9].Direction = ParameterDirection.InputOutput;
                objParamArray[9].Value = stringErrorCode;
                objParamArray[10] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objParamArray[10].Direction = ParameterDirection.InputOutput;
                objParamArray[10].Value = stringErrorMsg;
                objParamArray[11] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objParamArray[11].Direction = ParameterDirection.InputOutput;
                objParamArray[11].Value = stringErrorDetails;
                objParamArray[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objParamArray[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objParamArray,stringInfo,
                out stringStatus,out stringOutputResult);
                if(stringStatus != "SUCCESS")
                    return null;
                int.TryParse(objParamArray[7].Value.ToString(),out intRecordCount);
                return objDataSet;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                objCommonFunction.Exception(stringInfo,objNullReferenceException,out stringStatus,out stringOutputResult);
                objNullReferenceException = null;
                return null;
            }
			catch(Exception objException)
			{
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				// objDataSet is nulled after the return value has been taken, so callers still get
				// the DataSet.
				objDataSet = null;
			}
        }
        #endregion PLO0901A4_GetARCreditOrderNoR1V1
		#region PLO0901A4_GetServiceProviderWithCurrencyLOVR1V1
        /// <summary>
        /// Paged lookup against PLO0901A4.get_service_provider_with_cur with no inputs beyond
        /// p_be_id, filter, sort and paging, so it shares the eleven-slot layout with p_count at
        /// index 6.
        /// </summary>
        public DataSet PLO0901A4_GetServiceProviderWithCurrencyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParamArray;
            try
            {
				objODBManager._stringCommand = "PLO0901A4.get_service_provider_with_cur";
				objODBManager._objCommandType = CommandType.StoredProcedure;
				objParamArray = new OracleParameter[11];
                objParamArray[1] = new OracleParameter("p_be_id",OracleDbType.Varchar2);
                objParamArray[1].Value = stringInfo[1];
                objParamArray[2] = new OracleParameter("p_from_rec_no",OracleDbType.Int32);
                objParamArray[2].Value = intRecordFrom ;
                objParamArray[3] = new OracleParameter("p_to_rec_no",OracleDbType.Int32);
                objParamArray[3].Value = intRecordTo;
                objParamArray[4] = new OracleParameter("p_condition",OracleDbType.Varchar2);
                objParamArray[4].Value = stringExpression;
                objParamArray[5] = new OracleParameter("p_order_by",OracleDbType.Varchar2);
                objParamArray[5].Value = stringOrderBy;
                objParamArray[6] = new OracleParameter("p_count",OracleDbType.Int32);
                objParamArray[6].Direction = ParameterDirection.Output;
                objParamArray[6].Value = intRecordCount;
				objParamArray[7] = new OracleParameter("p_cursor",OracleDbType.RefCursor,950);
                objParamArray[7].Direction = ParameterDirection.Output;
                objParamArray[8] = new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
                objParamArray[8].Direction = ParameterDirection.InputOutput;
                objParamArray[8].Value = stringErrorCode;
                objParamArray[9] = new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
                objParamArray[9].Direction = ParameterDirection.InputOutput;
                objParamArray[9].Value = stringErrorMsg;
                objParamArray[10] = new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
                objParamArray[10].Direction = ParameterDirection.InputOutput;
                objParamArray[10].Value = stringErrorDetails;
                objParamArray[0] = new OracleParameter("returnValue",OracleDbType.Varchar2,255);
                objParamArray[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objParamArray,stringInfo,
                out stringStatus,out stringOutputResult);
                // The count is read only on the SUCCESS path; every other status returns null with
                // intRecordCount left at 0.
                if(stringStatus != "SUCCESS")
                    return null;
                // When p_count comes back as 12, its text "12" parses and intRecordCount becomes
                // 12; a value that does not parse gives 0.
                int.TryParse(objParamArray[6].Value.ToString(),out intRecordCount);
                return objDataSet;
            }
			catch(Exception objException)
			{
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
				objParamArray = null;
			}
        }
        #endregion PLO0901A4_GetServiceProviderWithCurrencyLOVR1V1
    }
}
