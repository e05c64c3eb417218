/*
 * Calls one Oracle stored procedure to fetch many lookup lists at once for a business entity,
 * customer, supplier and user, and returns what the database manager produces as a DataSet. The
 * method first sets the procedure name and command type on the shared objODBManager. It then fills
 * a 71-slot parameter array and hands it, with stringInfo, to objODBManager.GetDataAdapter. A
 * status other than "SUCCESS", or any exception, makes the method return null. On every path the
 * caller gets stringStatus and stringOutputResult, filled either by GetDataAdapter or, after an
 * exception, by objCommonFunction.Exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Returns the DataSet from GetDataAdapter only when the reported status is exactly
        /// "SUCCESS", and null otherwise. stringInfo must have at least three elements, because
        /// index 1 feeds the business entity id and index 2 the user id. A shorter or null array
        /// throws inside the try, so it ends in the catch block and yields null. C# requires both
        /// out parameters to be assigned on every path, and the GetDataAdapter call and the
        /// Exception call are the two places that assign them.
        /// </summary>
        public DataSet ReteriveMasterLOVR1V1(string stringCustomerID, string stringSupplierID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the GetDataAdapter result on the normal path. If
            // an exception is thrown before that call, the DataSet is never used and the method
            // returns null.
            DataSet dataSetAcquireMasterLOV = new DataSet();
            // Everything from here to the return, including building the parameters, is inside the
            // try, so an indexing or driver error while building them is reported through
            // objCommonFunction.Exception rather than escaping to the caller.
            try
            {

                // Set the stored proceedure name
                objODBManager._stringCommand = "PLO0901A4.get_master_lov_tables";

                // Command type defines the type of the _stringCommand
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // set Parameters 
                // Set Parameters List
                OracleParameter[] parm_L_OracleParameter = new OracleParameter[71];
                // Slots 1 to 4 are the input values, all passed as Varchar2: stringInfo[1],
                // customer, supplier, then stringInfo[2]. A null customer or supplier id is
                // assigned as is, with no check here.
                parm_L_OracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                parm_L_OracleParameter[1].Value = stringInfo[1];
                parm_L_OracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parm_L_OracleParameter[2].Value = stringCustomerID;
                parm_L_OracleParameter[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                parm_L_OracleParameter[3].Value = stringSupplierID;
                parm_L_OracleParameter[4] = new OracleParameter("p_usr_id", OracleDbType.Varchar2);
                parm_L_OracleParameter[4].Value = stringInfo[2];
                // Slots 5 to 67 are 63 output ref cursors, each created with size 500 and marked
                // Output. Together with return slot 0, the four inputs and the three error slots
                // 68 to 70, that gives 1 + 4 + 63 + 3 = 71, the array length above. Adding a
                // cursor means growing the array and shifting the error slots so that no index is
                // left null or overwritten.
                parm_L_OracleParameter[5] = new OracleParameter("p_usr_warehouse", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[5].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[6] = new OracleParameter("p_usr_customer", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[6].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[7] = new OracleParameter("p_usr_product", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[7].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[8] = new OracleParameter("p_supplier", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[8].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[9] = new OracleParameter("p_service_provider", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[9].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[10] = new OracleParameter("p_service_point", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[10].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[11] = new OracleParameter("p_consignee", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[11].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[12] = new OracleParameter("p_stock_code", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[12].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[13] = new OracleParameter("p_uom", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[13].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[14] = new OracleParameter("p_revision", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[14].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[15] = new OracleParameter("p_zone", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[15].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[16] = new OracleParameter("p_zone_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[16].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[17] = new OracleParameter("p_location", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[17].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[18] = new OracleParameter("p_grn_location", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[18].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[19] = new OracleParameter("p_putaway_location", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[19].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[20] = new OracleParameter("p_picking_location", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[20].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[21] = new OracleParameter("p_currency", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[21].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[22] = new OracleParameter("p_location_category", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[22].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[23] = new OracleParameter("p_stock_count_strategy", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[23].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[24] = new OracleParameter("p_count_location", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[24].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[25] = new OracleParameter("p_sct_strategy", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[25].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[26] = new OracleParameter("p_config_location", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[26].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[27] = new OracleParameter("p_customer", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[27].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[28] = new OracleParameter("p_warehouse", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[28].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[29] = new OracleParameter("p_item", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[29].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[30] = new OracleParameter("p_customer_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[30].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[31] = new OracleParameter("p_product_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[31].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[32] = new OracleParameter("p_supplier_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[32].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[33] = new OracleParameter("p_location_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[33].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[34] = new OracleParameter("p_payment_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[34].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[35] = new OracleParameter("p_credit_terms", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[35].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[36] = new OracleParameter("p_country", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[36].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[37] = new OracleParameter("p_customer_group", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[37].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[38] = new OracleParameter("p_consignee_group", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[38].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[39] = new OracleParameter("p_supplier_group", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[39].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[40] = new OracleParameter("p_product_group", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[40].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[41] = new OracleParameter("p_location_group", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[41].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[42] = new OracleParameter("p_ware_houses_group", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[42].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[43] = new OracleParameter("p_service_point_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[43].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[44] = new OracleParameter("p_service_provider_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[44].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[45] = new OracleParameter("p_service_group", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[45].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[46] = new OracleParameter("p_service_group_service", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[46].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[47] = new OracleParameter("p_country_loc", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[47].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[48] = new OracleParameter("p_tax_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[48].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[49] = new OracleParameter("p_department", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[49].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[50] = new OracleParameter("p_service_tree", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[50].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[51] = new OracleParameter("p_service", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[51].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[52] = new OracleParameter("p_service_provider_b", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[52].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[53] = new OracleParameter("p_color", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[53].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[54] = new OracleParameter("p_bank", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[54].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[55] = new OracleParameter("p_business_division", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[55].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[56] = new OracleParameter("p_vessel", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[56].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[57] = new OracleParameter("p_vessel_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[57].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[58] = new OracleParameter("p_brands", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[58].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[59] = new OracleParameter("p_truck", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[59].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[60] = new OracleParameter("p_driver", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[60].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[61] = new OracleParameter("p_district", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[61].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[62] = new OracleParameter("p_shape", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[62].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[63] = new OracleParameter("p_grade", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[63].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[64] = new OracleParameter("p_spec", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[64].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[65] = new OracleParameter("p_service_type", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[65].Direction = ParameterDirection.Output;
                parm_L_OracleParameter[66] = new OracleParameter("p_manufacturer", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[66].Direction = ParameterDirection.Output;
                // Last ref cursor slot. The three slots after it carry error information instead
                // of data.
                parm_L_OracleParameter[67] = new OracleParameter(" p_service_package", OracleDbType.RefCursor, 500);
                parm_L_OracleParameter[67].Direction = ParameterDirection.Output;  
                // Slots 68 to 70 are InputOutput Varchar2 values of size 500, so the procedure
                // receives the class-level error strings as starting values and can write back
                // into the same parameters.
                parm_L_OracleParameter[68] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 500);
                parm_L_OracleParameter[68].Direction = ParameterDirection.InputOutput;
                // stringErrorCode, stringErrorMsg and stringErrorDetails are instance members
                // declared outside this method. Whatever they hold when the method is called is
                // what gets sent in.
                parm_L_OracleParameter[68].Value = stringErrorCode;
                parm_L_OracleParameter[69] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 500);
                parm_L_OracleParameter[69].Direction = ParameterDirection.InputOutput;
                parm_L_OracleParameter[69].Value = stringErrorMsg;
                parm_L_OracleParameter[70] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 500);
                parm_L_OracleParameter[70].Direction = ParameterDirection.InputOutput;
                parm_L_OracleParameter[70].Value = stringErrorDetails;
                // Slot 0 is assigned last but still sits first in the array, so array index, not
                // assignment order, sets its position in the list handed to GetDataAdapter. It is
                // the only ReturnValue-direction parameter, sized 255.
                parm_L_OracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                parm_L_OracleParameter[0].Direction = ParameterDirection.ReturnValue;
                
                // Runs the command configured on objODBManager above with this parameter array,
                // passing stringInfo along. The status and output result come straight from this
                // call on the normal path, so the check below depends entirely on what
                // GetDataAdapter writes into stringStatus.
                dataSetAcquireMasterLOV = objODBManager.GetDataAdapter(parm_L_OracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // The comparison is exact and case-sensitive: "Success", or a null status, counts
                // as failure here.
                if (stringStatus != "SUCCESS")
                {
                    // On failure the caller gets null, and stringStatus and stringOutputResult
                    // keep the values GetDataAdapter set, so the caller has to read those to learn
                    // why.
                    return null;
                }

                parm_L_OracleParameter = null;

                // The returned reference is evaluated before the finally block runs, so clearing
                // the local variable there does not affect what the caller receives.
                return dataSetAcquireMasterLOV;
            }
            catch (Exception error)
            {
                // Any exception raised in the try, whether from indexing stringInfo, building a
                // parameter or inside GetDataAdapter, is passed here with stringInfo. The call
                // assigns both out parameters, which the compiler requires before the method can
                // return from this block.
                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                error = null;
                // An exception path always ends with a null DataSet, the same result as a
                // non-success status, so callers cannot tell the two apart from the return value
                // alone.
                return null;
            }
            finally
            {
                // Runs after either return has already been evaluated, so it only clears the local
                // reference and changes neither result.
                dataSetAcquireMasterLOV = null;
            }
        }
    }
}
