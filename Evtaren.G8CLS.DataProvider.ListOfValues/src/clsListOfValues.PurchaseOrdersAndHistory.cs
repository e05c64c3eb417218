/*
 * Runs Oracle stored procedures for list-of-values lookups. These cover customer quotations,
 * purchase history, supplier products, PO numbers, PO jobs, price books and batch AR invoice
 * numbers. Each method follows the same sequence. It sets the command text and the StoredProcedure
 * type on the shared objODBManager, then builds an OracleParameter array in the procedure's order.
 * Next it calls SaveData or GetDataAdapter, which report the outcome through stringStatus and
 * stringOutputResult, and only then reads output parameters back. Any status other than the
 * literal "SUCCESS" makes the method return null. Exceptions go to objCommonFunction.Exception,
 * which fills the same status and output values. Several methods release the connection in finally
 * through DisposeConnection(stringInfo).
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region Member Functions

        /// <summary>
        /// Looks up quotation IDs for one customer. It returns the string from SaveData, or null on
        /// a failed status or an exception. The two quotation IDs come back through out parameters
        /// and are empty unless the procedure returns a non-null value for them.
        /// </summary>
        public String PKLO0901A6_RetrieveCustomerQuotationsR1V1(String stringCustomerID,String[] stringInfo, out String stringQutationID,out  String stringStrgQutationID, out String stringStatus, out String[] stringOutputResult)
        {

            // SaveData or the Exception helper assigns this out parameter again, so this
            // three-slot array is only a starting value.
            stringOutputResult = new String[3];
            // Both IDs are cleared before the try block so that every early return and the catch
            // path leave them empty rather than unassigned.
            stringQutationID = string.Empty;
            stringStrgQutationID = string.Empty;
            OracleParameter[] objParameter;

            try
            {
                #region stored procedure modification
                // Command text and command type live on the shared manager, so they must be set
                // before SaveData runs, which reads them from there.
                objODBManager._stringCommand = "PKLO0901A6.get_cus_strg_qtn";
           
                objODBManager._objCommandType = CommandType.StoredProcedure;
            
                // Array positions 0 to 4 follow the procedure's argument list: two inputs, two
                // quotation IDs, then the error message.
                objParameter = new OracleParameter[5];

                  objParameter[0] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Element 1 of the caller's info array is sent as the first argument; an array
                // with fewer than two elements throws here, inside the try, and is reported
                // through the catch.
                objParameter[0].Value = stringInfo[1];

                objParameter[1] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringCustomerID;

               

                // No input value is set, but the size of 950 limits how long a quotation ID the
                // procedure can hand back through this InputOutput slot.
                objParameter[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2, 950);
                objParameter[2].Direction = ParameterDirection.InputOutput;


                objParameter[3] = new OracleParameter("p_strg_qtn_id", OracleDbType.Varchar2, 950);
                objParameter[3].Direction = ParameterDirection.InputOutput;
               
                // The error message slot is InputOutput with room for 4000 characters and starts
                // from the class field stringErrorMsg.
                objParameter[4] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[4].Direction = ParameterDirection.InputOutput;
                objParameter[4].Value = stringErrorMsg;

                #endregion


               


                // SaveData receives the parameters and the info array, sets the status and output
                // result, and returns the string that this method passes straight back to the
                // caller.
                string stringTransValue = objODBManager.SaveData(objParameter,stringInfo,out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive, so only "SUCCESS" continues;
                // anything else returns null with both IDs still empty.
                if (stringStatus != "SUCCESS")
                    return null;

            if (stringStatus == "SUCCESS")
                {
                    
                        // An Oracle null in the output slot turns into the text "null" when
                        // converted, so an uppercase comparison with "NULL" treats it as no value.
                        // For example, "Q-17" is copied out, while "null" or "NULL" leaves the
                        // empty string.
                        if (Convert.ToString(objParameter[2].Value).ToUpper() != "NULL")
                            stringQutationID = Convert.ToString(objParameter[2].Value);
                        if (Convert.ToString(objParameter[3].Value).ToUpper() != "NULL")
                            stringStrgQutationID = Convert.ToString(objParameter[3].Value);

                    }


                return stringTransValue;

            }

            catch (Exception e)
            {

                // Any exception thrown while building parameters or running the procedure is
                // turned into a status and output result by the common helper, and the method
                // returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
            
                e = null;
                return null;
            }
            finally
            {
                // The finally block runs after every return in the try and the catch, including
                // the early null return.
                objParameter = null;

                // Because this call sits in finally, the connection tied to stringInfo is released
                // on success, on a failed status and after an exception.
                objODBManager.DisposeConnection(stringInfo);

            }

        }

        #region PCL0951A1_GetPurchaseOrderHistoryListsR1V1

        /// <summary>
        /// Returns one page of purchase history rows for a supplier as a DataSet, or null when the
        /// status is not "SUCCESS" or an exception occurs. The total row count reported by the
        /// procedure comes back through intTotal.
        /// </summary>
        public System.Data.DataSet PCL0951A1_GetPurchaseOrderHistoryListsR1V1(String stringSupplier, System.String stringExpression, String[] stringInfo,int? intRecordFrom , int? intRecordTo, out int intTotal,out String stringStatus, out String[] stringOutputResult)
        {

            // Unlike the first method, the command is set before the try block, so it is already
            // on the manager even if parameter building fails.
            objODBManager._stringCommand = "PCL0951A1.get_sup_price_book";

            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] objParameter;

            // This empty DataSet is replaced by the result of GetDataAdapter; callers never
            // receive it, because every failure path returns null.
            System.Data.DataSet objDS = new System.Data.DataSet();

            // The total starts at 0 so the out parameter is assigned on every path, including the
            // null returns.
            intTotal =0;


            try
            {
                // The eight slots hold five inputs, the count, the cursor and the error message,
                // in the procedure's argument order.
                objParameter = new OracleParameter[8];

             

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];


                objParameter[1] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringSupplier;


                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range arrives as nullable integers and is passed to Oracle as given,
                // so a null bound reaches the procedure as a null value.
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The free-text condition is sent unchanged to the procedure as p_condition.
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                // Setting 0 here only gives the Output parameter a starting value; the procedure's
                // count replaces it.
                objParameter[5].Value = intTotal;

                // The RefCursor output is the row set that GetDataAdapter turns into the returned
                // DataSet.
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;






                // GetDataAdapter runs the procedure, fills the DataSet from the cursor and sets
                // the status and output result.
                objDS = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // The count is parsed from its text form. For example, 120 becomes 120, while text
                // that is not an integer, such as an Oracle null rendered as "null", makes
                // TryParse set intTotal to 0. If Value itself is null, ToString throws
                // NullReferenceException, which the first catch handles.
                int.TryParse(objParameter[5].Value.ToString(), out intTotal);


                return objDS;
            }
            catch (NullReferenceException e)
            {

                // This handler and the general one below do the same thing: hand the exception to
                // the common helper and return null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            catch (Exception e)
            {

                // Every other exception is reported in the same way, through stringStatus and
                // stringOutputResult.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
               
            }

        }

        #endregion

        #region PCL0951A1_GetPurchaseHistorySupplierListsR1V1

        /// <summary>
        /// Returns one page of purchase history supplier rows, filtered only by the condition text,
        /// as a DataSet. The procedure's total count comes back through intTotal, and the method
        /// returns null on a non-"SUCCESS" status or an exception.
        /// </summary>
        public System.Data.DataSet PCL0951A1_GetPurchaseHistorySupplierListsR1V1(System.String stringExpression, String[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {

            // The same package is called as the supplier-specific method, but the procedure name
            // ends in _1 and no supplier argument is passed.
            objODBManager._stringCommand = "PCL0951A1.get_sup_price_book_1";

            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] objParameter;

            System.Data.DataSet objDS = new System.Data.DataSet();

            intTotal = 0;


            try
            {
                // Seven slots are needed because the supplier input is absent, which moves p_count
                // to index 4 and the cursor to index 5.
                objParameter = new OracleParameter[7];



                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];


             


                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // Nullable record bounds are passed through as they are, just as in the
                // supplier-specific variant.
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[4].Direction = ParameterDirection.Output;
                // The initial 0 is replaced by the procedure's count once GetDataAdapter returns.
                objParameter[4].Value = intTotal;

                objParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[5].Direction = ParameterDirection.Output;

                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorMsg;






                // Status and output result are set by GetDataAdapter; the DataSet is only returned
                // when the status is "SUCCESS".
                objDS = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;


                // Index 4 holds p_count in this layout. Reading index 5 would parse the cursor
                // instead, and TryParse would leave 0.
                int.TryParse(objParameter[4].Value.ToString(), out intTotal);


                return objDS;
            }
            catch (NullReferenceException e)
            {

                // A null p_count value makes the ToString call above throw; that case ends here
                // and is reported like any other exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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

            }

        }

        #endregion

        #region PLO0901A4_GetSupplierProductsR1V1
        /// <summary>
        /// Returns one page of a supplier's products as a DataSet and puts the procedure's total in
        /// intRecordCount. It returns null on a non-"SUCCESS" status or an exception, and always
        /// disposes the connection in finally.
        /// </summary>
        public DataSet PLO0901A4_GetSupplierProductsR1V1(String stringExpression, String stringSupplier, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
         
            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {

                objODBManager._stringCommand = "PLO0901A4.get_sup_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots are needed. Slot 0 is reserved for the return value and is filled
                // last, because positions in the array, not the order of assignment, decide where
                // each argument sits.
                OracleParameter[] objParameter = new OracleParameter[11];

                //Trans Value
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringSupplier;

                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record bounds here are plain integers, so a value is always sent, unlike the
                // nullable bounds of the purchase history methods.
                objParameter[3].Value = intRecordFrom;

                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;

                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;

                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intRecordCount;

                // The product cursor is declared with size 500; GetDataAdapter reads the rows from
                // this output.
                objParameter[7] = new OracleParameter("p_sup_product", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;

                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                // Error code, message and details are InputOutput slots seeded from the class
                // fields stringErrorCode, stringErrorMsg and stringErrorDetails, with room for
                // 100, 4000 and 4000 characters.
                objParameter[8].Value = stringErrorCode;

                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;

                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;

                //Return value
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The ReturnValue slot at index 0 takes the procedure's Varchar2 result of up to
                // 255 characters; this method never reads it back.
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter fills the DataSet from the returned cursor and sets the status
                // and output result.
                objDS = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count from index 6 is parsed from text; an unparseable value gives 0, and a
                // null Value throws into the NullReferenceException handler.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);

                return objDS;
            }
            catch (NullReferenceException e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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
                   
                    // The connection is released on every exit, including the null returns and
                    // both catch paths.
                    objODBManager.DisposeConnection(stringInfo);
            }

        }

        #endregion

        #region PKWM0911A0_GetPONumberLOVR1V1
        /// <summary>
        /// Returns one page of PO numbers matching the condition text and puts the procedure's
        /// count in intRecordCount, or returns null on a non-"SUCCESS" status or an exception.
        /// </summary>
        public DataSet PKWM0911A0_GetPONumberLOVR1V1(String stringExpression, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {

         
            DataSet objDS=new DataSet();
            intRecordCount = 0;
             OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PKWM0911A0.get_pono_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots are used: the return value, four inputs, the count, the cursor and
                // three error slots.
                objParameter = new OracleParameter[10];

                //Trans Value
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];



                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                // The initial 0 in p_count is only a starting value for the Output direction and
                // is replaced after the call.
                objParameter[5].Value = intRecordCount;

                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;

                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;

                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;

                //Return value
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is the return value, kept ahead of the inputs even though it is assigned
                // after them.
                objParameter[0].Direction = ParameterDirection.ReturnValue;

               // GetDataAdapter fills the DataSet from p_cursor and sets the status and output
               // result.
               objDS= objODBManager.GetDataAdapter(objParameter, stringInfo,out stringStatus,out stringOutputResult);

               if (stringStatus != "SUCCESS")
                        return null;

               if (stringStatus == "SUCCESS")
               {
                   // The count at index 5 is parsed from text; if it is not an integer,
                   // intRecordCount becomes 0.
                   int.TryParse(objParameter[5].Value.ToString(), out intRecordCount);

                  
               }

                return objDS;
            }
            catch (Exception e)
            {

                  // Every exception, including a null count value, is routed to the common helper,
                  // and the method returns null.
                  objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                  e = null;
                  return null;
            }
            finally
            {
                // The finally block only clears the local parameter array.
                objParameter = null;
              
            }

        }
        #endregion

        #region PKWM0911A0_GetPOJobListR1V1

        /// <summary>
        /// Returns one page of PO job rows for the given ID, filtered by the condition text. The
        /// procedure's total goes in intRecordCount, and the connection is disposed in finally
        /// whatever the outcome.
        /// </summary>
        public DataSet PKWM0911A0_GetPOJobListR1V1(String stringID ,String stringExpression, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {


            DataSet objDS = new DataSet();
            intRecordCount = 0;
            try
            {

                objODBManager._stringCommand = "PKWM0911A0.get_pojob_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots are used because the extra p_id input at index 2 shifts the count
                // to index 6 and the cursor to index 7.
                OracleParameter[] objParameter = new OracleParameter[11];

                //Trans Value
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];


                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // The caller's ID goes to p_id, separate from the info array value sent as
                // p_be_id.
                objParameter[2].Value = stringID;

                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordFrom;

                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;

                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;

                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intRecordCount;

                // The job cursor is declared with size 500; its rows become the returned DataSet.
                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[7].Direction = ParameterDirection.Output;

                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;

                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;

                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;

                //Return value
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Status and output result come from GetDataAdapter, and the DataSet is returned
                // only when the status is "SUCCESS".
                objDS = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The total is parsed from index 6; unparseable text leaves 0, and a null Value
                // throws into the catch below.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);

                return objDS;
            }

            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The connection is released after the early return, the normal return and the
                // catch alike.
                objODBManager.DisposeConnection(stringInfo);
            }

        }
        #endregion

        #region PLO0901A4_GetPriceBookLOVR1V1
        /// <summary>
        /// Returns one page of price book entries matching the condition text as a DataSet, with
        /// the procedure's total in intRecordCount. It returns null on a non-"SUCCESS" status or an
        /// exception.
        /// </summary>
        public DataSet PLO0901A4_GetPriceBookLOVR1V1(String stringExpression, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {


            DataSet objDS = new DataSet();
            intRecordCount = 0;
            OracleParameter[] objParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_Price_book_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots are used: the return value at 0, four inputs, p_count at 5, the cursor
                // at 6 and three error slots.
                objParameter = new OracleParameter[10];

                //Trans Value
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];



                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intRecordCount;

                // The cursor here is bound under the name p_sup_product with size 950;
                // GetDataAdapter reads the price book rows from it.
                objParameter[6] = new OracleParameter("p_sup_product", OracleDbType.RefCursor, 950);
                objParameter[6].Direction = ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;

                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;

                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;

                //Return value
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter fills the DataSet and sets the status and output result used by
                // the checks below.
                objDS = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // The count is read from index 5 as text; a value that is not an integer makes
                    // intRecordCount 0.
                    int.TryParse(objParameter[5].Value.ToString(), out intRecordCount);


                }

                return objDS;
            }
            catch (Exception e)
            {

                // A null count value or any other exception is reported through the common helper,
                // and the method returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Only the local array is cleared in finally.
                objParameter = null;

            }

        }
        #endregion

        #region PKWM0912A0_GetBatchPrintARInvoiceNosListsR1V1
        /// <summary>
        /// Returns one page of AR invoice numbers for batch printing, filtered by the condition and
        /// sorted by the caller's order-by text. The procedure's total goes in intRecordCount, and
        /// the connection is disposed in finally.
        /// </summary>
        public DataSet PKWM0912A0_GetBatchPrintARInvoiceNosListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {

            DataSet objDS = new DataSet();
            intRecordCount = 0;
          
            try
            {

                objODBManager._stringCommand = "PKWM0912A0.get_batch_ar_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots are used because the order-by input at index 5 moves p_count to
                // index 6 and the cursor to index 7.
                OracleParameter[] objParameter = new OracleParameter[11];

                //Trans Value
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];



                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                // The order-by text is sent unchanged to the procedure as p_order_by, alongside
                // the condition text.
                objParameter[5].Value = stringOrderBy;

                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;
                objParameter[6].Value = intRecordCount;

                objParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[7].Direction = ParameterDirection.Output;

                objParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorCode;

                objParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorMsg;

                objParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorDetails;

                //Return value
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter fills the DataSet from p_cursor and sets the status and output
                // result.
                objDS = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                if (stringStatus == "SUCCESS")
                {
                    // The total is parsed from index 6. For example, "35" gives 35, while "null"
                    // gives 0; a null Value throws into the NullReferenceException handler.
                    int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);


                }

                return objDS;
            }
            catch (NullReferenceException e)
            {
                // Both handlers pass the exception to the common helper and return null, so the
                // caller sees only the status and output result.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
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
               
                // The connection is released on every exit from the method.
                objODBManager.DisposeConnection(stringInfo);
            }

        }
        #endregion        



        #endregion
    }
}
