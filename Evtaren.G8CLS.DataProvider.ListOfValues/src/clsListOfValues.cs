/*
 * Runs six Oracle stored procedures that each return one page of a lookup list together with a
 * total row count. Every public method follows the same path: it writes the procedure name and
 * command type into the shared objODBManager, builds an OracleParameter array, passes it to
 * GetDataAdapter, and on a "SUCCESS" status reads the p_count output into intTotalRecord. Any
 * exception goes to objCommonFunction.Exception, which fills the status and output result.
 * GetDataAdapter receives only the parameters and stringInfo, so the command comes from fields on
 * the shared manager. For that reason, calls on one instance must not overlap.
 */
using System;
using System.Linq;

using System.Data;
using Oracle.DataAccess.Client;
 
using Evtaren.G8.DbManager;
 
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        #region "--->> Variables & Initialization <<---"

        /// <summary>
        /// Shared by every method and created once in the constructor. Each call overwrites
        /// _stringCommand and _objCommandType, so the manager always holds the settings of the most
        /// recent call.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;

        /// <summary>
        /// This class never assigns these three fields. Their current values, null unless set
        /// elsewhere in the partial class, are sent as the input side of the InputOutput error
        /// parameters.
        /// </summary>
        String stringErrorCode;
        String stringErrorMsg;
        String stringErrorDetails;

        /// <summary>
        /// Turns a caught exception into the stringStatus and stringOutputResult out values, so
        /// callers get a status on the exception path too.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        #endregion

        #region "Class Declaratives      "
        /// <summary>
        /// Creates the two helpers that every method on this instance shares.
        /// </summary>
        public clsListOfValues()
        {

            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsListOfValues()
        { }
        #endregion

        #region "Class Function"

        #region "Get January 2016 Stored Procedures" 
    /// <summary>
    /// Description  :   Used to get GRN setting job order numbers.
    /// <param name="stringCondition" type="string">condition</param>
    /// <param name="stringOrderBy" type="string">order by</param>
    /// <param name="intRecordFrom" type="Integer">records from</param>
    /// <param name="intRecordTo" type="Integer">records to</param>
    /// <param name="intTotalRecord" type="Integer">total record</param>
    /// <param name="stringInfo" type="any"></param>
    /// <param name="stringStatus">~/PLO0901A4/"success</param>
    /// <param name="stringOutputResult" type/>
    /// <returns>System.Data.DataSet</returns>
    /// </summary>
    /// <CreateDate>10/02/2015</CreateDate>

        public DataSet PLO0901A4_ReteriveGrnJobOrderR1V1(String stringCondition, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Replaced by whatever GetDataAdapter returns. intTotalRecord is zeroed first so the
            // out parameter is assigned on every path and stays 0 unless the call succeeds.
            DataSet objDataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // This is the package-qualified procedure name. It must be set before
                // GetDataAdapter runs, because the manager reads it from this field.
                objODBManager._stringCommand = "PLO0901A4.get_grn_job_order";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 holds the return value and slots 1 to 10 follow the procedure's
                // parameters in order. Adding a parameter means resizing the array, renumbering
                // later slots, and moving the p_count index read after the call.
                OracleParameter[] objODBParam = new OracleParameter[11];

                {
                    // Reads stringInfo[1], so stringInfo needs at least two elements. A shorter
                    // array throws IndexOutOfRangeException inside the try, and the method returns
                    // null with the status from objCommonFunction.Exception.
                    objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    objODBParam[1].Value = stringInfo[1];

                    // The record window is passed unchanged. The procedure decides which rows fall
                    // between the from and to numbers.
                    objODBParam[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objODBParam[2].Value = intRecordFrom;

                    objODBParam[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objODBParam[3].Value = intRecordTo;

                    // The condition and order-by strings go to the procedure as given. Any
                    // filtering or sorting they express happens on the database side.
                    objODBParam[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objODBParam[4].Value = stringCondition;

                    objODBParam[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objODBParam[5].Value = stringOrderBy;

                    // An output parameter; the 0 assigned here is only its starting value. After
                    // execution its Value carries the total count, which is read from slot 6.
                    objODBParam[6] = new OracleParameter("p_count", OracleDbType.Int32);
                    objODBParam[6].Direction = ParameterDirection.Output;
                    objODBParam[6].Value = intTotalRecord;

                    // This is the only cursor parameter, so its rows are the source of the DataSet
                    // that GetDataAdapter returns.
                    objODBParam[7] = new OracleParameter("p_grn_job_order", OracleDbType.RefCursor, 500);
                    objODBParam[7].Direction = ParameterDirection.Output;

                    // Output Varchar2 parameters need a size. That size caps the text the
                    // procedure can write back: 100 for the code and 4000 each for the message and
                    // details.
                    objODBParam[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objODBParam[8].Direction = ParameterDirection.InputOutput;
                    objODBParam[8].Value = stringErrorCode;

                    objODBParam[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objODBParam[9].Direction = ParameterDirection.InputOutput;
                    objODBParam[9].Value = stringErrorMsg;

                    objODBParam[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objODBParam[10].Direction = ParameterDirection.InputOutput;
                    objODBParam[10].Value = stringErrorDetails;

                    // Built last but placed at index 0, ahead of the procedure's own parameters.
                    objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objODBParam[0].Direction = ParameterDirection.ReturnValue;
                }

                // Executes the procedure and fills stringStatus and stringOutputResult. Both out
                // values come from here unless an exception is thrown.
                objDataSet = objODBManager.GetDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);

                // An exact, case-sensitive comparison. Any other status returns null and leaves
                // intTotalRecord at 0, so callers must check stringStatus as well as the returned
                // DataSet.
                if (stringStatus != "SUCCESS")
                    return null;

                // Goes through ToString and TryParse rather than a cast. A count value of 125
                // gives the text "125" and intTotalRecord 125, while text that does not parse as
                // an int leaves 0.
                int.TryParse(objODBParam[6].Value.ToString(), out intTotalRecord);
                objODBParam = null;
                return objDataSet;
            }
            catch (Exception eException)
            {
                // Fills both out strings so they are assigned on the exception path. The method
                // then returns null, and intTotalRecord keeps the 0 set at the start.
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);

                eException = null;
                return null;
            }
            finally
            {
                // Only clears the local variable. The return expression has already been evaluated
                // before finally runs, so the caller still receives the DataSet.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Description  :   Used to get PO set up customers.
        /// <param name="stringCondition" type="string">condition</param>
        /// <param name="stringOrderBy" type="string">order by</param>
        /// <param name="intRecordFrom" type="Integer">records from</param>
        /// <param name="intRecordTo" type="Integer">records to</param>
        /// <param name="intTotalRecord" type="Integer">total record</param>
        /// <param name="stringInfo" type="any"></param>
        /// <param name="stringStatus">~/PLO0901A4/"success</param>
        /// <param name="stringOutputResult" type/>
        /// <returns>System.Data.DataSet</returns>
        /// </summary>
        /// <CreateDate>10/02/2015</CreateDate>

        public DataSet PLO0901A4_ReteriveCustomersR1V1(String stringCondition, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Follows the same sequence as the job order lookup but adds the user id, which shifts
            // p_count to slot 7.
            DataSet objDataSet= new DataSet();
            intTotalRecord = 0;

            try
            {
                // Overwrites the command left on the shared manager by any earlier call.
                objODBManager._stringCommand = "PLO0901A4.get_usr_customer_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: return value at 0, eleven procedure parameters after it.
                OracleParameter[] objODBParam = new OracleParameter[12];

                {
                    objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    // Reads stringInfo[1] here and stringInfo[2] below, so stringInfo needs at
                    // least three elements or the catch path returns null.
                    objODBParam[1].Value = stringInfo[1];

                    objODBParam[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                    objODBParam[2].Value = stringInfo[2];

                    objODBParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objODBParam[3].Value = intRecordFrom;

                    objODBParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objODBParam[4].Value = intRecordTo;

                    objODBParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objODBParam[5].Value = stringCondition;

                    objODBParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objODBParam[6].Value = stringOrderBy;

                    // The total count is read back from slot 7 after execution. Moving this
                    // parameter means changing that read as well.
                    objODBParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                    objODBParam[7].Direction = ParameterDirection.Output;
                    objODBParam[7].Value = intTotalRecord;

                    // The customer rows come from this cursor.
                    objODBParam[8] = new OracleParameter("p_usr_customer", OracleDbType.RefCursor, 500);
                    objODBParam[8].Direction = ParameterDirection.Output;

                    objODBParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objODBParam[9].Direction = ParameterDirection.InputOutput;
                    objODBParam[9].Value = stringErrorCode;

                    objODBParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objODBParam[10].Direction = ParameterDirection.InputOutput;
                    objODBParam[10].Value = stringErrorMsg;

                    objODBParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objODBParam[11].Direction = ParameterDirection.InputOutput;
                    // Same error text limits as the other methods: 100, 4000 and 4000.
                    objODBParam[11].Value = stringErrorDetails;

                    objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objODBParam[0].Direction = ParameterDirection.ReturnValue;
                }

                // Runs get_usr_customer_lov through the manager and sets the status and output
                // result.
                objDataSet = objODBManager.GetDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);

                // A non-"SUCCESS" status returns null with intTotalRecord still 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Uses slot 7, matching the p_count position in this array.
                int.TryParse(objODBParam[7].Value.ToString(), out intTotalRecord);
                objODBParam = null;
                return objDataSet;
            }
            catch (Exception eException)
            {
                // Exceptions become a status here and the method returns null.
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);

                eException = null;
                return null;
            }
            finally
            {
                // Clearing the local does not affect the DataSet already chosen for return.
                objDataSet = null;
            }
        }


        /// <summary>
        /// Description  :   Used to get PO set up consignee.
        /// <param name="stringCustomer" type="string">customer</param>
        /// <param name="stringCondition" type="string">condition</param>
        /// <param name="stringOrderBy" type="string">order by</param>
        /// <param name="intRecordFrom" type="Integer">records from</param>
        /// <param name="intRecordTo" type="Integer">records to</param>
        /// <param name="intTotalRecord" type="Integer">total record</param>
        /// <param name="stringInfo" type="any"></param>
        /// <param name="stringStatus">~/PLO0901A4/"success</param>
        /// <param name="stringOutputResult" type/>
        /// <returns>System.Data.DataSet</returns>
        /// </summary>
        /// <CreateDate>10/02/2015</CreateDate>

        public DataSet PLO0901A4_ReteriveCustomerConsigneeR1V1(String stringCustomer, String stringConsignee, String stringCondition, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // stringConsignee is bound to p_beo_id even though the doc block above does not list
            // it. The total count is returned through slot 8.
            DataSet objDataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // Overwrites the shared manager's command with the consignee procedure.
                objODBManager._stringCommand = "PLO0901A4.get_customer_consignee";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots, because both the customer and consignee values come from
                // arguments rather than from stringInfo.
                OracleParameter[] objODBParam = new OracleParameter[13];

                {
                    objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    // Only stringInfo[1] is read here, so two elements are enough for this method.
                    objODBParam[1].Value = stringInfo[1];

                    objODBParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                    // The customer and consignee arguments are passed unchanged, including null,
                    // to the procedure.
                    objODBParam[2].Value = stringCustomer;

                    objODBParam[3] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                    objODBParam[3].Value = stringConsignee;

                    objODBParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objODBParam[4].Value = intRecordFrom;

                    objODBParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objODBParam[5].Value = intRecordTo;

                    objODBParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objODBParam[6].Value = stringCondition;

                    objODBParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objODBParam[7].Value = stringOrderBy;

                    // p_count sits at slot 8 in this method, because the two extra inputs come
                    // before it.
                    objODBParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                    objODBParam[8].Direction = ParameterDirection.Output;
                    objODBParam[8].Value = intTotalRecord;

                    // The consignee rows come from this cursor.
                    objODBParam[9] = new OracleParameter("p_customer_consignee", OracleDbType.RefCursor, 500);
                    objODBParam[9].Direction = ParameterDirection.Output;

                    objODBParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objODBParam[10].Direction = ParameterDirection.InputOutput;
                    objODBParam[10].Value = stringErrorCode;

                    objODBParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objODBParam[11].Direction = ParameterDirection.InputOutput;
                    objODBParam[11].Value = stringErrorMsg;

                    objODBParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objODBParam[12].Direction = ParameterDirection.InputOutput;
                    objODBParam[12].Value = stringErrorDetails;

                    objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objODBParam[0].Direction = ParameterDirection.ReturnValue;
                }

                // Runs get_customer_consignee and sets the status and output result.
                objDataSet = objODBManager.GetDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" returns null and leaves the count at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Parses slot 8. Returns right after, without clearing the parameter array as some
                // other methods do; the array is local either way.
                int.TryParse(objODBParam[8].Value.ToString(), out intTotalRecord);
                return objDataSet;
            }
            catch (Exception eException)
            {
                // The exception path gives a null result, a status from
                // objCommonFunction.Exception, and a count of 0.
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);

                eException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }

        /// <summary>
        /// Description  :   Used to get PO set up products.
        /// <param name="stringCustomer" type="string">customer</param>
        /// <param name="stringCondition" type="string">condition</param>
        /// <param name="stringOrderBy" type="string">order by</param>
        /// <param name="intRecordFrom" type="Integer">records from</param>
        /// <param name="intRecordTo" type="Integer">records to</param>
        /// <param name="intTotalRecord" type="Integer">total record</param>
        /// <param name="stringInfo" type="any"></param>
        /// <param name="stringStatus">~/PLO0901A4/"success</param>
        /// <param name="stringOutputResult" type/>
        /// <returns>System.Data.DataSet</returns>
        /// </summary>
        /// <CreateDate>10/02/2015</CreateDate>
        
        public DataSet PLO0901A4_ReteriveProductsR1V1( String stringCustomer, String stringCondition, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Combines the user id from stringInfo with a customer argument. The total count comes
            // back in slot 8.
            DataSet objDataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // Sets the product procedure on the shared manager before the call.
                objODBManager._stringCommand = "PLO0901A4.get_usr_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: return value, then twelve procedure parameters.
                OracleParameter[] objODBParam = new OracleParameter[13];

                {
                    objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    // Reads stringInfo[1] and stringInfo[2], so stringInfo needs at least three
                    // elements.
                    objODBParam[1].Value = stringInfo[1];

                    objODBParam[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                    objODBParam[2].Value = stringInfo[2];

                    objODBParam[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                    // The customer argument is passed unchanged to p_becus_id.
                    objODBParam[3].Value = stringCustomer;

                    objODBParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objODBParam[4].Value = intRecordFrom;

                    objODBParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objODBParam[5].Value = intRecordTo;

                    objODBParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objODBParam[6].Value = stringCondition;

                    objODBParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objODBParam[7].Value = stringOrderBy;

                    // Count output at slot 8, read again after execution.
                    objODBParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                    objODBParam[8].Direction = ParameterDirection.Output;
                    objODBParam[8].Value = intTotalRecord;

                    // The product rows come from this cursor.
                    objODBParam[9] = new OracleParameter("p_usr_product", OracleDbType.RefCursor, 500);
                    objODBParam[9].Direction = ParameterDirection.Output;

                    objODBParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objODBParam[10].Direction = ParameterDirection.InputOutput;
                    objODBParam[10].Value = stringErrorCode;

                    objODBParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objODBParam[11].Direction = ParameterDirection.InputOutput;
                    objODBParam[11].Value = stringErrorMsg;

                    objODBParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objODBParam[12].Direction = ParameterDirection.InputOutput;
                    objODBParam[12].Value = stringErrorDetails;

                    objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objODBParam[0].Direction = ParameterDirection.ReturnValue;
                }

                // Runs get_usr_product_lov and sets the status and output result.
                objDataSet = objODBManager.GetDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" gives a null result and a count of 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the count from slot 8. Text that does not parse leaves 0.
                int.TryParse(objODBParam[8].Value.ToString(), out intTotalRecord);
                return objDataSet;
            }
            catch (Exception eException)
            {
                // Exceptions are reported through the status; the result is null.
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);

                eException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }


        /// <summary>
        /// Description  :   Used to get PO set up warehouse.
        /// <param name="stringCondition" type="string">condition</param>
        /// <param name="stringOrderBy" type="string">orderby</param>
        /// <param name="intRecordFrom" type="Integer">records from</param>
        /// <param name="intRecordTo" type="Integer">records to</param>
        /// <param name="intTotalRecord" type="Integer">total record</param>
        /// <param name="stringInfo" type="any"></param>
        /// <param name="stringStatus">~/PLO0901A4/"success</param>
        /// <param name="stringOutputResult" type/>
        /// <returns>System.Data.DataSet</returns>
        /// </summary>
        /// <CreateDate>10/02/2015</CreateDate>

        public DataSet PLO0901A4_ReteriveWarehouseR1V1(String stringCondition, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Unlike the other methods, both the failure branch and the catch block return
            // objDataSet instead of null. Callers therefore have to rely on stringStatus to detect
            // failure here.
            DataSet objDataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // Sets the warehouse procedure on the shared manager.
                objODBManager._stringCommand = "PLO0901A4.get_usr_warehouse_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots, with the same layout as the customer lookup: user id at slot 2 and
                // p_count at slot 7.
                OracleParameter[] objODBParam = new OracleParameter[12];

                {
                    objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    // Reads stringInfo[1] and stringInfo[2], so stringInfo needs at least three
                    // elements.
                    objODBParam[1].Value = stringInfo[1];

                    objODBParam[2] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                    objODBParam[2].Value = stringInfo[2];

                    objODBParam[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objODBParam[3].Value = intRecordFrom;

                    objODBParam[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objODBParam[4].Value = intRecordTo;

                    objODBParam[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    objODBParam[5].Value = stringCondition;

                    objODBParam[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objODBParam[6].Value = stringOrderBy;

                    // The count output is read from slot 7 after execution.
                    objODBParam[7] = new OracleParameter("p_count", OracleDbType.Int32);
                    objODBParam[7].Direction = ParameterDirection.Output;
                    objODBParam[7].Value = intTotalRecord;

                    // The warehouse rows come from this cursor.
                    objODBParam[8] = new OracleParameter("p_usr_warehouse", OracleDbType.RefCursor, 500);
                    objODBParam[8].Direction = ParameterDirection.Output;

                    objODBParam[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objODBParam[9].Direction = ParameterDirection.InputOutput;
                    objODBParam[9].Value = stringErrorCode;

                    objODBParam[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objODBParam[10].Direction = ParameterDirection.InputOutput;
                    objODBParam[10].Value = stringErrorMsg;

                    objODBParam[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objODBParam[11].Direction = ParameterDirection.InputOutput;
                    objODBParam[11].Value = stringErrorDetails;

                    objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objODBParam[0].Direction = ParameterDirection.ReturnValue;
                }

                // Runs get_usr_warehouse_lov. Its result is returned even when the status is not
                // "SUCCESS".
                objDataSet = objODBManager.GetDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);

                // On a non-"SUCCESS" status the method returns whatever GetDataAdapter produced,
                // which may be null or a DataSet, and the count stays 0.
                if (stringStatus != "SUCCESS")
                    return objDataSet;

                // Runs only on success; parses slot 7 into intTotalRecord.
                int.TryParse(objODBParam[7].Value.ToString(), out intTotalRecord);
                return objDataSet;
            }
            catch (Exception eException)
            {
                // After an exception, objDataSet is either the empty DataSet created at the start
                // or GetDataAdapter's result if the exception came after that assignment. That
                // value is returned with the status set here.
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);

                eException = null;
                return objDataSet;
            }
            finally
            {
                // Clearing the local has no effect on the DataSet being returned.
                objDataSet = null;
            }
        }



        /// <summary>
        /// Description  :   Used to reterive pi product.
        /// <param name="stringCustomer" type="string">customer</param>
        /// <param name="stringWarehouse" type="string">warehouse</param>
        /// <param name="stringExpression" type="string">expression</param>
        /// <param name="stringOrderBy" type="string">order by</param>
        /// <param name="intRecordFrom" type="Integer">records from</param>
        /// <param name="intRecordTo" type="Integer">records to</param>
        /// <param name="intTotalRecord" type="Integer">total record</param>
        /// <param name="stringInfo" type="any"></param>
        /// <param name="stringStatus">~/PLO0901A4/"success</param>
        /// <param name="stringOutputResult" type/>
        /// <returns>System.Data.DataSet</returns>
        /// </summary>
        /// <CreateDate>10/02/2015</CreateDate>

        public DataSet PKWM0509A0_ReterivePIProductR1V1(String stringCustomer, String stringWarehouse, String stringExpression, String stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Takes customer and warehouse arguments plus a condition string named
            // stringExpression, which is bound to p_condition. The total count comes back in slot
            // 8.
            DataSet objDataSet = new DataSet();
            intTotalRecord = 0;

            try
            {
                // Calls a procedure in the PKWM0509A0 package, written to the same shared manager
                // field as the other methods.
                objODBManager._stringCommand = "PKWM0509A0.get_products";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Fourteen slots. In this method the cursor is last, after the error parameters,
                // so its position differs from the other methods.
                OracleParameter[] objODBParam = new OracleParameter[14];

                {
                    objODBParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                    // Only stringInfo[1] is read, so two elements are enough here.
                    objODBParam[1].Value = stringInfo[1];

                    objODBParam[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                    objODBParam[2].Value = stringCustomer;

                    objODBParam[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                    // The warehouse argument goes to p_bedc_id and the customer argument to
                    // p_becus_id above.
                    objODBParam[3].Value = stringWarehouse;

                    objODBParam[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                    objODBParam[4].Value = intRecordFrom;

                    objODBParam[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                    objODBParam[5].Value = intRecordTo;

                    objODBParam[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                    // stringExpression is passed as p_condition, unchanged.
                    objODBParam[6].Value = stringExpression;

                    objODBParam[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                    objODBParam[7].Value = stringOrderBy;

                    // Count output at slot 8, parsed after a successful call.
                    objODBParam[8] = new OracleParameter("p_count", OracleDbType.Int32);
                    objODBParam[8].Direction = ParameterDirection.Output;
                    objODBParam[8].Value = intTotalRecord;

                    // An input parameter with a fixed literal value. No direction is set, so it
                    // keeps the default input direction.
                    objODBParam[9] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 500);
                    objODBParam[9].Value = "APPLCIATION";

                    objODBParam[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                    objODBParam[10].Direction = ParameterDirection.InputOutput;
                    objODBParam[10].Value = stringErrorCode;

                    objODBParam[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                    objODBParam[11].Direction = ParameterDirection.InputOutput;
                    objODBParam[11].Value = stringErrorMsg;

                    objODBParam[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                    objODBParam[12].Direction = ParameterDirection.InputOutput;
                    objODBParam[12].Value = stringErrorDetails;

                    // The product rows come from this cursor, which is declared after the three
                    // error parameters.
                    objODBParam[13] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                    objODBParam[13].Direction = ParameterDirection.Output;

                    objODBParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                    objODBParam[0].Direction = ParameterDirection.ReturnValue;
                }

                // Runs get_products and sets the status and output result.
                objDataSet = objODBManager.GetDataAdapter(objODBParam, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than "SUCCESS" returns null with the count at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Parses slot 8. A value such as "40" gives 40, while unparsable text gives 0.
                int.TryParse(objODBParam[8].Value.ToString(), out intTotalRecord);
                objODBParam = null;
                return objDataSet;
            }
            catch (Exception eException)
            {
                // The exception path returns null with a status from objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);

                eException = null;
                return null;
            }
            finally
            {
                // Only the local reference is cleared; the returned DataSet is unaffected.
                objDataSet = null;
            }
        }
        #endregion
        #endregion
    }
}
