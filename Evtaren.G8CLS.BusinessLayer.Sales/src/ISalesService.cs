/*
 * Declares a WCF service contract whose operations a client calls by name, with no bodies or
 * shared state of its own, so all behaviour sits in whatever class implements ISalesService.
 * Because the contract sets Namespace but no Action, WCF builds each request action as namespace,
 * contract name and operation name joined by slashes. Renaming the interface, a method or the
 * namespace therefore changes what goes on the wire. Inputs are strings, numbers, nullable dates,
 * DataSet, DataTable and string arrays, and nearly every call also takes a string[] stringInfo.
 * Results come back as the return value followed by the out values, all in one reply message.
 * Operations whose names share a stem but differ in their R/V suffix stand side by side, often
 * with extra parameters. A caller therefore chooses a shape by picking a name, not through
 * overloading.
 */
using System;
using System.Data;
using System.ServiceModel;

namespace Evtaren.G8CLS.BusinessLayer.Sales
{
    /// <summary>
    /// The sales contract as the Sales proxy knows it (GSSalesService.ISalesService): same operation and
    /// parameter names, so the same actions and messages; the out parameters come last.
    /// </summary>
    [ServiceContract(Namespace = "SalesService")]
    public interface ISalesService
    {
        /// <summary>
        /// With no Action set, WCF derives this request's action as
        /// SalesService/ISalesService/ForceClosePackingR1V1 and the reply action as the same text
        /// plus Response. The string result goes into an element named ForceClosePackingR1V1Result,
        /// and stringStatus and stringOutputResult travel in the same reply. A caller therefore
        /// reads all three only after the single round trip completes.
        /// </summary>
        [OperationContract]
        string ForceClosePackingR1V1(string stringPackingID, string stringPickingID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The new box number is passed as text in stringNewBoxNo, while GetMaxBoxNoR1V1 and
        /// GetMaxBoxNoR2V1 hand back the box number as an int. A caller that chains them has to
        /// format the int itself, for example 7 becomes "7", since nothing in the contract converts
        /// it.
        /// </summary>
        [OperationContract]
        string SwapPackingBoxItemR1V1(string stringPackingID, string stringPickingItemID, string stringPickingItemDetailID, string stringNewBoxNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes the same inputs as ConfirmPackingBarcodeListR1V1 but inserts an out stringMsg
        /// ahead of stringStatus, so the two are distinct operations with distinct reply shapes.
        /// objDateTimeConfirmDate is nullable, and a null is sent as an xsi:nil element rather than
        /// a default date. doublePackedQty is a double, so a fractional quantity such as 2.5
        /// crosses unchanged.
        /// </summary>
        [OperationContract]
        string ConfirmPackingBarcodeListR2V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, string[] stringInfo, out string stringMsg, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This matches GetMaxBoxNoR1V1 except for an extra out stringCartonID that follows
        /// intBoxNo. Code moving between the two must supply or drop that out variable, because the
        /// compiler enforces the full out list on each call.
        /// </summary>
        [OperationContract]
        string GetMaxBoxNoR2V1(string stringPickingID, string stringPackingID, string[] stringInfo, out int intBoxNo, out string stringCartonID, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R1V20 has exactly the same signature as DataManipulationPackingListR1V1 and R1V21. Only
        /// the operation name, and therefore the action, tells them apart. The DataSet is
        /// serialized into the request, so any change the service makes to objDataset never shows
        /// up in the caller's copy. Only the return value and the out parameters come back.
        /// </summary>
        [OperationContract]
        string DataManipulationPackingListR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This has the same parameter list as R1V20 and R1V1. Swapping a caller between them
        /// changes only the action string, for example
        /// SalesService/ISalesService/DataManipulationPackingListR1V21.
        /// </summary>
        [OperationContract]
        string DataManipulationPackingListR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The parameter here is spelled objDataSet, while many sibling operations use objDataset.
        /// Parameter names become element names inside the request wrapper, so renaming either
        /// spelling changes the message that clients built against this contract send.
        /// </summary>
        [OperationContract]
        string DataManipulationProductPriceBooksR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The DataSet itself is the return value here. Any textual outcome therefore reaches the
        /// caller only through stringStatus and stringOutputResult, not through a returned string
        /// as in the DataManipulation operations.
        /// </summary>
        [OperationContract]
        DataSet GetProductPriceBooksLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The approval remarks come before the approval reason, and both are plain strings. A
        /// positional caller that swaps them still compiles but sends each value in the other's
        /// element.
        /// </summary>
        [OperationContract]
        string UpdateSalesPriceStatusR1V1(string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This repeats UpdateSalesPriceStatusR1V1 with two extra arrays, stringReportArguements
        /// and stringReportParameters, placed before stringInfo. UpdatePOSQtnStatusR2V1 extends its
        /// R1V1 partner in the same way.
        /// </summary>
        [OperationContract]
        string UpdateSalesPriceStatusR2V1(string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Here the paging pair intRecordFrom and intRecordTo follows stringInfo, while
        /// ListPriceBooksR1V1 places the pair before stringInfo. Positional arguments must
        /// therefore follow each operation's own order. The out intRecordCount is filled in the
        /// reply alongside the returned DataSet.
        /// </summary>
        [OperationContract]
        DataSet GetUnitPriceDetailR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Like the DataManipulation operations, this takes a whole DataSet and returns a string.
        /// The DataSet is a serialized copy, so edits the service makes to it stay on the service
        /// side.
        /// </summary>
        [OperationContract]
        string UpdateUnitPriceDetailR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R1V20 and R1V21 repeat the R1V1 signature of DataManipulationProductPriceBooks exactly.
        /// The three differ only by operation name and action.
        /// </summary>
        [OperationContract]
        string DataManipulationProductPriceBooksR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationProductPriceBooksR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This is the common list shape: a filter expression, an order-by string, a non-nullable
        /// record range, stringInfo, and then an out int count. Because the range is int rather
        /// than int?, a caller has to pass both bounds, unlike ListSalesOrderErrorEnquiryR1V1 where
        /// either may be null.
        /// </summary>
        [OperationContract]
        DataSet ListPriceBooksR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationCustomerPricesR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The parameters are spelled stringOrderby and intRecordcount, which differ in case from
        /// stringOrderBy and intRecordCount elsewhere. The element names in the message follow
        /// these exact spellings, so they must match what the client's proxy sends.
        /// </summary>
        [OperationContract]
        DataSet ListCustomerPricesR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetCustomerPricesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataManipulationWebOrdersR1V1 and R2V1 share one signature, a DataSet in and a string
        /// out. A caller selects between them by name only.
        /// </summary>
        [OperationContract]
        string DataManipulationWebOrdersR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListOutWebOrdersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Besides stringID, this takes stringBetrnt_id, and GetWebOrdersLastRecordR2V1,
        /// GetOrdersLastRecordR1V1 and GetOrdersLastRecordR1V21 take the same pair. Both values are
        /// plain strings, so a swapped argument order still compiles.
        /// </summary>
        [OperationContract]
        DataSet GetWebOrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The new identifier comes back in out stringReturnID, which precedes stringStatus.
        /// ProcessWebOrderToSOR2V1 keeps this out list but adds delivery and contact strings and a
        /// nullable delivery date as inputs.
        /// </summary>
        [OperationContract]
        string ProcessWebOrderToSOR1V1(string stringID, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes a single DataTable rather than a DataSet. A DataTable can only be serialized
        /// when its TableName is set, so a table created without a name fails before the request is
        /// sent. The resulting order identifier returns in out stringOrderID.
        /// </summary>
        [OperationContract]
        string InsertUpdateWebOrderR1V1(DataTable objDataTable, string[] stringInfo, out string stringOrderID, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Apart from stringInfo this takes no input. Anything that narrows what the operation acts
        /// on has to travel inside that array, or not at all.
        /// </summary>
        [OperationContract]
        string WebOrderLogDeleteR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CancelWebOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationWebOrdersR2V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetWebOrdersLastRecordR2V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This carries the widest input list among the web-order operations: ten values between
        /// stringID and stringInfo, one of them the nullable objDatetTimeDeliveryDate. A null date
        /// is sent as xsi:nil. The out list, stringReturnID then stringStatus then
        /// stringOutputResult, matches ProcessWebOrderToSOR1V1.
        /// </summary>
        [OperationContract]
        string ProcessWebOrderToSOR2V1(string stringID, string stringDeliverTo, string stringContactPerson, string stringTelephone, string stringEmail, string stringAddress, string stringCountryLoc, string stringPostalCode, DateTime? objDatetTimeDeliveryDate, string stringRemarks, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationTariffServicesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListTariffServicesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The from and to credit values are strings, so no numeric or format check happens at the
        /// contract boundary. A value such as "30" or "abc" reaches the service as the same text.
        /// </summary>
        [OperationContract]
        string UpdateCreditTermsR1V1(string stringCustomer, string stringFromCredit, string stringToCredit, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateRFIDTagR1V1(string stringProduct, string stringRollNo, string stringRFIDTag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateCustomersR1V1(string stringID, string stringFromCus, string stringToCus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This returns the price book identifier as the string result and takes only a warehouse.
        /// GetCustomerPricebookR1V1 instead takes customer and warehouse and returns the identifier
        /// through out stringPricebookID.
        /// </summary>
        [OperationContract]
        string GetPriceBookIDR1V1(string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unlike most list operations, this puts stringInfo first, has no order-by parameter and
        /// uses int? bounds. Passing null for intRecordFrom or intRecordTo sends a nil element
        /// instead of a number.
        /// </summary>
        [OperationContract]
        DataSet ListSalesOrderErrorEnquiryR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListOrdersInventoryErrorEnquiryR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This has the same int? paging and stringInfo-first order as the two error enquiry
        /// operations above it, so it can be called with the same argument pattern.
        /// </summary>
        [OperationContract]
        DataSet ListLedgerInventories1R1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationSalesOrderErrorR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R1V1 and R1V2 of GenerateErrorOutOrderPosting have identical signatures that take a
        /// string[] stringInputValues. What each array position means is not fixed by the contract,
        /// so caller and service must agree on the slot order themselves.
        /// </summary>
        [OperationContract]
        string GenerateErrorOutOrderPostingR1V1(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GenerateErrorOutOrderPostingR1V2(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The result is a string, and no file content or stream type appears anywhere in this
        /// contract's export operations. Whatever the export produces therefore reaches the caller
        /// only as text in the return value or stringOutputResult.
        /// </summary>
        [OperationContract]
        string ExportSearchToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Here stringValue is a string array, whereas ExportSearchToExcel takes a single string
        /// under the same name. Despite the matching name, the element in this message holds a
        /// list.
        /// </summary>
        [OperationContract]
        string ExportLastRecordToExcel(string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes two separate DataSets, one structure and one services, and each is serialized
        /// into the request independently. A large DataSet on either side adds directly to the
        /// message size.
        /// </summary>
        [OperationContract]
        string ExportFreightCostToExcel(DataSet objDataSetStructure, DataSet objDataSetServices, string stringCurrency, string stringExpression, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ExportCommonWindowToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes a user-settings DataSet plus three parallel string arrays before stringInfo.
        /// Nothing in the signature ties their lengths together, so any pairing by index is a
        /// convention between caller and service.
        /// </summary>
        [OperationContract]
        string GetRTReport(DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ExportContractDetailToExcel(string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only the path text stringSourcePath crosses the wire, with no file content. The returned
        /// DataSet is the sole structured result, with stringStatus carrying the outcome text.
        /// </summary>
        [OperationContract]
        DataSet ImportDataToExcel_FreightCost(string stringSourcePath, DataSet objUserSettingsDataset, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes an array of DataTable objects, so each one needs its TableName set for
        /// serialization to succeed. It also takes two DataSets and the same path and ID strings as
        /// ImportDataToExcel_FreightCost.
        /// </summary>
        [OperationContract]
        DataSet ImportDataToExcel_FreightCost1(string stringSourcePath, DataTable[] objDataTables, DataSet objDataSetToSave, DataSet objDatasetUserSettings, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The delete flag travels as a string, not a bool, so any value such as "Y", "N" or ""
        /// passes the contract unchecked. ImportContractServiceR1V1 and ImportSalesPriceBookR1V1
        /// follow the same convention.
        /// </summary>
        [OperationContract]
        DataSet ImportPriceBooks(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ImportContractServiceR1V1(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string stringTransType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ImportSalesPriceBookR1V1(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// With only stringInfo as input, this returns a DataSet. CompomentDefaultStructure has the
        /// identical shape.
        /// </summary>
        [OperationContract]
        DataSet SalesDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet CompomentDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The transaction date arrives as the string stringTransDate instead of a DateTime. The
        /// date format is therefore a convention between caller and service, not something
        /// serialization enforces.
        /// </summary>
        [OperationContract]
        string CopyOrderR1V1(string stringORDID, string stringConsigneeID, string stringTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CancelSOStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// UpdateOrderStatusR1V1 returns a string, and UpdateOrderStatusR2V1 takes the same inputs
        /// but returns a DataSet. R1V21 adds out stringApprovalStatus, and R2V21 also takes
        /// stringPartialDeliverFalg. Each is a separate operation with its own reply shape.
        /// </summary>
        [OperationContract]
        string UpdateOrderStatusR1V1(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The separate out stringProcessStatus comes before stringStatus, so the reply holds two
        /// status strings. A caller must read the right one by position or name.
        /// </summary>
        [OperationContract]
        string CreditLimitValidationR1V1(string stringCustomer, string stringID, string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This extends CreditLimitValidationR1V1 with a transaction date and credit terms, both
        /// passed as strings. The out order stays stringProcessStatus, then stringStatus, then
        /// stringOutputResult.
        /// </summary>
        [OperationContract]
        string CreditLimitValidationR1V2(string stringCustomer, string stringID, string stringTransDate, string stringCreditTerms, string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// UpdateCreditLimitFlagR1V1 and UpdateCreditTermFlagR1V1 share this exact signature. Only
        /// the operation name decides which one the service runs.
        /// </summary>
        [OperationContract]
        string UpdateCreditLimitFlagR1V1(string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateCreditTermFlagR1V1(string stringOrdID, string stringApprovalStatus, string stringApprovalRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// stringActualCost is a string even though it names a cost, so no numeric parsing happens
        /// at the boundary. A message comes back in out stringMsg ahead of stringStatus.
        /// </summary>
        [OperationContract]
        string ReteriveMarginCostR1V1(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringActualCost, string[] stringInfo, out string stringMsg, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateSalesDownloadLogR1V1(string stringFileName, string stringLocation, string stringTransDate, string stringMachineNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This version has no order-by input, while ListSOItemCostR1V20 inserts stringOrderby
        /// between stringExpression and the record range.
        /// </summary>
        [OperationContract]
        DataSet ListSOItemCostR1V1(string stringORDID, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DeletePOSLogR1V1(string stringFileName, string stringSalesLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The return type is DateTime?, so a null reply is valid. A caller must check HasValue
        /// before reading Value, which throws InvalidOperationException when empty. The CRD date
        /// input is a string, while doubleCPDPercentage is a double.
        /// </summary>
        [OperationContract]
        DateTime? GetSPDateR1V1(string stringWarehouse, string stringStockCode, string stringProduct, string stringCRDDate, double doubleCPDPercentage, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This has the same inputs as UpdateOrderStatusR1V1 but returns a DataSet. The string
        /// result the R1V1 form carries is not present in this reply.
        /// </summary>
        [OperationContract]
        DataSet UpdateOrderStatusR2V1(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string OrdersProcessOutJobOrderR1V1(string stringID, string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This returns a DataSet, while OrderSendToPickingR1V1 takes the same inputs and returns a
        /// string.
        /// </summary>
        [OperationContract]
        DataSet OrderSendToAllocationR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string OrderCopyContractR1V1(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// There is no order-by parameter here, so any ordering has to be expressed inside
        /// stringExpression or left to the service.
        /// </summary>
        [OperationContract]
        DataSet ListSalesHistoryR1V1(string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The product, price book, warehouse, customer and quotation are strings, and
        /// objDateTimeTransDate is a non-nullable DateTime that must always be supplied. Values
        /// come back in the out string[] stringDatas. R2V10 has an identical signature, and R1V21
        /// adds stock code and color inputs.
        /// </summary>
        [OperationContract]
        string OrdersProductSellPriceR1V10(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet SendOutJobOrderToPickingR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A non-nullable DateTime is the only input besides stringInfo, and AutoAllocateOrderR1V1
        /// has the same shape. A DateTime is serialized with its Kind, so a local time and a UTC
        /// time for the same moment produce different text.
        /// </summary>
        [OperationContract]
        string AutoCheckCusCreditLmtR1V1(DateTime objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateOrderItemR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GenerateMRBItemR1V1(string stringID, string stringPalletID, string stringLotNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This returns a DataSet for a single stringID, while GenerateMRBItemR1V1 returns a string
        /// and also takes pallet and lot strings.
        /// </summary>
        [OperationContract]
        DataSet UpdateMRBStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string OrderSendToPickingR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The nullable objDateTimeTransDate may be null, in which case a nil element is sent.
        /// </summary>
        [OperationContract]
        string UpdateCustomerDueAmtR1V1(string stringCustomer, DateTime? objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This returns a DataSet and adds two string outs, stringReturnID and stringMessage.
        /// SendToRequestOrderR2V1 takes the same inputs and outs but returns a string instead.
        /// </summary>
        [OperationContract]
        DataSet SendToRequestOrderR1V1(string stringID, string stringType, string[] stringInfo, out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The approval reason comes before the approval remarks here, the reverse of
        /// UpdateSalesPriceStatusR1V1. Positional callers must follow this order because swapping
        /// the two strings still compiles. SOApproveStatusUpdateR1V21 adds stringPartialDeliverFalg
        /// after them.
        /// </summary>
        [OperationContract]
        string SOApproveStatusUpdateR1V1(string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string SendToRequestOrderR2V1(string stringID, string stringType, string[] stringInfo, out string stringReturnID, out string stringMessage, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetCustomerPricebookR1V1(string stringCustomer, string stringWarehouse, string[] stringInfo, out string stringPricebookID, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateConsigneeDetailR1V1(string stringOrderID, string stringConsignee, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetOrdersApprovalLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two typed outs come back with the string result: double doubleTaxPercentage and string
        /// stringTaxAllowed. The date input is a non-nullable DateTime named objDateTime.
        /// </summary>
        [OperationContract]
        string GetTaxPercentageR1V1(string stringID, DateTime objDateTime, string[] stringInfo, out double doubleTaxPercentage, out string stringTaxAllowed, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GenerateCostCenterR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The source and target warehouses are two adjacent strings, so swapping them compiles
        /// silently. The created identifier returns in out stringReturnID.
        /// </summary>
        [OperationContract]
        string SendToTransferFromSOR1V1(string stringID, string stringType, string stringFromWarehouse, string stringToWarehouse, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This returns two separate out counts, intRecordCount and intRecordCount1, alongside the
        /// string result. A caller must keep them apart by position, since both are ints.
        /// </summary>
        [OperationContract]
        string GetSOPartialDeliverCheckR1V1(string stringOrderID, string stringExpression, string[] stringInfo, out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateSOPrintStatusR1V1(string stringID, string stringPrintStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string AutoAllocateOrderR1V1(DateTime objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string OrdersProductSellPriceR2V10(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataManipulationOrdersR1V20 through R13V21 share one signature, a DataSet in and a
        /// string out, and the POS_Orders series interleaved with them uses the same shape. Picking
        /// among them is purely a choice of operation name.
        /// </summary>
        [OperationContract]
        string DataManipulationOrdersR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListSOItemCostR1V20(string stringORDID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// GetOrdersLastRecordR1V21 has the same signature as GetOrdersLastRecordR1V1. The two
        /// differ only in the action each request carries.
        /// </summary>
        [OperationContract]
        DataSet GetOrdersLastRecordR1V21(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This extends OrdersProductSellPriceR1V10 with stringStockCode and stringColorID placed
        /// before stringInfo. The out list, stringDatas then stringStatus then stringOutputResult,
        /// is unchanged.
        /// </summary>
        [OperationContract]
        string OrdersProductSellPriceR1V21(string stringProductID, string stringPriceBookID, string stringWareHouseID, string stringCustomer, DateTime objDateTimeTransDate, string stringQtnNo, string stringStockCode, string stringColorID, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateOrderStatusR1V21(string stringID, string stringProcessStatus, string[] stringInfo, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string SOApproveStatusUpdateR1V21(string stringOrdID, string stringApprovalStatus, string stringApprovalReason, string stringApprovalRemarks, string stringPartialDeliverFalg, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This adds stringPartialDeliverFalg to the UpdateOrderStatusR1V21 inputs and keeps that
        /// operation's out stringApprovalStatus.
        /// </summary>
        [OperationContract]
        string UpdateOrderStatusR2V21(string stringID, string stringProcessStatus, string stringPartialDeliverFalg, string[] stringInfo, out string stringApprovalStatus, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR3V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR4V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR5V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR6V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR7V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The POS_Orders operations share the DataManipulationOrders shape. Their position among
        /// the Orders operations has no effect, since WCF identifies each operation by action, not
        /// by declaration order.
        /// </summary>
        [OperationContract]
        string DataManipulationPOS_OrdersR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR8V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOS_OrdersR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR9V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOS_OrdersR3V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR10V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOS_OrdersR4V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR11V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOS_OrdersR5V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR12V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOS_OrdersR6V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR13V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataManipulationPOS_OrdersR7V21 has the same one-DataSet-in, string-out signature as the
        /// POS_Orders series above it.
        /// </summary>
        [OperationContract]
        string DataManipulationPOS_OrdersR7V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrderQuotationsR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetOrderQuotationsLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListOrderQuotationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unlike ProcessWebOrderToSOR1V1, this also takes stringCustomer. It returns the new
        /// identifier through out stringReturnID in the same position.
        /// </summary>
        [OperationContract]
        string ProcessOrderQuotationToSOR1V1(string stringID, string stringCustomer, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This sequence operation and its siblings take only stringInfo and return a string. Each
        /// value a caller needs costs one full request and reply.
        /// </summary>
        [OperationContract]
        string GetOrderQtnSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetOrderQtnItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The identifier parameter is spelled stringId, not stringID. The request element is named
        /// accordingly, while stringPriceBookID follows the approval reason.
        /// </summary>
        [OperationContract]
        string UpdateOrderQtnProcessStatusR1V1(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This has the same shape as CopyPOSContractR1V1 and CopyContractForCustomerR1V1: an ID
        /// plus from and to customer strings. The two customers are adjacent strings, so their
        /// order matters and is not type-checked.
        /// </summary>
        [OperationContract]
        string CopyOrderQtnForCustomerR1V1(string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationCustomerPriceBooksR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListCustomerPriceBooksR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The second key here is stringProjectID, unlike the stringBetrnt_id pair used by the
        /// order and web-order last-record operations.
        /// </summary>
        [OperationContract]
        DataSet GetCustomerPriceBooksLastRecordR1V1(string stringID, string stringProjectID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListCustomerR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This combines a single stringID with the full list shape: expression, order-by, record
        /// range and out count.
        /// </summary>
        [OperationContract]
        DataSet GetCustomerPriceBooksAssignR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Both stringdelmark and stringDMLIndicator are free strings, so the contract does not
        /// restrict which values select an insert or a delete.
        /// </summary>
        [OperationContract]
        string InsDelCustomerPriceBooksR1V1(string stringBecusID, string stringPriceBookID, string stringdelmark, string stringDMLIndicator, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationSupplierPricesR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListSupplierPricesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetSupplierPricesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationAllocationHistoryR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetAllocationHistoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListAllocationHistoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Apart from stringInfo this takes no input, like WebOrderLogDeleteR1V1.
        /// </summary>
        [OperationContract]
        string DeleteAllocationHistoryR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ListGeneratedPickingR1V1 and ListGeneratePickingR1V1 differ by one letter in their names
        /// but have entirely different shapes: this one pages and returns a DataSet, the other
        /// takes a type and confirm date and returns a string.
        /// </summary>
        [OperationContract]
        DataSet ListGeneratedPickingR1V1(string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ListGeneratePickingR1V1(string stringType, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOSGrnR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The second key here is named stringTrans_id, which becomes that element's name in the
        /// request.
        /// </summary>
        [OperationContract]
        DataSet GetPOSGRNLastRecordR1V1(string stringID, string stringTrans_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListPOSGRNR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The confirm date is a string here, while the packing barcode confirmations take a
        /// nullable DateTime.
        /// </summary>
        [OperationContract]
        string ConfirmPOSGRNR1V1(string stringID, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPOSGRNSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// GetPOSGRNSequence and GetPOSGRNSequence1 have identical signatures. Only the trailing 1
        /// in the name tells their actions apart.
        /// </summary>
        [OperationContract]
        string GetPOSGRNSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPOSGRNItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPOSGRNItemDetailsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// SendTojobOrderR1V1 and SendToJobOrdersR1V1 differ in letter case as well as in their
        /// final letter. WCF operation names and actions are case-sensitive, so the two never
        /// collide. The result returns in out stringReturnValue.
        /// </summary>
        [OperationContract]
        string SendTojobOrderR1V1(string stringID, string stringID1, string stringType, string[] stringInfo, out string stringReturnValue, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UnConfirmPOSGRNR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationAllocationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetAllocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListAllocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R1V10 and R1V21 of AllocationProcessSummaryOutOrder share this signature. R1V14 adds
        /// stringRemarks and stringInstruction before stringInfo.
        /// </summary>
        [OperationContract]
        string AllocationProcessSummaryOutOrderR1V10(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GenerateAllocationR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string AllocationSendToPickingR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ProcessPickListGenerationR1V21 keeps these inputs and adds out stringReturnID ahead of
        /// stringStatus.
        /// </summary>
        [OperationContract]
        string ProcessPickListGenerationR1V1(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateAllocationItemDetailR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string AllocationProcessSummaryOutOrderR1V14(DataSet objDataset, string stringConfirmDate, string stringType, string stringRemarks, string stringInstruction, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationAllocationR1V20(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ListAllocationR1V20 has the same list shape as ListAllocationR1V1, differing only by
        /// name.
        /// </summary>
        [OperationContract]
        DataSet ListAllocationR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string AllocationProcessSummaryOutOrderR1V21(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ProcessPickListGenerationR1V21(DataSet objDataset, string stringConfirmDate, string stringType, string[] stringInfo, out string stringReturnID, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPackingListR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetPackingListLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListPackingListR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The operation name ConfirmPackigR1V1 is used exactly as written in the action, so a
        /// client must call it with that spelling.
        /// </summary>
        [OperationContract]
        string ConfirmPackigR1V1(string stringID, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPackingListSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPackingListItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPackingListSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPackingListItemsDetailsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes a single ID with no paging and returns a DataSet.
        /// </summary>
        [OperationContract]
        DataSet ListPackigTruckJobR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateInvoiceNoR1V1(string stringPickingID, string stringPackingID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetAlocItemsDetail1R1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This looks up by four strings, ID, product, barcode and warehouse, and returns a DataSet
        /// with no count out.
        /// </summary>
        [OperationContract]
        DataSet ListPackingBarcodeScanR1V1(string stringID, string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This keys on packing identifiers and a carton number. ConfirmPackingBarcodeListR1V1 keys
        /// on picking identifiers and also takes a box number, though both pass a double quantity
        /// and a nullable confirm date.
        /// </summary>
        [OperationContract]
        string ConfirmPackingBarcodeDetailR1V1(string stringPackingID, string stringPackingItemID, string stringPackingItemDetailID, string stringCartonNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetPackingCartonSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ConfirmPackingBarcodeListR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// intBoxNo is an int out, so it always carries a number in the reply, with 0 as the
        /// default when nothing else is assigned.
        /// </summary>
        [OperationContract]
        string GetMaxBoxNoR1V1(string stringPickingID, string stringPackingID, string[] stringInfo, out int intBoxNo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Beyond the ConfirmPackingBarcodeListR1V1 inputs, this takes int intNoOfBoxes after the
        /// confirm date and returns out stringMsg before stringStatus.
        /// </summary>
        [OperationContract]
        string ConfirmPackingListR1V1(string stringPickingID, string stringPickingItemID, string stringPickingItemDetailID, string stringCartonNo, string stringBoxNo, double doublePackedQty, DateTime? objDateTimeConfirmDate, int intNoOfBoxes, string[] stringInfo, out string stringMsg, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationFreightCostR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListFreightCostR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetFreightCostLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetFreightCostSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetFreightCostItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ListEnquiryFreightCostR1V1 has the same paging shape as ListFreightCostR1V1, differing
        /// only in name.
        /// </summary>
        [OperationContract]
        DataSet ListEnquiryFreightCostR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationLSPQuotationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListLSPQuotationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetLSPQuotationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetLSPQuotationsSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetLSPQuotationItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Both dates are non-nullable DateTime values, so a caller cannot omit either bound.
        /// CopyRentalRatesR1V1 has the same shape.
        /// </summary>
        [OperationContract]
        string CopyLSPQtnR1V1(string stringID, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ConfirmLSPQuotationR1V1(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes source and target country and location strings in the order from,
        /// from-location, to, to-location, and returns the new identifier through out stringNewID.
        /// </summary>
        [OperationContract]
        string CopyLSPQtnByLocR1V1(string stringID, string stringCountry, string stringCountryLoc, string stringToCountry, string stringToCountryLoc, string[] stringInfo, out string stringNewID, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unlike ConfirmLSPQuotationR1V1, which takes a process status, this takes a free-text
        /// stringReason.
        /// </summary>
        [OperationContract]
        string UnConfirmLSPQuotationR1V1(string stringID, string stringReason, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationLSPQuotationsR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetLSPQuotationsLastRecordR2V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R2V1, R1V12 and R1V14 all repeat the DataSet-in, string-out signature of
        /// DataManipulationLSPQuotationsR1V1.
        /// </summary>
        [OperationContract]
        string DataManipulationLSPQuotationsR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationLSPQuotationsR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetLSPQuotationsLastRecordR1V14(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationStorageQuotationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListStorageQuotationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyStorageQuotationwithCountryR1V1(string stringID, string stringToCountryLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyStorageQuotationwithProductR1V1(string stringID, string stringCountryLocation, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The LME, NONLME, FOT and Others last-record operations share one signature of a single
        /// ID returning a DataSet. The operation name alone selects which one runs.
        /// </summary>
        [OperationContract]
        DataSet GetStorageQuotationsLMELastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetStorageQuotationsNONLMELastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetStorageQuotationsFOTLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetStorageQuotationsOthersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetStorageQuotationsSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetStorageQuotationItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyRentalRatesR1V1(string stringID, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationQuotationCostTemplatesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListQuotationCostTemplatesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetQuotationCostTemplatesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateCostTempUnitPriceR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetQuotationCostTemplatesSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetQuotationCostTemplateItemSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unlike CopyLSPQtnR1V1, this also takes stringName between the ID and the date range.
        /// </summary>
        [OperationContract]
        string CopyCostTemplatesR1V1(string stringID, string stringName, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationCostPriceR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationLogisticsAndRentalR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListCostPricesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListStorageContractR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListNonStorageContractR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListCostPriceDealR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetCostPriceLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetQuotationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetNonStorageLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// UpdateServiceContractStatusR1V1 and UpdateRentalContractStatusR1V1 have the same shape:
        /// an ID, a quotation number, a revision number and a process status, all as strings.
        /// </summary>
        [OperationContract]
        string UpdateProcessStatusR1V1(string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ConfirmContractR1V1 and R1V9 take only an ID. R1V2 adds stringPdtType, R1V20 adds
        /// process status, remarks and reason, and R1V21 also adds a price book ID.
        /// </summary>
        [OperationContract]
        string ConfirmContractR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateDealStatusR1V1(string stringId, string stringRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyContractR1V1(string stringID, string stringTransType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyContractR2V1(string stringID, string stringTransType, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This extends CopyContractR1V1 with stringType and stringCustomer, while CopyContractR2V1
        /// instead adds stringProcessStatus.
        /// </summary>
        [OperationContract]
        string CopyContractR1V2(string stringID, string stringTransType, string stringType, string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetContractSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetContractServiceSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateServiceContractStatusR1V1(string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyQtnMultiPdtTypeR1V1(string stringQtnID, string stringType, string stringProductType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ConfirmContractR1V9(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateRentalContractStatusR1V1(string stringID, string stringQTNNO, string stringRevisionNo, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyPOSContractR1V1(string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyContractForCustomerR1V1(string stringID, string stringFromCustomer, string stringToCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdateQtnServiceCostR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationCostPriceR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationLogisticsAndRentalR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ConfirmContractR1V2(string stringId, string stringPdtType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationCostPriceR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationLogisticsAndRentalR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationQtnR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetShimsQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetStgeQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetRevenueQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CancelContractR1V9(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Results come back in out string[] stringDatas ahead of stringStatus.
        /// </summary>
        [OperationContract]
        string CopyContractsR1V9(string stringID, string stringCustomerID, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string CopyContracts1R1V9(string stringID, string stringOldQutationID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The status out here is named status, not stringStatus, and the same holds for
        /// GetContractServiceSequenceR1V9 and GetContractServiceCostSequenceR1V9. The reply element
        /// follows that name.
        /// </summary>
        [OperationContract]
        string GetContractSequenceR1V9(string[] stringInfo, out string status, out string[] stringOutputResult);

        [OperationContract]
        string GetContractSequence1R1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetContractServiceSequenceR1V9(string[] stringInfo, out string status, out string[] stringOutputResult);

        [OperationContract]
        string GetContractServiceCostSequenceR1V9(string[] stringInfo, out string status, out string[] stringOutputResult);

        [OperationContract]
        string GetContractTermSequenceR1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetContractIremSequenceR1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetContractDocumentSequenceR1V9(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UnConfirmContractR1V9(string stringID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListContractsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The source and target book IDs are adjacent strings, so their order is the only thing
        /// telling them apart.
        /// </summary>
        [OperationContract]
        string InsertProductPriceBookR1V1(string stringFromBookID, string stringToBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOSQtnR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetPOSQtnLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListPOSQtnR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A value returns through out stringReverseID before stringStatus. UpdatePOSQtnStatusR2V1
        /// keeps this out list and adds the two report arrays.
        /// </summary>
        [OperationContract]
        string UpdatePOSQtnStatusR1V1(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringInfo, out string stringReverseID, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string UpdatePOSQtnStatusR2V1(string stringID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReasons, string[] stringReportArguements, string[] stringReportParameters, string[] stringInfo, out string stringReverseID, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationPOSQtnR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetRevenueQtnLastRecordR1V14(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationCostPriceR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetContractsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ConfirmContractR1V20(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationCostPriceR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ConfirmContractR1V21(string stringId, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason, string stringPriceBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationQuotationsGroupR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListQuotationsGroupR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetQuotationsGroupLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetQuotationsGroupSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetQuotationsGroupAggmtSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The process status is a string, so no set of allowed values is enforced by the contract.
        /// </summary>
        [OperationContract]
        string ConfirmQuotationsGroupR1V1(string stringQtnGroupID, string stringProcessStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationQuotationsGroupR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationQuotationsGroupR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string DataManipulationOrdersR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet GetOrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes a DataSet and a bool result. ApprovalsOrderTriggerR1V1, whose name differs by
        /// where the s falls, also takes stringApprovalNo.
        /// </summary>
        [OperationContract]
        string ApprovalOrdersTriggerR1V1(DataSet objDataset, bool boolApprovalResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ApprovalsOrderTriggerR1V1(DataSet objDataset, bool boolApprovalResult, string stringApprovalNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListOutOrdersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ListOutOrdersR1V1 and R1V2 have identical signatures, so switching between them changes
        /// only the action.
        /// </summary>
        [OperationContract]
        DataSet ListOutOrdersR1V2(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo, out int intRecordcount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The input array is named strinInput, which is also the element name in the request.
        /// GenerateInvoiceR1V1 and GeneratePOSInterfaceR1V1 use the same name. A separate out
        /// stringGeneratedStatus precedes stringStatus.
        /// </summary>
        [OperationContract]
        string SendToJobOrdersR1V1(string[] strinInput, string[] stringInfo, out string stringGeneratedStatus, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GenerateInvoiceR1V1(string[] strinInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This is the shortest sell-price form, taking product, price book and warehouse only,
        /// with no customer, date or quotation. It still returns values through out stringDatas.
        /// </summary>
        [OperationContract]
        string OrdersProductSellPriceR1V1(string stringProductID, string stringPriceBookID, string stringWareHouseID, string[] stringInfo, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The available quantity comes back as the string stringAvailQty2, so a caller must parse
        /// it to get a number.
        /// </summary>
        [OperationContract]
        string ReteriveOrdersQty2AvailableR1V1(string stringProductID, string stringWareHouseID, string[] stringInfo, out string stringAvailQty2, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string OrderPickingStatusR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ProcessPurchaseOrderR1V1(string stringID, string stringSUPID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListProductInventoriesR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListProductInventories1R1V1(string[] stringInfo, string stringProductID, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListPhysicalInventoriesR1V1(string[] stringInfo, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This variant uses non-nullable int bounds, while ListLocationInventories1R1V1 and the
        /// product inventory operations use int? for the same pair.
        /// </summary>
        [OperationContract]
        DataSet ListLocationInventoriesR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        DataSet ListLocationInventories1R1V1(string[] stringInfo, string stringLocationID, string stringExpression, int? intRecordFrom, int? intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// GetOrderSequence1 and GetOrderSequence have identical signatures and differ only in
        /// name.
        /// </summary>
        [OperationContract]
        string GetOrderSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetOrderSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetOrderItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GetOrderPaymentDetailSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string GeneratePOSInterfaceR1V1(string[] strinInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string OrdersSendToCustomerReturnR1V1(string stringID, string stringID1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// This takes the credit terms and transaction date as strings, similar to
        /// CreditLimitValidationR1V2, but it has no separate process-status out.
        /// </summary>
        [OperationContract]
        string OrdersApprovalStatusR1V1(string stringID, string stringCusID, string stringCrditTerms, string stringTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
    }
}
