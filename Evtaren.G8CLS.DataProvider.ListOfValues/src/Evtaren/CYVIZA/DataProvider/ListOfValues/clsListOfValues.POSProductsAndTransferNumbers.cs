/*
 * Fetches a page of products for a price book, warehouse, type and warehouse type, and a page of
 * transfer numbers, each from an Oracle stored procedure, returning a DataSet and a total record
 * count. Both methods set the command on the shared objODBManager and build their parameters with
 * a ReturnValue parameter at index 0, ahead of the inputs. They then pass the parameters to
 * GetDataAdapter and parse the count from p_count. The p_count index differs between the two
 * methods, 10 for products and 6 for transfer numbers, and each read matches its own array.
 * Failures return null, with stringStatus and stringOutputResult filled.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// PLO0901A4_GetPOSProductLovR1V1
        /// </summary>
        /// <returns></returns>
        public DataSet PLO0901A4_GetPOSProductLovR1V1(string stringPriceBookID,string stringWarehouse, string stringType, string strinhWarehouseType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            // Default output structure for error
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are fifteen slots. Index 0 is kept for the return value, which is assigned
                // at the end, and indexes 1 to 14 hold the procedure arguments in order.
                OracleParameter[] _plistOracleParameter = new OracleParameter[15];

                _plistOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from the second element of stringInfo. A null or too-short array
                // throws here, and the method then returns null from a catch block.
                _plistOracleParameter[1].Value = stringInfo[1];

                _plistOracleParameter[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                _plistOracleParameter[2].Value = stringPriceBookID;

                _plistOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                _plistOracleParameter[3].Value = stringWarehouse;

                _plistOracleParameter[4] = new OracleParameter("p_type", OracleDbType.Varchar2);
                _plistOracleParameter[4].Value = stringType;

                // strinhWarehouseType is sent as p_war_type.
                _plistOracleParameter[5] = new OracleParameter("p_war_type", OracleDbType.Varchar2);
                _plistOracleParameter[5].Value = strinhWarehouseType;

                // From and to record numbers go through unchanged; for example, 1 and 50 stay 1
                // and 50. No check is made that they form a valid range.
                _plistOracleParameter[6] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                _plistOracleParameter[6].Value = intRecordFrom;

                _plistOracleParameter[7] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                _plistOracleParameter[7].Value = intRecordTo;

                _plistOracleParameter[8] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                _plistOracleParameter[8].Value = stringExpression;

                _plistOracleParameter[9] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                _plistOracleParameter[9].Value = stringOrderBy;

                // p_count is at index 10 here because the return value and the four extra filter
                // arguments come before it. The TryParse after the call reads this same index.
                _plistOracleParameter[10] = new OracleParameter("p_count", OracleDbType.Int32);
                _plistOracleParameter[10].Direction = ParameterDirection.Output;

                // Rows come back through the single p_cursor output.
                _plistOracleParameter[11] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                _plistOracleParameter[11].Direction = ParameterDirection.Output;

                // The error parameters are InputOutput. They send the current stringErrorCode,
                // stringErrorMsg and stringErrorDetails in and let the procedure write them back,
                // up to 100 and 4000 characters.
                _plistOracleParameter[12] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                _plistOracleParameter[12].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[12].Value = stringErrorCode;

                _plistOracleParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                _plistOracleParameter[13].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[13].Value = stringErrorMsg;

                _plistOracleParameter[14] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                _plistOracleParameter[14].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[14].Value = stringErrorDetails;

                // Although it is created last, it is stored at index 0, so in the array handed to
                // GetDataAdapter it comes before every input. Its size of 255 limits the returned
                // text.
                _plistOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                _plistOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dsDataSet = objODBManager.GetDataAdapter(_plistOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // Only the exact text "SUCCESS" continues; any other status returns null, with
                // intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                { return null; }

                // Index 10 is the p_count slot of this array. If the value is not a whole number,
                // it parses to 0 instead of throwing.
                Int32.TryParse(_plistOracleParameter[10].Value.ToString(), out intRecordCount);

                return dsDataSet;
            }
            catch (NullReferenceException _NulExc)
            {
                // Both catch blocks pass the exception to objCommonFunction.Exception, which fills
                // the status outputs, and return null, so every exception type ends the same way.
                objCommonFunction.Exception(stringInfo, _NulExc, out stringStatus, out stringOutputResult); _NulExc = null;
                return null;
            }
            catch (Exception _Exc)
            {
                objCommonFunction.Exception(stringInfo, _Exc, out stringStatus, out stringOutputResult); _Exc = null;
                return null;
            }
            finally
            {

            }
        }//End of PLO0901A4_GetPOSProductLovR1V1



        /// <summary>
        /// GetTransferNoR1V1
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <returns></returns>
        public DataSet PLO0901A4_GetTransferNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            // Default output structure for error
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_transfer_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are eleven slots: the return value at 0, then p_be_id, the record range,
                // the condition, the order by, p_count at 6, the p_transfer_no cursor and three
                // error parameters.
                OracleParameter[] _plistOracleParameter = new OracleParameter[11];

                _plistOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                _plistOracleParameter[1].Value = stringInfo[1];

                _plistOracleParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                _plistOracleParameter[2].Value = intRecordFrom;

                _plistOracleParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                _plistOracleParameter[3].Value = intRecordTo;

                _plistOracleParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                _plistOracleParameter[4].Value = stringExpression;

                _plistOracleParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                _plistOracleParameter[5].Value = stringOrderBy;

                _plistOracleParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                _plistOracleParameter[6].Direction = ParameterDirection.Output;
                _plistOracleParameter[6].Value = intRecordCount;

                // Rows come back through the single output cursor named p_transfer_no.
                _plistOracleParameter[7] = new OracleParameter("p_transfer_no", OracleDbType.RefCursor, 950);
                _plistOracleParameter[7].Direction = ParameterDirection.Output;

                _plistOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                _plistOracleParameter[8].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[8].Value = stringErrorCode;

                _plistOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                _plistOracleParameter[9].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[9].Value = stringErrorMsg;

                _plistOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                _plistOracleParameter[10].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[10].Value = stringErrorDetails;

                // As in the product method, this is filled last but kept at index 0, ahead of the
                // inputs.
                _plistOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                _plistOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dsDataSet = objODBManager.GetDataAdapter(_plistOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A status other than exactly "SUCCESS" returns null, with intRecordCount still 0.
                if (stringStatus != "SUCCESS")
                { return null; }

                // Index 6 is p_count in this array, not index 10 as in the product method; a count
                // that is not a whole number parses to 0.
                Int32.TryParse(_plistOracleParameter[6].Value.ToString(), out intRecordCount);

                return dsDataSet;
            }
            catch (NullReferenceException _NulExc)
            {
                // This is the same handling as in the product method: a null result, with the
                // status filled by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, _NulExc, out stringStatus, out stringOutputResult); _NulExc = null;
                return null;
            }
            catch (Exception _Exc)
            {
                objCommonFunction.Exception(stringInfo, _Exc, out stringStatus, out stringOutputResult); _Exc = null;
                return null;
            }
            finally
            {

            }
        }//End of GetTransferNoR1V1
    }//End of Evtaren.CYVIZA.DataProvider.ListOfValues 
}//End of Evtaren.CYVIZA.DataProvider
