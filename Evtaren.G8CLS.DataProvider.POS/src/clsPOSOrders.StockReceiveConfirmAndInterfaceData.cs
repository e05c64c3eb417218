/*
 * Sends mobile stock-receive confirmations to Oracle and reads interface report data back as
 * DataSets, all through stored procedures. Every method uses the class's shared objODBManager and
 * objCommonFunction objects. Each one first sets the procedure name and command type on
 * objODBManager, then builds a positional OracleParameter array, fills it from its arguments and
 * from stringInfo, and finally calls SaveData or GetDataAdapter. Results come back through
 * stringStatus, which is compared with "SUCCESS". A failed step or an exception makes the method
 * return null, and the details go into stringOutputResult.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        /// <summary>
        /// Confirms receipt of one purchase-order item line through
        /// PKM0509A3.update_stock_receive_confirm and returns "SUCCESS" or null. The id the
        /// procedure produces comes back in stringID. stringInfo must hold at least four elements,
        /// because indices 1, 2 and 3 are read.
        /// </summary>
        public string PKM0509A3_UpdateStockReceiveConfirmMobileR1V1(string stringTransDate, string stringWarehouse, string stringPOID, string stringPOItemID, string stringDOId, string stringProduct, string stringBarcode, string stringQty, string stringExcessQty, string stringLocation, string stringRef1, string stringRef2, string stringRef3, string stringRef4, string stringRef5, string[] stringInfo, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as a three-element array, but any later call that sets stringOutputResult as
            // an out argument replaces this array.
            stringOutputResult = new string[3];
            // Starts empty so the out value is set on every return path. It is also the value sent
            // into the InputOutput p_id parameter.
            stringID = string.Empty;

            try
            {
                objODBManager._stringCommand = "PKM0509A3.update_stock_receive_confirm";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // The values below are assigned by array index, so this order and the index
                // numbers used later must be kept in step. The last two parameters carry sizes so
                // the procedure can write text back into them.
                OracleParameter[] aParms = { new OracleParameter("p_be_id", OracleDbType.Varchar2), 
                                           new OracleParameter("p_trans_date", OracleDbType.Date),
                                           new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                                           new OracleParameter("p_po_id", OracleDbType.Varchar2),
                                           new OracleParameter("p_poi_id", OracleDbType.Varchar2),
                                           new OracleParameter("p_do_id", OracleDbType.Varchar2),
                                           new OracleParameter("p_bei_id", OracleDbType.Varchar2),
                                           new OracleParameter("p_barcode", OracleDbType.Varchar2),
                                           new OracleParameter("p_qty", OracleDbType.Double),
                                           new OracleParameter("p_excess_qty", OracleDbType.Double),
                                           new OracleParameter("p_beloc_id", OracleDbType.Varchar2),
                                           new OracleParameter("p_ref_1", OracleDbType.Varchar2),
                                           new OracleParameter("p_ref_2", OracleDbType.Varchar2),
                                           new OracleParameter("p_ref_3", OracleDbType.Varchar2),
                                           new OracleParameter("p_ref_4", OracleDbType.Varchar2),
                                           new OracleParameter("p_ref_5", OracleDbType.Varchar2),
                                           new OracleParameter("g_data_source", OracleDbType.Varchar2),
                                           new OracleParameter("g_created_at", OracleDbType.Varchar2), 
                                           new OracleParameter("g_created_by", OracleDbType.Varchar2),  
                                           new OracleParameter("g_created_on", OracleDbType.Date),
                                           new OracleParameter("g_modified_at", OracleDbType.Varchar2), 
                                           new OracleParameter("g_modified_by", OracleDbType.Varchar2),  
                                           new OracleParameter("g_modified_on", OracleDbType.Date),                                           
                                           new OracleParameter("p_id", OracleDbType.Varchar2, 950),
                                           new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000)                                                                                  
                                         };

                // The business-entity id comes from stringInfo[1], not from an argument.
                aParms[0].Value = stringInfo[1];

                // A null or empty transaction date does not fail. It falls back to the current
                // time in the else branch.
                if (stringTransDate != null && stringTransDate.Length > 0)
                {
                    // The text is converted through objCommonFunction.ConvertToOracleDate. If the
                    // status is not "SUCCESS", the method returns null and leaves that status and
                    // output for the caller.
                    aParms[1].Value = objCommonFunction.ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                else
                {
                    // DateTime.Now.ToString() produces text in the current culture's format, and
                    // the same converter then reads it back.
                    aParms[1].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }

                aParms[2].Value = stringWarehouse;
                aParms[3].Value = stringPOID;
                aParms[4].Value = stringPOItemID;
                aParms[5].Value = stringDOId;
                aParms[6].Value = stringProduct;               
                aParms[7].Value = stringBarcode;              

                if (stringQty != null && stringQty.Length > 0)
                    aParms[8].Value = Convert.ToDouble(stringQty);
                else
                    aParms[8].Value = 0;                    
                
                // Excess quantity follows the same rule as quantity: empty text gives 0, and
                // unparseable text ends in the catch block.
                if (stringExcessQty != null && stringExcessQty.Length > 0)
                    aParms[9].Value = Convert.ToDouble(stringExcessQty);
                else
                    aParms[9].Value = 0;   
                
                aParms[10].Value = stringLocation;
                aParms[11].Value = stringRef1;
                aParms[12].Value = stringRef2;
                aParms[13].Value = stringRef3;
                aParms[14].Value = stringRef4;
                aParms[15].Value = stringRef5;
                // The data-source column is always tagged "POS_MOBILE" for rows written by this
                // method.
                aParms[16].Value = "POS_MOBILE";

                // stringInfo[3] supplies the created-at value and stringInfo[2] the created-by
                // value. The same two elements are reused for the modified fields below.
                aParms[17].Value = stringInfo[3];
                aParms[18].Value = stringInfo[2];
                // Each audit timestamp is a separate DateTime.Now conversion, so the created and
                // modified times can differ slightly. Each conversion overwrites stringStatus,
                // which is why the status is checked right after every call.
                aParms[19].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS") { return null; }
                
                aParms[20].Value = stringInfo[3];
                aParms[21].Value = stringInfo[2];
                aParms[22].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return null; }

                // p_id is InputOutput. It is sent as the empty stringID, and the procedure can
                // write the new id into it.
                aParms[23].Direction = ParameterDirection.InputOutput;
                aParms[23].Value = stringID;

                // The error-message parameter is seeded from the class field stringErrorMsg. Its
                // returned text is not read in this method.
                aParms[24].Direction = ParameterDirection.InputOutput;
                aParms[24].Value = stringErrorMsg;

                // SaveData runs the stored procedure with the prepared parameters and reports
                // through stringStatus and stringOutputResult.
                string stringValue = objODBManager.SaveData(aParms, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return null; }
                // The id is copied only when the value exists and its text is not "null". A
                // database null can render as "null", and this check stops that text from being
                // taken as an id. Otherwise stringID stays empty even though the call succeeded.
                if (stringStatus == "SUCCESS" && aParms[23].Value != null && aParms[23].Value.ToString() != "null") { stringID = aParms[23].Value.ToString(); }

                aParms = null;                
                // On success the return value is the status string itself, that is, "SUCCESS".
                return stringStatus;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception. This is how the out parameters get values on this path.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, including the early null returns
                // inside the try block.
                objODBManager.DisposeConnection(stringInfo);
            }
        }        

        /// <summary>
        /// Reads the PIR010101.get_interface_rpt result for one entity, date, warehouse and file
        /// sequence into a DataSet, with the module name fixed to "POS". It returns null when the
        /// status is not "SUCCESS" or an exception occurs.
        /// </summary>
        public DataSet PIR010101_GetInterfaceDataR1V1(DateTime objDataTimeTransdate, string stringWarehouse, string stringFileSeq, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the one GetDataAdapter returns on the normal path.
            DataSet objDS = new DataSet();

            try
            {
                objODBManager._stringCommand = "PIR010101.get_interface_rpt";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] aParms = { new OracleParameter("p_pord_be_id", OracleDbType.Varchar2),  
                                             new OracleParameter("p_date", OracleDbType.Date),
                                             new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                                             new OracleParameter("p_seq_id", OracleDbType.Varchar2),
                                             new OracleParameter("g_module_name", OracleDbType.Varchar2),                                             
                                             new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000),
                                             new OracleParameter("p_cursor", OracleDbType.RefCursor, 950)};

                aParms[0].Value = stringInfo[1];
                // Unlike the confirmation method, the date is passed as a DateTime without text
                // conversion.
                aParms[1].Value = objDataTimeTransdate;
                aParms[2].Value = stringWarehouse;
                aParms[3].Value = stringFileSeq;
                aParms[4].Value = "POS";
                // The error-message parameter is InputOutput and starts from the stringErrorMsg
                // field. Only stringStatus decides success here.
                aParms[5].Direction = ParameterDirection.InputOutput;
                aParms[5].Value = stringErrorMsg;
                // p_cursor is an output ref cursor, and GetDataAdapter uses it to fill the
                // DataSet.
                aParms[6].Direction = ParameterDirection.Output;

                objDS = objODBManager.GetDataAdapter(aParms, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status returns null rather than a partly filled DataSet.
                if (stringStatus != "SUCCESS") { return null; }

                aParms = null;
                return objDS;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                
                // Clearing the local in finally does not affect the caller. The returned reference
                // is evaluated before finally runs.
                objDS = null;
            }
        }           

        /// <summary>
        /// Same parameters and flow as PIR010101_GetInterfaceDataR1V1, but it calls
        /// get_interface_rpt_1.
        /// </summary>
        public DataSet PIR010101_GetInterfaceData1R1V1(DateTime objDataTimeTransdate, string stringWarehouse, string stringFileSeq, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();

            try
            {
                // Only this procedure name differs from the method above, so changes to the
                // parameter list must be made in both.
                objODBManager._stringCommand = "PIR010101.get_interface_rpt_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] aParms = { new OracleParameter("p_pord_be_id", OracleDbType.Varchar2),  
                                             new OracleParameter("p_date", OracleDbType.Date),
                                             new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                                             new OracleParameter("p_seq_id", OracleDbType.Varchar2),
                                             new OracleParameter("g_module_name", OracleDbType.Varchar2),                                             
                                             new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000),
                                             new OracleParameter("p_cursor", OracleDbType.RefCursor, 950)};

                aParms[0].Value = stringInfo[1];
                aParms[1].Value = objDataTimeTransdate;
                aParms[2].Value = stringWarehouse;
                aParms[3].Value = stringFileSeq;
                aParms[4].Value = "POS";
                aParms[5].Direction = ParameterDirection.InputOutput;
                aParms[5].Value = stringErrorMsg;
                // The cursor stays last at index 6, behind the error message, as in the sibling
                // methods.
                aParms[6].Direction = ParameterDirection.Output;

                objDS = objODBManager.GetDataAdapter(aParms, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return null; }

                aParms = null;
                return objDS;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                // As in the other readers, clearing objDS here leaves the returned DataSet intact.
                objDS = null;
            }
        }           

        /// <summary>
        /// Variant that calls get_interface_rpt_2 without a file-sequence parameter. Its parameter
        /// indices are one lower than the other readers from the module name onward.
        /// </summary>
        public DataSet PIR010101_GetInterfaceData2R1V1(DateTime objDataTimeTransdate, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();

            try
            {
                objODBManager._stringCommand = "PIR010101.get_interface_rpt_2";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are six parameters instead of seven, so module name, error message and
                // cursor sit at indices 3, 4 and 5.
                OracleParameter[] aParms = { new OracleParameter("p_pord_be_id", OracleDbType.Varchar2),  
                                             new OracleParameter("p_date", OracleDbType.Date),
                                             new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                                             new OracleParameter("g_module_name", OracleDbType.Varchar2),                                             
                                             new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000),
                                             new OracleParameter("p_cursor", OracleDbType.RefCursor, 950)};

                aParms[0].Value = stringInfo[1];
                aParms[1].Value = objDataTimeTransdate;
                aParms[2].Value = stringWarehouse;                
                // The module name "POS" goes to index 3 here because there is no sequence
                // parameter.
                aParms[3].Value = "POS";
                aParms[4].Direction = ParameterDirection.InputOutput;
                aParms[4].Value = stringErrorMsg;
                // The output ref cursor is at index 5 in this variant.
                aParms[5].Direction = ParameterDirection.Output;

                objDS = objODBManager.GetDataAdapter(aParms, stringInfo, out stringStatus, out stringOutputResult);

                // Any status other than "SUCCESS" returns null.
                if (stringStatus != "SUCCESS") { return null; }

                aParms = null;
                return objDS;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                objDS = null;
            }
        }    

        /// <summary>
        /// Same seven-parameter shape as the first reader, but it calls get_interface_rpt_3 with
        /// entity, date, warehouse and file sequence.
        /// </summary>
        public DataSet PIR010101_GetInterfaceData3R1V1(DateTime objDataTimeTransdate, string stringWarehouse, string stringFileSeq, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDS = new DataSet();

            try
            {
                objODBManager._stringCommand = "PIR010101.get_interface_rpt_3";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] aParms = { new OracleParameter("p_pord_be_id", OracleDbType.Varchar2),  
                                             new OracleParameter("p_date", OracleDbType.Date),
                                             new OracleParameter("p_bedc_id", OracleDbType.Varchar2),
                                             new OracleParameter("p_seq_id", OracleDbType.Varchar2),
                                             new OracleParameter("g_module_name", OracleDbType.Varchar2),                                             
                                             new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000),
                                             new OracleParameter("p_cursor", OracleDbType.RefCursor, 950)};

                aParms[0].Value = stringInfo[1];
                aParms[1].Value = objDataTimeTransdate;
                aParms[2].Value = stringWarehouse;
                // The file sequence is passed as given, so a null or empty value reaches the
                // procedure unchanged.
                aParms[3].Value = stringFileSeq;
                aParms[4].Value = "POS";
                aParms[5].Direction = ParameterDirection.InputOutput;
                aParms[5].Value = stringErrorMsg;
                aParms[6].Direction = ParameterDirection.Output;

                objDS = objODBManager.GetDataAdapter(aParms, stringInfo, out stringStatus, out stringOutputResult);

                // On a failed status the method returns null, and stringStatus and
                // stringOutputResult still carry GetDataAdapter's details.
                if (stringStatus != "SUCCESS") { return null; }

                aParms = null;
                return objDS;
            }
            catch (Exception objException)
            {
                // Exceptions are converted into stringStatus and stringOutputResult, and the
                // method returns null instead of throwing.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

                objDS = null;
            }
        }
    }
}
