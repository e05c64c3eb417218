/*
 * Each public method forwards one operation to InvokeProvider, passing a provider type from the
 * Sales data provider namespace, the operation's name as a string literal, a numeric argument of
 * -1 or 1, a positional object array and stringInfo, then casts the returned object to the
 * declared return type with `as`. The order of inputs in the array is what ties them to the
 * target, and it does not always follow the method signature, so each array has to be read slot by
 * slot. Extra results such as record counts, message text, box numbers or new IDs come back
 * through null slots reserved in that array, and those slots are read only after the call returns.
 * A group of methods pass null for both the provider type and the array and hand over only the
 * name and stringInfo. The methods share no state with one another; each call builds and discards
 * its own array.
 */
using System;
using System.Data;
using Evtaren.G8CLS.DataProvider.Sales;

namespace Evtaren.G8CLS.BusinessLayer.Sales
{
    public partial class SalesService
    {
        public string ForceClosePackingR1V1(string stringPackingID, string stringPickingID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot layout: packing ID at 0, picking ID at 1, stringInfo at 2, and two trailing
            // nulls at 3 and 4 that this wrapper never reads after the call.
            object[] objParameters = { stringPackingID, stringPickingID, stringInfo, null, null };
            // Because of the `as string` cast, a provider result of any other type reaches the
            // caller as null rather than raising an exception; status and output result arrive
            // through InvokeProvider's own out parameters, not through the array.
            return InvokeProvider(typeof(clsPackingList), "ForceClosePackingR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string SwapPackingBoxItemR1V1(string stringPackingID, string stringPickingItemID, string stringPickingItemDetailID, string stringNewBoxNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The four business values take slots 0 to 3 in signature order and stringInfo follows
            // at 4; slots 5 and 6 are reserved nulls that are not read back here.
            object[] objParameters = { stringPackingID, stringPickingItemID, stringPickingItemDetailID, stringNewBoxNo, stringInfo, null, null };
            // Only the returned string and the status/output pair leave this method; anything
            // written into slots 5 or 6 during the call stays inside the local array.
            return InvokeProvider(typeof(clsPackingList), "SwapPackingBoxItemR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmPackingBarcodeListR2V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, string[] stringInfo, out string stringMsg, out string stringStatus, out string[] stringOutputResult)
        {
            // Eleven slots: the seven inputs at 0 to 6, stringInfo at 7, and nulls at 8 to 10. The
            // double quantity is boxed into its slot, and the nullable confirm date is stored
            // either as null or as a boxed DateTime.
            object[] objParameters = { stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, stringInfo, null, null, null };
            // The result is held in a local first because the message slot has to be read after
            // InvokeProvider returns; before the call slot 8 still holds the null it was created
            // with.
            string objResult = InvokeProvider(typeof(clsPackingList), "ConfirmPackingBarcodeListR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Index 8 is the first slot after stringInfo. The direct string cast gives null when
            // the slot is still null, but throws InvalidCastException if a non-string value was
            // placed there.
            stringMsg = (string)objParameters[8];
            return objResult;
        }

        public string GetMaxBoxNoR2V1(string stringPickingID, string stringPackingID, string[] stringInfo, out int intBoxNo, out string stringCartonID, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot 3 is reserved for the box number and slot 4 for the carton ID; slots 5 and 6
            // trail as nulls and are not read afterwards.
            object[] objParameters = { stringPickingID, stringPackingID, stringInfo, null, null, null, null };
            string objResult = InvokeProvider(typeof(clsPackingList), "GetMaxBoxNoR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Convert.ToInt32 turns a null slot into 0 instead of throwing, so a call that leaves
            // slot 3 empty reports box 0. A boxed long 12 becomes 12, and a numeric string such as
            // "7" is parsed into 7.
            intBoxNo = Convert.ToInt32(objParameters[3]);
            // Read from index 4, after the box number; if the slot is still null, the caller gets
            // a null carton ID.
            stringCartonID = (string)objParameters[4];
            return objResult;
        }

        public string DataManipulationPackingListR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Shape: dataset at 0, an empty slot at 1, stringInfo at 2, two nulls at 3 and 4.
            // Every call in this file that passes 1 as the fourth argument uses an array with
            // index 1 left null like this.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            // Nothing is read back from index 1 or the trailing slots after the call, so the only
            // results the caller sees are the returned string and the status/output pair.
            return InvokeProvider(typeof(clsPackingList), "DataManipulationPackingListR1V20", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPackingListR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The array is built the same way as in R1V20 above; only the name literal differs, so
            // the two wrappers reach different provider members with identical arguments.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            // The string literal is the only link to the target member, so the compiler does not
            // check it; it must match the provider member's name exactly.
            return InvokeProvider(typeof(clsPackingList), "DataManipulationPackingListR1V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationProductPriceBooksR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same dataset, empty slot, stringInfo layout as the packing-list manipulation
            // wrappers, aimed at clsProductPriceBooks.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            // Passes 1 as the fourth argument, consistent with the null at index 1 in the array
            // above.
            return InvokeProvider(typeof(clsProductPriceBooks), "DataManipulationProductPriceBooksR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetProductPriceBooksLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Four slots: the record ID at 0, stringInfo at 1, then two nulls; no value is read
            // back from the array after the call.
            object[] objParameters = { stringID, stringInfo, null, null };
            // If the provider returns anything other than a DataSet, including null, the `as
            // DataSet` cast gives the caller null, so callers have to check for null before
            // reading tables.
            return InvokeProvider(typeof(clsProductPriceBooks), "GetProductPriceBooksLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string UpdateSalesPriceStatusR1V1(string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Array order follows the signature: price book ID, process status, approval remarks,
            // approval reason at 0 to 3, stringInfo at 4. Remarks come before reason here, the
            // reverse of SOApproveStatusUpdateR1V1 further down.
            object[] objParameters = { stringPriceBookID, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringInfo, null, null };
            return InvokeProvider(typeof(clsProductPriceBooks), "UpdateSalesPriceStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateSalesPriceStatusR2V1(string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "UpdateSalesPriceStatusR2V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetUnitPriceDetailR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Nine slots: product, expression and order-by at 0 to 2, stringInfo at 3, the record
            // range at 4 and 5, the record count at 6, and two trailing nulls.
            object[] objParameters = { stringProduct, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            // The DataSet is kept in a local so that slot 6 can be read once the call has
            // returned.
            DataSet objResult = InvokeProvider(typeof(clsProductPriceBooks), "GetUnitPriceDetailR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // For example, if slot 6 holds a boxed 250, intRecordCount becomes 250; if it is still
            // null, Convert.ToInt32 yields 0, so an empty page and an unfilled count look the same
            // to the caller.
            intRecordCount = Convert.ToInt32(objParameters[6]);
            return objResult;
        }

        public string UpdateUnitPriceDetailR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0 and stringInfo directly at 1, with no empty slot between them; this
            // matches the -1 passed below rather than the 1 used by the DataManipulation wrappers.
            object[] objParameters = { objDataset, stringInfo, null, null };
            return InvokeProvider(typeof(clsProductPriceBooks), "UpdateUnitPriceDetailR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationProductPriceBooksR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same dataset, null, stringInfo layout as DataManipulationProductPriceBooksR1V1; the
            // V20 literal selects a different provider member.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsProductPriceBooks), "DataManipulationProductPriceBooksR1V20", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationProductPriceBooksR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Identical argument layout to R1V20 just above; the two differ only in the name
            // literal passed to InvokeProvider.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsProductPriceBooks), "DataManipulationProductPriceBooksR1V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListPriceBooksR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Seven slots: expression at 0, stringInfo at 1, range at 2 and 3, count at 4, then
            // two nulls. Because stringInfo sits right after the expression, the count lands at
            // index 4 rather than 5.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            // Routes to clsPriceBooks, a different provider type from the clsProductPriceBooks
            // wrappers above.
            DataSet objResult = InvokeProvider(typeof(clsPriceBooks), "ListPriceBooksR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A count of 37 written into slot 4 comes back as 37; a null slot gives 0.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public string DataManipulationCustomerPricesR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0 and stringInfo at 1 with -1 below; unlike the web-order and packing
            // manipulation wrappers, there is no empty slot between them.
            object[] objParameters = { objDataset, stringInfo, null, null };
            return InvokeProvider(typeof(clsCustomerPrices), "DataManipulationCustomerPricesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListCustomerPricesR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Eight slots: expression, order-by and stringInfo at 0 to 2, range at 3 and 4, count
            // at 5, then two nulls.
            object[] objParameters = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCustomerPrices), "ListCustomerPricesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 5 is the first slot after the record range; Convert.ToInt32 maps null to 0 and
            // a boxed 12 to 12.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetCustomerPricesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The ID at 0 and stringInfo at 1 are the only inputs; the DataSet result is the sole
            // payload.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCustomerPrices), "GetCustomerPricesLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string DataManipulationWebOrdersR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot at 1, stringInfo at 2, and the 1 argument below, matching the
            // other DataManipulation wrappers that use this shape.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsWebOrders), "DataManipulationWebOrdersR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListOutWebOrdersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // A null occupies slot 0 ahead of the expression, which pushes every input one place
            // right: expression at 1, order-by at 2, stringInfo at 3, range at 4 and 5, count at
            // 6.
            object[] objParameters = { null, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsWebOrders), "ListOutWebOrdersR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // The count is read from 6, not 5 as in ListCustomerPricesR1V1, because of the leading
            // null slot.
            intRecordcount = Convert.ToInt32(objParameters[6]);
            return objResult;
        }

        public DataSet GetWebOrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Two identifiers precede stringInfo, so stringInfo is at 2 and the two reserved nulls
            // sit at 3 and 4.
            object[] objParameters = { stringID, stringBetrnt_id, stringInfo, null, null };
            return InvokeProvider(typeof(clsWebOrders), "GetWebOrdersLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string ProcessWebOrderToSOR1V1(string stringID, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot 2 is reserved for the generated ID and sits directly after stringInfo; slots 3
            // and 4 are trailing nulls.
            object[] objParameters = { stringID, stringInfo, null, null, null };
            // The result is held so that slot 2 can be read after the call; the returned string
            // and the new ID are separate values.
            string objResult = InvokeProvider(typeof(clsWebOrders), "ProcessWebOrderToSOR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // A null slot gives a null return ID; a non-string value in the slot makes this cast
            // throw.
            stringReturnID = (string)objParameters[2];
            return objResult;
        }

        public string InsertUpdateWebOrderR1V1(DataTable objDataTable, string[] stringInfo, out string stringOrderID, out string stringStatus, out string[] stringOutputResult)
        {
            // A DataTable, not a DataSet, goes into slot 0; slot 2 after stringInfo is reserved
            // for the order ID.
            object[] objParameters = { objDataTable, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsWebOrders), "InsertUpdateWebOrderR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read only after InvokeProvider returns; before that slot 2 still holds its initial
            // null.
            stringOrderID = (string)objParameters[2];
            return objResult;
        }

        public string WebOrderLogDeleteR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // stringInfo is the only input and takes slot 0, followed by two nulls.
            object[] objParameters = { stringInfo, null, null };
            return InvokeProvider(typeof(clsWebOrders), "WebOrderLogDeleteR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CancelWebOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1; the outcome is reported only through the returned
            // string and the status/output pair.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsWebOrders), "CancelWebOrderR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationWebOrdersR2V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same dataset, null, stringInfo shape and 1 argument as
            // DataManipulationWebOrdersR1V1; the R2V1 literal picks a different provider member.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsWebOrders), "DataManipulationWebOrdersR2V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetWebOrdersLastRecordR2V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same five-slot layout as GetWebOrdersLastRecordR1V1; only the name literal differs.
            object[] objParameters = { stringID, stringBetrnt_id, stringInfo, null, null };
            return InvokeProvider(typeof(clsWebOrders), "GetWebOrdersLastRecordR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string ProcessWebOrderToSOR2V1(string stringID, string stringDeliverTo, string stringContactPerson, string stringTelephone, string stringEmail, string stringAddress, string stringCountryLoc, string stringPostalCode, DateTime? objDatetTimeDeliveryDate, string stringRemarks, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            // Fourteen slots: the ten delivery inputs at 0 to 9 in signature order (the nullable
            // delivery date stored as null or a boxed DateTime), stringInfo at 10, the return ID
            // at 11, then 12 and 13.
            object[] objParameters = { stringID, stringDeliverTo, stringContactPerson, stringTelephone, stringEmail, stringAddress, stringCountryLoc, stringPostalCode, objDatetTimeDeliveryDate, stringRemarks, stringInfo, null, null, null };
            // Keeping the result in a local lets slot 11 be read afterwards; reordering the inputs
            // would shift the output slot as well.
            string objResult = InvokeProvider(typeof(clsWebOrders), "ProcessWebOrderToSOR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Index 11 is the first slot after stringInfo; a null slot gives a null return ID.
            stringReturnID = (string)objParameters[11];
            return objResult;
        }

        public string DataManipulationTariffServicesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo, and the 1 argument below, as in the other
            // DataManipulation wrappers.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsTariffServices), "DataManipulationTariffServicesR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListTariffServicesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Eight slots in the order expression, order-by, stringInfo, range start, range end,
            // count, and two trailing nulls.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsTariffServices), "ListTariffServicesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // The count comes from index 5; an unfilled slot gives 0.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string UpdateCreditTermsR1V1(string stringCustomer, string stringFromCredit, string stringToCredit, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Customer at 0, the from and to credit values at 1 and 2, stringInfo at 3, then two
            // nulls.
            object[] objParameters = { stringCustomer, stringFromCredit, stringToCredit, stringInfo, null, null };
            return InvokeProvider(typeof(clsUpdateCreditTerms), "UpdateCreditTermsR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateRFIDTagR1V1(string stringProduct, string stringRollNo, string stringRFIDTag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Product, roll number and tag value at 0 to 2, stringInfo at 3. The provider type is
            // clsUpdateCreditTerms, the same one UpdateCreditTermsR1V1 uses.
            object[] objParameters = { stringProduct, stringRollNo, stringRFIDTag, stringInfo, null, null };
            return InvokeProvider(typeof(clsUpdateCreditTerms), "UpdateRFIDTagR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateCustomersR1V1(string stringID, string stringFromCus, string stringToCus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0, the from and to customer values at 1 and 2, stringInfo at 3.
            object[] objParameters = { stringID, stringFromCus, stringToCus, stringInfo, null, null };
            return InvokeProvider(typeof(clsUpdateCustomers), "UpdateCustomersR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPriceBookIDR1V1(string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Warehouse at 0 and stringInfo at 1; the value wanted is the returned string itself,
            // not a slot in the array.
            object[] objParameters = { stringWarehouse, stringInfo, null, null };
            return InvokeProvider(typeof(clsUpdateCustomers), "GetPriceBookIDR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListSalesOrderErrorEnquiryR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The signature puts stringInfo first, but the array puts the expression at 0 and
            // stringInfo at 1. The nullable range values go in as null or boxed ints, and the
            // count is reserved at 4.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            // Routes to clsCostPrice with the same seven-slot layout as the inventory enquiry
            // wrappers that go to clsOrders.
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListSalesOrderErrorEnquiryR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A null count slot becomes 0; a boxed 5 becomes 5.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public DataSet ListOrdersInventoryErrorEnquiryR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout as ListSalesOrderErrorEnquiryR1V1: expression at 0, stringInfo at 1,
            // nullable range at 2 and 3, count at 4.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListOrdersInventoryErrorEnquiryR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Read from index 4 once the call has returned; Convert.ToInt32 maps null to 0.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public DataSet ListLedgerInventories1R1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression at 0, stringInfo at 1, range at 2 and 3, count at 4, two trailing nulls,
            // sent to clsCostPrice.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListLedgerInventories1R1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // For example, a boxed 120 in slot 4 gives intRecordCount 120.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public string DataManipulationSalesOrderErrorR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "DataManipulationSalesOrderErrorR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GenerateErrorOutOrderPostingR1V1(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The whole string array becomes one element at slot 0; an object array initializer
            // stores the reference and does not spread the strings across slots. stringInfo
            // follows at 1.
            object[] objParameters = { stringInputValues, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GenerateErrorOutOrderPostingR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GenerateErrorOutOrderPostingR1V2(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout as R1V1: the input array as a single element at 0, stringInfo at 1, two
            // nulls.
            object[] objParameters = { stringInputValues, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GenerateErrorOutOrderPostingR1V2", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ExportFreightCostToExcel(DataSet objDataSetStructure, DataSet objDataSetServices, string stringCurrency, string stringExpression, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ExportFreightCostToExcel", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ExportCommonWindowToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ExportCommonWindowToExcel", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetRTReport(DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetRTReport", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ExportContractDetailToExcel(string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ExportContractDetailToExcel", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ImportDataToExcel_FreightCost(string stringSourcePath, DataSet objUserSettingsDataset, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ImportDataToExcel_FreightCost", -1, null, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ImportDataToExcel_FreightCost1(string stringSourcePath, DataTable[] objDataTables, DataSet objDataSetToSave, DataSet objDatasetUserSettings, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ImportDataToExcel_FreightCost1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ImportPriceBooks(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ImportPriceBooks", -1, null, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ImportContractServiceR1V1(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string stringTransType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ImportContractServiceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ImportSalesPriceBookR1V1(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ImportSalesPriceBookR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string CopyOrderR1V1(string stringORDID, string stringConsigneeID, string stringTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The transaction date travels as a string at slot 2, not as a DateTime; stringInfo
            // follows at 3.
            object[] objParameters = { stringORDID, stringConsigneeID, stringTransDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "CopyOrderR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CancelSOStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1, followed by two nulls.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "CancelSOStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateOrderStatusR1V1(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same arguments as UpdateOrderStatusR2V1 further down, but this wrapper returns the
            // provider result as a string instead of a DataSet.
            object[] objParameters = { stringID, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateOrderStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CreditLimitValidationR1V1(string stringCustomer, string stringID, string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // The reserved process-status slot is at 2, between the ID and stringInfo, so
            // stringInfo lands at 3 rather than 2.
            object[] objParameters = { stringCustomer, stringID, null, stringInfo, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "CreditLimitValidationR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 2; a null slot gives a null process status.
            stringProcessStatus = (string)objParameters[2];
            return objResult;
        }

        public string CreditLimitValidationR1V2(string stringCustomer, string stringID, string stringTransDate, string stringCreditTerms, string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Transaction date and credit terms extend the R1V1 layout, so the process-status slot
            // moves to 4 and stringInfo to 5.
            object[] objParameters = { stringCustomer, stringID, stringTransDate, stringCreditTerms, null, stringInfo, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "CreditLimitValidationR1V2", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Index 4 here, against 2 in R1V1, because of the two extra inputs placed before the
            // output slot.
            stringProcessStatus = (string)objParameters[4];
            return objResult;
        }

        public string UpdateCreditLimitFlagR1V1(string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Order ID, approval status and approval remarks at 0 to 2, stringInfo at 3.
            object[] objParameters = { stringOrdID, stringApprovalStatus, stringApprovalRemarks, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateCreditLimitFlagR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateCreditTermFlagR1V1(string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same four-input layout as UpdateCreditLimitFlagR1V1 above; only the name literal
            // differs.
            object[] objParameters = { stringOrdID, stringApprovalStatus, stringApprovalRemarks, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateCreditTermFlagR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ReteriveMarginCostR1V1(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringActualCost, string[] stringInfo, out string stringMsg, out string stringStatus, out string[] stringOutputResult)
        {
            // The actual cost is passed as a string at 3; stringInfo is at 4 and the message slot
            // at 5.
            object[] objParameters = { stringProductID, stringPriceBookID, stringWareHouseID, stringActualCost, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "ReteriveMarginCostR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Index 5 is the first slot after stringInfo; the cast throws if a non-string value
            // arrives there.
            stringMsg = (string)objParameters[5];
            return objResult;
        }

        public string ValidateSalesDownloadLogR1V1(string stringFileName, string stringLocation, string stringTransDate, string stringMachineNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // File name, location, transaction date string and machine number at 0 to 3,
            // stringInfo at 4.
            object[] objParameters = { stringFileName, stringLocation, stringTransDate, stringMachineNo, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "ValidateSalesDownloadLogR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListSOItemCostR1V1(string stringORDID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Order ID at 0, expression at 1, stringInfo at 2, range at 3 and 4, count at 5; there
            // is no order-by slot in this version.
            object[] objParameters = { stringORDID, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListSOItemCostR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Taken from index 5; R1V20 below reads 6 because it adds an order-by slot.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string DeletePOSLogR1V1(string stringFileName, string stringSalesLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // File name and sales location at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringFileName, stringSalesLocation, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DeletePOSLogR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DateTime? GetSPDateR1V1(string stringWarehouse, string stringStockCode, string stringProduct, string stringCRDDate, double doubleCPDPercentage, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The double percentage is boxed at slot 4; stringInfo sits at 5.
            object[] objParameters = { stringWarehouse, stringStockCode, stringProduct, stringCRDDate, doubleCPDPercentage, stringInfo, null, null };
            // The `as DateTime?` cast unwraps a boxed DateTime; a null result or any other type
            // gives the caller null.
            return InvokeProvider(typeof(clsOrders), "GetSPDateR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DateTime?;
        }

        public DataSet UpdateOrderStatusR2V1(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same inputs as UpdateOrderStatusR1V1, but the result here is cast to DataSet.
            object[] objParameters = { stringID, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateOrderStatusR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string OrdersProcessOutJobOrderR1V1(string stringID, string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot 2, directly after stringInfo, is reserved for the process status; 3 and 4
            // trail.
            object[] objParameters = { stringID, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "OrdersProcessOutJobOrderR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read after the call; a null slot means a null process status.
            stringProcessStatus = (string)objParameters[2];
            return objResult;
        }

        public DataSet OrderSendToAllocationR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "OrderSendToAllocationR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string OrderCopyContractR1V1(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The input string array is stored whole at slot 0, not spread, and stringInfo sits at
            // 1.
            object[] objParameters = { stringInputValues, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "OrderCopyContractR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListSalesHistoryR1V1(string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // An out parameter has to be assigned before the method returns; it is set to 0 up
            // front, so callers always receive 0 here.
            intRecordCount = 0;
            return InvokeProvider(null, "ListSalesHistoryR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string OrdersProductSellPriceR1V10(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Ten slots: product, price book, warehouse and customer at 0 to 3, the transaction
            // date boxed at 4, the quotation number at 5, stringInfo at 6, the data array slot at
            // 7, then 8 and 9.
            object[] objParameters = { stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "OrdersProductSellPriceR1V10", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // The string array cast passes null through unchanged but throws InvalidCastException
            // if the slot holds any other type, such as an object array.
            stringDatas = (string[])objParameters[7];
            return objResult;
        }

        public DataSet SendOutJobOrderToPickingR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1; the result is returned as a DataSet.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "SendOutJobOrderToPickingR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string AutoCheckCusCreditLmtR1V1(DateTime objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The non-nullable DateTime is boxed into slot 0, so it always carries a value;
            // stringInfo follows at 1.
            object[] objParameters = { objDateTimeTransDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "AutoCheckCusCreditLmtR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateOrderItemR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0 and stringInfo at 1 with -1, with no empty slot between them.
            object[] objParameters = { objDataset, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateOrderItemR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GenerateMRBItemR1V1(string stringID, string stringPalletID, string stringLotNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, pallet ID and lot number at 0 to 2, stringInfo at 3.
            object[] objParameters = { stringID, stringPalletID, stringLotNo, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "GenerateMRBItemR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet UpdateMRBStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1, with the result cast to DataSet.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateMRBStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string OrderSendToPickingR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "OrderSendToPickingR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateCustomerDueAmtR1V1(string stringCustomer, DateTime? objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The nullable transaction date is stored as null or a boxed DateTime at slot 1;
            // stringInfo is at 2.
            object[] objParameters = { stringCustomer, objDateTimeTransDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateCustomerDueAmtR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet SendToRequestOrderR1V1(string stringID, string stringType, string[] stringInfo, out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult)
        {
            // Seven slots: ID and type at 0 and 1, stringInfo at 2, return ID at 3, message at 4,
            // then 5 and 6.
            object[] objParameters = { stringID, stringType, stringInfo, null, null, null, null };
            // The DataSet is held so that both output slots can be read afterwards.
            DataSet objResult = InvokeProvider(typeof(clsOrders), "SendToRequestOrderR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Return ID from index 3 and message from index 4; both stay null if the call leaves
            // them untouched.
            stringReturnID = (string)objParameters[3];
            stringMessage = (string)objParameters[4];
            return objResult;
        }

        public string SOApproveStatusUpdateR1V1(string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Reason comes before remarks here (slots 2 and 3), the opposite order from
            // UpdateSalesPriceStatusR1V1, so a swapped argument ends up in the wrong slot without
            // any error.
            object[] objParameters = { stringOrdID, stringApprovalStatus, stringApprovalReason, stringApprovalRemarks, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "SOApproveStatusUpdateR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string SendToRequestOrderR2V1(string stringID, string stringType, string[] stringInfo, out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult)
        {
            // Same seven-slot layout as SendToRequestOrderR1V1, but the result below is cast to
            // string rather than DataSet.
            object[] objParameters = { stringID, stringType, stringInfo, null, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "SendToRequestOrderR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Same output indexes as R1V1: return ID at 3, message at 4.
            stringReturnID = (string)objParameters[3];
            stringMessage = (string)objParameters[4];
            return objResult;
        }

        public string GetCustomerPricebookR1V1(string stringCustomer, string stringWarehouse, string[] stringInfo, out string stringPricebookID, out string stringStatus, out string[] stringOutputResult)
        {
            // Customer and warehouse at 0 and 1, stringInfo at 2, price book slot at 3.
            object[] objParameters = { stringCustomer, stringWarehouse, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "GetCustomerPricebookR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 3; a null slot gives a null price book ID.
            stringPricebookID = (string)objParameters[3];
            return objResult;
        }

        public string UpdateConsigneeDetailR1V1(string stringOrderID, string stringConsignee, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Order ID and consignee at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringOrderID, stringConsignee, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateConsigneeDetailR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetOrdersApprovalLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Two identifiers then stringInfo, the same five-slot shape as the other last-record
            // lookups keyed by two IDs.
            object[] objParameters = { stringID, stringBetrnt_id, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "GetOrdersApprovalLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string GetTaxPercentageR1V1(string stringID, DateTime objDateTime, string[] stringInfo, out double doubleTaxPercentage, out string stringTaxAllowed, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0, the boxed date at 1, stringInfo at 2, tax percentage slot at 3, tax-allowed
            // slot at 4.
            object[] objParameters = { stringID, objDateTime, stringInfo, null, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "GetTaxPercentageR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            doubleTaxPercentage = Convert.ToDouble(objParameters[3]);
            // Read from index 4 after the percentage; null if the call leaves it unset.
            stringTaxAllowed = (string)objParameters[4];
            return objResult;
        }

        public string GenerateCostCenterR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1, then two nulls.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "GenerateCostCenterR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string SendToTransferFromSOR1V1(string stringID, string stringType, string stringFromWarehouse, string stringToWarehouse, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            // The return ID is set to null before the call and not assigned afterwards, so callers
            // receive null in every case.
            stringReturnID = null;
            return InvokeProvider(null, "SendToTransferFromSOR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetSOPartialDeliverCheckR1V1(string stringOrderID, string stringExpression, string[] stringInfo, out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult)
        {
            // Both counts are fixed at 0 before the call, so callers receive 0 for each whatever
            // happens during the call.
            intRecordCount = 0;
            intRecordCount1 = 0;
            return InvokeProvider(null, "GetSOPartialDeliverCheckR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateSOPrintStatusR1V1(string stringID, string stringPrintStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and print status at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringPrintStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "UpdateSOPrintStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string AutoAllocateOrderR1V1(DateTime objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "AutoAllocateOrderR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string OrdersProductSellPriceR2V10(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Same ten-slot layout as OrdersProductSellPriceR1V10, with the data array read from
            // slot 7.
            object[] objParameters = { stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "OrdersProductSellPriceR2V10", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // A null slot yields a null array; callers have to check it before indexing.
            stringDatas = (string[])objParameters[7];
            return objResult;
        }

        public string DataManipulationOrdersR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "DataManipulationOrdersR1V20", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListSOItemCostR1V20(string stringORDID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Nine slots: order ID, expression, order-by at 0 to 2, stringInfo at 3, range at 4
            // and 5, count at 6.
            object[] objParameters = { stringORDID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListSOItemCostR1V20", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 6 here against 5 in R1V1, because the order-by slot was inserted before
            // stringInfo.
            intRecordcount = Convert.ToInt32(objParameters[6]);
            return objResult;
        }

        public string DataManipulationOrdersR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo, with 1 passed below.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR1V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetOrdersLastRecordR1V21(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and second identifier at 0 and 1, stringInfo at 2; same shape as
            // GetOrdersLastRecordR1V1 further down.
            object[] objParameters = { stringID, stringBetrnt_id, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "GetOrdersLastRecordR1V21", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string OrdersProductSellPriceR1V21(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, string stringStockCode, string stringColorID, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Twelve slots: six inputs as in R1V10, then stock code at 6 and colour ID at 7,
            // stringInfo at 8, data array slot at 9, and two nulls.
            object[] objParameters = { stringProductID, stringPriceBookID, stringWareHouseID, stringCustomer, objDateTimeTransDate, stringQtnNo, stringStockCode, stringColorID, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "OrdersProductSellPriceR1V21", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // The two extra inputs move the data array from slot 7 in R1V10 to slot 9 here.
            stringDatas = (string[])objParameters[9];
            return objResult;
        }

        public string UpdateOrderStatusR1V21(string stringID, string stringProcessStatus, string[] stringInfo, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and process status at 0 and 1, stringInfo at 2, approval-status slot at 3.
            object[] objParameters = { stringID, stringProcessStatus, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "UpdateOrderStatusR1V21", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 3 after the call; null if nothing was written there.
            stringApprovalStatus = (string)objParameters[3];
            return objResult;
        }

        public string SOApproveStatusUpdateR1V21(string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string stringPartialDeliverFalg, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The partial-delivery value is an extra input at 4 after the approval fields, so
            // stringInfo moves to 5 compared with SOApproveStatusUpdateR1V1.
            object[] objParameters = { stringOrdID, stringApprovalStatus, stringApprovalReason, stringApprovalRemarks, stringPartialDeliverFalg, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "SOApproveStatusUpdateR1V21", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same dataset, null, stringInfo layout as R1V21; only the literal differs.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR2V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateOrderStatusR2V21(string stringID, string stringProcessStatus, string stringPartialDeliverFalg, string[] stringInfo, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // Partial-delivery value at 2 pushes stringInfo to 3 and the approval-status slot to
            // 4.
            object[] objParameters = { stringID, stringProcessStatus, stringPartialDeliverFalg, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "UpdateOrderStatusR2V21", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Index 4 here, one later than in UpdateOrderStatusR1V21, because of the added input.
            stringApprovalStatus = (string)objParameters[4];
            return objResult;
        }

        public string DataManipulationOrdersR3V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same five-slot dataset layout and 1 argument; this call and the R4 to R13 and
            // POS_Orders wrappers below differ only in the literal that picks the provider member.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR3V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR4V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // A separate array is built for each call, so no state carries over between these
            // otherwise identical wrappers.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR4V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR5V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The empty index 1 is never read back after the call; only the returned string and
            // status/output reach the caller.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR5V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR6V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same arguments as the neighbouring wrappers; the provider member is chosen solely by
            // this literal.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR6V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR7V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0, empty slot at 1, stringInfo at 2, two trailing nulls.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR7V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOS_OrdersR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Although the name differs from the Orders wrappers, the provider type is still
            // clsOrders and the array layout is the same.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationPOS_OrdersR1V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR8V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout as R7V21 above; the R8V21 literal selects the member.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR8V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOS_OrdersR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // POS variant with the same dataset, null, stringInfo array, sent to clsOrders.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationPOS_OrdersR2V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR9V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The 1 argument goes with the null at index 1, as in every wrapper using this shape.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR9V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOS_OrdersR3V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Third POS variant; identical arguments, different literal.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationPOS_OrdersR3V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR10V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0, null at 1, stringInfo at 2, two trailing nulls.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR10V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOS_OrdersR4V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // POS variant R4V21, same five-slot array.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationPOS_OrdersR4V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR11V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape; only the name literal differs from R10V21.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR11V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOS_OrdersR5V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // POS variant R5V21, built the same way as the other POS_Orders wrappers.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationPOS_OrdersR5V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR12V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo, passed with 1.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR12V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOS_OrdersR6V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // POS variant R6V21; same arguments as its neighbours.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationPOS_OrdersR6V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR13V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same five-slot layout as the other Orders manipulation wrappers.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR13V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOS_OrdersR7V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Last POS variant in this run; the array and the 1 argument match the rest.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationPOS_OrdersR7V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrderQuotationsR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsOrderQuotations.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrderQuotations), "DataManipulationOrderQuotationsR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetOrderQuotationsLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Two identifiers and stringInfo, then two nulls; the result is a DataSet or null.
            object[] objParameters = { stringID, stringBetrnt_id, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrderQuotations), "GetOrderQuotationsLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ListOrderQuotationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // A leading null at 0 shifts the inputs: expression at 1, order-by at 2, stringInfo at
            // 3, range at 4 and 5, count at 6.
            object[] objParameters = { null, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrderQuotations), "ListOrderQuotationsR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 6, as in ListOutWebOrdersR1V1, because of the same leading null slot.
            intRecordcount = Convert.ToInt32(objParameters[6]);
            return objResult;
        }

        public string ProcessOrderQuotationToSOR1V1(string stringID, string stringCustomer, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and customer at 0 and 1, stringInfo at 2, return ID slot at 3.
            object[] objParameters = { stringID, stringCustomer, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrderQuotations), "ProcessOrderQuotationToSOR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read after the call; a null slot gives a null return ID.
            stringReturnID = (string)objParameters[3];
            return objResult;
        }

        public string GetOrderQtnSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // No array is built; the name literal and stringInfo are all that reach
            // InvokeProvider, and the provider type is null.
            return InvokeProvider(null, "GetOrderQtnSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetOrderQtnItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same null-type, null-array call as GetOrderQtnSequence, differing only in the
            // literal.
            return InvokeProvider(null, "GetOrderQtnItemsSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateOrderQtnProcessStatusR1V1(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, process status, remarks, reason and price book ID at 0 to 4, stringInfo at 5.
            object[] objParameters = { stringId, stringProcessStatus, stringApprovalRemarks, stringApprovalReason, stringPriceBookID, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrderQuotations), "UpdateOrderQtnProcessStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyOrderQtnForCustomerR1V1(string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and the from and to customers at 0 to 2, stringInfo at 3.
            object[] objParameters = { stringID, stringFromCustomer, stringToCustomer, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrderQuotations), "CopyOrderQtnForCustomerR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationCustomerPriceBooksR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0 and stringInfo at 1, passed with -1 and no empty slot between them.
            object[] objParameters = { objDataSet, stringInfo, null, null };
            return InvokeProvider(typeof(clsCustomerPriceBooks), "DataManipulationCustomerPriceBooksR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListCustomerPriceBooksR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5, two trailing nulls.
            object[] objParameters = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCustomerPriceBooks), "ListCustomerPriceBooksR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A boxed 9 in slot 5 gives 9; an empty slot gives 0.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetCustomerPriceBooksLastRecordR1V1(string stringID, string stringProjectID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and project ID at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringProjectID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCustomerPriceBooks), "GetCustomerPriceBooksLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ListCustomerR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same eight-slot list layout, sent to clsCustomerPriceBooks.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCustomerPriceBooks), "ListCustomerR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Count taken from index 5 after the call.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetCustomerPriceBooksAssignR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The ID is the first parameter but is placed third, after the expression and
            // order-by; stringInfo at 3, range at 4 and 5, count at 6.
            object[] objParameters = { stringExpression, stringOrderBy, stringID, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCustomerPriceBooks), "GetCustomerPriceBooksAssignR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 6 because the ID slot sits ahead of stringInfo.
            intRecordCount = Convert.ToInt32(objParameters[6]);
            return objResult;
        }

        public string InsDelCustomerPriceBooksR1V1(string stringBecusID, string stringPriceBookID, string stringdelmark, string stringDMLIndicator, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Customer ID, price book ID, delete mark and DML indicator at 0 to 3, stringInfo at
            // 4.
            object[] objParameters = { stringBecusID, stringPriceBookID, stringdelmark, stringDMLIndicator, stringInfo, null, null };
            return InvokeProvider(typeof(clsCustomerPriceBooks), "InsDelCustomerPriceBooksR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationSupplierPricesR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0 and stringInfo at 1 with -1, with no empty slot.
            object[] objParameters = { objDataset, stringInfo, null, null };
            return InvokeProvider(typeof(clsSupplierPrices), "DataManipulationSupplierPricesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListSupplierPricesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, then count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsSupplierPrices), "ListSupplierPricesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Read from index 5; null becomes 0.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetSupplierPricesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1; the DataSet is the only payload.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsSupplierPrices), "GetSupplierPricesLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string DataManipulationAllocationHistoryR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset and stringInfo only, passed with -1.
            object[] objParameters = { objDataset, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocationHistory), "DataManipulationAllocationHistoryR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetAllocationHistoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1, sent to clsAllocationHistory.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocationHistory), "GetAllocationHistoryLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ListAllocationHistoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsAllocationHistory), "ListAllocationHistoryR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A boxed 3 becomes 3; an unfilled slot becomes 0.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string DeleteAllocationHistoryR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // stringInfo is the only input, at slot 0.
            object[] objParameters = { stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocationHistory), "DeleteAllocationHistoryR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListGeneratedPickingR1V1(string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression at 0, stringInfo at 1, range at 2 and 3, count at 4.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsAllocationHistory), "ListGeneratedPickingR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 4, since there is no order-by slot in this layout.
            intRecordcount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public string ListGeneratePickingR1V1(string stringType, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Type and confirm date string at 0 and 1, stringInfo at 2; the result is cast to
            // string.
            object[] objParameters = { stringType, stringConfirmDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocationHistory), "ListGeneratePickingR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOSGrnR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsGRN.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsGRN), "DataManipulationPOSGrnR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetPOSGRNLastRecordR1V1(string stringID, string stringTrans_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and transaction ID at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringTrans_id, stringInfo, null, null };
            return InvokeProvider(typeof(clsGRN), "GetPOSGRNLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ListPOSGRNR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression at 0, stringInfo at 1, range at 2 and 3, count at 4, with no order-by
            // slot.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsGRN), "ListPOSGRNR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Read from index 4 after the call.
            intRecordcount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public string ConfirmPOSGRNR1V1(string stringID, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and confirm date string at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringConfirmDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsGRN), "ConfirmPOSGRNR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPOSGRNSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // No provider type or array; only the literal and stringInfo are passed on.
            return InvokeProvider(null, "GetPOSGRNSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPOSGRNSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as GetPOSGRNSequence; the two differ only in the literal.
            return InvokeProvider(null, "GetPOSGRNSequence1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPOSGRNItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetPOSGRNItemsSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPOSGRNItemDetailsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetPOSGRNItemDetailsSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string SendTojobOrderR1V1(string stringID, string stringID1, string stringType, string[] stringInfo, out string stringReturnValue, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, second ID and type at 0 to 2, stringInfo at 3, return-value slot at 4; routed to
            // clsGRN.
            object[] objParameters = { stringID, stringID1, stringType, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsGRN), "SendTojobOrderR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 4; null if untouched.
            stringReturnValue = (string)objParameters[4];
            return objResult;
        }

        public string UnConfirmPOSGRNR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo only, then two nulls.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsGRN), "UnConfirmPOSGRNR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationAllocationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsAllocation.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "DataManipulationAllocationR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetAllocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1, result as DataSet.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "GetAllocationLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ListAllocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression at 0, stringInfo at 1, range at 2 and 3, count at 4.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsAllocation), "ListAllocationR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 4 here; R1V20 below reads 5 because it carries an order-by slot.
            intRecordcount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public string AllocationProcessSummaryOutOrderR1V10(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset at 0, confirm date string at 1, type at 2, stringInfo at 3, then two nulls.
            object[] objParameters = { objDataset, stringConfirmDate, stringType, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "AllocationProcessSummaryOutOrderR1V10", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GenerateAllocationR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // stringInfo is the only input, at slot 0.
            object[] objParameters = { stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "GenerateAllocationR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string AllocationSendToPickingR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "AllocationSendToPickingR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ProcessPickListGenerationR1V1(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout as AllocationProcessSummaryOutOrderR1V10: dataset, date string, type,
            // stringInfo.
            object[] objParameters = { objDataset, stringConfirmDate, stringType, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "ProcessPickListGenerationR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateAllocationItemDetailR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset and stringInfo only, passed with -1.
            object[] objParameters = { objDataset, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "UpdateAllocationItemDetailR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string AllocationProcessSummaryOutOrderR1V14(DataSet objDataset, string stringConfirmDate, string stringType, string stringRemarks, string stringInstruction, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Remarks and instruction at 3 and 4 extend the R1V10 layout, moving stringInfo to 5.
            object[] objParameters = { objDataset, stringConfirmDate, stringType, stringRemarks, stringInstruction, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "AllocationProcessSummaryOutOrderR1V14", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationAllocationR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "DataManipulationAllocationR1V20", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListAllocationR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo at 2, range at 3 and 4, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsAllocation), "ListAllocationR1V20", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Count from index 5, one later than in ListAllocationR1V1.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string AllocationProcessSummaryOutOrderR1V21(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same six-slot layout as R1V10; only the literal differs.
            object[] objParameters = { objDataset, stringConfirmDate, stringType, stringInfo, null, null };
            return InvokeProvider(typeof(clsAllocation), "AllocationProcessSummaryOutOrderR1V21", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ProcessPickListGenerationR1V21(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, date string, type, stringInfo at 3, return ID slot at 4, then two nulls.
            object[] objParameters = { objDataset, stringConfirmDate, stringType, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsAllocation), "ProcessPickListGenerationR1V21", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 4 once the call has returned.
            stringReturnID = (string)objParameters[4];
            return objResult;
        }

        public string DataManipulationPackingListR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsPackingList.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsPackingList), "DataManipulationPackingListR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetPackingListLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsPackingList), "GetPackingListLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ListPackingListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsPackingList), "ListPackingListR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A null slot gives 0; a boxed 40 gives 40.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string ConfirmPackigR1V1(string stringID, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and confirm date string at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringConfirmDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsPackingList), "ConfirmPackigR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPackingListSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // No array or provider type; only the literal and stringInfo are passed.
            return InvokeProvider(null, "GetPackingListSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPackingListItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same null-type, null-array call, differing only in the literal.
            return InvokeProvider(null, "GetPackingListItemsSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPackingListSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as GetPackingListSequence with a distinct literal.
            return InvokeProvider(null, "GetPackingListSequence1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPackingListItemsDetailsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetPackingListItemsDetailsSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListPackigTruckJobR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameters = { stringID, stringInfo, null, null };
            // ID at 0 and stringInfo at 1; the result is cast to DataSet.
            return InvokeProvider(typeof(clsPackingList), "ListPackigTruckJobR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string UpdateInvoiceNoR1V1(string stringPickingID, string stringPackingID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Picking ID and packing ID at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringPickingID, stringPackingID, stringInfo, null, null };
            return InvokeProvider(typeof(clsPackingList), "UpdateInvoiceNoR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetAlocItemsDetail1R1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // Unusual order: expression, order-by, range at 0 to 3, the count slot at 4, and
            // stringInfo after it at 5.
            object[] objParameters = { stringExpression, stringOrderby, intRecordFrom, intRecordTo, null, stringInfo, null, null };
            DataSet objResult = InvokeProvider(typeof(clsPackingList), "GetAlocItemsDetail1R1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 4, which here comes before stringInfo instead of after it.
            intRecordcount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public DataSet ListPackingBarcodeScanR1V1(string stringID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, product, barcode and warehouse at 0 to 3, stringInfo at 4.
            object[] objParameters = { stringID, stringProduct, stringBarcode, stringWarehouse, stringInfo, null, null };
            return InvokeProvider(typeof(clsPackingList), "ListPackingBarcodeScanR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string ConfirmPackingBarcodeDetailR1V1(string stringPackingID, string stringPackingItemID, string stringPackingItemDetailID, string stringCartonNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Packing, item and detail IDs and carton number at 0 to 3, the boxed quantity at 4,
            // the nullable date at 5, stringInfo at 6.
            object[] objParameters = { stringPackingID, stringPackingItemID, stringPackingItemDetailID, stringCartonNo, doublePackedQty, objDateTimeConfirmDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsPackingList), "ConfirmPackingBarcodeDetailR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetPackingCartonSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the literal and stringInfo are passed on; no array is built.
            return InvokeProvider(null, "GetPackingCartonSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmPackingBarcodeListR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same seven inputs and stringInfo at 7 as R2V1, but only two trailing nulls and no
            // message slot read back.
            object[] objParameters = { stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsPackingList), "ConfirmPackingBarcodeListR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetMaxBoxNoR1V1(string stringPickingID, string stringPackingID, string[] stringInfo, out int intBoxNo, out string stringStatus, out string[] stringOutputResult)
        {
            // Picking and packing IDs at 0 and 1, stringInfo at 2, box-number slot at 3; unlike
            // R2V1 there is no carton slot read.
            object[] objParameters = { stringPickingID, stringPackingID, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsPackingList), "GetMaxBoxNoR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Convert.ToInt32 maps null to 0, so an unfilled slot reports box 0.
            intBoxNo = Convert.ToInt32(objParameters[3]);
            return objResult;
        }

        public string ConfirmPackingListR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, int intNoOfBoxes, string[] stringInfo, out string stringMsg, out string stringStatus, out string[] stringOutputResult)
        {
            // Twelve slots: the seven inputs as in ConfirmPackingBarcodeListR2V1, the boxed box
            // count at 7, stringInfo at 8, message slot at 9, then 10 and 11.
            object[] objParameters = { stringPickingID, stringPickingItemID, stringPickingItemDetailID, stringCartonNo, stringBoxNo, doublePackedQty, objDateTimeConfirmDate, intNoOfBoxes, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsPackingList), "ConfirmPackingListR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Index 9, one later than in ConfirmPackingBarcodeListR2V1 because of the box-count
            // input.
            stringMsg = (string)objParameters[9];
            return objResult;
        }

        public string DataManipulationFreightCostR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsFreightCost.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsFreightCost), "DataManipulationFreightCostR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListFreightCostR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsFreightCost), "ListFreightCostR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Read after the call; null becomes 0.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetFreightCostLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsFreightCost), "GetFreightCostLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string GetFreightCostSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetFreightCostSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetFreightCostItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Goes straight to GenerateSequences on a new clsCommonFunction instance instead of
            // through InvokeProvider, passing two identical literals and a third literal; status
            // and output come directly from that call.
            return new Evtaren.G8CLS.DataProvider.Sales.clsCommonFunction().GenerateSequences("FRICSTI", "FRICSTI", "Y", stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ListEnquiryFreightCostR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same eight-slot list layout as ListFreightCostR1V1, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsFreightCost), "ListEnquiryFreightCostR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string DataManipulationLSPQuotationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsLSPQuotations.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "DataManipulationLSPQuotationsR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListLSPQuotationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsLSPQuotations), "ListLSPQuotationsR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A boxed 6 in slot 5 gives 6; an empty slot gives 0.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetLSPQuotationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "GetLSPQuotationsLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string GetLSPQuotationsSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Null provider type and null array; only the literal and stringInfo are passed.
            return InvokeProvider(null, "GetLSPQuotationsSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetLSPQuotationItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetLSPQuotationItemSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyLSPQtnR1V1(string stringID, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and two boxed DateTime values at 1 and 2, both non-nullable so they always
            // carry a value; stringInfo at 3.
            object[] objParameters = { stringID, objFromDate, objToDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "CopyLSPQtnR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmLSPQuotationR1V1(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and process status at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "ConfirmLSPQuotationR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyLSPQtnByLocR1V1(string stringID, string stringCountry, string stringCountryLoc, string stringToCountry, string stringToCountryLoc, string[] stringInfo, out string stringNewID, out string stringStatus, out string[] stringOutputResult)
        {
            // Source ID, the from country and location, the to country and location at 0 to 4,
            // stringInfo at 5, new-ID slot at 6.
            object[] objParameters = { stringID, stringCountry, stringCountryLoc, stringToCountry, stringToCountryLoc, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsLSPQuotations), "CopyLSPQtnByLocR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 6 after the call; null if the slot is untouched.
            stringNewID = (string)objParameters[6];
            return objResult;
        }

        public string UnConfirmLSPQuotationR1V1(string stringID, string stringReason, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and reason at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringReason, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "UnConfirmLSPQuotationR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationLSPQuotationsR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1; only the literal differs from R1V1.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "DataManipulationLSPQuotationsR2V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetLSPQuotationsLastRecordR2V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same two-slot input layout as R1V1, with a different literal.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "GetLSPQuotationsLastRecordR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string DataManipulationLSPQuotationsR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, null, stringInfo with 1, for the V12 member.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "DataManipulationLSPQuotationsR1V12", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationLSPQuotationsR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape again; V14 literal.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "DataManipulationLSPQuotationsR1V14", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetLSPQuotationsLastRecordR1V14(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo, result as DataSet or null.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsLSPQuotations), "GetLSPQuotationsLastRecordR1V14", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string DataManipulationStorageQuotationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsStorageQuotations.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "DataManipulationStorageQuotationsR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListStorageQuotationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsStorageQuotations), "ListStorageQuotationsR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Count read from index 5 once the call has returned.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string CopyStorageQuotationwithCountryR1V1(string stringID, string stringToCountryLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and target country location at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringToCountryLocation, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "CopyStorageQuotationwithCountryR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyStorageQuotationwithProductR1V1(string stringID, string stringCountryLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same three-input layout as the country copy above, differing only in the literal.
            object[] objParameters = { stringID, stringCountryLocation, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "CopyStorageQuotationwithProductR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetStorageQuotationsLMELastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0, stringInfo at 1; the four storage lookups below share this shape and differ
            // only in their literals.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "GetStorageQuotationsLMELastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet GetStorageQuotationsNONLMELastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same two-input array, distinct literal.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "GetStorageQuotationsNONLMELastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet GetStorageQuotationsFOTLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo, result cast to DataSet.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "GetStorageQuotationsFOTLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet GetStorageQuotationsOthersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same array shape as the three lookups above.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "GetStorageQuotationsOthersLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string GetStorageQuotationsSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the literal and stringInfo are passed on, with no provider type.
            return InvokeProvider(null, "GetStorageQuotationsSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetStorageQuotationItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetStorageQuotationItemSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyRentalRatesR1V1(string stringID, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and two boxed DateTime values, stringInfo at 3, as in CopyLSPQtnR1V1 but routed
            // to clsStorageQuotations.
            object[] objParameters = { stringID, objFromDate, objToDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsStorageQuotations), "CopyRentalRatesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationQuotationCostTemplatesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsQuotationCostTemplates.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationCostTemplates), "DataManipulationQuotationCostTemplatesR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListQuotationCostTemplatesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsQuotationCostTemplates), "ListQuotationCostTemplatesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Read from index 5; null gives 0.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetQuotationCostTemplatesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0 and stringInfo at 1.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationCostTemplates), "GetQuotationCostTemplatesLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string UpdateCostTempUnitPriceR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo only; the outcome is the returned string.
            object[] objParameters = { stringId, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationCostTemplates), "UpdateCostTempUnitPriceR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetQuotationCostTemplatesSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // No array is built; the literal and stringInfo are all that is passed.
            return InvokeProvider(null, "GetQuotationCostTemplatesSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetQuotationCostTemplateItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetQuotationCostTemplateItemSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyCostTemplatesR1V1(string stringID, string stringName, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and name at 0 and 1, two boxed dates at 2 and 3, stringInfo at 4.
            object[] objParameters = { stringID, stringName, objFromDate, objToDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationCostTemplates), "CopyCostTemplatesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationCostPriceR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsCostPrice.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationCostPriceR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationLogisticsAndRentalR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape and provider type as DataManipulationCostPriceR1V1; the literal selects
            // the member.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationLogisticsAndRentalR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListCostPricesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5; the list wrappers below to
            // clsCostPrice share this layout.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListCostPricesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A boxed 18 in slot 5 gives 18.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet ListStorageContractR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same eight-slot layout as ListCostPricesR1V1.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListStorageContractR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Read from index 5 after the call.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet ListNonStorageContractR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same list layout with a different literal.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListNonStorageContractR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // An unfilled slot yields 0.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet ListCostPriceDealR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListCostPriceDealR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Count from index 5.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetCostPriceLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0, stringInfo at 1; the last-record lookups that follow use the same shape.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetCostPriceLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet GetQuotationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same two-input array, different literal.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetQuotationLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet GetNonStorageLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo, result as DataSet.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetNonStorageLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string UpdateProcessStatusR1V1(string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, quotation number, revision number and process status at 0 to 3, stringInfo at 4.
            object[] objParameters = { stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "UpdateProcessStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmContractR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo only.
            object[] objParameters = { stringId, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "ConfirmContractR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateDealStatusR1V1(string stringId, string stringRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and remarks at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringId, stringRemarks, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "UpdateDealStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyContractR1V1(string stringID, string stringTransType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and transaction type at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringTransType, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CopyContractR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyContractR2V1(string stringID, string stringTransType, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Adds process status at 2 to the R1V1 layout, moving stringInfo to 3.
            object[] objParameters = { stringID, stringTransType, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CopyContractR2V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyContractR1V2(string stringID, string stringTransType, string stringType, string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, transaction type, type and customer at 0 to 3, stringInfo at 4.
            object[] objParameters = { stringID, stringTransType, stringType, stringCustomer, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CopyContractR1V2", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetContractSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Null provider type and array; only the literal and stringInfo are passed.
            return InvokeProvider(null, "GetContractSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetContractServiceSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetContractServiceSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateServiceContractStatusR1V1(string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same five-slot input order as UpdateProcessStatusR1V1, with a different literal.
            object[] objParameters = { stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "UpdateServiceContractStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyQtnMultiPdtTypeR1V1(string stringQtnID, string stringType, string stringProductType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Quotation ID, type and product type at 0 to 2, stringInfo at 3.
            object[] objParameters = { stringQtnID, stringType, stringProductType, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CopyQtnMultiPdtTypeR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmContractR1V9(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo; the V9 literal differs from ConfirmContractR1V1.
            object[] objParameters = { stringId, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "ConfirmContractR1V9", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateRentalContractStatusR1V1(string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout as UpdateServiceContractStatusR1V1, with a distinct literal.
            object[] objParameters = { stringID, stringQTNNO, stringRevisionNo, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "UpdateRentalContractStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyPOSContractR1V1(string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and the from and to customers at 0 to 2, stringInfo at 3.
            object[] objParameters = { stringID, stringFromCustomer, stringToCustomer, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CopyPOSContractR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyContractForCustomerR1V1(string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same layout as CopyPOSContractR1V1, with a different literal.
            object[] objParameters = { stringID, stringFromCustomer, stringToCustomer, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CopyContractForCustomerR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UpdateQtnServiceCostR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset and stringInfo with -1, with no empty slot.
            object[] objParameters = { objDataSet, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "UpdateQtnServiceCostR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationCostPriceR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationCostPriceR2V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationLogisticsAndRentalR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as the R2V1 cost-price manipulation just above.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationLogisticsAndRentalR2V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmContractR1V2(string stringId, string stringPdtType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and product type at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringId, stringPdtType, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "ConfirmContractR1V2", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationCostPriceR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, null, stringInfo with 1, R3V1 literal.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationCostPriceR3V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationLogisticsAndRentalR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape and provider as the other logistics-and-rental manipulations.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationLogisticsAndRentalR3V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationQtnR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsCostPrice.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationQtnR1V9", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetShimsQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo; the returned DataSet is the result.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetShimsQtnLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet GetStgeQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same two-input layout with a different literal.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetStgeQtnLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet GetRevenueQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0, stringInfo at 1.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetRevenueQtnLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string CancelContractR1V9(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo only, result as string.
            object[] objParameters = { stringId, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CancelContractR1V9", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string CopyContractsR1V9(string stringID, string stringCustomerID, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // The data-array slot is at 2, between the customer ID and stringInfo, which moves
            // stringInfo to 3.
            object[] objParameters = { stringID, stringCustomerID, null, stringInfo, null, null };
            string objResult = InvokeProvider(typeof(clsCostPrice), "CopyContractsR1V9", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // A null slot gives a null array; any non-string-array value makes the cast throw.
            stringDatas = (string[])objParameters[2];
            return objResult;
        }

        public string CopyContracts1R1V9(string stringID, string stringOldQutationID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and old quotation ID at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringOldQutationID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "CopyContracts1R1V9", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetContractSequenceR1V9(string[] stringInfo, out string status, out string[] stringOutputResult)
        {
            // Only the literal and stringInfo are passed; the status arrives through the out
            // parameter named status.
            return InvokeProvider(null, "GetContractSequenceR1V9", -1, null, stringInfo, out status, out stringOutputResult) as string;
        }

        public string GetContractSequence1R1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Null provider type and null array, like the other sequence getters.
            return InvokeProvider(null, "GetContractSequence1R1V9", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetContractServiceSequenceR1V9(string[] stringInfo, out string status, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetContractServiceSequenceR1V9", -1, null, stringInfo, out status, out stringOutputResult) as string;
        }

        public string GetContractServiceCostSequenceR1V9(string[] stringInfo, out string status, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetContractServiceCostSequenceR1V9", -1, null, stringInfo, out status, out stringOutputResult) as string;
        }

        public string GetContractTermSequenceR1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetContractTermSequenceR1V9", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetContractIremSequenceR1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetContractIremSequenceR1V9", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetContractDocumentSequenceR1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetContractDocumentSequenceR1V9", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string UnConfirmContractR1V9(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and process status at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "UnConfirmContractR1V9", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListContractsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListContractsR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // A boxed 11 gives 11; null gives 0.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public string InsertProductPriceBookR1V1(string stringFromBookID, string stringToBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The from and to book IDs at 0 and 1, stringInfo at 2, sent to clsProductPriceBooks.
            object[] objParameters = { stringFromBookID, stringToBookID, stringInfo, null, null };
            return InvokeProvider(typeof(clsProductPriceBooks), "InsertProductPriceBookR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOSQtnR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationPOSQtnR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetPOSQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo, result as DataSet.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetPOSQtnLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public DataSet ListPOSQtnR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression at 0, stringInfo at 1, range at 2 and 3, count at 4, with no order-by
            // slot.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsCostPrice), "ListPOSQtnR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 4 here, since stringInfo directly follows the expression.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public string UpdatePOSQtnStatusR1V1(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringInfo, out string stringReverseID, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, process status, remarks and reasons at 0 to 3, stringInfo at 4, reverse-ID slot
            // at 5.
            object[] objParameters = { stringID, stringProcessStatus, stringApprovalRemarks, stringApprovalReasons, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsCostPrice), "UpdatePOSQtnStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 5 after the call.
            stringReverseID = (string)objParameters[5];
            return objResult;
        }

        public string UpdatePOSQtnStatusR2V1(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo, out string stringReverseID, out string stringStatus, out string[] stringOutputResult)
        {
            // The reverse ID is set to null before the call and never reassigned, so callers
            // receive null.
            stringReverseID = null;
            return InvokeProvider(null, "UpdatePOSQtnStatusR2V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationPOSQtnR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same dataset, null, stringInfo layout as R1V1, R2V1 literal.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationPOSQtnR2V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetRevenueQtnLastRecordR1V14(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo; the V14 literal differs from GetRevenueQtnLastRecordR1V1.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetRevenueQtnLastRecordR1V14", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string DataManipulationCostPriceR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationCostPriceR1V20", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetContractsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID at 0, stringInfo at 1.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "GetContractsLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string ConfirmContractR1V20(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ConfirmContractR1V20", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationCostPriceR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as R1V20 above, with the V21 literal.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsCostPrice), "DataManipulationCostPriceR1V21", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmContractR1V21(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ConfirmContractR1V21", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationQuotationsGroupR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsQuotationsGroup.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationsGroup), "DataManipulationQuotationsGroupR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListQuotationsGroupR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression, order-by, stringInfo, range, count at 5.
            object[] objParameters = { stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsQuotationsGroup), "ListQuotationsGroupR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Count read from index 5.
            intRecordCount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet GetQuotationsGroupLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo, result as DataSet.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationsGroup), "GetQuotationsGroupLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string GetQuotationsGroupSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // No array and no provider type; only the literal and stringInfo are passed.
            return InvokeProvider(null, "GetQuotationsGroupSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetQuotationsGroupAggmtSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetQuotationsGroupAggmtSequenceR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ConfirmQuotationsGroupR1V1(string stringQtnGroupID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Group ID and process status at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringQtnGroupID, stringProcessStatus, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationsGroup), "ConfirmQuotationsGroupR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationQuotationsGroupR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, null, stringInfo with 1; R2V1 literal.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationsGroup), "DataManipulationQuotationsGroupR2V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationQuotationsGroupR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape; R3V1 literal.
            object[] objParameters = { objDataSet, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsQuotationsGroup), "DataManipulationQuotationsGroupR3V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string DataManipulationOrdersR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Dataset, empty slot, stringInfo with 1, sent to clsOrders.
            object[] objParameters = { objDataset, null, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "DataManipulationOrdersR1V1", 1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet GetOrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and second identifier at 0 and 1, stringInfo at 2; same shape as
            // GetOrdersLastRecordR1V21.
            object[] objParameters = { stringID, stringBetrnt_id, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "GetOrdersLastRecordR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
        }

        public string ApprovalOrdersTriggerR1V1(DataSet objDataset, bool boolApprovalResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ApprovalOrdersTriggerR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ApprovalsOrderTriggerR1V1(DataSet objDataset, bool boolApprovalResult, string stringApprovalNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "ApprovalsOrderTriggerR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListOutOrdersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // A leading null at 0, then expression at 1, stringInfo at 2, range at 3 and 4, count
            // at 5.
            object[] objParameters = { null, stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListOutOrdersR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 5 because of the leading null and the absence of an order-by slot.
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objResult;
        }

        public DataSet ListOutOrdersR1V2(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult)
        {
            // R1V2 adds order-by at 2, so stringInfo moves to 3, the range to 4 and 5, and the
            // count to 6.
            object[] objParameters = { null, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListOutOrdersR1V2", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Index 6 here against 5 in R1V1.
            intRecordcount = Convert.ToInt32(objParameters[6]);
            return objResult;
        }

        public string SendToJobOrdersR1V1(string[] strinInput, string[] stringInfo, out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // The generated-status slot is at 1, between the input array and stringInfo, so
            // stringInfo sits at 2.
            object[] objParameters = { strinInput, null, stringInfo, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "SendToJobOrdersR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Read from index 1 after the call; null if untouched.
            stringGeneratedStatus = (string)objParameters[1];
            return objResult;
        }

        public string GenerateInvoiceR1V1(string[] strinInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The input array is stored whole at 0 and stringInfo sits at 1.
            object[] objParameters = { strinInput, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "GenerateInvoiceR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string OrdersProductSellPriceR1V1(string stringProductID, string stringPriceBookID, string stringWareHouseID, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {
            // Product, price book and warehouse at 0 to 2, stringInfo at 3, data-array slot at 4.
            object[] objParameters = { stringProductID, stringPriceBookID, stringWareHouseID, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "OrdersProductSellPriceR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // Index 4 here, against 7 in R1V10, which has three more inputs.
            stringDatas = (string[])objParameters[4];
            return objResult;
        }

        public string ReteriveOrdersQty2AvailableR1V1(string stringProductID, string stringWareHouseID, string[] stringInfo, out string stringAvailQty2, out string stringStatus, out string[] stringOutputResult)
        {
            // Product and warehouse at 0 and 1, stringInfo at 2, available-quantity slot at 3.
            object[] objParameters = { stringProductID, stringWareHouseID, stringInfo, null, null, null };
            string objResult = InvokeProvider(typeof(clsOrders), "ReteriveOrdersQty2AvailableR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
            // The quantity comes back as a string, not a number; a null slot gives null.
            stringAvailQty2 = (string)objParameters[3];
            return objResult;
        }

        public string OrderPickingStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and stringInfo only.
            object[] objParameters = { stringID, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "OrderPickingStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string ProcessPurchaseOrderR1V1(string stringID, string stringSUPID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID and supplier ID at 0 and 1, stringInfo at 2.
            object[] objParameters = { stringID, stringSUPID, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "ProcessPurchaseOrderR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public DataSet ListProductInventoriesR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Expression at 0, stringInfo at 1, nullable range at 2 and 3, count at 4.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListProductInventoriesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Convert.ToInt32 maps a null slot to 0.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public DataSet ListProductInventories1R1V1(string[] stringInfo, string stringProductID, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots with no count slot: product ID, expression, stringInfo, two nulls.
            object[] objParameters = { stringProductID, stringExpression, stringInfo, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListProductInventories1R1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // With no count slot in the array, the count is fixed at 0 on every call.
            intRecordCount = 0;
            return objResult;
        }

        public DataSet ListPhysicalInventoriesR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Same seven-slot layout as ListProductInventoriesR1V1.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListPhysicalInventoriesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Read from index 4 after the call.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public DataSet ListLocationInventoriesR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Here the range values are non-nullable ints, so they are always boxed values rather
            // than possible nulls.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, null, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListLocationInventoriesR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // Count from index 4; null gives 0.
            intRecordCount = Convert.ToInt32(objParameters[4]);
            return objResult;
        }

        public DataSet ListLocationInventories1R1V1(string[] stringInfo, string stringLocationID, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Location ID, expression and stringInfo with two trailing nulls; there is no count
            // slot.
            object[] objParameters = { stringLocationID, stringExpression, stringInfo, null, null };
            DataSet objResult = InvokeProvider(typeof(clsOrders), "ListLocationInventories1R1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as DataSet;
            // The count is fixed at 0, as in ListProductInventories1R1V1.
            intRecordCount = 0;
            return objResult;
        }

        public string GetOrderSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Only the literal and stringInfo are passed on.
            return InvokeProvider(null, "GetOrderSequence1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetOrderSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same null-type, null-array call as GetOrderSequence1.
            return InvokeProvider(null, "GetOrderSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetOrderItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetOrderItemsSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GetOrderPaymentDetailSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "GetOrderPaymentDetailSequence", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string GeneratePOSInterfaceR1V1(string[] strinInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The input array is stored as one element at 0, with stringInfo at 1.
            object[] objParameters = { strinInput, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "GeneratePOSInterfaceR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string OrdersSendToCustomerReturnR1V1(string stringID, string stringID1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return InvokeProvider(null, "OrdersSendToCustomerReturnR1V1", -1, null, stringInfo, out stringStatus, out stringOutputResult) as string;
        }

        public string OrdersApprovalStatusR1V1(string stringID, string stringCusID, string stringCrditTerms, string stringTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // ID, customer ID, credit terms and transaction date string at 0 to 3, stringInfo at
            // 4.
            object[] objParameters = { stringID, stringCusID, stringCrditTerms, stringTransDate, stringInfo, null, null };
            return InvokeProvider(typeof(clsOrders), "OrdersApprovalStatusR1V1", -1, objParameters, stringInfo, out stringStatus, out stringOutputResult) as string;
        }
    }
}
