/*
 * Forwards each operation of IListOfValuesService to the WCF channel inherited from ClientBase and
 * adds no logic of its own. Every method passes its arguments unchanged and in declared order to
 * base.Channel, then returns the channel's return value, with the out arguments filled by the same
 * call. Most operations return a DataSet together with an out record count, an out status string
 * and an out string array. They usually take a filter expression, a sort string, a from/to record
 * pair and a string[] info array. The only shared state is the inherited channel, so all members
 * travel over one channel object and share its open, closed or faulted state. Nothing is validated
 * here: nulls, empty strings and any integers reach the service as given, and communication or
 * fault exceptions raised by the channel propagate to the caller.
 */
namespace Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService {
    using System.Data;
    
    
    /// <summary>
    /// Represents the System.ServiceModel.ClientBase for channel 'ListOfValuesService'.
    /// </summary>
    public partial class ListOfValuesServiceClient : System.ServiceModel.ClientBase<IListOfValuesService>, IListOfValuesService {
        
        /// <summary>
        /// In this method stringInfo comes ahead of intRecordFrom and intRecordTo, while most later
        /// list methods put stringInfo last. The compiler rejects a string[] passed where an int
        /// belongs, but it accepts intRecordFrom and intRecordTo swapped with each other, or
        /// stringCustomer and stringWarehouse swapped. Either swap would be sent to the service
        /// exactly as passed.
        /// </summary>
        public DataSet RetrievePendingStockTakeListMobileR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo) {
            // The wrapper never assigns the three out arguments itself; they hold whatever the
            // channel call produced from the reply. If the call throws, the exception leaves this
            // method before any result reaches the caller.
            return base.Channel.RetrievePendingStockTakeListMobileR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringInfo, stringExpression, stringOrderBy, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// This method takes no customer or warehouse. The order is stringExpression,
        /// stringOrderBy, stringInfo, then the record pair, matching the info-before-range layout
        /// of RetrievePendingStockTakeListMobileR1V1.
        /// </summary>
        public DataSet RetrieveLoadingTruckNoListMobileR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveLoadingTruckNoListMobileR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// This method takes neither a record pair nor a record count out value. The call sends
        /// only the barcode string and stringInfo and returns the DataSet, status and output array.
        /// </summary>
        public DataSet ReterivePdtDetailByBarcodeListMobileR1V1(out string stringStatus, out string[] stringOutputResult, string stringBarcode, string[] stringInfo) {
            return base.Channel.ReterivePdtDetailByBarcodeListMobileR1V1(out stringStatus, out stringOutputResult, stringBarcode, stringInfo);
        }
        
        /// <summary>
        /// Here stringWarehouse comes before stringCustomer, the reverse of
        /// RetrievePendingStockTakeListMobileR1V1. Because stringStockCountID, stringWarehouse and
        /// stringCustomer are all strings, passing them in the other method's order still compiles
        /// and reaches the service unchanged.
        /// </summary>
        public DataSet ReteriveStockTakeLocMobileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockCountID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveStockTakeLocMobileLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStockCountID, stringWarehouse, stringCustomer, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// The shape matches ReteriveStockTakeLocMobileLOVR1V1 except for one extra string,
        /// stringLocation, inserted after stringCustomer and before stringExpression. Code adapted
        /// from the shorter overload must shift every later positional argument by one.
        /// </summary>
        public DataSet ReteriveStockTakeLocPdtMobileLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringStockCountID, string stringWarehouse, string stringCustomer, string stringLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveStockTakeLocPdtMobileLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringStockCountID, stringWarehouse, stringCustomer, stringLocation, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// This method has no paging and no count out value. A single stringID plus stringInfo is
        /// forwarded.
        /// </summary>
        public DataSet ReteriveSearchListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveSearchListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// This is the two-key form of ReteriveSearchListR1V1. stringID and stringID1 are sent in
        /// this order, and since both are strings, exchanging them still compiles.
        /// </summary>
        public DataSet ReteriveSearchListR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string[] stringInfo) {
            return base.Channel.ReteriveSearchListR2V1(out stringStatus, out stringOutputResult, stringID, stringID1, stringInfo);
        }
        
