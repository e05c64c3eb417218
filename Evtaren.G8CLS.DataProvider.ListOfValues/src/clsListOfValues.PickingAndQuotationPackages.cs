/*
 * Fetches one page of list-of-values rows from Oracle stored procedures in the PLO0901A7 and
 * PLO0901A6 packages, with each public method wrapping exactly one procedure and returning its
 * result as a DataSet. Every method follows the same sequence: it sets the procedure name and
 * CommandType.StoredProcedure on the shared objODBManager, builds an OracleParameter array with
 * the return value in slot 0 and the procedure arguments from slot 1 on, hands the array to
 * GetDataAdapter, and on success parses the p_count output into intRecordCount. The command fields
 * on objODBManager are shared by all these methods, so each call overwrites what the previous one
 * set. The class fields stringErrorCode, stringErrorMsg and stringErrorDetails seed the three
 * InputOutput error arguments of every call. On a status other than SUCCESS, or on any exception,
 * a method returns null and the caller learns why from stringStatus and stringOutputResult.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// Calls PLO0901A7.get_picking_delivery_lov using only the common arguments: p_be_id from
        /// stringInfo[1], the record window, the condition and the ordering, with no extra filter.
        /// The result is the DataSet from GetDataAdapter, or null on failure; intRecordCount holds
        /// the parsed p_count only when the call succeeds.
        /// </summary>
        public DataSet PLO0901A7_GetPickingDeliveryLOVR1V1(string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            // Assigned before the try so the out parameter has a value on every path, including
            // the catch branch, which never sets it; a caller that gets null back therefore always
            // sees a count of 0.
            intRecordCount = 0;
            OracleParameter[] arroledbParameter;
            try
            {
                // GetDataAdapter is given no procedure name, so the name and command type reach it
                // through these shared fields, which must be set before that call and stay set
                // after this method returns.
                objODBManager._stringCommand = "PLO0901A7.get_picking_delivery_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: slot 0 holds the return value and slots 1 to 10 hold the
                // procedure's ten arguments in the order listed below.
                arroledbParameter = new OracleParameter[11];
                arroledbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id; a null stringInfo or one with fewer than two
                // elements throws here, inside the try, so the catch turns it into a null result
                // with the status from objCommonFunction.Exception.
                arroledbParameter[1].Value = stringInfo[1];
                arroledbParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record window is forwarded unchanged with no check that intRecordFrom is at
                // most intRecordTo; for rows 21 to 40 the caller passes 21 and 40 and the
                // procedure decides how the window is applied.
                arroledbParameter[2].Value = intRecordFrom;
                arroledbParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arroledbParameter[3].Value = intRecordTo;
                arroledbParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // stringExpression and stringOrderBy reach p_condition and p_order_by exactly as
                // given; nothing in this method validates or rewrites them.
                arroledbParameter[4].Value = stringExpression;
                arroledbParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arroledbParameter[5].Value = stringOrderBy;
                arroledbParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is output only, so no value is set; it is read back after GetDataAdapter
                // returns.
                arroledbParameter[6].Direction = ParameterDirection.Output;
                arroledbParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // The procedure hands back its rows through this ref cursor output argument.
                arroledbParameter[7].Direction = ParameterDirection.Output;
                arroledbParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error arguments are InputOutput and start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails; this method does not
                // read any of them back after the call.
                arroledbParameter[8].Direction = ParameterDirection.InputOutput;
                arroledbParameter[8].Value = stringErrorCode;
                arroledbParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arroledbParameter[9].Direction = ParameterDirection.InputOutput;
                arroledbParameter[9].Value = stringErrorMsg;
                arroledbParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arroledbParameter[10].Direction = ParameterDirection.InputOutput;
                arroledbParameter[10].Value = stringErrorDetails;

                //Return value
                arroledbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Created last but stored in slot 0, so the array index, not the order of these
                // statements, fixes where the return value sits among the parameters.
                arroledbParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter runs the procedure with this array and sets both stringStatus and
                // stringOutputResult, which become this method's out values on the success path.
                objDataSet = objODBManager.GetDataAdapter(arroledbParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Only the exact, case-sensitive text SUCCESS counts as success; anything else
                // returns null without reading p_count, leaving intRecordCount at 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // p_count is slot 6 in this layout. Its value is turned into text and parsed; if
                // that text is not a plain integer, TryParse stores 0, so an unparsable count
                // reads as 0 instead of failing the call, while a null Value throws on ToString
                // and lands in the catch.
                int.TryParse(arroledbParameter[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // caught exception, which keeps both out parameters assigned on this path before
                // null is returned.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Runs on every exit, after the return value of the try or catch has already been
                // decided.
                arroledbParameter = null;
            }
        }

        /// <summary>
        /// Same sequence and the same ten-argument layout as the picking delivery lookup, but
        /// against PLO0901A7.get_job_no_frm_picking, so the array again has 11 slots and p_count is
        /// again at slot 6.
        /// </summary>
        public DataSet PLO0901A7_GetJobNoFromPickingLOVR1V1(string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arroledbParameter;
            try
            {
                // The procedure name is the only thing that sets this call apart from the delivery
                // lookup above; every argument is built the same way.
                objODBManager._stringCommand = "PLO0901A7.get_job_no_frm_picking";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arroledbParameter = new OracleParameter[11];
                arroledbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As in every method here, p_be_id comes from stringInfo[1], so stringInfo needs
                // at least two elements or the call ends in the catch.
                arroledbParameter[1].Value = stringInfo[1];
                arroledbParameter[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arroledbParameter[2].Value = intRecordFrom;
                arroledbParameter[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arroledbParameter[3].Value = intRecordTo;
                arroledbParameter[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arroledbParameter[4].Value = stringExpression;
                arroledbParameter[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arroledbParameter[5].Value = stringOrderBy;
                arroledbParameter[6] = new OracleParameter("p_count", OracleDbType.Int32);
                arroledbParameter[6].Direction = ParameterDirection.Output;
                arroledbParameter[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arroledbParameter[7].Direction = ParameterDirection.Output;
                arroledbParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arroledbParameter[8].Direction = ParameterDirection.InputOutput;
                arroledbParameter[8].Value = stringErrorCode;
                arroledbParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arroledbParameter[9].Direction = ParameterDirection.InputOutput;
                arroledbParameter[9].Value = stringErrorMsg;
                arroledbParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arroledbParameter[10].Direction = ParameterDirection.InputOutput;
                arroledbParameter[10].Value = stringErrorDetails;

                //Return value
                arroledbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arroledbParameter[0].Direction = ParameterDirection.ReturnValue;

                // On return, stringStatus and stringOutputResult carry whatever GetDataAdapter
                // reported, whether or not it succeeded.
                objDataSet = objODBManager.GetDataAdapter(arroledbParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A failed status skips the count, so intRecordCount keeps the 0 assigned at the
                // top.
                if (stringStatus != "SUCCESS")
                    return null;

                // Slot 6 matches the p_count position in this 11-slot layout; a text that does not
                // parse as an integer yields a count of 0.
                int.TryParse(arroledbParameter[6].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // Any exception raised while building parameters, running the procedure or reading
                // the count ends here, and the caller gets null with the status filled in by
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                arroledbParameter = null;
            }
        }


        /// <summary>
        /// Calls PLO0901A7.get_pick_whref_item_list with three extra filters placed between p_be_id
        /// and the record window: stringWarehouse as p_bedc_id, stringPickID as p_pil_id and
        /// stringWOID as p_wo_id. The rest of the sequence matches the lookups above, including
        /// null on failure and a count only on success.
        /// </summary>
        public DataSet PLO0901A7_GetPickingWarehouseRefItemLOVR1V1(string stringWarehouse,
                                                        string stringPickID,
                                                        string stringWOID,
                                                        string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arroledbParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_pick_whref_item_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Each extra filter shifts every later slot by one: with three extras the array
                // needs 11 + 3 = 14 slots, the record window starts at slot 5 instead of 2, and
                // p_count moves from slot 6 to 6 + 3 = 9.
                arroledbParameter = new OracleParameter[14];
                arroledbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arroledbParameter[1].Value = stringInfo[1];
                arroledbParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                // The three filter strings go to the procedure exactly as given; this code does
                // not check them for null or empty values.
                arroledbParameter[2].Value = stringWarehouse;
                arroledbParameter[3] = new OracleParameter("p_pil_id", OracleDbType.Varchar2);
                arroledbParameter[3].Value = stringPickID;
                arroledbParameter[4] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                arroledbParameter[4].Value = stringWOID;
                // From here on the arguments are the common ones, offset by three compared with
                // the eleven-slot lookups.
                arroledbParameter[5] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arroledbParameter[5].Value = intRecordFrom;
                arroledbParameter[6] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arroledbParameter[6].Value = intRecordTo;
                arroledbParameter[7] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arroledbParameter[7].Value = stringExpression;
                arroledbParameter[8] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arroledbParameter[8].Value = stringOrderBy;
                arroledbParameter[9] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is slot 9 here, the index that the TryParse below must read.
                arroledbParameter[9].Direction = ParameterDirection.Output;
                arroledbParameter[10] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arroledbParameter[10].Direction = ParameterDirection.Output;
                arroledbParameter[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arroledbParameter[11].Direction = ParameterDirection.InputOutput;
                arroledbParameter[11].Value = stringErrorCode;
                arroledbParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arroledbParameter[12].Direction = ParameterDirection.InputOutput;
                arroledbParameter[12].Value = stringErrorMsg;
                arroledbParameter[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arroledbParameter[13].Direction = ParameterDirection.InputOutput;
                arroledbParameter[13].Value = stringErrorDetails;

                //Return value
                arroledbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return value keeps slot 0 even though this array is larger, so the procedure
                // arguments still occupy slots 1 to 13.
                arroledbParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arroledbParameter, stringInfo, out stringStatus, out stringOutputResult);

                // A non-SUCCESS status returns null before slot 9 is read.
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads slot 9, matching where p_count was placed; inserting or removing an
                // argument before p_count without changing this index would parse a different
                // parameter.
                int.TryParse(arroledbParameter[9].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // The catch fills both out strings through objCommonFunction.Exception, while
                // intRecordCount keeps the 0 it got at the top.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                arroledbParameter = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_qtn_no_storage with one extra filter, stringCustomer as p_becus_id,
        /// placed right after p_be_id. One extra argument gives 11 + 1 = 12 slots and moves p_count
        /// to slot 7.
        /// </summary>
        public DataSet PLO0901A7_GetQtnNoStorageLOVR1V1(string stringCustomer,
                                                        string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arroledbParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A7.get_qtn_no_storage";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: return value at 0, p_be_id at 1, p_becus_id at 2, and the common
                // arguments shifted one place to slots 3 to 11.
                arroledbParameter = new OracleParameter[12];
                arroledbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arroledbParameter[1].Value = stringInfo[1];
                arroledbParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // stringCustomer is passed through unchanged; this method adds no check for null
                // or empty.
                arroledbParameter[2].Value = stringCustomer;
                arroledbParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arroledbParameter[3].Value = intRecordFrom;
                arroledbParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arroledbParameter[4].Value = intRecordTo;
                arroledbParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arroledbParameter[5].Value = stringExpression;
                arroledbParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arroledbParameter[6].Value = stringOrderBy;
                arroledbParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                // With one extra argument, p_count is at slot 7 rather than 6.
                arroledbParameter[7].Direction = ParameterDirection.Output;
                arroledbParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arroledbParameter[8].Direction = ParameterDirection.Output;
                arroledbParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arroledbParameter[9].Direction = ParameterDirection.InputOutput;
                arroledbParameter[9].Value = stringErrorCode;
                arroledbParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arroledbParameter[10].Direction = ParameterDirection.InputOutput;
                arroledbParameter[10].Value = stringErrorMsg;
                arroledbParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arroledbParameter[11].Direction = ParameterDirection.InputOutput;
                arroledbParameter[11].Value = stringErrorDetails;

                //Return value
                arroledbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arroledbParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arroledbParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Any status other than SUCCESS returns null and skips the count.
                if (stringStatus != "SUCCESS")
                    return null;
                // Slot 7 matches this layout's p_count; text that does not parse as an integer
                // leaves the count at 0.
                int.TryParse(arroledbParameter[7].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception e)
            {
                // Exceptions, including one from a short stringInfo, end here with null and the
                // status set by objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                arroledbParameter = null;
            }
        }




        /// <summary>
        /// Calls get_quotation_package_lov in the PLO0901A6 package instead of PLO0901A7, with one
        /// extra filter, stringContractID as p_contract_id. The layout matches the storage
        /// quotation lookup: 12 slots with p_count at slot 7.
        /// </summary>
        public DataSet PLO0901A6_GetQtnPackageLOVR1V1(string stringContractID,
                                                        string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arroledbParameter;
            try
            {
                // Of all the methods shown, only this one and the package service lookup below
                // name the PLO0901A6 package; the rest call PLO0901A7.
                objODBManager._stringCommand = "PLO0901A6.get_quotation_package_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arroledbParameter = new OracleParameter[12];
                arroledbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arroledbParameter[1].Value = stringInfo[1];
                arroledbParameter[2] = new OracleParameter("p_contract_id", OracleDbType.Varchar2);
                // stringContractID fills slot 2, pushing the record window to slots 3 and 4.
                arroledbParameter[2].Value = stringContractID;
                arroledbParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arroledbParameter[3].Value = intRecordFrom;
                arroledbParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arroledbParameter[4].Value = intRecordTo;
                arroledbParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arroledbParameter[5].Value = stringExpression;
                arroledbParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arroledbParameter[6].Value = stringOrderBy;
                arroledbParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is at slot 7, as in every layout with exactly one extra filter.
                arroledbParameter[7].Direction = ParameterDirection.Output;
                arroledbParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arroledbParameter[8].Direction = ParameterDirection.Output;
                arroledbParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arroledbParameter[9].Direction = ParameterDirection.InputOutput;
                arroledbParameter[9].Value = stringErrorCode;
                arroledbParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arroledbParameter[10].Direction = ParameterDirection.InputOutput;
                arroledbParameter[10].Value = stringErrorMsg;
                arroledbParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arroledbParameter[11].Direction = ParameterDirection.InputOutput;
                arroledbParameter[11].Value = stringErrorDetails;

                //Return value
                arroledbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arroledbParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arroledbParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A failed status returns null before p_count is read, so intRecordCount stays 0.
                if (stringStatus != "SUCCESS")
                    return null;

                // Parses slot 7; with a window such as rows 1 to 20, the DataSet holds the page
                // while intRecordCount holds whatever count the procedure wrote to p_count.
                int.TryParse(arroledbParameter[7].Value.ToString(), out intRecordCount);
                return objDataSet;
            }
            catch (Exception e)
            {
                // objCommonFunction.Exception assigns both out strings on this path, and the
                // method returns null.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                arroledbParameter = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A6.get_quotation_package_service with two extra filters in the same order
        /// as the signature, stringPackageID as p_package_id and then stringContractID as
        /// p_contract_id. Two extras give 11 + 2 = 13 slots and move p_count to slot 6 + 2 = 8.
        /// </summary>
        public DataSet PLO0901A6_GetQtnPackageServiceLOVR1V1(string stringPackageID,
                                                        string stringContractID,
                                                        string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arroledbParameter;
            try
            {
                objODBManager._stringCommand = "PLO0901A6.get_quotation_package_service";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: return value at 0, the three leading filters p_be_id,
                // p_package_id and p_contract_id at 1 to 3, and the common arguments at 4 to 12.
                arroledbParameter = new OracleParameter[13];
                arroledbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arroledbParameter[1].Value = stringInfo[1];
                arroledbParameter[2] = new OracleParameter("p_package_id", OracleDbType.Varchar2);
                // The package and contract arguments are positioned by slot, so swapping the two
                // method arguments at a call site would send each value to the other procedure
                // argument.
                arroledbParameter[2].Value = stringPackageID;
                arroledbParameter[3] = new OracleParameter("p_contract_id", OracleDbType.Varchar2);
                arroledbParameter[3].Value = stringContractID;
                arroledbParameter[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arroledbParameter[4].Value = intRecordFrom;
                arroledbParameter[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arroledbParameter[5].Value = intRecordTo;
                arroledbParameter[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arroledbParameter[6].Value = stringExpression;
                arroledbParameter[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arroledbParameter[7].Value = stringOrderBy;
                arroledbParameter[8] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is slot 8 in this two-extra layout.
                arroledbParameter[8].Direction = ParameterDirection.Output;
                arroledbParameter[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arroledbParameter[9].Direction = ParameterDirection.Output;
                arroledbParameter[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arroledbParameter[10].Direction = ParameterDirection.InputOutput;
                arroledbParameter[10].Value = stringErrorCode;
                arroledbParameter[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arroledbParameter[11].Direction = ParameterDirection.InputOutput;
                arroledbParameter[11].Value = stringErrorMsg;
                arroledbParameter[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arroledbParameter[12].Direction = ParameterDirection.InputOutput;
                arroledbParameter[12].Value = stringErrorDetails;

                //Return value
                arroledbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arroledbParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arroledbParameter, stringInfo, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status ends the call with null and no count.
                if (stringStatus != "SUCCESS")
                    return null;
                // Reads slot 8, matching where p_count was placed; an unparsable value yields 0.
                int.TryParse(arroledbParameter[8].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // All exceptions in the try end here with null; the out strings come from
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                arroledbParameter = null;
            }
        }

        /// <summary>
        /// Calls PLO0901A7.get_attn_broker with one extra filter, stringBroker as p_broker, so it
        /// shares the one-extra layout of the storage quotation and quotation package lookups: 12
        /// slots with p_count at slot 7.
        /// </summary>
        public DataSet PLO0901A7_GetATTNBrokerLOVR1V1(string stringBroker,
                                                        string stringExpression,
                                                        string stringOrderBy,
                                                        string[] stringInfo,
                                                        int intRecordFrom,
                                                        int intRecordTo,
                                                        out int intRecordCount,
                                                        out string stringStatus,
                                                        out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intRecordCount = 0;
            OracleParameter[] arroledbParameter;
            try
            {
                // The procedure name and command type are set on the shared objODBManager before
                // GetDataAdapter runs, as in every method here.
                objODBManager._stringCommand = "PLO0901A7.get_attn_broker";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                arroledbParameter = new OracleParameter[12];
                arroledbParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                arroledbParameter[1].Value = stringInfo[1];
                arroledbParameter[2] = new OracleParameter("p_broker", OracleDbType.Varchar2);
                // stringBroker is forwarded unchanged into slot 2.
                arroledbParameter[2].Value = stringBroker;
                arroledbParameter[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                arroledbParameter[3].Value = intRecordFrom;
                arroledbParameter[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                arroledbParameter[4].Value = intRecordTo;
                arroledbParameter[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                arroledbParameter[5].Value = stringExpression;
                arroledbParameter[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                arroledbParameter[6].Value = stringOrderBy;
                arroledbParameter[7] = new OracleParameter("p_count", OracleDbType.Int32);
                // With one extra argument, p_count sits at slot 7.
                arroledbParameter[7].Direction = ParameterDirection.Output;
                arroledbParameter[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                arroledbParameter[8].Direction = ParameterDirection.Output;
                arroledbParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                arroledbParameter[9].Direction = ParameterDirection.InputOutput;
                arroledbParameter[9].Value = stringErrorCode;
                arroledbParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                arroledbParameter[10].Direction = ParameterDirection.InputOutput;
                arroledbParameter[10].Value = stringErrorMsg;
                arroledbParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                arroledbParameter[11].Direction = ParameterDirection.InputOutput;
                arroledbParameter[11].Value = stringErrorDetails;

                //Return value
                arroledbParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                arroledbParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(arroledbParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Only an exact SUCCESS status lets the method go on to read the count.
                if (stringStatus != "SUCCESS")
                    return null;
                // Slot 7 matches this layout's p_count; a value that does not parse as an integer
                // gives 0.
                int.TryParse(arroledbParameter[7].Value.ToString(), out intRecordCount);

                return objDataSet;
            }
            catch (Exception e)
            {
                // objCommonFunction.Exception assigns stringStatus and stringOutputResult so the
                // caller can tell why null came back.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                arroledbParameter = null;
            }
        }
    }
}
