/*
 * Wraps two Oracle stored procedures for mobile point-of-sale work: one looks up a product's price
 * details and the other inserts a sales line. Each method sets the command text and type on the
 * shared objODBManager, fills an OracleParameter array in which slot 0 is the function return
 * value and every other slot is a named procedure argument, calls SaveData, and then copies
 * selected output slots into its out parameters. The caller's context array stringInfo supplies
 * the business entity id at index 1, and the insert also uses indexes 2 and 3 for its created and
 * modified columns. A null return means a date conversion failed or an exception was caught, and
 * stringStatus and stringOutputResult then carry the details.
 */
using System;
using System.Data;
using System.Linq;
using Oracle.DataAccess.Types;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using System.Data.Common;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        /// <summary>
        /// Method Name      :  PKM0133C2_GetProductPriceDetailsMobileR1V1
        /// Return Type      :  This method returns the result of the stored procedure, the status if the call fails, or null on an error. 
        /// Arguments        :   This method accepts the following arguments a)stringTransDate - System date of your server b)stringWarehouse - Warehouse from which the material is issued c)Barcode -- internal barcode d)Product -- product id e)FOCItem f)MemberSale g)MarginType h)PriceBookID  i)SalesDiscID j)Qty k)UnitPrice l)stringInfo 
        /// Function         :  This method retrieves the price details of a particular product.
        /// </summary>
        /// <returns></returns>
        public string PKM0133C2_GetProductPriceDetailsMobileR1V1(
                string stringTransDate,
                string stringWarehouse,
                string stringBarcode,
                string stringProduct, 
                string stringFOCItem,             
                string stringMemberSale,
                string stringMarginType,
                string stringPriceBookID,
                string stringSalesDiscID,
                string stringQty,
                double doubleUnitPrice,
                string[] stringInfo,

                out string stringID,
                out string stringProductID,
                out string stringProductName,
                out double doubleRetailPrice,
                out double doubleDiscAmt,
                out double doubleNetPrice,
                out double doubleTotalPrice,
                out string stringBarcode1,
                out string stringStatus,
                out string[] stringOutputResult
                ) 
        {
            // Every out value gets a default here so that each early return still assigns them.
            // Numeric outputs start at 0 and strings start empty; these defaults are also sent as
            // the initial values of the InputOutput parameters below. stringStatus is first
            // assigned by the date conversion.
            stringOutputResult = new string[3]; 
            stringProductID = "";
            stringProductName = "";
            stringID = "";
            stringBarcode1 = "";
            doubleDiscAmt = 0;
            doubleNetPrice = 0;
            doubleRetailPrice = 0;
            doubleTotalPrice = 0;

            try
            {
                // The command text and type live on the shared manager object, so they must be set
                // before SaveData runs; the next call through the same manager overwrites them.
                objODBManager._stringCommand = "PKM0133C2.get_product_price_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There are 22 slots: index 0 holds the return value and 1 to 21 hold procedure
                // arguments. The numeric indexes used to read results back after SaveData must
                // match the slots assigned here.
                OracleParameter[] objOracleParameter = new OracleParameter[22];
    
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo must have at least two elements. A shorter or null array throws, the
                // catch block handles it, and the method returns null.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_date", OracleDbType.Date);

                // A null or empty transaction date falls back to the current server time,
                // converted the same way. If either conversion reports a status other than
                // success, the method returns null and the conversion's status and output are what
                // the caller sees.
                if (stringTransDate != null && stringTransDate != "")
                {
                    objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != clsCommonConstant.STRING_SUCCESS) return null;
                }
                else
                {
                    objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != clsCommonConstant.STRING_SUCCESS) return null;

                }


                objOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringWarehouse;

                objOracleParameter[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringProduct;

                objOracleParameter[5] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOracleParameter[5].Value = stringBarcode;

                objOracleParameter[6] = new OracleParameter("p_foc_item", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringFOCItem;

                objOracleParameter[7] = new OracleParameter("p_member_sale", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringMemberSale;

                objOracleParameter[8] = new OracleParameter("p_margin_type", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringMarginType;

                objOracleParameter[9] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringPriceBookID;

                objOracleParameter[10] = new OracleParameter("p_sal_disc_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringSalesDiscID;

                objOracleParameter[11] = new OracleParameter("p_qty", OracleDbType.Double);
                if (stringQty != null && stringQty.Length > 0)
                    objOracleParameter[11].Value = Convert.ToDouble(stringQty);
                else
                    objOracleParameter[11].Value = 0;


                objOracleParameter[12] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[12].Value = doubleUnitPrice;


                // The four price figures are InputOutput doubles. They go in as 0 from the
                // defaults above and are read back after execution from slots 13 to 16.
                objOracleParameter[13] = new OracleParameter("p_retail_price", OracleDbType.Double, 950);
                objOracleParameter[13].Direction = ParameterDirection.InputOutput;
                objOracleParameter[13].Value = doubleRetailPrice; 

                objOracleParameter[14] = new OracleParameter("p_disc_amt", OracleDbType.Double, 950);
                objOracleParameter[14].Direction = ParameterDirection.InputOutput; 
                objOracleParameter[14].Value = doubleDiscAmt;

                objOracleParameter[15] = new OracleParameter("p_net_price", OracleDbType.Double, 950);
                objOracleParameter[15].Direction = ParameterDirection.InputOutput; 
                objOracleParameter[15].Value = doubleNetPrice;
              
                objOracleParameter[16] = new OracleParameter("p_total_price", OracleDbType.Double, 950);
                objOracleParameter[16].Direction = ParameterDirection.InputOutput; 
                objOracleParameter[16].Value = doubleTotalPrice;
           
                // String outputs are also InputOutput, with a size of 950 that bounds the length
                // of the text the procedure can return. They go in as empty strings.
                objOracleParameter[17] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[17].Direction = ParameterDirection.InputOutput;
                objOracleParameter[17].Value = stringID;

                objOracleParameter[18] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2, 950);
                objOracleParameter[18].Direction = ParameterDirection.InputOutput;
                objOracleParameter[18].Value = stringBarcode1;
               
                objOracleParameter[19] = new OracleParameter("p_product_id", OracleDbType.Varchar2, 950);
                objOracleParameter[19].Direction = ParameterDirection.InputOutput;
                objOracleParameter[19].Value = stringProductID;
              
                objOracleParameter[20] = new OracleParameter("p_product_name", OracleDbType.Varchar2, 950);
                objOracleParameter[20].Direction = ParameterDirection.InputOutput;
                objOracleParameter[20].Value = stringProductName;

                objOracleParameter[21] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[21].Direction = ParameterDirection.InputOutput;
                objOracleParameter[21].Value = stringErrorMsg;

                // The return value is created last but sits at index 0, so the procedure's own
                // arguments keep slots 1 to 21.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Execute the GetProductPriceDetail method
               
                string stringResult = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // When SaveData fails, this method returns the status string itself rather than
                // null. A caller can therefore get a status text, a null, or the procedure's
                // result from the same return value. The check after this one is always true once
                // execution reaches it.
                if (stringStatus != clsCommonConstant.STRING_SUCCESS) return stringStatus;

                if (stringStatus == clsCommonConstant.STRING_SUCCESS)
                {
                    // Each numeric output is copied only when its value is non-null and does not
                    // print as the text "null", which is how an Oracle null type renders.
                    // Double.TryParse writes 0 on a parse failure, so unparsable text gives the
                    // same 0 as the default. For example, a returned "125.5" sets
                    // doubleRetailPrice to 125.5.
                    if (((IDataParameter[])(objOracleParameter))[13].Value != null && ((IDataParameter[])(objOracleParameter))[13].Value.ToString() != "null") Double.TryParse(((IDataParameter[])(objOracleParameter))[13].Value.ToString(), out doubleRetailPrice);
                    if (((IDataParameter[])(objOracleParameter))[14].Value != null && ((IDataParameter[])(objOracleParameter))[14].Value.ToString() != "null") Double.TryParse(((IDataParameter[])(objOracleParameter))[14].Value.ToString(), out doubleDiscAmt);
                    if (((IDataParameter[])(objOracleParameter))[15].Value != null && ((IDataParameter[])(objOracleParameter))[15].Value.ToString() != "null") Double.TryParse(((IDataParameter[])(objOracleParameter))[15].Value.ToString(), out doubleNetPrice);
                    if (((IDataParameter[])(objOracleParameter))[16].Value != null && ((IDataParameter[])(objOracleParameter))[16].Value.ToString() != "null") Double.TryParse(((IDataParameter[])(objOracleParameter))[16].Value.ToString(), out doubleTotalPrice);

                    // String outputs use the same null guard and are copied with Convert.ToString.
                    // When the procedure leaves a value null, the out parameter keeps the empty
                    // string set at the top.
                    if (((IDataParameter[])(objOracleParameter))[17].Value != null && ((IDataParameter[])(objOracleParameter))[17].Value.ToString() != "null") stringID = Convert.ToString(((IDataParameter[])(objOracleParameter))[17].Value);

                    if (((IDataParameter[])(objOracleParameter))[18].Value != null && ((IDataParameter[])(objOracleParameter))[18].Value.ToString() != "null") stringBarcode1 = Convert.ToString(((IDataParameter[])(objOracleParameter))[18].Value);
                    if (((IDataParameter[])(objOracleParameter))[19].Value != null && ((IDataParameter[])(objOracleParameter))[19].Value.ToString() != "null") stringProductID = Convert.ToString(((IDataParameter[])(objOracleParameter))[19].Value);
                    if (((IDataParameter[])(objOracleParameter))[20].Value != null && ((IDataParameter[])(objOracleParameter))[20].Value.ToString() != "null") stringProductName = Convert.ToString(((IDataParameter[])(objOracleParameter))[20].Value);
                    
                } 
                // Clearing the local reference does not change the result; stringResult was
                // already captured from SaveData.
                objOracleParameter = null;
                return stringResult;
            }
            catch (Exception objException)
            {
                // The shared exception helper fills stringStatus and stringOutputResult from the
                // exception. The method then returns null, so callers must check the status rather
                // than rely on the out price values, which stay at their defaults or partly
                // updated.
                objCommonFunction.Exception(stringInfo, objException ,out stringStatus , out stringOutputResult);
    
                objException = null;
                return null;
            }
            finally
            {
                // The finally block runs after every exit, including the early returns for failed
                // conversions and the status return, so the connection is disposed on each path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Inserts one mobile sales line through the insert procedure and returns the procedure's
        /// result. The generated record id comes back through stringID. A null return means a date
        /// conversion failed, SaveData reported failure, or an exception was caught.
        /// </summary>
        public string PKM0133C0_InsertPOSSalesMobileR1V1(
            string stringWarehouse,            
            string stringBarcode, 
            string stringProduct,
            double doubleQty, 
            double doubleRetailPrice,               
            double doubleDiscAmt,            
            double doubleNetPrice, 
            double doubleTotalAmt, 
            string stringFOCItem, 
            string stringMembersale,
            DateTime? objDateTime,
            string stringRemarks,          
            string[] stringInfo,

            out string stringID, 
            out string stringStatus,
            out string[] stringOutputResult
            )
        {
            // Only stringID is defaulted here. stringStatus and stringOutputResult are first
            // assigned by the created-on date conversion, or by the exception helper if something
            // throws before that point.
            stringID = string.Empty;
            // The command text and type are set before the try block. The shared manager therefore
            // already points at the insert procedure even if parameter building fails.
            objODBManager._stringCommand = "PKM0133C0.insert_pos_sales";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try 
	        {	        
                // There are 46 slots: index 0 holds the return value, 1 to 44 are inputs plus the
                // error message buffer, and 45 receives the generated id.
                OracleParameter[] objOracleParameter = new OracleParameter[46];

                objOracleParameter[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
                // As in the pricing method, stringInfo[1] supplies the business entity id. This
                // method also reads indexes 2 and 3 below, so the array needs at least four
                // elements.
                objOracleParameter[1].Value = stringInfo[1];
    
                objOracleParameter[2] = new OracleParameter("p_pord_id", OracleDbType.Varchar2);
                // The order, transaction, transaction-type and supplier keys are always sent as
                // null from this method. Any values for them must come from the procedure itself.
                objOracleParameter[2].Value = null;

                objOracleParameter[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = null;

                objOracleParameter[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = null;

                objOracleParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOracleParameter[5].Value = null;

                objOracleParameter[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // The nullable transaction date is passed through as given, with no fallback to
                // the current time, unlike the date handling in the pricing method.
                objOracleParameter[6].Value = objDateTime;

                objOracleParameter[7] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                objOracleParameter[7].Value = null;

                objOracleParameter[8] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOracleParameter[8].Value = stringWarehouse;

                objOracleParameter[9] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringBarcode;

                objOracleParameter[10] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringProduct;

                objOracleParameter[11] = new OracleParameter("p_qty", OracleDbType.Double);
                // The price figures are plain inputs here. They are sent exactly as the caller
                // supplies them, with no recalculation in this method.
                objOracleParameter[11].Value = doubleQty;

                objOracleParameter[12] = new OracleParameter("p_retail_price", OracleDbType.Double);
                objOracleParameter[12].Value = doubleRetailPrice;

                objOracleParameter[13] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                objOracleParameter[13].Value = doubleDiscAmt;

                objOracleParameter[14] = new OracleParameter("p_net_price", OracleDbType.Double);
                objOracleParameter[14].Value = doubleNetPrice;

                objOracleParameter[15] = new OracleParameter("p_total_amt", OracleDbType.Double);
                objOracleParameter[15].Value = doubleTotalAmt;

                objOracleParameter[16] = new OracleParameter("p_foc_item", OracleDbType.Varchar2);
                objOracleParameter[16].Value = stringFOCItem;

                objOracleParameter[17] = new OracleParameter("p_member_sale", OracleDbType.Varchar2);
                objOracleParameter[17].Value = stringMembersale;

                objOracleParameter[18] = new OracleParameter("p_check_flag", OracleDbType.Varchar2);
                // The check flag is fixed at "N" for every insert made through this method.
                objOracleParameter[18].Value = "N";

                objOracleParameter[19] = new OracleParameter("p_reference_1", OracleDbType.Varchar2);
                // Only the first text reference carries caller data, the remarks. References 2 to
                // 9 are always null.
                objOracleParameter[19].Value = stringRemarks;

                objOracleParameter[20] = new OracleParameter("p_reference_2", OracleDbType.Varchar2);
                objOracleParameter[20].Value = null;

                objOracleParameter[21] = new OracleParameter("p_reference_3", OracleDbType.Varchar2);
                objOracleParameter[21].Value = null;

                objOracleParameter[22] = new OracleParameter("p_reference_4", OracleDbType.Varchar2);
                objOracleParameter[22].Value = null;

                objOracleParameter[23] = new OracleParameter("p_reference_5", OracleDbType.Varchar2);
                objOracleParameter[23].Value = null;

                objOracleParameter[24] = new OracleParameter("p_reference_6", OracleDbType.Varchar2);
                objOracleParameter[24].Value = null;

                objOracleParameter[25] = new OracleParameter("p_reference_7", OracleDbType.Varchar2);
                objOracleParameter[25].Value = null;

                objOracleParameter[26] = new OracleParameter("p_reference_8", OracleDbType.Varchar2);
                objOracleParameter[26].Value = null;

                objOracleParameter[27] = new OracleParameter("p_reference_9", OracleDbType.Varchar2);
                objOracleParameter[27].Value = null;

                // The numeric references are always 0 and the date references are always DBNull,
                // so every row inserted here has the same placeholder values in these columns.
                objOracleParameter[28] = new OracleParameter("p_reference_no_1", OracleDbType.Double);
                objOracleParameter[28].Value = 0;

                objOracleParameter[29] = new OracleParameter("p_reference_no_2", OracleDbType.Double);
                objOracleParameter[29].Value = 0;

                objOracleParameter[30] = new OracleParameter("p_reference_no_3", OracleDbType.Double);
                objOracleParameter[30].Value = 0;

                objOracleParameter[31] = new OracleParameter("p_reference_date_1", OracleDbType.Date);
                objOracleParameter[31].Value = System.DBNull.Value;

                objOracleParameter[32] = new OracleParameter("p_reference_date_2", OracleDbType.Date);
                objOracleParameter[32].Value = System.DBNull.Value;

                objOracleParameter[33] = new OracleParameter("p_reference_date_3", OracleDbType.Date);
                objOracleParameter[33].Value = System.DBNull.Value;

                objOracleParameter[34] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The fixed values "N", "UNSEND" and "APPLICATION" are sent on every call from
                // this method. Changing them here changes every inserted row.
                objOracleParameter[34].Value = "N";

                objOracleParameter[35] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "UNSEND";

                objOracleParameter[36] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[36].Value = "APPLICATION";

                objOracleParameter[37] = new OracleParameter("p_created_at", OracleDbType.Varchar2);
                // stringInfo[3] fills both the created-at and modified-at columns, and
                // stringInfo[2] fills both the created-by and modified-by columns. A new row
                // therefore starts with matching creation and modification stamps.
                objOracleParameter[37].Value = stringInfo[3];

                objOracleParameter[38] = new OracleParameter("p_created_by", OracleDbType.Varchar2);
                objOracleParameter[38].Value = stringInfo[2];

                objOracleParameter[39] = new OracleParameter("p_created_on", OracleDbType.Date);

                // The created-on and modified-on times come from two separate DateTime.Now
                // conversions, so they can differ slightly. A failed conversion returns null
                // before SaveData runs, which means nothing is inserted.
                objOracleParameter[39].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != clsCommonConstant.STRING_SUCCESS) return null;

                objOracleParameter[40] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                objOracleParameter[40].Value = stringInfo[3];

                objOracleParameter[41] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOracleParameter[41].Value = stringInfo[2];

                objOracleParameter[42] = new OracleParameter("p_modified_on", OracleDbType.Date);

                objOracleParameter[42].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != clsCommonConstant.STRING_SUCCESS) return null;

                objOracleParameter[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is fixed at "WMS" and is passed under a g_ prefix rather than
                // the p_ prefix used for the other arguments.
                objOracleParameter[43].Value = "WMS"; 

                objOracleParameter[44] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[44].Direction = ParameterDirection.InputOutput;
                objOracleParameter[44].Value = stringErrorMsg; 

                // The id is a pure Output parameter of at most 50 characters. The value assigned
                // to it beforehand is not sent, and the generated id is read back from this slot
                // after execution.
                objOracleParameter[45] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOracleParameter[45].Direction = ParameterDirection.Output;
                objOracleParameter[45].Value = stringID;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Execute the InsertPOSSales Data method
                string stringResult = objODBManager.SaveData(objOracleParameter,stringInfo, out stringStatus, out stringOutputResult);

                // Unlike the pricing method, a failed SaveData here returns null, and only
                // stringStatus and stringOutputResult describe the failure. The success check that
                // follows is always true once execution reaches it.
                if (stringStatus != clsCommonConstant.STRING_SUCCESS) return null;

                if (stringStatus == clsCommonConstant.STRING_SUCCESS)
                {
                    // The id is copied only when the output is non-null and does not print as
                    // "null". Otherwise stringID stays empty even when the call succeeded.
                    if (((IDataParameter[])(objOracleParameter))[45].Value != null && ((IDataParameter[])(objOracleParameter))[45].Value.ToString() != "null") stringID = ((IDataParameter[])(objOracleParameter))[45].Value.ToString();
                }
                return stringResult;
	        }
	        catch (Exception objException)
            {
                // Any exception, including a short stringInfo array or a parameter error, is
                // passed to the shared exception helper. That helper sets the status and output,
                // and the method returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
	        }
            finally
            {
                 
            }
        }
    }
}
