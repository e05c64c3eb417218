/*
 * Gives callers synchronous access to list-of-values queries of IListOfValuesService, covering job
 * billing, invoices, picking, packing, cartons, loading, replenishment, back orders, trucks and
 * transport. Every method passes its arguments, in the same order, to the operation of the same
 * name on base.Channel, which is the channel ClientBase keeps for this client. Each method returns
 * that operation's DataSet. The channel call sets the out values, such as record counts, status
 * text and result arrays; nothing here computes them. No method depends on another, and nothing
 * here validates, caches or catches, so service and communication exceptions reach the caller
 * unchanged.
 */
namespace Evtaren.G8CLS.Proxy.ListOfValues.GSListOfValuesService {
    public partial class ListOfValuesServiceClient : System.ServiceModel.ClientBase<IListOfValuesService>, IListOfValuesService {
        /// <summary>
        /// Most methods here share this shape: three out values, then filter text, sort text, a
        /// record range and an info array. intRecordFrom and intRecordTo are forwarded without
        /// checks, so a call with 1 and 50 sends exactly 1 and 50. How a reversed or negative range
        /// is handled is up to the service.
        /// </summary>
        public System.Data.DataSet RetrieveTransExportUnBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveTransExportUnBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same parameters as the unbilled query above but calls its own
        /// operation. Switching between the two changes only which service operation runs;
        /// stringExpression and stringOrderBy are sent as given.
        /// </summary>
        public System.Data.DataSet RetrieveTransExportBilledJobListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveTransExportBilledJobListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringCustomer comes before stringExpression. Both are strings, so swapping them at a
        /// call site still compiles and shows up only in the service's results. The forwarding call
        /// keeps the contract's order.
        /// </summary>
        public System.Data.DataSet ReteriveCusRetInvoiceNoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveCusRetInvoiceNoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringARItemID is the only parameter beyond the common shape, and it comes right after
        /// the out values. Nothing here replaces or rejects a null or empty value for it.
        /// </summary>
        public System.Data.DataSet ReteriveARInvoiceItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringARItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveARInvoiceItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringARItemID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The method name, operation name and argument list match one to one. The class implements
        /// IListOfValuesService, so if the contract operation changes its parameters, this wrapper
        /// must change with it or the build fails.
        /// </summary>
        public System.Data.DataSet ReteriveNonInventoryPdtListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveNonInventoryPdtListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringID is sent as a separate argument from stringExpression. The client does not merge
        /// a key given here into the filter string.
        /// </summary>
        public System.Data.DataSet RetrievePackingTransferoutListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePackingTransferoutListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Unlike RetrievePackingTransferoutListR1V1 above, this call takes no stringID, so any
        /// narrowing must come from stringExpression.
        /// </summary>
        public System.Data.DataSet ReteriveTransferOutListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTransferOutListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The returned DataSet is whatever the channel produced from the reply. This method adds
        /// no tables, columns or defaults, so the service alone decides the column names and row
        /// count.
        /// </summary>
        public System.Data.DataSet ReterivePackingFormatListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePackingFormatListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The channel call assigns intRecordCount before this method returns, which meets C#'s
        /// rule that every out parameter is set on a normal return. If the call throws, the caller
        /// gets no return value.
        /// </summary>
        public System.Data.DataSet ReteriveGRNPONoR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveGRNPONoR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Here the count is named intTotal, and the keys start with stringSupplier, then
        /// stringWarehouse. Both are positional strings, so a caller that passes the warehouse
        /// first queries the wrong pair with no compile error.
        /// </summary>
        public System.Data.DataSet RetrieveReplenishPdtListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveReplenishPdtListR1V1(out intTotal, out stringStatus, out stringOutputResult, stringSupplier, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method takes one customer key ahead of the common filter and sort text. It has the
        /// same shape as ReteriveCusRetInvoiceNoR1V1 but calls a different operation, so the two
        /// cannot be swapped for each other.
        /// </summary>
        public System.Data.DataSet RetrieveCustomerCostCenterListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveCustomerCostCenterListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This call returns two counts and takes two filter strings and two sort strings, but only
        /// one record range and one DataSet come back. intRecordCount and intRecordCount1 share a
        /// type, and so does each expression and order-by pair, so the forwarding order must match
        /// the contract exactly or values swap silently. Only one intRecordFrom/intRecordTo pair is
        /// sent for the whole call.
        /// </summary>
        public System.Data.DataSet RetrievePickOrderListR1V1(out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePickOrderListR1V1(out intRecordCount, out intRecordCount1, out stringStatus, out stringOutputResult, stringExpression, stringExpression1, stringOrderBy, stringOrderBy1, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringStatus comes from the reply, and this method never inspects it. A failure reported
        /// only through stringStatus is not turned into an exception here.
        /// </summary>
        public System.Data.DataSet ReteriveProductColourListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveProductColourListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Besides the row count, this call returns a double through doubleQty, set from the same
        /// channel call. The product and warehouse keys come before the filter text.
        /// </summary>
        public System.Data.DataSet RetrieveAlternateItemListR1V1(out int intRecordCount, out double doubleQty, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveAlternateItemListR1V1(out intRecordCount, out doubleQty, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Four key strings come first, in this order: warehouse, customer, price book, type. All
        /// four are strings, so this order and the order at each call site are the only things that
        /// keep each value in its slot.
        /// </summary>
        public System.Data.DataSet ReteriveSOProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string stringCustomer, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveSOProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringWarehouse, stringCustomer, stringPriceBookID, stringType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method forwards stringID with the common arguments. The similar packing queries are
        /// RetrieveScanPackingItemDetailListR1V1 and its R2V1 form, which adds a barcode.
        /// </summary>
        public System.Data.DataSet RetrieveScanPickingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveScanPickingItemDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Nothing is kept between calls. Two calls in a row with the same arguments each make
        /// their own round trip through the shared channel.
        /// </summary>
        public System.Data.DataSet RetrieveScanPickNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveScanPickNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This call takes no key, while RetrieveBarcodePackingItemDetailListR1V1 below takes a
        /// stringID. They are separate operations, and this client never chains one into the other.
        /// </summary>
        public System.Data.DataSet RetrieveBarcodePackingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveBarcodePackingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringID is the only extra input. Null and empty strings are passed as given, because
        /// the client applies no defaults.
        /// </summary>
        public System.Data.DataSet RetrieveBarcodePackingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveBarcodePackingItemDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Customer, department and type are three strings in a row before the filter. Reordering
        /// them here or in a caller swaps their meaning with no compile error.
        /// </summary>
        public System.Data.DataSet ReteriveJobQtnDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringDepartment, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveJobQtnDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringDepartment, stringType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// If the channel throws, for example on a fault sent by the service or a timeout, this
        /// method ends without returning and without catching. The caller then never reads
        /// stringStatus for that call.
        /// </summary>
        public System.Data.DataSet RetrieveSONOHistoryListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveSONOHistoryListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringInfo is passed as the last argument, after the record range, as in every method
        /// here. This method neither reads nor changes it.
        /// </summary>
        public System.Data.DataSet RetrievePickingInvNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePickingInvNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringID sits between the out values and stringExpression, the same place as in the
        /// other single-key detail queries, so callers can use one calling pattern for all of them.
        /// </summary>
        public System.Data.DataSet RetrieveCartonNoByInvoiceListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveCartonNoByInvoiceListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The call is synchronous: the calling thread waits for the reply before it gets the
        /// DataSet, which matters when this is called from a UI thread.
        /// </summary>
        public System.Data.DataSet RetrieveLoadingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveLoadingDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The R2V1 form further down adds stringBarcode after stringID. Both remain separate
        /// operations, so callers choose one by method name, and changing one wrapper does not
        /// affect the other.
        /// </summary>
        public System.Data.DataSet RetrieveScanPackingItemDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveScanPackingItemDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Unlike RetrieveBackOrderSORepOrderDetailR1V1 below, this call takes no product key. Any
        /// narrowing must be written into stringExpression.
        /// </summary>
        public System.Data.DataSet ReteriveBackOrderSORepOrderItemDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveBackOrderSORepOrderItemDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The product and colour keys come first, and the count comes back as intTotal. R2V1 below
        /// is a separate operation that also takes stringOrderType.
        /// </summary>
        public System.Data.DataSet RetrieveBackOrderSORepOrderDetailR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveBackOrderSORepOrderDetailR1V1(out intTotal, out stringStatus, out stringOutputResult, stringProduct, stringColorID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The client treats stringExpression and stringOrderBy as opaque text and neither escapes
        /// nor parses them. The service receives exactly the text the caller builds.
        /// </summary>
        public System.Data.DataSet ReteriveReplenishNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveReplenishNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// No parameter is optional. C# needs a value or variable for each one, so a caller with
        /// nothing to filter must still pass something for stringExpression, stringOrderBy and
        /// stringInfo.
        /// </summary>
        public System.Data.DataSet ReteriveOrderNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveOrderNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Every method on this client goes through the one channel that ClientBase holds. Once
        /// that channel is faulted, this call and all the others fail until a new client instance
        /// is created.
        /// </summary>
        public System.Data.DataSet ReterivePackedPickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePackedPickingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// For example, intRecordFrom 21 and intRecordTo 40 are sent as 21 and 40. The returned
        /// intRecordCount is whatever the service reports; this method does not compute it from
        /// those numbers.
        /// </summary>
        public System.Data.DataSet RetrievePackedCartonNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePackedCartonNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This list query takes no key. Its detail counterpart,
        /// RetrieveGRNRQPickingDetailListR1V1, needs both a stringID and a stringWarehouse.
        /// </summary>
        public System.Data.DataSet ReteriveGRNRQPickingNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveGRNRQPickingNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringID comes before stringWarehouse. This order matters because both are strings and
        /// the compiler cannot catch a swap.
        /// </summary>
        public System.Data.DataSet RetrieveGRNRQPickingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveGRNRQPickingDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringID is the only key here. SupplierProductR1V21 further down takes separate supplier
        /// and warehouse strings and calls a different operation.
        /// </summary>
        public System.Data.DataSet RetrieveSupProductListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveSupProductListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same argument list as RetrieveScanPickNoListR1V1 but calls its own
        /// operation. Calling the wrong one of the two would compile and run, and return the other
        /// operation's data.
        /// </summary>
        public System.Data.DataSet ReterivePackingScanPickNoListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePackingScanPickNoListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This query takes no key. The warehouse-level counterpart below takes product and colour
        /// keys.
        /// </summary>
        public System.Data.DataSet ReteriveReOrderDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveReOrderDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringProduct comes before stringColorID, the same order as in the back-order detail
        /// calls, so callers can pass the values the same way to both.
        /// </summary>
        public System.Data.DataSet RetrieveReOrderWhseDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveReOrderWhseDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringColorID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method returns the channel's DataSet reference as it is and puts nothing in its
        /// place when it is null.
        /// </summary>
        public System.Data.DataSet ReteriveWebOrderIDListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveWebOrderIDListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringID is forwarded ahead of the filter. Nothing here trims it or changes its case, so
        /// the service's rules decide how keys match.
        /// </summary>
        public System.Data.DataSet RetrievePickingDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePickingDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same shape as RetrievePickingDetailListR1V1 above but calls a
        /// separate operation. The status and result array come back with each call and are not
        /// stored on the client.
        /// </summary>
        public System.Data.DataSet RetrievePackingListDetailListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrievePackingListDetailListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringOutputResult is an out array, so the caller's variable receives the reference the
        /// call returns. It does not fill an array the caller already had.
        /// </summary>
        public System.Data.DataSet ReteriveStockTakeGRNNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveStockTakeGRNNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method adds stringStockCode and stringColorID after the warehouse, compared with
        /// RetrieveAlternateItemListR1V1. The two names differ only in their suffix, but the
        /// parameter counts differ (four key strings against two), so the compiler rejects a call
        /// with the wrong number of keys.
        /// </summary>
        public System.Data.DataSet RetrieveAlternateItemListR1V21(out int intRecordCount, out double doubleQty, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringStockCode, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveAlternateItemListR1V21(out intRecordCount, out doubleQty, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse, stringStockCode, stringColorID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// ServiceGroups1 and ServiceGroups2 below have identical signatures and differ only in the
        /// operation they call.
        /// </summary>
        public System.Data.DataSet ReteriveServiceGroups1ListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveServiceGroups1ListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// A call swapped between the 1 and 2 variants still type-checks, so the method name is the
        /// only guard.
        /// </summary>
        public System.Data.DataSet ReteriveServiceGroups2ListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveServiceGroups2ListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The method name must equal the IListOfValuesService member, underscore included.
        /// Renaming it would break the interface match.
        /// </summary>
        public System.Data.DataSet ReteriveRO_BODetailListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveRO_BODetailListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method adds stringOrderType after the colour. R1V1 above still exists, so callers
        /// of the two-key form are not affected by this one.
        /// </summary>
        public System.Data.DataSet RetrieveBackOrderSORepOrderDetailR2V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringColorID, string stringOrderType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveBackOrderSORepOrderDetailR2V1(out intTotal, out stringStatus, out stringOutputResult, stringProduct, stringColorID, stringOrderType, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The client keeps no per-call state, so calls made at the same time share only the
        /// channel from ClientBase.
        /// </summary>
        public System.Data.DataSet ReteriveTariffServiceListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTariffServiceListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The keys are supplier, then warehouse, as in RetrieveReplenishPdtListR1V1 and
        /// RetrieveColorProductListR1V1, but the count here is named intRecordCount. Only the
        /// position of out parameters affects the call, not their names.
        /// </summary>
        public System.Data.DataSet SupplierProductR1V21(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.SupplierProductR1V21(out intRecordCount, out stringStatus, out stringOutputResult, stringSupplier, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringOrderBy is passed as given, and all ordering is applied on the service side.
        /// </summary>
        public System.Data.DataSet ReteriveLoyaltyPointListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveLoyaltyPointListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringWhseRestrictionFlag comes before the filter, which here is named stringCondition,
        /// and the count comes back as intTotalRecord. Each value is matched to the contract by its
        /// position, not its name.
        /// </summary>
        public System.Data.DataSet ApplicationWarehouseR1V21(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringWhseRestrictionFlag, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ApplicationWarehouseR1V21(out intTotalRecord, out stringStatus, out stringOutputResult, stringWhseRestrictionFlag, stringCondition, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Five key strings come before the filter: product, warehouse, customer, colour, price
        /// book. ReteriveSOProductListR1V1 puts the price book right after customer, so a call
        /// copied between the two must be reordered. Unlike the other alternate-item calls, this
        /// one returns no doubleQty.
        /// </summary>
        public System.Data.DataSet RetrieveAlternateItemList1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveAlternateItemList1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringProduct, stringWarehouse, stringCustomer, stringColorID, stringPriceBookID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Every method here returns System.Data.DataSet, so callers reach the rows through its
        /// Tables collection.
        /// </summary>
        public System.Data.DataSet ReterivePettyCashGLIDListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePettyCashGLIDListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The count comes back as intTotal, and the keys are supplier, then warehouse. The
        /// argument list is exactly the same as RetrieveReplenishPdtListR1V1's, but this method
        /// calls a separate operation.
        /// </summary>
        public System.Data.DataSet RetrieveColorProductListR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveColorProductListR1V1(out intTotal, out stringStatus, out stringOutputResult, stringSupplier, stringWarehouse, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// ReteriveTruckListsR1V1 below has the same signature but calls a different operation.
        /// </summary>
        public System.Data.DataSet ReteriveTruckNoListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTruckNoListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// One customer key comes before the filter, and a null customer is forwarded as null.
        /// </summary>
        public System.Data.DataSet RetrieveRecurAndNonRecurQtnListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveRecurAndNonRecurQtnListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringCustomer, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method returns two ints, intRecordCount first, then intJobCount, both set by the
        /// channel. Both are int, so their order in the call must match the contract.
        /// </summary>
        public System.Data.DataSet ReterivePendingJobOrderListsR1V1(out int intRecordCount, out int intJobCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReterivePendingJobOrderListsR1V1(out intRecordCount, out intJobCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same two-count shape as the pending job query above but calls a
        /// different operation.
        /// </summary>
        public System.Data.DataSet ReteriveOpenTransportOrderListsR1V1(out int intRecordCount, out int intJobCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveOpenTransportOrderListsR1V1(out intRecordCount, out intJobCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The body is a single return, so a caller cannot see partial results from this method.
        /// </summary>
        public System.Data.DataSet ReteriveNonPackagingItemListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveNonPackagingItemListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// A failure reaches the caller as an exception from base.Channel after one attempt.
        /// Nothing here retries.
        /// </summary>
        public System.Data.DataSet ReteriveHoldingCertificateListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveHoldingCertificateListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This method has the same signature as ReteriveTruckNoListsR1V1 above; the two differ
        /// only in the operation they call.
        /// </summary>
        public System.Data.DataSet ReteriveTruckListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveTruckListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringTransportID is the key. RetrieveTransportOrderListR1V1 below takes the same key in
        /// the same position, so one ID variable can feed both.
        /// </summary>
        public System.Data.DataSet RetrieveTransportServiceListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveTransportServiceListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransportID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The transport ID is forwarded unchanged to this method's own operation. Nothing checks
        /// that it matches an ID used in an earlier services query.
        /// </summary>
        public System.Data.DataSet RetrieveTransportOrderListR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveTransportOrderListR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringTransportID, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// stringBarcode comes after stringID. Both are strings, so swapping them compiles and
        /// shows up only in the results. The R1V1 form above has no barcode slot.
        /// </summary>
        public System.Data.DataSet RetrieveScanPackingItemDetailListR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string stringBarcode, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.RetrieveScanPackingItemDetailListR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringBarcode, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// This query has the common shape and passes the channel's DataSet back exactly as
        /// received.
        /// </summary>
        public System.Data.DataSet ReteriveStockBalanceSummaryListsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ReteriveStockBalanceSummaryListsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
    }
}