        /// <summary>
        /// Takes the same parameter list as ReteriveCategory5ItemListR1V1,
        /// ReteriveCategory6ItemListR1V1, ReteriveBrandItemListR1V1,
        /// ReteriveProductTypeBrandListR1V1 and ReteriveProductTypeCatListR1V1. Picking the wrong
        /// one of these methods therefore compiles and silently calls a different operation.
        /// </summary>
        public DataSet ReteriveProductTypeItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveProductTypeItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public DataSet ReteriveCategory5ItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveCategory5ItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public DataSet ReteriveCategory6ItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveCategory6ItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Like the methods just above it, this one passes one string id and stringInfo. The record
        /// count and range are left to the service.
        /// </summary>
        public DataSet ReteriveBrandItemListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveBrandItemListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// RetrieveWebItemListR1V1, RetrieveWebItemListR2V1, RetrieveWebItemSupListR1V1 and
        /// RetrieveCartItemListR1V1 share this exact signature. The record pair comes before
        /// stringInfo here, the opposite of the mobile stock-take methods above.
        /// </summary>
        public DataSet RetrieveWebItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveWebItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The arguments are identical to RetrieveWebItemListR1V1; only the channel operation that
        /// gets invoked differs.
        /// </summary>
        public DataSet RetrieveWebItemListR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveWebItemListR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This is the one method in this group that returns a string[] rather than a DataSet. The
        /// returned array and the stringOutputResult out array are two separate values taken from
        /// the same reply.
        /// </summary>
        public string[] RetrieveImageListR1V1(out string stringStatus, out string[] stringOutputResult, string stringProductID, string[] stringInfo) {
            return base.Channel.RetrieveImageListR1V1(out stringStatus, out stringOutputResult, stringProductID, stringInfo);
        }
        
