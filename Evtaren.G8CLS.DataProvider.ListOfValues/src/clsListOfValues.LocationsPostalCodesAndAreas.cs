/*
 * Runs Oracle stored procedures that return paged list-of-values result sets for inventory
 * location products, inventory locations, customer services, postal codes, areas and point-of-sale
 * products. Each method fills an OracleParameter array, with the return value in slot 0, the
 * business-entity id from stringInfo[1], its filters, a record window, a condition and an order-by
 * string, a count output, one or two ref cursors, and three in/out error parameters seeded from
 * class fields. It then sets the command name and type on the shared objODBManager and runs
 * GetDataAdapter with that array. On a "SUCCESS" status it parses the count outputs and returns
 * the DataSet. On any other status, or on an exception, it returns null, and the exception path
 * fills status and output through objCommonFunction.Exception.
 */
using System;
using System.Data.Common;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Gets one page of products held at inventory locations, filtered by warehouse, supplier,
        /// location and customer, and reports the p_count output through intRecordCount. It returns
        /// null when the status is not "SUCCESS" or when an exception is caught, and intRecordCount
        /// then stays 0.
        /// </summary>
        public DataSet PKWM0506A0_GetInvLocationProductsR1V1(string stringWarehouse, string stringSupplierID, string stringLocation
            , string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom
            , int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // The command name and type live on the shared objODBManager, not on the parameter
                // array, so they must be set here before GetDataAdapter reads them, or the call
                // runs whatever command was set last.
                objODBManager._stringCommand = "PKWM0506A0.get_inv_location_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Fifteen slots, 0 through 14, and every slot is assigned before the call. Adding
                // a parameter means growing this size and shifting the later indexes, including
                // the index read back for p_count.
                objParameter = new OracleParameter[15];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements. A shorter array throws
                // IndexOutOfRangeException, and the catch block turns it into a status and output
                // result while the method returns null.
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringCustomer;
                objParameter[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringSupplierID;
                objParameter[4] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameter[4].Value = stringWarehouse;
                objParameter[5] = new OracleParameter("p_location", OracleDbType.Varchar2);
                objParameter[5].Value = stringLocation;

                // The window is passed through unchanged, so a caller asking for rows 21 to 40
                // sends intRecordFrom 21 and intRecordTo 40. No check here stops from being
                // greater than to.
                objParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[6].Value = intRecordFrom;

                objParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[7].Value = intRecordTo;

                // The condition and order-by strings go to the procedure exactly as given. This
                // method neither checks nor changes them.
                objParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[8].Value = stringExpression;

                objParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[9].Value = stringOrderBy;

                // No value is assigned because this is an output. The procedure's count is read
                // back from slot 10 after GetDataAdapter returns.
                objParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[10].Direction = ParameterDirection.Output;

                objParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[11].Direction = ParameterDirection.Output;

                // The three error parameters are sent in from the class fields stringErrorCode,
                // stringErrorMsg and stringErrorDetails. Their values after the call are not read
                // in this method, and the sizes 100 and 4000 cap the text each can hold.
                objParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[12].Direction = ParameterDirection.InputOutput;
                objParameter[12].Value = stringErrorCode;

                objParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[13].Direction = ParameterDirection.InputOutput;
                objParameter[13].Value = stringErrorMsg;

                objParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[14].Direction = ParameterDirection.InputOutput;
                objParameter[14].Value = stringErrorDetails;

                // Slot 0 is filled last but still sits first in the array, so array position, not
                // the order of these assignments, decides where the return value is bound.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;


                // The DataSet from the call replaces the empty one created above, and stringStatus
                // and stringOutputResult come straight from the manager.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive. Any other status, such as "FAILED"
                // or an empty string, returns null and leaves intRecordCount at 0.
                if (stringStatus != "SUCCESS") return null;

                // The output is turned into text and then parsed. "42" gives 42, and a database
                // null becomes an empty string, which TryParse rejects, so the count becomes 0.
                int.TryParse(objParameter[10].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (Exception objException)
            {
                // Every exception, including one thrown by the TryParse line above, ends up here.
                // The returned null and the status set by objCommonFunction.Exception tell the
                // caller that the call failed.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Only the local array reference is cleared here. The connection on objODBManager
                // is not disposed in this method.
                objParameter = null;

            }
        }

        /// <summary>
        /// Gets one page of inventory locations for a customer, with the same window, condition,
        /// order-by and count handling as the product lookup. It also disposes the manager's
        /// connection on every exit path.
        /// </summary>
        public DataSet PKWM0506A0_GetInvLocationLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0506A0.get_inv_location_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Twelve slots, 0 through 11. This list has no warehouse, supplier or location
                // filters, so the window starts at slot 3.
                OracleParameter[] objParameter = new OracleParameter[12];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringCustomer;

                objParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordFrom;

                objParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordTo;

                objParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[5].Value = stringExpression;

                objParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[6].Value = stringOrderBy;

                objParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[7].Direction = ParameterDirection.Output;
                // The zero assigned here is not where the result comes from. The count is read
                // from slot 7 after the call.
                objParameter[7].Value = intRecordCount;

                objParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[8].Direction = ParameterDirection.Output;

                objParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorCode;

                objParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[10].Direction = ParameterDirection.InputOutput;
                objParameter[10].Value = stringErrorMsg;

                objParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[11].Direction = ParameterDirection.InputOutput;
                objParameter[11].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count is parsed the same way as in the other methods, so a null or
                // non-numeric output gives 0.
                int.TryParse(objParameter[7].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (NullReferenceException NullRefExp)
            {
                objCommonFunction.Exception(stringInfo, NullRefExp, out stringStatus, out stringOutputResult);
                NullRefExp = null;                
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;                
                return null;
            }
            finally
            {
                // This finally block runs after the early return on a failed status and after both
                // catch blocks too, so DisposeConnection is called on every path out of the
                // method.
                objODBManager.DisposeConnection(stringInfo);
                               
            }
        }        

        /// <summary>
        /// Gets customer services, optionally narrowed to one product, in a single procedure call
        /// that returns two counts and two ref cursors. Both counts are reset to 0 first, so a
        /// failure leaves both at 0.
        /// </summary>
        public DataSet PCL0205A1_GetCustomerServiceLOVR1V1(string stringCustomer, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo,
            int intRecordFrom, int intRecordTo, out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            intRecordCount1 = 0;
            try
            {
                objODBManager._stringCommand = "PCL0205A1.get_customer_services_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameter = new OracleParameter[15];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringCustomer;

                objParameter[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringProduct;

                objParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[4].Value = intRecordFrom;

                objParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[5].Value = intRecordTo;

                objParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[6].Value = stringExpression;

                objParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[7].Value = stringOrderBy;

                objParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[8].Direction = ParameterDirection.Output;
                objParameter[8].Value = intRecordCount;

                // This second count is in the same array as p_count, and each is read back from
                // its own slot, 8 and 9. Swapping them would silently mix up the two totals.
                objParameter[9] = new OracleParameter("p_count_1", OracleDbType.Int32);
                objParameter[9].Direction = ParameterDirection.Output;
                objParameter[9].Value = intRecordCount1;

                objParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[10].Direction = ParameterDirection.Output;

                // Both cursors are bound on the same call, so whatever GetDataAdapter builds from
                // them comes back in one DataSet from one execution.
                objParameter[11] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParameter[11].Direction = ParameterDirection.Output;

                objParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[12].Direction = ParameterDirection.InputOutput;
                objParameter[12].Value = stringErrorCode;

                objParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[13].Direction = ParameterDirection.InputOutput;
                objParameter[13].Value = stringErrorMsg;

                objParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[14].Direction = ParameterDirection.InputOutput;
                objParameter[14].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The two counts are parsed one after the other. If slot 8 throws because its
                // value is null, slot 9 is never read and the method returns null from the catch
                // block.
                int.TryParse(objParameter[8].Value.ToString(), out intRecordCount);
                int.TryParse(objParameter[9].Value.ToString(), out intRecordCount1);

                return objDataSet;

            }
            catch (NullReferenceException NullRefExp)
            {
                objCommonFunction.Exception(stringInfo, NullRefExp, out stringStatus, out stringOutputResult);
                NullRefExp = null;                
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;                
                return null;
            }
            finally
            {
                // The connection is disposed whether the call succeeded, failed by status or
                // threw.
                objODBManager.DisposeConnection(stringInfo);
                              
            }
        }

        /// <summary>
        /// Gets one page of postal codes for the business entity in stringInfo[1]. The only filters
        /// are the condition and order-by strings.
        /// </summary>
        public DataSet PLO0901A4_GetPostalCodeListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_postal_code_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots, 0 through 10. The window parameters follow right after p_be_id, so
                // p_count sits at slot 6.
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

              

                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[5].Value = stringOrderBy;

                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;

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

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count comes from slot 6, which matches the p_count slot assigned above.
                // Changing the layout means changing both.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // As in the location product lookup, only the local array is cleared. This method
                // does not call DisposeConnection.
                objParameter = null;

            }
        }

        /// <summary>
        /// Gets one page of areas using the same parameter layout as the postal code lookup, and
        /// only the procedure name differs.
        /// </summary>
        public DataSet PLO0901A4_GetAreaListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                // Only this name separates the method from the postal code lookup, so the two stay
                // in step if the shared parameter layout changes.
                objODBManager._stringCommand = "PLO0901A4.get_areas_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objParameter = new OracleParameter[11];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];



                objParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordFrom;

                objParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[3].Value = intRecordTo;

                objParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[4].Value = stringExpression;

                objParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[5].Value = stringOrderBy;

                objParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[6].Direction = ParameterDirection.Output;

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

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count is parsed from slot 6 as in the postal code lookup, so a non-numeric
                // output leaves it at 0.
                int.TryParse(objParameter[6].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objParameter = null;

            }
        }

        /// <summary>
        /// Gets one page of point-of-sale products for a warehouse and customer, further narrowed
        /// by a price book id and a type string. It disposes the connection on every exit path.
        /// </summary>
        public DataSet PKWM0918A0_GetPOSProductLOVR1V1(string stringWarehouse, string stringCustomer, string stringPricebookID, string stringType,
          string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount,
          out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            try
            {
                objODBManager._stringCommand = "PKWM0918A0.GET_POS_PRODUCT_LOV";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objParameter = new OracleParameter[15];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objParameter[2].Value = stringWarehouse;

                objParameter[3] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameter[3].Value = stringCustomer;

                // The price book id and type go to the procedure as plain strings. Nothing here
                // checks them or gives them default values.
                objParameter[4] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objParameter[4].Value = stringPricebookID;

                objParameter[5] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objParameter[5].Value = stringType;

                objParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[6].Value = intRecordFrom;

                objParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[7].Value = intRecordTo;

                objParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[8].Value = stringExpression;

                objParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[9].Value = stringOrderBy;

                objParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[10].Direction = ParameterDirection.Output;
                objParameter[10].Value = intRecordCount;

                objParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[11].Direction = ParameterDirection.Output;

                objParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[12].Direction = ParameterDirection.InputOutput;
                objParameter[12].Value = stringErrorCode;

                objParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[13].Direction = ParameterDirection.InputOutput;
                objParameter[13].Value = stringErrorMsg;

                objParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[14].Direction = ParameterDirection.InputOutput;
                objParameter[14].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;


                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // The count is read from slot 10, which is where p_count was placed in this
                // layout.
                int.TryParse(objParameter[10].Value.ToString(), out intRecordCount);

                return objDataSet;

            }
            catch (NullReferenceException NullRefExp)
            {
                objCommonFunction.Exception(stringInfo, NullRefExp, out stringStatus, out stringOutputResult);
                NullRefExp = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // This runs after success, after a non-"SUCCESS" status and after either catch
                // block, so the manager's connection is released every time.
                objODBManager.DisposeConnection(stringInfo);

            }
        }
    }
}
