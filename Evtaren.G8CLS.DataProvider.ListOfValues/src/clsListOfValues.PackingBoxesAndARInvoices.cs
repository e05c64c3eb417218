/*
 * Wraps a set of Oracle package routines that each return a paged list of values as a DataSet. The
 * lists cover packing boxes, products, pending orders, invoice numbers, invoice items, scanned
 * pallet items and product colours with price. Each method writes its command name and type onto
 * the shared objODBManager, then builds an OracleParameter array. That array holds the business
 * entity from stringInfo[1], a record range, filter and sort text, an output count, an output ref
 * cursor and error text parameters seeded from the class fields stringErrorCode, stringErrorMsg
 * and stringErrorDetails. The array goes to GetDataAdapter, and only an exact "SUCCESS" status
 * leads to the count being parsed into the caller's out int and the DataSet being returned. Any
 * other status, or an exception routed through objCommonFunction.Exception, yields null.
 */
#region Namespaces

using System;
using System.Data;

using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /******** PACKAGE : PKEN0104A0.get_packing_box_lov*********/
        public DataSet PKEN0104A0_GetPackingBoxLOVR1V1(string stringPackingID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet but is replaced by whatever GetDataAdapter returns; every
            // failure path returns null rather than this object.
            DataSet dataSetObjectLOV = new DataSet();
            // Assigned first so the out count holds 0 on every path that leaves before the parse,
            // including a non-success status and both catch blocks.
            intRecordCount = 0;

            try
            {
                // Command name and type are stored on the shared objODBManager rather than passed
                // to GetDataAdapter, so they must be set before that call in this method.
                objODBManager._stringCommand = "PKEN0104A0.get_packing_box_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Twelve slots: 0 takes the function result, 1 to 6 are inputs, 7 and 8 bring back
                // the count and the row cursor, and 9 to 11 carry error text both ways; the count
                // is later read by position from index 7, so adding a parameter ahead of it means
                // moving that index too.
                OracleParameter[] oracleParameterPacking_Box = new OracleParameter[12];
                oracleParameterPacking_Box[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // ReturnValue direction makes this a function call whose Varchar2 result, up to
                // 255 characters, lands in slot 0; this method never reads it.
                oracleParameterPacking_Box[0].Direction = ParameterDirection.ReturnValue;

                oracleParameterPacking_Box[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business entity id comes from stringInfo[1], so stringInfo needs at least
                // two elements; a null or shorter array throws inside the try and ends in a catch
                // with a null result.
                oracleParameterPacking_Box[1].Value = stringInfo[1];

                oracleParameterPacking_Box[2] = new OracleParameter("p_packing_id", OracleDbType.Varchar2);
                oracleParameterPacking_Box[2].Value = stringPackingID;

                // The range is passed through unchanged, for example 21 and 40 go out as 21 and
                // 40; this method adds no check on their order or sign.
                oracleParameterPacking_Box[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameterPacking_Box[3].Value = intRecordFrom;

                oracleParameterPacking_Box[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameterPacking_Box[4].Value = intRecordTo;

                // Filter and sort strings are sent exactly as given; nothing here validates or
                // rewrites them.
                oracleParameterPacking_Box[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameterPacking_Box[5].Value = stringExpression;

                oracleParameterPacking_Box[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameterPacking_Box[6].Value = stringOrderby;

                oracleParameterPacking_Box[7] = new OracleParameter("p_count", OracleDbType.Int32);
                // As an Output parameter its starting 0 is not sent as input; after the call its
                // Value holds what the procedure wrote, which is parsed below.
                oracleParameterPacking_Box[7].Direction = ParameterDirection.Output;
                oracleParameterPacking_Box[7].Value = intRecordCount;

                // Output ref cursor carrying the list rows back from the call.
                oracleParameterPacking_Box[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameterPacking_Box[8].Direction = ParameterDirection.Output;

                oracleParameterPacking_Box[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The error parameters are InputOutput and seeded from class fields, so whatever
                // those fields hold at call time is sent in; this method does not read them back
                // afterwards.
                oracleParameterPacking_Box[9].Direction = ParameterDirection.InputOutput;
                oracleParameterPacking_Box[9].Value = stringErrorCode;

                oracleParameterPacking_Box[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameterPacking_Box[10].Direction = ParameterDirection.InputOutput;
                oracleParameterPacking_Box[10].Value = stringErrorMsg;

                oracleParameterPacking_Box[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameterPacking_Box[11].Direction = ParameterDirection.InputOutput;
                oracleParameterPacking_Box[11].Value = stringErrorDetails;

                // GetDataAdapter runs the command with this array and assigns both stringStatus
                // and stringOutputResult; only the exact, case-sensitive "SUCCESS" counts, and
                // anything else returns null with intRecordCount still 0.
                dataSetObjectLOV = objODBManager.GetDataAdapter(oracleParameterPacking_Box, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The value is turned into text and parsed, so its provider type does not matter:
                // a count of 57 gives "57" and intRecordCount 57, while text that is not an
                // integer makes TryParse set 0 without throwing.
                Int32.TryParse(oracleParameterPacking_Box[7].Value.ToString(), out intRecordCount);

                return dataSetObjectLOV;
            }
            catch (NullReferenceException ExceptionError)
            {
                // objCommonFunction.Exception receives the exception and assigns stringStatus and
                // stringOutputResult, which the out parameters require before this return.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            catch (Exception ExceptionError)
            {
                // Any other exception takes the same route as the NullReferenceException case, so
                // callers see one null-plus-status result for both.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /******** PACKAGE : PLO0901A4.get_inv_non_inv_product_lov*********/
        public DataSet PLO0901A4_GetInvNonInvPdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the packing box lookup but with no id input, so the parameter array is
            // one entry shorter.
            DataSet dataSetObjectLOV = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A4.get_inv_non_inv_product_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eleven slots: result at 0, inputs at 1 to 5, count at 6, cursor at 7 and error
                // text at 8 to 10; the parse below depends on p_count staying at index 6.
                OracleParameter[] oracleParameterBinNumber = new OracleParameter[11];
                oracleParameterBinNumber[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameterBinNumber[0].Direction = ParameterDirection.ReturnValue;

                oracleParameterBinNumber[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Only the business entity, range, filter and sort reach this routine; there is no
                // parent id argument.
                oracleParameterBinNumber[1].Value = stringInfo[1];

                oracleParameterBinNumber[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameterBinNumber[2].Value = intRecordFrom;

                oracleParameterBinNumber[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameterBinNumber[3].Value = intRecordTo;

                oracleParameterBinNumber[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameterBinNumber[4].Value = stringExpression;

                oracleParameterBinNumber[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameterBinNumber[5].Value = stringOrderBy;

                oracleParameterBinNumber[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameterBinNumber[6].Direction = ParameterDirection.Output;
                oracleParameterBinNumber[6].Value = intRecordCount;

                oracleParameterBinNumber[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameterBinNumber[7].Direction = ParameterDirection.Output;

                oracleParameterBinNumber[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameterBinNumber[8].Direction = ParameterDirection.InputOutput;
                oracleParameterBinNumber[8].Value = stringErrorCode;

                oracleParameterBinNumber[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameterBinNumber[9].Direction = ParameterDirection.InputOutput;
                oracleParameterBinNumber[9].Value = stringErrorMsg;

                oracleParameterBinNumber[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameterBinNumber[10].Direction = ParameterDirection.InputOutput;
                oracleParameterBinNumber[10].Value = stringErrorDetails;


                // The DataSet is returned only when stringStatus is exactly "SUCCESS"; otherwise
                // the caller gets null and reads the reason from the out status and result.
                dataSetObjectLOV = objODBManager.GetDataAdapter(oracleParameterBinNumber, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 6 is the p_count slot in this array; an unparseable value leaves
                // intRecordCount at 0.
                Int32.TryParse(oracleParameterBinNumber[6].Value.ToString(), out intRecordCount);
                return dataSetObjectLOV;
            }
            catch (NullReferenceException ExceptionError)
            {
                // Catch handling matches the packing box lookup: status and result come from
                // objCommonFunction.Exception and the method returns null.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            catch (Exception ExceptionError)
            {
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            finally
            {
            }
        }


        /******** PACKAGE : PKEN0101A0.get_pending_order_to_allocate*********/
        public DataSet PKEN0101A0_GetPendingOrderToAllocateLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike most lookups here, this call has no return-value slot and only one error
            // parameter.
            DataSet dataSetObjectLOV = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKEN0101A0.get_pending_order_to_allocate";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nine slots with no ReturnValue entry: inputs at 0 to 5 with p_be_id first, count
                // at 6, cursor at 7 and the error message at 8, so the routine is invoked without
                // a function result.
                OracleParameter[] oracleParameterGetPendingOrderToAllocate = new OracleParameter[9];

                oracleParameterGetPendingOrderToAllocate[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameterGetPendingOrderToAllocate[0].Value = stringInfo[1];

                // stringID goes out as p_id next to the business entity id.
                oracleParameterGetPendingOrderToAllocate[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oracleParameterGetPendingOrderToAllocate[1].Value = stringID;

                oracleParameterGetPendingOrderToAllocate[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameterGetPendingOrderToAllocate[2].Value = intRecordFrom;

                oracleParameterGetPendingOrderToAllocate[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameterGetPendingOrderToAllocate[3].Value = intRecordTo;

                oracleParameterGetPendingOrderToAllocate[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameterGetPendingOrderToAllocate[4].Value = stringExpression;

                oracleParameterGetPendingOrderToAllocate[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameterGetPendingOrderToAllocate[5].Value = stringOrderBy;

                oracleParameterGetPendingOrderToAllocate[6] = new OracleParameter("p_count", OracleDbType.Int32);
                // No starting Value is set on this Output parameter; its Value after the call is
                // what gets parsed below.
                oracleParameterGetPendingOrderToAllocate[6].Direction = ParameterDirection.Output;

                oracleParameterGetPendingOrderToAllocate[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameterGetPendingOrderToAllocate[7].Direction = ParameterDirection.Output;

                // Only the message is exchanged; with no p_error_code or p_error_details
                // parameter, stringErrorCode and stringErrorDetails are not sent by this call.
                oracleParameterGetPendingOrderToAllocate[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameterGetPendingOrderToAllocate[8].Direction = ParameterDirection.InputOutput;
                oracleParameterGetPendingOrderToAllocate[8].Value = stringErrorMsg;


                // Status handling matches the other lookups: anything but "SUCCESS" returns null
                // with intRecordCount at 0.
                dataSetObjectLOV = objODBManager.GetDataAdapter(oracleParameterGetPendingOrderToAllocate, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 6 is p_count here because the array has no return-value slot ahead of it.
                Int32.TryParse(oracleParameterGetPendingOrderToAllocate[6].Value.ToString(), out intRecordCount);
                return dataSetObjectLOV;
            }
            catch (Exception ExceptionError)
            {
                // A single catch covers every exception type, with the same status handling and
                // null result as the two-catch methods.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            finally
            {
            }
        }


        /******** PACKAGE : PKWM0504A1.get_ar_invoice_no*********/
        public DataSet PKWM0504A1_GetARInvoiceNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout as the product lookup: no id input, eleven parameters and the count at
            // index 6.
            DataSet dataSetObjectLOV = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKWM0504A1.get_ar_invoice_no";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slots 0 to 10 mirror the product lookup exactly apart from the command name set
                // above.
                OracleParameter[] oracleParameterARInvoice = new OracleParameter[11];
                oracleParameterARInvoice[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameterARInvoice[0].Direction = ParameterDirection.ReturnValue;

                oracleParameterARInvoice[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameterARInvoice[1].Value = stringInfo[1];

                oracleParameterARInvoice[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameterARInvoice[2].Value = intRecordFrom;

                oracleParameterARInvoice[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameterARInvoice[3].Value = intRecordTo;

                oracleParameterARInvoice[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameterARInvoice[4].Value = stringExpression;

                oracleParameterARInvoice[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameterARInvoice[5].Value = stringOrderBy;

                oracleParameterARInvoice[6] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameterARInvoice[6].Direction = ParameterDirection.Output;
                oracleParameterARInvoice[6].Value = intRecordCount;

                oracleParameterARInvoice[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameterARInvoice[7].Direction = ParameterDirection.Output;

                oracleParameterARInvoice[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameterARInvoice[8].Direction = ParameterDirection.InputOutput;
                oracleParameterARInvoice[8].Value = stringErrorCode;

                oracleParameterARInvoice[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameterARInvoice[9].Direction = ParameterDirection.InputOutput;
                oracleParameterARInvoice[9].Value = stringErrorMsg;

                oracleParameterARInvoice[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameterARInvoice[10].Direction = ParameterDirection.InputOutput;
                oracleParameterARInvoice[10].Value = stringErrorDetails;

                // Only the exact "SUCCESS" status returns the DataSet; any other value returns
                // null and leaves intRecordCount at 0.
                dataSetObjectLOV = objODBManager.GetDataAdapter(oracleParameterARInvoice, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Reads the count from index 6, the p_count slot in this array.
                Int32.TryParse(oracleParameterARInvoice[6].Value.ToString(), out intRecordCount);

                return dataSetObjectLOV;
            }
            catch (NullReferenceException ExceptionError)
            {
                // The exception path assigns status and result through objCommonFunction.Exception
                // before returning null.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            catch (Exception ExceptionError)
            {
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /******** PACKAGE : PKWM0504A1.get_ar_invoice_item_lists*********/
        public DataSet PKWM0504A1_GetARInvoiceItemLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int? intRecordFrom, int? intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // The command name and type are set before the try here, so an exception from these
            // assignments reaches the caller directly instead of going through
            // objCommonFunction.Exception.
            objODBManager._stringCommand = "PKWM0504A1.get_ar_invoice_item_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            OracleParameter[] oracleParameterList = null;

            DataSet dataSetList = new DataSet();
            // The count out parameter is named intTotal in this method; it holds 0 on every path
            // that does not reach the parse.
            intTotal = 0;

            try
            {
                // Twelve slots matching the packing box layout: result at 0, inputs 1 to 6 with
                // p_id at 2, count at 7, cursor at 8 and error text at 9 to 11.
                oracleParameterList = new OracleParameter[12];
                oracleParameterList[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameterList[0].Direction = ParameterDirection.ReturnValue;

                oracleParameterList[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameterList[1].Value = stringInfo[1];

                // stringID goes out as p_id next to the business entity id.
                oracleParameterList[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oracleParameterList[2].Value = stringID;

                // intRecordFrom and intRecordTo are nullable in this method; a null is placed into
                // Value as is, so how an absent bound behaves is left to the provider and the
                // routine.
                oracleParameterList[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameterList[3].Value = intRecordFrom;

                oracleParameterList[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameterList[4].Value = intRecordTo;

                oracleParameterList[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameterList[5].Value = stringExpression;

                oracleParameterList[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameterList[6].Value = stringOrderBy;

                oracleParameterList[7] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameterList[7].Direction = ParameterDirection.Output;
                oracleParameterList[7].Value = intTotal;

                oracleParameterList[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameterList[8].Direction = ParameterDirection.Output;

                oracleParameterList[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameterList[9].Direction = ParameterDirection.InputOutput;
                oracleParameterList[9].Value = stringErrorCode;

                oracleParameterList[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameterList[10].Direction = ParameterDirection.InputOutput;
                oracleParameterList[10].Value = stringErrorMsg;

                oracleParameterList[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameterList[11].Direction = ParameterDirection.InputOutput;
                oracleParameterList[11].Value = stringErrorDetails;

                // Status and result come from GetDataAdapter; a non-success status returns null
                // before any count is read.
                dataSetList = objODBManager.GetDataAdapter(oracleParameterList, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 7 is p_count in this twelve-entry array; an unparseable value leaves
                // intTotal at 0.
                if (stringStatus == "SUCCESS")
                    Int32.TryParse(oracleParameterList[7].Value.ToString(), out intTotal);

                return dataSetList;
            }
            catch (NullReferenceException ExceptionError)
            {
                // Both catch blocks hand the exception to objCommonFunction.Exception, which
                // assigns the out status and result, and then return null.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            catch (Exception ExceptionError)
            {
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            finally
            {
            }
        }

        /******** PACKAGE : PLO0901A12.get_scanned_plt_reg_items*********/
        public DataSet PLO0901A12_GetScannedPalletRegItemLOVR1V1(string stringID1, string stringID2, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetObjectLOV = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PLO0901A12.get_scanned_plt_reg_items";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: result at 0, business entity at 1, two transaction ids at 2 and
                // 3, range at 4 and 5, filter and sort at 6 and 7, count at 8, cursor at 9 and
                // error text at 10 to 12.
                OracleParameter[] oracleParameterDeletePalletReg = new OracleParameter[13];
                oracleParameterDeletePalletReg[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameterDeletePalletReg[0].Direction = ParameterDirection.ReturnValue;

                oracleParameterDeletePalletReg[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameterDeletePalletReg[1].Value = stringInfo[1];

                // stringID1 and stringID2 are sent as p_trans_id_1 and p_trans_id_2 in that order,
                // so swapping the arguments swaps what the routine receives.
                oracleParameterDeletePalletReg[2] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                oracleParameterDeletePalletReg[2].Value = stringID1;

                oracleParameterDeletePalletReg[3] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                oracleParameterDeletePalletReg[3].Value = stringID2;

                oracleParameterDeletePalletReg[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameterDeletePalletReg[4].Value = intRecordFrom;

                oracleParameterDeletePalletReg[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameterDeletePalletReg[5].Value = intRecordTo;

                oracleParameterDeletePalletReg[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameterDeletePalletReg[6].Value = stringExpression;

                oracleParameterDeletePalletReg[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameterDeletePalletReg[7].Value = stringOrderBy;

                oracleParameterDeletePalletReg[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameterDeletePalletReg[8].Direction = ParameterDirection.Output;
                oracleParameterDeletePalletReg[8].Value = intRecordCount;

                oracleParameterDeletePalletReg[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameterDeletePalletReg[9].Direction = ParameterDirection.Output;

                oracleParameterDeletePalletReg[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameterDeletePalletReg[10].Direction = ParameterDirection.InputOutput;
                oracleParameterDeletePalletReg[10].Value = stringErrorCode;

                oracleParameterDeletePalletReg[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameterDeletePalletReg[11].Direction = ParameterDirection.InputOutput;
                oracleParameterDeletePalletReg[11].Value = stringErrorMsg;

                oracleParameterDeletePalletReg[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameterDeletePalletReg[12].Direction = ParameterDirection.InputOutput;
                oracleParameterDeletePalletReg[12].Value = stringErrorDetails;

                // Any status other than "SUCCESS" returns null here, and the finally block still
                // runs afterwards.
                dataSetObjectLOV = objODBManager.GetDataAdapter(oracleParameterDeletePalletReg, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 8 is p_count in this thirteen-entry array.
                Int32.TryParse(oracleParameterDeletePalletReg[8].Value.ToString(), out intRecordCount);
                return dataSetObjectLOV;
            }
            catch (NullReferenceException ExceptionError)
            {
                // The exception path returns null after objCommonFunction.Exception assigns status
                // and result; the finally block then runs as well.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            catch (Exception ExceptionError)
            {
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            finally
            {
                // Of the methods in this file only this one calls DisposeConnection, and being in
                // finally it runs after a returned DataSet, a non-success status and a caught
                // exception alike.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
       

        /******** PACKAGE : PKLO0903A0.get_product_color_with_price*********/
        public DataSet PKLO0903A0_GetProductColorWithPriceLOVR1V1(string stringWarehouse, string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {

            // Same flow as the other lookups, with warehouse and product as extra inputs ahead of
            // the range.
            DataSet dataSetObjectLOV = new DataSet();
            intRecordCount = 0;

            try
            {
                objODBManager._stringCommand = "PKLO0903A0.get_product_color_with_price";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: result at 0, business entity at 1, warehouse and product at 2
                // and 3, range at 4 and 5, filter and sort at 6 and 7, count at 8, cursor at 9 and
                // error text at 10 to 12.
                OracleParameter[] oracleParameterProdColorWithPrice = new OracleParameter[13];
                oracleParameterProdColorWithPrice[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameterProdColorWithPrice[0].Direction = ParameterDirection.ReturnValue;

                oracleParameterProdColorWithPrice[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameterProdColorWithPrice[1].Value = stringInfo[1];

                // stringWarehouse maps to p_bedc_id and stringProduct to p_bei_id, matching the
                // order of the method's first two arguments.
                oracleParameterProdColorWithPrice[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oracleParameterProdColorWithPrice[2].Value = stringWarehouse;

                oracleParameterProdColorWithPrice[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                oracleParameterProdColorWithPrice[3].Value = stringProduct;

                oracleParameterProdColorWithPrice[4] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oracleParameterProdColorWithPrice[4].Value = intRecordFrom;

                oracleParameterProdColorWithPrice[5] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracleParameterProdColorWithPrice[5].Value = intRecordTo;

                oracleParameterProdColorWithPrice[6] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oracleParameterProdColorWithPrice[6].Value = stringExpression;

                oracleParameterProdColorWithPrice[7] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracleParameterProdColorWithPrice[7].Value = stringOrderBy;

                oracleParameterProdColorWithPrice[8] = new OracleParameter("p_count", OracleDbType.Int32);
                oracleParameterProdColorWithPrice[8].Direction = ParameterDirection.Output;
                oracleParameterProdColorWithPrice[8].Value = intRecordCount;

                oracleParameterProdColorWithPrice[9] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameterProdColorWithPrice[9].Direction = ParameterDirection.Output;

                oracleParameterProdColorWithPrice[10] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameterProdColorWithPrice[10].Direction = ParameterDirection.InputOutput;
                oracleParameterProdColorWithPrice[10].Value = stringErrorCode;

                oracleParameterProdColorWithPrice[11] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameterProdColorWithPrice[11].Direction = ParameterDirection.InputOutput;
                oracleParameterProdColorWithPrice[11].Value = stringErrorMsg;

                oracleParameterProdColorWithPrice[12] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameterProdColorWithPrice[12].Direction = ParameterDirection.InputOutput;
                oracleParameterProdColorWithPrice[12].Value = stringErrorDetails;

                // A non-success status returns null and leaves intRecordCount at 0.
                dataSetObjectLOV = objODBManager.GetDataAdapter(oracleParameterProdColorWithPrice, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // Index 8 is p_count in this array; an unparseable value leaves intRecordCount at
                // 0.
                Int32.TryParse(oracleParameterProdColorWithPrice[8].Value.ToString(), out intRecordCount);
                return dataSetObjectLOV;
            }
            catch (NullReferenceException ExceptionError)
            {
                // Exceptions, including one from a short stringInfo, end here with status and
                // result set by objCommonFunction.Exception and a null return.
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            catch (Exception ExceptionError)
            {
                objCommonFunction.Exception(stringInfo, ExceptionError, out stringStatus, out stringOutputResult);

                ExceptionError = null;
                return null;
            }
            finally
            {
            }

        }
       
    }
}