        /// <summary>
        /// Forwards the expression, sort string and record pair untouched. No check is made that
        /// intRecordFrom is not greater than intRecordTo.
        /// </summary>
        public DataSet RetrieveWebItemSupListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveWebItemSupListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The shape is the same as the web item list methods. Negative or zero range values pass
        /// through as given.
        /// </summary>
        public DataSet RetrieveCartItemListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveCartItemListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method takes one string id and stringInfo, with no paging.
        /// </summary>
        public DataSet ReteriveProductTypeBrandListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveProductTypeBrandListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// This method has the same signature as ReteriveProductTypeBrandListR1V1.
        /// </summary>
        public DataSet ReteriveProductTypeCatListR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ReteriveProductTypeCatListR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Both stringID and stringID1 come before the expression, followed by the sort string, the
        /// record pair and then stringInfo.
        /// </summary>
        public DataSet RetrieveDynamicSearchListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveDynamicSearchListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringID1, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method returns a single string instead of a DataSet. It takes one
        /// stringFunctionName and one stringLevelName alongside the stringValues array.
        /// </summary>
        public string ExportLOVToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string stringOrderBy, string[] stringInfo) {
            return base.Channel.ExportLOVToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringFlag, stringLevelName, stringExpression, stringOrderBy, stringInfo);
        }
        
        /// <summary>
        /// Compared with ExportLOVToExcel, the function name and level name become the arrays
        /// stringFunctionNames and stringLevelNames, while stringExpression and stringOrderBy stay
        /// single strings. No length agreement between these arrays and stringValues is checked
        /// before sending.
        /// </summary>
        public string ExportLOVToExcelR1V9(out string stringStatus, out string[] stringOutputResult, string[] stringFunctionNames, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string stringExpression, string stringOrderBy, string[] stringInfo) {
            return base.Channel.ExportLOVToExcelR1V9(out stringStatus, out stringOutputResult, stringFunctionNames, stringValues, stringExportName, stringFlag, stringLevelNames, stringExpression, stringOrderBy, stringInfo);
        }
        
        /// <summary>
        /// This variant keeps a single stringFunctionName but takes arrays for level names,
        /// expressions and order-by strings. Arrays of differing lengths or null arrays reach the
        /// service unchanged.
        /// </summary>
        public string ExportLOVToExcelR1V21(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string[] stringExpression, string[] stringOrderBy, string[] stringInfo) {
            return base.Channel.ExportLOVToExcelR1V21(out stringStatus, out stringOutputResult, stringFunctionName, stringValues, stringExportName, stringFlag, stringLevelNames, stringExpression, stringOrderBy, stringInfo);
        }
        
        /// <summary>
        /// An extra out string, stringType, comes first, ahead of status and the output array.
        /// Callers must therefore supply three out arguments in this exact order.
        /// </summary>
        public DataSet ReteriveParameterDetailR1V1(out string stringType, out string stringStatus, out string[] stringOutputResult, string stringPackageName, string stringfunctionName, string[] stringInfo) {
            return base.Channel.ReteriveParameterDetailR1V1(out stringType, out stringStatus, out stringOutputResult, stringPackageName, stringfunctionName, stringInfo);
        }
        
        /// <summary>
        /// stringConnectionstring is forwarded as an ordinary string parameter inside the request,
        /// with no handling in this client.
        /// </summary>
        public DataSet ReteriveOracleProductListR1V1(out string stringStatus, out string[] stringOutputResult, string stringConnectionstring, string[] stringInfo) {
            return base.Channel.ReteriveOracleProductListR1V1(out stringStatus, out stringOutputResult, stringConnectionstring, stringInfo);
        }
        
        /// <summary>
        /// This is the pattern used by most of the remaining methods: one leading string key, then
        /// expression, sort string, record pair and stringInfo last.
        /// </summary>
        public DataSet RetrieveRequestOrderProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringROID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveRequestOrderProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringROID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringOrderID is the leading key. The rest follows the same pattern as
        /// RetrieveRequestOrderProductListR1V1.
        /// </summary>
        public DataSet RetrievePOSSalesOrderItemListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePOSSalesOrderItemListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringOrderID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringSupplier is the leading key, and the layout is otherwise the standard expression,
        /// order, range, info sequence.
        /// </summary>
        public DataSet SupplierProductR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.SupplierProductR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Four string keys precede the expression: stringID, stringWarehouseID,
        /// stringBetrnt_Betrn_ID and stringBetrnt_ID. Since all four are strings, their positions
        /// are not checked by the compiler.
        /// </summary>
        public DataSet RetrieveGRNTruckPOOrderListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveGRNTruckPOOrderListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringWarehouseID, stringBetrnt_Betrn_ID, stringBetrnt_ID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The key list mirrors RetrieveGRNTruckPOOrderListsR1V1 but starts with stringSuplierID
        /// instead of stringID.
        /// </summary>
        public DataSet RetrieveSupplierProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSuplierID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveSupplierProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSuplierID, stringWarehouseID, stringBetrnt_Betrn_ID, stringBetrnt_ID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringCustomer is the leading key, with the standard expression, order, range and info
        /// layout.
        /// </summary>
        public DataSet ReteriveSharedCusPriceBookListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSharedCusPriceBookListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringPricebookID is the single leading key.
        /// </summary>
        public DataSet RetrieveProductQtyListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveProductQtyListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPricebookID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringProduct is the single leading key.
        /// </summary>
        public DataSet RetrieveProductAllocEnqList1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveProductAllocEnqList1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method adds an out decimal, decimalQty, between the record count and the status. It
        /// is the only out value of that type in this client, and like the others it is filled by
        /// the channel call.
        /// </summary>
        public DataSet RetrieveProductInventoryGrpByProjectListR1V20(out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveProductInventoryGrpByProjectListR1V20(out intRecordCount, out decimalQty, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringMRB is the leading key, followed by the standard expression, order, range and info
        /// layout.
        /// </summary>
        public DataSet RetrieveMRBPalletListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveMRBPalletListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringMRB, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// No key string is taken; only the expression, sort string, record pair and stringInfo are
        /// forwarded.
        /// </summary>
        public DataSet RetrievePendingSOListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePendingSOListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same shape as RetrieveMRBPalletListR1V1, keyed by stringMRB.
        /// </summary>
        public DataSet RetrieveMRBDeliveryPendingListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveMRBDeliveryPendingListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringMRB, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringInfo sits before intRecordFrom and intRecordTo here, as in the mobile stock-take
        /// methods. That differs from the neighbouring methods, which put it last.
        /// </summary>
        public DataSet RetrieveGeneratedPickingListR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.RetrieveGeneratedPickingListR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// This method has the same parameter list as ReteriveInvPalletDetailListR1V1: customer,
        /// then warehouse, then expression and sort, then stringInfo ahead of the record pair.
        /// </summary>
        public DataSet ReteriveInvPalletListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvPalletListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// stringID is the leading key, with the standard layout after it.
        /// </summary>
        public DataSet ReteriveAllocationProductListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAllocationProductListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// No key string is taken; this is the plain expression, order, range and info form.
        /// </summary>
        public DataSet ReteriveAllocationSalesOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveAllocationSalesOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The count out value is named intTotal, and the keys arrive as a string[]
        /// stringInputValues rather than separate strings. The array, including a null or empty
        /// one, is passed along as is.
        /// </summary>
        public DataSet ReteriveTransferLocationR1V20(out int intTotal, out string stringStatus, out string[] stringOutputResult, string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTransferLocationR1V20(out intTotal, out stringStatus, out stringOutputResult, stringInputValues, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method matches ReteriveInvPalletListR1V1 argument for argument, so either can be
        /// called with the same values.
        /// </summary>
        public DataSet ReteriveInvPalletDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveInvPalletDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringWarehouse, stringExpression, stringOrderBy, stringInfo, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet ReteriveRequestOrderListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveRequestOrderListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The count out value is named intTotalRecord but occupies the same first position as
        /// intRecordCount elsewhere.
        /// </summary>
        public DataSet ReteriveUserBrandAllR1V1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveUserBrandAllR1V1(out intTotalRecord, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet RetrievePOSOrderNosListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePOSOrderNosListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet ReteriveSalesOrderNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSalesOrderNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet RetrieveSupplierReturnNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveSupplierReturnNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet RetrieveSupplierExchangeListR1V20(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveSupplierExchangeListR1V20(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringSupplier is the leading key.
        /// </summary>
        public DataSet RetrieveROProductDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveROProductDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Two string keys, stringORDID then stringPILID, precede the expression.
        /// </summary>
        public DataSet ReterivePackingTruckSalesProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringORDID, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePackingTruckSalesProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringORDID, stringPILID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringCustomer is the leading key.
        /// </summary>
        public DataSet ReterivePackingListPickingNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePackingListPickingNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet ReterivePickingNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePickingNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringPILID is the leading key, as in RetrieveARPickingProductListR1V1.
        /// </summary>
        public DataSet ReterivePickingItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePickingItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPILID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringProductID is the leading key.
        /// </summary>
        public DataSet ReteriveINVProductColorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveINVProductColorR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProductID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringID and stringID1 lead, in the same arrangement as RetrieveDynamicSearchListR1V1
        /// but with stringInfo placed last.
        /// </summary>
        public DataSet ReteriveSalesOrderProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSalesOrderProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringID1, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet RetrieveARDeliveryOrderNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveARDeliveryOrderNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method is keyed by stringPILID, with the standard layout.
        /// </summary>
        public DataSet RetrieveARPickingProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveARPickingProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPILID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet ReterivePickingInvoicenoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePickingInvoicenoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet ReteriveCat13ListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveCat13ListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Four strings come before the expression, in this order: stringPriceBookID,
        /// stringWarehouse, stringType and stringWarehouseType. None of them can be told apart by
        /// type at compile time.
        /// </summary>
        public DataSet ReterivePOSProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringPriceBookID, string stringWarehouse, string stringType, string stringWarehouseType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePOSProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringPriceBookID, stringWarehouse, stringType, stringWarehouseType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the plain form with no leading key.
        /// </summary>
        public DataSet ReteriveTransferNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTransferNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringWarehouse is the leading key.
        /// </summary>
        public DataSet ReteriveInvProductLOVR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveInvProductLOVR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringJobType is the leading key. The import methods, billed and unbilled alike, take
        /// it, while the export methods below do not.
        /// </summary>
        public DataSet RetrieveGHImportUnbilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveGHImportUnbilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same signature as RetrieveGHImportUnbilledJobListR1V1.
        /// </summary>
        public DataSet RetrieveGHImportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveGHImportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This export method takes no stringJobType and uses the plain expression, order, range
        /// and info form.
        /// </summary>
        public DataSet RetrieveGHExportUnBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveGHExportUnBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same signature as RetrieveGHExportUnBilledJobListR1V1.
        /// </summary>
        public DataSet RetrieveGHExportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveGHExportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringJobType leads, as in the GH import methods.
        /// </summary>
        public DataSet RetrieveTransImportUnbilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveTransImportUnbilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same signature as RetrieveTransImportUnbilledJobListR1V1. As with
        /// every member here, the inherited channel performs the call and supplies the results.
        /// </summary>
        public DataSet RetrieveTransImportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveTransImportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringJobType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
    }
}
