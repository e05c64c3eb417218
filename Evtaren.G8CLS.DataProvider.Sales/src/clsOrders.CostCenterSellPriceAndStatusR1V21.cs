/*
 * Prepares Oracle stored-procedure calls for sales orders and, for three of them, runs them
 * through the shared objODBManager. One method only builds the parameter array for an order
 * cost-center procedure and hands it back with its command text, so the caller runs it. The other
 * three set the manager's command and then fetch an order as a DataSet, look up a product's sell
 * price, or update an order's status. Every method reports through stringStatus, which is
 * "SUCCESS" when it worked, and through stringOutputResult, and returns null on failure.
 * Exceptions are routed to objCommonFunction.Exception instead of being rethrown. The error
 * parameters are seeded from the class fields stringErrorCode, stringErrorMsg and
 * stringErrorDetails.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Maps one cost-center DataRow onto the parameter array for PBL0133D6.order_cost_centers
        /// without executing anything; the caller receives the array plus stringCommandText and
        /// runs it. Returns null, with stringStatus from the failing step, as soon as a date
        /// conversion, one of the two helper fills, or any exception fails, so later slots are then
        /// left unset.
        /// </summary>
        public OracleParameter[] PBL0133D6_OrderCostCenterR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the command text is assigned even when building the parameters
            // fails and null is returned.
            stringCommandText = "PBL0133D6.order_cost_centers";

            try
            {
                // Slot positions must match the ordinals of DataObjects.OrderCostCenterR1V1,
                // because every later assignment indexes through that enum. Inserting or removing
                // an entry here without changing the enum shifts every later value into the wrong
                // parameter. The run of 29 null entries after p_percentage and the run of 6 after
                // p_data_source create no parameter objects here; the two helper calls below
                // receive the whole array and a starting enum index inside these regions.
                OracleParameter[] objOracleParameter ={    
                                                          new OracleParameter("returnValue",                        OracleDbType.Varchar2, 255), 
                                                          new OracleParameter("p_ord_be_id",                        OracleDbType.Varchar2),                                                                
                                                          new OracleParameter("p_ord_id",                           OracleDbType.Varchar2),                                                                
                                                          new OracleParameter("p_ordcc_id",                         OracleDbType.Varchar2),                                                                
                                                          new OracleParameter("p_cost_center",                      OracleDbType.Varchar2),                                                                
                                                          new OracleParameter("p_becus_id",                         OracleDbType.Varchar2), 
                                                          new OracleParameter("p_trans_date",                       OracleDbType.Date),                                  
                                                          new OracleParameter("p_disabled_flag",                    OracleDbType.Varchar2), 
                                                          new OracleParameter("p_budget_type",                      OracleDbType.Varchar2),
                                                          new OracleParameter("p_used_budget",                      OracleDbType.Double),
                                                          new OracleParameter("p_available_budget",                 OracleDbType.Double),
                                                          new OracleParameter("p_budget_reset_date",                OracleDbType.Date),
                                                          new OracleParameter("p_budget_reset_period",              OracleDbType.Varchar2),
                                                          new OracleParameter("p_start_date",                       OracleDbType.Date),
                                                          new OracleParameter("p_end_date",                         OracleDbType.Date),
                                                          new OracleParameter("p_budget_amount",                    OracleDbType.Double),
                                                          new OracleParameter("p_trans_status",                     OracleDbType.Varchar2),
                                                          new OracleParameter("p_process_status",                   OracleDbType.Varchar2),
                                                          new OracleParameter("p_remarks",                          OracleDbType.Varchar2),
                                                          new OracleParameter("p_disc_amt",                         OracleDbType.Double),
                                                          new OracleParameter("p_disc_pct",                         OracleDbType.Double),
                                                          new OracleParameter("p_gross_amt",                        OracleDbType.Double),
                                                          new OracleParameter("p_local_amt",                        OracleDbType.Double),
                                                          new OracleParameter("p_net_amt",                          OracleDbType.Double),
                                                          new OracleParameter("p_other_disc_amt",                   OracleDbType.Double),
                                                          new OracleParameter("p_taxable_amt",                      OracleDbType.Double),
                                                          new OracleParameter("p_tax_amt",                          OracleDbType.Double),
                                                          new OracleParameter("p_total_amt",                        OracleDbType.Double),
                                                          new OracleParameter("p_percentage",                       OracleDbType.Double),                                  
                                                          null, null, null, null, null, null, null, null, null, null,
                                                          null, null, null, null, null, null, null, null, null, null,
                                                          null, null, null, null, null, null, null, null, null,
                                                          new OracleParameter("p_delmark",                          OracleDbType.Varchar2),
                                                          new OracleParameter("p_gw_status",                        OracleDbType.Varchar2),
                                                          new OracleParameter("p_data_source",                      OracleDbType.Varchar2),
                                                          null, null, null, null, null, null,
                                                          new OracleParameter("g_module_name",                      OracleDbType.Varchar2), 
                                                          new OracleParameter("p_update_id",                        OracleDbType.Varchar2), 
                                                          new OracleParameter("p_rowid",                            OracleDbType.Varchar2), 
                                                          new OracleParameter("p_commit",                           OracleDbType.Varchar2), 
                                                          new OracleParameter("p_error_code",                       OracleDbType.Varchar2, 100), 
                                                          new OracleParameter("p_error_msg",                        OracleDbType.Varchar2, 4000), 
                                                          new OracleParameter("p_error_details",                    OracleDbType.Varchar2, 4000),
                                                          new OracleParameter("p_dml_indicator",                    OracleDbType.Varchar2, 1), 
                                                          new OracleParameter("p_id",                               OracleDbType.Varchar2, 50)};

                // The function's result comes back through this first slot. The Varchar2 size of
                // 255 caps the length of that text.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.returnValue].Direction = ParameterDirection.ReturnValue;
                // The business-entity id comes from the caller's stringInfo array, not from the
                // row, so every row goes out under the caller's BE_ID.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_ord_be_id].Value = stringInfo[(int)ArrayInformation.ParameterInfoIndex.BE_ID];
                // DataRow.ToString on a DBNull gives an empty string, so null text columns are
                // sent as "" rather than as database NULL. A column missing from the row throws,
                // and the general catch turns that into a null return.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_ord_id].Value = objDataRow["ord_id"].ToString();
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_ordcc_id].Value = objDataRow["ordcc_id"].ToString();
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_cost_center].Value = objDataRow["cost_center"].ToString();
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_becus_id].Value = objDataRow["becus_id"].ToString();
                // Empty dates are sent as null. Non-empty text goes through ConvertToOracleDate,
                // which also sets stringStatus and stringOutputResult.
                if (objDataRow["trans_date"].ToString() == "")
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_trans_date].Value = null;
                else
                {
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_trans_date].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    // Stops at the first date that fails to convert, so the parameters after it
                    // stay unset and the caller gets null together with the converter's status.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_disabled_flag].Value = objDataRow["disabled_flag"].ToString();
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_budget_type].Value = objDataRow["budget_type"].ToString();

                if (objDataRow["used_budget"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_used_budget].Value = Convert.ToDouble(objDataRow["used_budget"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_used_budget].Value = 0;

                if (objDataRow["available_budget"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_available_budget].Value = Convert.ToDouble(objDataRow["available_budget"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_available_budget].Value = 0;

                // Same date rule as trans_date: empty becomes null, anything else is converted,
                // and a failed conversion returns null at once.
                if (objDataRow["budget_reset_date"].ToString() == "")
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_budget_reset_date].Value = null;
                else
                {
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_budget_reset_date].Value = objCommonFunction.ConvertToOracleDate(objDataRow["budget_reset_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_budget_reset_period].Value = objDataRow["budget_reset_period"].ToString();

                if (objDataRow["start_date"].ToString() == "")
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_start_date].Value = null;
                else
                {
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_start_date].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                if (objDataRow["end_date"].ToString() == "")
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_end_date].Value = null;
                else
                {
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_end_date].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // Because an empty budget_amount becomes 0, the procedure cannot tell a missing
                // budget from a zero budget.
                if (objDataRow["budget_amount"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_budget_amount].Value = Convert.ToDouble(objDataRow["budget_amount"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_budget_amount].Value = 0;

                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_trans_status].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_process_status].Value = objDataRow["process_status"].ToString();
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_remarks].Value = objDataRow["remarks"].ToString();

                if (objDataRow["disc_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_disc_amt].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_disc_amt].Value = 0;

                if (objDataRow["disc_pct"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_disc_pct].Value = Convert.ToDouble(objDataRow["disc_pct"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_disc_pct].Value = 0;

                if (objDataRow["gross_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_gross_amt].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_gross_amt].Value = 0;

                if (objDataRow["local_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_local_amt].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_local_amt].Value = 0;

                if (objDataRow["net_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_net_amt].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_net_amt].Value = 0;
                
                if (objDataRow["other_disc_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_other_disc_amt].Value = Convert.ToDouble(objDataRow["other_disc_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_other_disc_amt].Value = 0;

                if (objDataRow["taxable_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_taxable_amt].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_taxable_amt].Value = 0;

                if (objDataRow["tax_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_tax_amt].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_tax_amt].Value = 0;

                if (objDataRow["total_amt"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_total_amt].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_total_amt].Value = 0;

                if (objDataRow["percentage"].ToString().Length > 0)
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_percentage].Value = Convert.ToDouble(objDataRow["percentage"].ToString());
                else
                    objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_percentage].Value = 0;

                // Passes the enum index of p_attribute1 as the starting position together with the
                // row and the array, so the helper can fill the reference-field slots. Its status
                // is checked right after the call.
                objCommonFunction.ReferenceFieldInfo29((int)DataObjects.OrderCostCenterR1V1.p_attribute1,
                                                       objDataRow,
                                                       stringInfo,
                                                       objOracleParameter,
                                                       out stringStatus,
                                                       out stringOutputResult);

                // A failed reference-field fill ends the method before delmark and the audit
                // fields are set.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_delmark].Value = objDataRow["delmark"].ToString();
                // Fixed values sent on every call, whatever the row holds.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_gw_status].Value = "UNSEND";
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_data_source].Value = "APPLICATION";

                // The audit fields start at the p_created_at index. As with the reference fields,
                // the helper reports through stringStatus, which is checked next.
                objCommonFunction.AuditTrialInfoP((int)DataObjects.OrderCostCenterR1V1.p_created_at,
                                                  objDataRow,
                                                  stringInfo,
                                                  objOracleParameter,
                                                  out stringStatus,
                                                  out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Module name, p_update_id "Y" and p_commit "N" are constants. Only rowid among
                // these four comes from the row.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.g_module_name].Value = "SALES";
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_update_id].Value = "Y";
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_rowid].Value = objDataRow["rowid"].ToString();
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_commit].Value = "N";

                // Error code and message are InputOutput, seeded from the class fields, so the
                // procedure can both read and overwrite them.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_error_code].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_error_code].Value = stringErrorCode;

                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_error_msg].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_error_msg].Value = stringErrorMsg;

                // Unlike the two error parameters above, the details parameter is declared Output
                // only.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_error_details].Direction = ParameterDirection.Output ;
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_error_details].Value = stringErrorDetails;

                // dml_indicator is passed through from the row unchanged; this method does not
                // look at its value.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_dml_indicator].Value = objDataRow["dml_indicator"].ToString();

                // The procedure returns the record id in this slot, up to 50 characters. Its
                // starting value is the class field stringPrimaryID.
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_id].Direction = ParameterDirection.Output;
                objOracleParameter[(int)DataObjects.OrderCostCenterR1V1.p_id].Value = stringPrimaryID;

                // Success is reported only after every slot has been assigned, and
                // stringOutputResult is cleared so the caller sees no leftover helper output.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception objException) //General Exception
            {
                // Any exception, such as a missing column or an unparsable number, becomes a
                // status and output result through the shared handler, and the caller gets null
                // instead of an exception.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs PBL0133D1.get_order_all for one order and returns the DataSet built by
        /// objODBManager.GetDataAdapter, or null when the call fails or throws. stringBetrnt_id is
        /// passed straight into p_betrnt_id.
        /// </summary>
        public DataSet PBL0133A1_OrdersLastRecordR1V21(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Created up front so the finally block has a variable to clear on every path.
            DataSet objDataSet = new DataSet();
            try
            {
                // Command text and command type live on the shared objODBManager, so they must be
                // set before GetDataAdapter, which runs whatever the manager holds at that moment.
                objODBManager._stringCommand = "PBL0133D1.get_order_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Order must match DataObjects.OrderLastRecordR1V1. The four RefCursor entries
                // carry the procedure's result sets.
                OracleParameter[] objOracleParameter = { 
                                                            new OracleParameter("returnValue",           OracleDbType.Varchar2, 255),
                                                            new OracleParameter("p_ord_be_id",           OracleDbType.Varchar2, 950),
                                                            new OracleParameter("p_ord_id",              OracleDbType.Varchar2, 950),
                                                            new OracleParameter("p_betrnt_id",           OracleDbType.Varchar2, 950),
                                                            new OracleParameter("p_cursor",              OracleDbType.RefCursor, 500),    
                                                            new OracleParameter("p_cursor_1",            OracleDbType.RefCursor, 500),    
                                                            new OracleParameter("p_cursor_2",            OracleDbType.RefCursor, 500),   
                                                            new OracleParameter("p_cursor_3",            OracleDbType.RefCursor, 500),    
                                                            new OracleParameter("g_module_name",         OracleDbType.Varchar2), 
                                                            new OracleParameter("p_error_code",          OracleDbType.Varchar2,100), 
                                                            new OracleParameter("p_error_msg",           OracleDbType.Varchar2,4000), 
                                                            new OracleParameter("p_error_details",       OracleDbType.Varchar2,4000)
                                                        };
                
                // Every parameter except the return value is given an explicit direction here,
                // unlike the cost-center method, which leaves inputs at their default.
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.returnValue].Direction = ParameterDirection.ReturnValue;

                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_ord_be_id].Direction = ParameterDirection.Input;
                // BE_ID comes from stringInfo, while the order id and p_betrnt_id come from the
                // method arguments.
                objOracleParameter[ (int)DataObjects.OrderLastRecordR1V1.p_ord_be_id].Value = stringInfo[(int)ArrayInformation.ParameterInfoIndex.BE_ID];

                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_ord_id].Direction = ParameterDirection.Input;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_ord_id].Value = stringID;

                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_betrnt_id].Direction = ParameterDirection.Input;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_betrnt_id].Value = stringBetrnt_id;

                // All four cursors must be Output so the provider hands their results back for the
                // adapter to read.
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_cursor].Direction = ParameterDirection.Output;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_cursor_1].Direction = ParameterDirection.Output;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_cursor_2].Direction = ParameterDirection.Output;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_cursor_3].Direction = ParameterDirection.Output;

                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.g_module_name].Value = "SALES";

                // All three error parameters are InputOutput here, including error details.
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_error_code].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_error_code].Value = stringErrorCode;

                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_error_msg].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_error_msg].Value = stringErrorMsg;

                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_error_details].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.OrderLastRecordR1V1.p_error_details].Value = stringErrorDetails;


                // GetDataAdapter executes the command set up above and fills the DataSet. Its
                // status decides what this method returns.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // On failure the caller gets null together with the manager's status and output
                // result.
                if (stringStatus != "SUCCESS")
                    return null;
                else
                {
                    // Clears only the local reference to the parameter array; the DataSet is
                    // returned as is.
                    objOracleParameter = null;
                    return objDataSet;
                }
            }
            catch (Exception objException)//Generate Exception
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after the return value has already been taken, so clearing the local
                // variable does not affect the DataSet the caller receives.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Looks up a product's sell price through PLO0901A4.get_product_sell_price and returns the
        /// value from objODBManager.SaveData. The four output values are copied into stringDatas in
        /// this order: 0 unit price, 1 available quantity, 2 p_itec_id, 3 price-book price.
        /// stringStockCode feeds p_beiqt_id, stringWareHouseID feeds p_bedc_id, and stringQtnNo
        /// feeds p_qtn_id.
        /// </summary>
        public string PLO0901A4_OrdersProductSellPriceR1V21(string stringProductID, 
                                                            string stringPriceBookID, 
                                                            string stringWareHouseID, 
                                                            string stringCustomer, 
                                                            DateTime objDateTimeTransDate,
                                                            string stringQtnNo,
                                                            string stringStockCode,
                                                            string stringColorID,
                                                            string[] stringInfo, 
                                                            out string[] stringDatas,
                                                            out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            // Both out arrays are allocated before the try, so a caller always gets a four-slot
            // stringDatas, with null entries when nothing was copied.
            stringOutputResult = new string[3];
            stringDatas = new string[4];
            try
            {
                // Only the command text is set here; the command type is whatever objODBManager
                // already holds.
                objODBManager._stringCommand = "PLO0901A4.get_product_sell_price";

                // Order must match DataObjects.ProductSellPriceR1V1. The four output parameters
                // declare size 950.
                OracleParameter[] objOracleParameter = { 
                                                            new OracleParameter("returnValue",               OracleDbType.Varchar2,255),
                                                            new OracleParameter("p_be_id",                   OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_bei_id",                  OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_bedc_id",                 OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_price_book_id",           OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_becus_id",                OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_to_date",                 OracleDbType.Date),                          
                                                            new OracleParameter("p_qtn_id",                  OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_beiqt_id",                OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_color_id",                OracleDbType.Varchar2),                          
                                                            new OracleParameter("p_unit_price",              OracleDbType.Double,950),  
                                                            new OracleParameter("p_available_qty",           OracleDbType.Double,950),                         
                                                            new OracleParameter("p_itec_id",                 OracleDbType.Varchar2,950),                         
                                                            new OracleParameter("p_price_book_price",        OracleDbType.Varchar2,950),                         
                                                            new OracleParameter("p_error_code",              OracleDbType.Varchar2,100), 
                                                            new OracleParameter("p_error_msg",               OracleDbType.Varchar2,4000), 
                                                            new OracleParameter("p_error_details",           OracleDbType.Varchar2, 4000)
                                                        };
              
                // The transaction date is passed as a DateTime object directly, without the
                // ConvertToOracleDate step the other methods use.
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.returnValue].Direction = ParameterDirection.ReturnValue;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_be_id].Value = stringInfo[(int)ArrayInformation.ParameterInfoIndex.BE_ID];
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_bei_id].Value = stringProductID;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_bedc_id].Value = stringWareHouseID;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_price_book_id].Value = stringPriceBookID;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_becus_id].Value = stringCustomer;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_to_date].Value = objDateTimeTransDate;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_qtn_id].Value = stringQtnNo;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_beiqt_id].Value = stringStockCode;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_color_id].Value = stringColorID;
                // The four values read back after the call are marked Output here; every other
                // parameter keeps the default Input direction.
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_unit_price].Direction = ParameterDirection.Output;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_available_qty].Direction = ParameterDirection.Output;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_itec_id].Direction = ParameterDirection.Output;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_price_book_price].Direction = ParameterDirection.Output;
                // Error code, message and details are all InputOutput, seeded from the class
                // fields.
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_error_code].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_error_code].Value = stringErrorCode;       
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_error_msg].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_error_msg].Value = stringErrorMsg;                                                        
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_error_details].Direction = ParameterDirection.InputOutput;
                objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_error_details].Value = stringErrorDetails;

                // SaveData executes the procedure. Its return value becomes this method's return
                // value, and its status gates the copying of the outputs.
                string stringReturn = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status returns null and leaves every stringDatas slot null.
                if (stringStatus != "SUCCESS")
                    return null;
                else if (stringReturn != null && stringStatus == "SUCCESS")
                {
                    // Output values whose text is "null" are skipped, leaving that slot null. For
                    // example, a unit price of 25.5 becomes "25.5" in stringDatas[0], while a null
                    // price leaves stringDatas[0] null.
                    if (objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_unit_price].Value.ToString() != "null")
                    {
                        stringDatas[0] = objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_unit_price].Value.ToString();
                    }
                    if (objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_available_qty].Value.ToString() != "null")
                    {
                        stringDatas[1] = objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_available_qty].Value.ToString();
                    }
                    if (objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_itec_id].Value.ToString() != "null")
                    {
                        stringDatas[2] = objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_itec_id].Value.ToString();
                    }
                    if (objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_price_book_price].Value.ToString() != "null")
                    {
                        stringDatas[3] = objOracleParameter[(int)DataObjects.ProductSellPriceR1V1.p_price_book_price].Value.ToString();
                    }
                }
                // When SaveData reports success but returns null, the outputs are not copied, and
                // null is returned with stringStatus still "SUCCESS".
                return stringReturn;
            }
            catch (System.NullReferenceException objException)//Generate Exception
            {
                // Handled exactly like the general catch below: status is set by the shared
                // handler and null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)//Generate Exception
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Releases the manager's connection on every path, including the early return
                // after a failed status.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Sets an order's status through PKWM0908A0.update_order_status and returns stringStatus
        /// on success, or null on failure. stringApprovalStatus receives the procedure's approval
        /// status when it returns a non-null value and stays empty otherwise.
        /// </summary>
        public string PKWM0908A0_UpdateOrderStatusR1V21(string stringID, string stringProcessStatus, string[] stringInfo, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Pre-set so the out parameters hold defined values even on a failure path that
            // returns before the manager reports.
            stringOutputResult = new string[3];
            stringApprovalStatus = string.Empty;
            try
            {
                // Command text and type are set on the shared manager before SaveData reads them.
                objODBManager._stringCommand = "PKWM0908A0.update_order_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // There is no return-value entry here, so index 0 is the first procedure argument.
                // The bare numeric indices below depend on this exact order.
                OracleParameter[] objOracleParameter = { 
                                                           new OracleParameter("p_be_id",                       OracleDbType.Varchar2),
                                                           new OracleParameter("p_id",                          OracleDbType.Varchar2),
                                                           new OracleParameter("p_status",                      OracleDbType.Varchar2),
                                                           new OracleParameter("g_modified_at",                 OracleDbType.Varchar2),
                                                           new OracleParameter("g_modified_by",                 OracleDbType.Varchar2),
                                                           new OracleParameter("g_modified_on",                 OracleDbType.Date),
                                                           new OracleParameter("p_commit",                      OracleDbType.Varchar2),
                                                           new OracleParameter("p_error_code",                  OracleDbType.Varchar2,100), 
                                                           new OracleParameter("p_error_msg",                   OracleDbType.Varchar2,4000), 
                                                           new OracleParameter("p_error_details",               OracleDbType.Varchar2, 4000),
                                                           new OracleParameter("p_approval_status",             OracleDbType.Varchar2, 950)
                                                       };

                // Positional assignments: 0 BE_ID, 1 order id, 2 new status, then the two
                // g_modified fields from stringInfo, then the time stamp.
                objOracleParameter[0].Value = stringInfo[(int)ArrayInformation.ParameterInfoIndex.BE_ID];
                objOracleParameter[1].Value = stringID;
                objOracleParameter[2].Value = stringProcessStatus;
                // g_modified_at takes stringInfo[3] and g_modified_by takes stringInfo[2];
                // swapping these indices would swap the two stored values.
                objOracleParameter[3].Value = stringInfo[3];
                objOracleParameter[4].Value = stringInfo[2];
                // The current local time is turned into text with DateTime.ToString under the
                // current culture, then converted back through ConvertToOracleDate, which also
                // reports through stringStatus.
                objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                // A failed date conversion returns null before the procedure is called, so the
                // status is not changed.
                if (stringStatus != "SUCCESS")
                    return null;

                // p_commit is always "N" for this call.
                objOracleParameter[6].Value = "N";
                // All three error parameters are InputOutput, seeded from the class fields.
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorCode;
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorMsg;
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorDetails;
                // The approval status goes in as an empty string and is read back after the call.
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringApprovalStatus;

                // stringReturn is not used after this point; the outcome is judged only by
                // stringStatus.
                string stringReturn = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // Both a null value and the text "null" leave stringApprovalStatus as the empty
                // string set at the start.
                if (objOracleParameter[10].Value != null && objOracleParameter[10].Value.ToString()!="null")
                    stringApprovalStatus = objOracleParameter[10].Value.ToString();

                objOracleParameter = null;

                // Returns the status text, normally "SUCCESS", not the value SaveData returned.
                return stringStatus;
            }
            catch (Exception objException) //Generate Exception
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is released on every path, including the early returns and the
                // exception path.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
