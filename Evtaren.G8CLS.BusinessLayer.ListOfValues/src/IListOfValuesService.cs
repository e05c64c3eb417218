/*
 * Declares the WCF service contract that a client proxy and the service both implement or call: it
 * holds no state and no logic, only operation signatures whose replies are DataSets, DataTables,
 * strings, string arrays, a byte array, numbers or flags. The operations share a string[]
 * stringInfo input and out stringStatus and stringOutputResult values, so a caller reads those out
 * values next to whatever the operation returns. Most list operations also take an
 * intRecordFrom/intRecordTo pair and hand back an out int count, but the position of stringInfo,
 * the order-by input and the count's name differ from one operation to the next. Each call must
 * therefore follow its own signature. Every name, parameter name and parameter order here shapes
 * the SOAP request and reply, so a change has to land on both sides together.
 */
using System;
using System.Data;
using System.ServiceModel;

namespace Evtaren.G8CLS.BusinessLayer.ListOfValues
{
    /// <summary>
    /// The operations the ListOfValues proxy calls, with its wire names: Namespace "ListOfValuesService",
    /// default actions ListOfValuesService/IListOfValuesService/{operation}.
    /// </summary>
    [ServiceContract(Namespace = "ListOfValuesService")]
    public interface IListOfValuesService
    {
        /// <summary>
        /// Takes two leading identifying strings and a stringCondition filter rather than a
        /// stringExpression. The out intTotalRecord comes before the stringInfo input, so a
        /// positional call passes stringInfo after the out argument. In the reply, the
        /// ApplicationCustomerConsigneeR1V1Result element is followed by the out values in declared
        /// order.
        /// </summary>
        [OperationContract]
        DataSet ApplicationCustomerConsigneeR1V1(string stringCustomer, string stringConsignee, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Filters on stringExpression, sorts by stringOrderBy and returns the count as
        /// intTotalRecord, with stringInfo placed after it. As a worked example of the default
        /// naming, the reply action for this operation is
        /// ListOfValuesService/IListOfValuesService/ApplicationCustomersR1V1Response.
        /// </summary>
        [OperationContract]
        DataSet ApplicationCustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Has exactly the same parameter list as ApplicationCustomersR1V1. Only the operation
        /// name, and so the action, decides which of the two the service runs. Swapping the two
        /// names at a call site still compiles but calls the other operation.
        /// </summary>
        [OperationContract]
        DataSet ApplicationLMECustomersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same tail as ApplicationCustomersR1V1, with a stringCustomer input in front of the
        /// expression. The customer argument must go first, because the two leading strings are
        /// both plain strings and a swap still compiles.
        /// </summary>
        [OperationContract]
        DataSet ApplicationProductsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same shape as ApplicationCustomersR1V1: expression, order-by, record range, out
        /// intTotalRecord, then stringInfo. Only the operation name tells the two apart on the
        /// wire.
        /// </summary>
        [OperationContract]
        DataSet ApplicationWarehouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// The restriction flag is typed as a string, not a bool, so the contract accepts any text.
        /// Which values have meaning is decided by the service. The filter is named stringCondition
        /// here, so the request element differs from the stringExpression element used by
        /// ApplicationWarehouseR1V1.
        /// </summary>
        [OperationContract]
        DataSet ApplicationWarehouseR1V21(string stringWhseRestrictionFlag, string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Matches ApplicationWarehouseR1V1 in C# types and order, but names its filter
        /// stringCondition. Parameter names become element names in the wrapped request, so the two
        /// request messages differ even though the call sites look alike.
        /// </summary>
        [OperationContract]
        DataSet ApplicationWarehouseR2V1(string stringCondition, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns the whole file as a byte[], which the DataContractSerializer writes as base64
        /// text in a single reply. A reply larger than the receiving binding's
        /// MaxReceivedMessageSize is rejected by WCF. The file name is passed together with its
        /// extension in one string, next to a configuration key.
        /// </summary>
        [OperationContract]
        byte[] DownloadExportFileFromServer(string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string rather than a DataSet, and takes no record range, so the export covers
        /// whatever stringExpression and stringOrderBy select. It passes one function name and one
        /// level name beside a stringValues array.
        /// </summary>
        [OperationContract]
        string ExportLOVToExcel(string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string stringLevelName, string stringExpression, string stringOrderBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes level names, expressions and order-by clauses as three separate arrays. The
        /// contract does not tie their lengths to each other, so a caller sending arrays of
        /// different lengths gets whatever the service does with them. The function name stays a
        /// single string.
        /// </summary>
        [OperationContract]
        string ExportLOVToExcelR1V21(string stringFunctionName, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string[] stringExpression, string[] stringOrderBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Pluralises the function names and level names into arrays, while the expression and
        /// order-by stay single strings. This is the reverse of ExportLOVToExcelR1V21, which keeps
        /// one function name and turns expression and order-by into arrays.
        /// </summary>
        [OperationContract]
        string ExportLOVToExcelR1V9(string[] stringFunctionNames, string[] stringValues, string stringExportName, string stringFlag, string[] stringLevelNames, string stringExpression, string stringOrderBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes only stringInfo and returns a single string, with no filter or range inputs.
        /// </summary>
        [OperationContract]
        string GetApplicationIDMobileR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Places stringInfo before intRecordFrom and intRecordTo, and names the out count
        /// intRecordCount. Callers used to the operations that put stringInfo after the count must
        /// reorder their arguments.
        /// </summary>
        [OperationContract]
        DataSet GetBOMsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string[] directly instead of a DataSet, and its name carries no release
        /// suffix. A caller indexes into the array rather than reading rows.
        /// </summary>
        [OperationContract]
        string[] GetDefaultWithComponentValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same parameter list and order as GetBOMsR1V1, with stringInfo before the record range
        /// and out intRecordCount after it.
        /// </summary>
        [OperationContract]
        DataSet GetFinalGoodsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as GetBOMsR1V1 and GetFinalGoodsR1V1. The operation name is spelled
        /// exactly as declared, and that spelling is part of the action, so callers must match it
        /// character for character.
        /// </summary>
        [OperationContract]
        DataSet GetRawMetitialsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Adds an out stringAvailability ahead of stringStatus. In a positional call, that extra
        /// out argument sits between stringInfo and the usual status output. There is no paging, so
        /// the full DataSet, schema included, comes back in one reply.
        /// </summary>
        [OperationContract]
        DataSet GetReportUserSettingTableR2V1(string stringXMLName, string stringModuleName, string[] stringInfo, out string stringAvailability, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a DataTable rather than a DataSet. The .NET serializer refuses a DataTable whose
        /// TableName is empty, so the table the service returns must carry a name for the reply to
        /// serialize.
        /// </summary>
        [OperationContract]
        DataTable GetReportingToolArgumentTableR1V1(string stringReportId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Sends a DataTable to the service. Serialization throws before the request leaves if the
        /// table has no TableName, so callers must name the table they build. The report id follows
        /// the table in parameter order.
        /// </summary>
        [OperationContract]
        string GetReportingToolSettingsChangeR1V1(DataTable objDataTableNewSettings, string stringReportID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes a single client expression string and returns a string, with no record range or
        /// count.
        /// </summary>
        [OperationContract]
        string GetReportingToolsAccessSettings(string stringClientExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses intFrom, intTo and intTotal rather than the
        /// intRecordFrom/intRecordTo/intRecordCount names found elsewhere. These are different
        /// element names on the wire, and the reply is a DataTable.
        /// </summary>
        [OperationContract]
        DataTable GetReportingToolsSettings(string stringClientExpression, int intFrom, int intTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes only stringInfo and returns a DataSet with no range inputs, so every row the
        /// service puts in it travels in one reply.
        /// </summary>
        [OperationContract]
        DataSet GetServiceNameR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string and also fills two extra outs, stringLocation and
        /// stringLocationDescription. These come after stringInfo and before stringStatus, so a
        /// positional call has four out arguments in a row.
        /// </summary>
        [OperationContract]
        string GetWarehouseMobileLOVR1V1(string stringWarehouse, string[] stringInfo, out string stringLocation, out string stringLocationDescription, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by and record range, then the out count named intTotal rather than
        /// intRecordCount, with stringInfo after it.
        /// </summary>
        [OperationContract]
        DataSet GrnWarehouseNoLOVMobileR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes a column name and a table name as plain strings beside a stringCondition, with no
        /// order-by input. The out count is named intTotalRecord and precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet LOVSearch(string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a DataTable, so the TableName rule for DataTable serialization applies to the
        /// reply. The table name input comes first, and stringInfo sits before the record range.
        /// </summary>
        [OperationContract]
        DataTable ListReferenceSearch1(string stringTableName, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as ListReferenceSearch1, except that it inserts a stringExpression directly after
        /// the table name; the rest of the order is unchanged.
        /// </summary>
        [OperationContract]
        DataTable ListReferenceSearchR2V1(string stringTableName, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id leads, then expression, order-by and range. The out count is named
        /// intRecordCount and comes before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveADNProductListsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Puts stringInfo first and has no order-by input. After it come the expression, the
        /// record range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveADNRulesR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, and stringInfo sits between the order-by and the record range. The out
        /// count is intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveADNServiceProfileLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as ReteriveADNServiceProfileLOVR1V1, plus a stringUserGroups input just before
        /// stringInfo. User groups are passed as one string, not an array, so any list format is
        /// whatever caller and service agree on.
        /// </summary>
        [OperationContract]
        DataSet ReteriveADNServiceProfileLOVR1V12(string stringID, string stringExpression, string stringOrderBy, string stringUserGroups, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intTotalRecord, then stringInfo. Note the count name
        /// when reading the reply: it is intTotalRecord, not intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAPCreditInvoiceNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Two leading identifiers, supplier then stringAPIId, followed by the
        /// expression/order-by/range tail with out intTotalRecord before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAPCreditServiceR1V1(string stringSupplier, string stringAPIId, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Puts stringInfo before the record range and returns out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAPGRNNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringSPID identifier leads. The tail places out intTotalRecord before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAPInvoiceJobNoR1V1(string stringSPID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID identifier leads. stringInfo comes before the range, and the count is
        /// intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAPInvoiceOutJobNoLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Follows the stringInfo-before-range order but names its count intTotalRecord. It is one
        /// of the few operations that mix those two conventions, so copy its order exactly. Two
        /// identifiers, id then supplier, lead.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAPInvoiceProfileR1V1(string stringID, string stringSupplier, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer string leads. The tail places out intTotalRecord before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARCreditInvoiceNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job id and an AR invoice id lead. stringInfo precedes the range, and the count is
        /// intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARCreditNoListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer string leads. stringInfo precedes the range, and the out count is
        /// intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARCreditOrderNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer id and AR invoice id lead. The out intTotalRecord precedes stringInfo, which is
        /// the opposite placement to ReteriveARCreditNoListR1V1 even though both start with two
        /// ids.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARCreditServicesR1V1(string stringCustomerID, string stringARInvoiceID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Identical parameter list to ReteriveARCreditNoListR1V1. Only the operation name
        /// separates the two calls.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARDebitNoListR1V1(string stringJobID, string stringARInvoiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An item id leads. The out intRecordCount comes before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARInvoiceItemR1V1(string stringARItemID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job id leads. stringInfo precedes the range, and the count is intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARInvoiceNoListR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Places stringInfo second, right after the customer id and before the expression. This is
        /// a third ordering, distinct from both the info-before-range and info-after-count forms.
        /// </summary>
        [OperationContract]
        DataSet ReteriveARInvoiceNoR1V1(string stringCusID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Has no order-by input. The expression is followed by the range and out intRecordCount,
        /// and stringInfo comes last among the inputs.
        /// </summary>
        [OperationContract]
        DataSet ReteriveActGeneralLedgerListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression and order-by, then stringInfo, then the range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAddGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A product id and a type string lead, followed by the stringInfo-before-range tail. Both
        /// leading values are strings, so their order is checked only by position.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAllocatedProductR1V1(string stringProductID, string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The out intRecordCount precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAllocationProductListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAllocationSalesOrderNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes only stringInfo and returns a DataSet with no paging or filter.
        /// </summary>
        [OperationContract]
        DataSet ReteriveApplicationUserR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveAreaListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBECustomerRelationListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBackOrderSORepOrderItemDetailR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes the two date bounds as DateTime?, so a caller can send null, which is serialized
        /// as a nil element, instead of a sentinel date. Seven leading filter inputs come before
        /// the expression, and stringInfo precedes the range.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBatchARInvNoR1V1(string stringInvoiceType, string stringProcessStatus, DateTime? objDateTimeFromDate, DateTime? objDateTimeToDate, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A type string leads. stringInfo precedes the range, and the count is intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBatchPickingDetailListR1V1(string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBillingCustomerR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Puts stringInfo first, then expression, order-by, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBillingSupplierR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Carries the same inputs as ReteriveBillingSupplierR1V1 but moves stringInfo after the
        /// out count. Code switching between the two must reorder its arguments, not just rename
        /// the call.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBillingSupplierR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and stringInfo only, with no filter or range, so the full DataSet comes in one
        /// reply.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBrandItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBrandLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Spelled with the Retrieve prefix, unlike its neighbours. Operation names are matched
        /// exactly in the action, so the prefix spelling must be kept as written. stringInfo
        /// precedes the range.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLspStorageLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount, under the Retrieve
        /// spelling.
        /// </summary>
        [OperationContract]
        DataSet RetrievePartyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBrokerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and a table name as strings, then stringInfo. There is no range, so the reply is
        /// unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBusinessUnitListsR1V1(string stringID, string stringTablename, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes stringInfo and returns one string, with no filter.
        /// </summary>
        [OperationContract]
        string ReteriveBusinessUnitNameR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes stringInfo only and returns a DataSet.
        /// </summary>
        [OperationContract]
        DataSet ReteriveBusinessUnitR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCarrierServiceProviderR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCat13ListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and stringInfo only, with an unpaged DataSet reply.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCategory5ItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveCategory5ItemListR1V1. The operation name alone selects which
        /// one runs.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCategory6ItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Names its order-by input stringOrderby with a lower-case b. XML element names are
        /// case-sensitive, so this request element is not the same as the stringOrderBy element
        /// used elsewhere, and renaming it to match would change the wire contract.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCompletedJobListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// No order-by input. stringInfo follows the expression and comes before the range, and the
        /// count is named intTotalRecord.
        /// </summary>
        [OperationContract]
        DataSet ReteriveComponentR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringQtnGroupID leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveContractGroupAggmtLOVR1V1(string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same shape as ReteriveContractGroupAggmtLOVR1V1, but the leading input is named
        /// stringQtngID. That differing element name is part of the wire contract.
        /// </summary>
        [OperationContract]
        DataSet ReteriveContractGroupAggmtListR1V1(string stringQtngID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveContractGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer id leads. The out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveContractR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intTotalRecord, then stringInfo. The operation name is
        /// spelled as declared and has to be matched exactly.
        /// </summary>
        [OperationContract]
        DataSet ReteriveContryLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes a string[] of input values first. stringInfo sits between the order-by and the
        /// range, and the count is intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveConversionLocProByISNR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Also starts with a string[] of input values, but puts the out count, named intTotal,
        /// before stringInfo. The two conversion operations therefore differ in both the order and
        /// the name of the count.
        /// </summary>
        [OperationContract]
        DataSet ReteriveConversionLocationR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same parameter list as ReteriveContractR1V1, with a leading customer id and out
        /// intTotalRecord before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCopyContractR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail with intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCostAdjNoListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveCostAdjNoListR1V1; only the operation name differs.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCostAdjProductListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCountryFrmPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A country id and a country location id, then stringInfo. It is unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCountryLocBusinessUnitLOVR1V1(string stringCountryID, string stringCountryLocID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID leads, followed by the stringInfo-before-range tail with intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCountryLocFrmPartyCountryLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Country and country location lead, and stringInfo comes third, before the expression.
        /// This differs from most operations that take leading identifiers.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCountryLocationProductTypeR1V1(string stringCountry, string stringCountryLocation, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, then the tail with out intRecordCount placed before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCusRetInvoiceNoR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCustomerBankLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCustomerCtyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCustomerReturnPdtListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo comes first, then expression, order-by, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCustomerReturnsNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id, then stringInfo, then expression, order-by and range, ending with out
        /// intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveCustomerReturnsProductListsR1V1(string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order number leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveDOProductListR1V1(string stringOrderNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveDealReceiverLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A department id and stringInfo only, with an unpaged reply.
        /// </summary>
        [OperationContract]
        DataSet ReteriveDepartmentBusinessUnitLOVR1V1(string stringDepID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intTotalRecord, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveDepartmentR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then expression, order-by, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveDistrictR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveExportTransportHistoryListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A transport id leads. The out intRecordCount comes before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveExportTransportListMobileR1V1(string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes a non-nullable DateTime, so a value is always sent, and an unset field goes as
        /// DateTime.MinValue. The DataContractSerializer writes the DateTime's Kind, so a local,
        /// UTC or unspecified value is sent with or without an offset accordingly. It is unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveExrateBusinessUnitLOVR1V1(string stringID, string stringCurrency, string stringExrateCurrency, DateTime objDateTimeWEFDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// The date parameter is named ObjTransDate with a capital O, and that exact casing is its
        /// element name. Customer and currency strings precede it, and stringInfo sits before the
        /// range.
        /// </summary>
        [OperationContract]
        DataSet ReteriveFreightCostEnquiryLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveFreightCostR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGRNJobFileNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGRNPONoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Three leading identifier strings (in-WO id, warehouse ref and customer), followed by the
        /// stringInfo-before-range tail. All three are strings, so only their position
        /// distinguishes them.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGRNProductLOVR1V1(string stringInWoID, string stringWhrefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// GRN id, warehouse and customer lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGRNProductsMobileLOVR1V1(string stringGRNID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGRNRQPickingNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then expression, order-by, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGRNRulesR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first like ReteriveGRNRulesR1V1, but the out count is named intTotal. That is
        /// a different reply element from intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGeneralLedgerR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGrnJobLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Puts the customer and supplier strings after the expression and order-by rather than in
        /// front, and the customer input is named stringCurtomer as written. That spelling is its
        /// element name. The out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGrnJobOrderR1V1(string stringExpression, string stringOrderBy, string stringCurtomer, string stringSupplier, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGrnNumberLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A group id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGroupItemLOVR1V1(string stringGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// No order-by input. stringInfo follows the expression, and the count is named intTotal.
        /// </summary>
        [OperationContract]
        DataSet ReteriveGroupsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveHoldingCertificateListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Filters through a parameter named stringValue rather than stringExpression, and has no
        /// order-by input. A customer leads, and the out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveHubProductR1V1(string stringCustomer, string stringValue, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A product id leads. The out intRecordCount precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveINVProductColorR1V1(string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveImportTransportHistoryListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A transport id and stringInfo only, with no range, so the reply holds everything the
        /// service selects.
        /// </summary>
        [OperationContract]
        DataSet ReteriveImportTransportListMobileR1V1(string stringTransID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same leading transport id as R1V1, but adds expression, order-by and a record range,
        /// with out intRecordCount before stringInfo. Its shape matches
        /// ReteriveExportTransportListMobileR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveImportTransportListMobileR2V1(string stringTransID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInJobNoWithBillingLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An in-order id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInOrderItemLOVR1V1(string stringInORDID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInWOEnqR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInWOGRNDetailR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveInWOGRNDetailR1V1; the operation name selects which runs.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInWOGRNSummaryR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer id and a warehouse ref leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvBLNoByWhRefNoLOVR1V1(string stringCustomerID, string stringWhRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvBankLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string, not a numeric type, so any conversion of the value, and the culture it
        /// is parsed in, is left to the caller. It takes an id and stringInfo.
        /// </summary>
        [OperationContract]
        string ReteriveInvItemAvailableQtyR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvLOTNOLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvNonInvPdtListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as R1V1, with a warehouse string inserted in front of the expression.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvNonInvPdtListsR2V1(string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer and warehouse lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvPalletDetailListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveInvPalletDetailListR1V1, with customer then warehouse.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvPalletListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvPdtWhseListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse leads. The out intRecordCount precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvPdtWithQtyListsR1V1(string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveInvPdtWithQtyListsR1V1: a warehouse, then the tail with the
        /// count before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvProductLOVR1V1(string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer and warehouse lead, but here stringInfo comes before the range, unlike
        /// ReteriveInvPdtWithQtyListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvProductListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intTotalRecord, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvWarehouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A WO id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvWarrantCancelLOVR1V1(string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvYearLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInventoryCustomerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer, warehouse and a location type lead. The out intRecordCount precedes
        /// stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInventoryPalletListsR1V1(string stringCustomer, string stringWarehouse, string stringLocationType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse ref number leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInventoryWhRcptItemListR1V1(string stringWhseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The out intRecordCount precedes
        /// stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvoiceCategoryListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvoiceNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveInvoicedSalesOrderListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer, product and supplier lead, three strings whose order is enforced only by
        /// position. The out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveItemConfigurationR1V1(string stringCustomer, string stringProduct, string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A product id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveItemCustomerListR1V1(string stringProductID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveItemDetailListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveJobAllocationListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same inputs as R1V1, plus an out decimal decimalTotalQty before stringStatus. A decimal
        /// is written as xs:decimal, so its digits cross the wire without binary floating-point
        /// rounding.
        /// </summary>
        [OperationContract]
        DataSet ReteriveJobAllocationListR1V21(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalTotalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveJobNoFromStkMgmtR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job number leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveJobOrderBarcodesMobileLOVR1V1(string stringJobNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Job id and warehouse lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveJobOrderItemListR1V1(string stringJobID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer, department and type lead. The out intRecordCount precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveJobQtnDetailListR1V1(string stringCustomer, string stringDepartment, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A transaction type and a customer lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLMEInvJobNoLOVR1V1(string stringTransType, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A country leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLSPFrmPartyCtyLOVR1V1(string stringCountry, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLSPQtnIDR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLSPStrgQtnLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLessorLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLoadJobNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLoadedDocumentListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Filters through stringValue rather than stringExpression. The out intTotalRecord
        /// precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLoadingJobOrdersR1V1(string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A WO id leads, then stringValue and order-by. The out intTotalRecord precedes
        /// stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLoadingServicePointR1V1(string stringWoID, string stringValue, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job id and a service point id lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLoadingTruckJobListR1V1(string stringJobID, string stringServicePoID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLottingGRNIDR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLoyaltyPointListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveLspQuotationR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first with no order-by input. The expression, range and out intRecordCount
        /// follow.
        /// </summary>
        [OperationContract]
        DataSet ReteriveMIGTableNameR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer id and warehouse lead, then an expression with no order-by. stringInfo comes
        /// before the range.
        /// </summary>
        [OperationContract]
        DataSet ReteriveMachineReceiptJobOrderR1V1(string stringCustomerID, string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A type string leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveMasterAirwayDetailListR1V1(string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveMasterCraneListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveMasterDriverListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveMergedServiceProviderTypesR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveNewPriceServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveNonInventoryPdtListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount. It has none of the
        /// transaction-type and customer inputs that ReteriveLMEInvJobNoLOVR1V1 takes.
        /// </summary>
        [OperationContract]
        DataSet ReteriveNonLMEInvJobNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveNonLMEInvLogR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveNonPackagingItemListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes only stringInfo and returns an unpaged DataSet.
        /// </summary>
        [OperationContract]
        DataSet ReteriveNotificationDetailR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns two counts, intRecordCount and then intJobCount, both before the stringInfo
        /// input. A positional call therefore passes two out arguments between the range and
        /// stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOpenTransportOrderListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intJobCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes one string named stringConnectionstring and stringInfo, with no filter or range.
        /// The whole DataSet comes back in a single reply, subject to the receiving binding's
        /// message size limit.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOracleProductListR1V1(string stringConnectionstring, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOrderNoFrmASNLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOrderNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOrderNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, and the order-by is named stringOrderby in lower case. stringInfo
        /// precedes the range.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOrderNoR1V1(string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// The first input is a non-nullable DateTime. There is no order-by, and stringInfo follows
        /// the expression before the range.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOrderPriceBookLOVR1V1(DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Four leading identifier strings (job, work-order order, work-order order item and
        /// customer), whose order is checked only by position. The stringInfo-before-range tail
        /// follows.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOutJobOrderItemDetailMobileListR1V1(string stringJobID, string stringWorkOrderOrderID, string stringWorkOrderOrderItemID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOutWOAllocDetailR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOutWOEnqR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveOutWOAllocDetailR1V1; the operation name selects which runs.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOutWOPickingDetailR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveOutWorkOrderListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer and warehouse lead. The out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePIProductR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and an expression with no order-by. stringInfo precedes the range.
        /// </summary>
        [OperationContract]
        DataSet ReterivePOJobLOVR1V1(string stringID, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Adds an order-by to R1V1 and moves stringInfo after the out count, so switching versions
        /// needs both a new argument and a reorder.
        /// </summary>
        [OperationContract]
        DataSet ReterivePOJobLOVR2V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePONOListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An expression with no order-by, then stringInfo, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePONumberLOVR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Adds an order-by to R1V1 and moves stringInfo after the out count.
        /// </summary>
        [OperationContract]
        DataSet ReterivePONumberLOVR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Four leading strings (price book id, warehouse, type and warehouse type), followed by
        /// the tail with out intRecordCount before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePOSProductLOVR1V1(string stringPriceBookID, string stringWarehouse, string stringType, string stringWarehouseType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A PO id and a warehouse lead. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePOSalesOrderListsR1V1(string stringPOID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The out intRecordCount precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePO_SONoListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePackedPickingNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePackingFormatListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePackingListPickingNoListsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePackingScanPickNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as R1V1, with a leading picking id.
        /// </summary>
        [OperationContract]
        DataSet ReterivePackingScanPickNoListR1V21(string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id and a PIL id lead, followed by the tail with the count before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePackingTruckSalesProductR1V1(string stringORDID, string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes a package name and a function name, and returns an extra out stringType ahead of
        /// stringStatus. It is unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveParameterDetailR1V1(string stringPackageName, string stringfunctionName, string[] stringInfo, out string stringType, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveParkingBayListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyAgentLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyBankLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyBrokerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyConsumerR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyCountryLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyCustomerLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyGroupLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyLSPLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A party id and a party relation id, then stringInfo. It is unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyRelBusinessUnitLOVR1V1(string stringPartyID, string stringPartyRelID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A party id and a party role id, then stringInfo. It has the same shape as
        /// ReterivePartyRelBusinessUnitLOVR1V1 but different element names for the second input.
        /// </summary>
        [OperationContract]
        DataSet ReterivePartyRoleBusinessUnitLOVR1V1(string stringPartyID, string stringPartyRoleID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A product leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReterivePdtBusinessUnitLOVR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A barcode and stringInfo, with an unpaged DataSet reply.
        /// </summary>
        [OperationContract]
        DataSet ReterivePdtDetailByBarcodeListMobileR1V1(string stringBarcode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePdtTypeWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingJobListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Names its count intTotal. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingJobOrderLOVMobileR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Like ReteriveOpenTransportOrderListsR1V1, it returns intRecordCount and intJobCount
        /// together before the stringInfo input.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingJobOrderListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intJobCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, then the tail with out intRecordCount before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingJobOrderPdtListsR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingJobsByConsigneeListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingJobsOrderGroupListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// No order-by input. The expression, range and out intRecordCount come before stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingRecvPOItemListsR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes two expressions, stringExpression and stringExpression_1, but only one order-by
        /// and one range. The underscore is part of the second element's name.
        /// </summary>
        [OperationContract]
        DataSet ReterivePendingRecvPONoListsR1V1(string stringExpression, string stringExpression_1, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePettyCashGLIDListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A string[] of input values, then stringInfo, expression, order-by, range and out
        /// intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickLocationR1V1(string[] stringInputValues, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// From and to picking ids lead as two strings. Nothing in the contract orders them, so the
        /// caller must pass them in the declared order.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingBatchNoListR1V1(string stringFromPickingID, string stringToPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingInvoicenoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A picking id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingItemDetailListR1V1(string stringPickingID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Picking id, customer and WO id lead. The count is named intTotalRecord and precedes
        /// stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingItemListR1V1(string stringPickingID, string stringCustomer, string stringWOID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A PIL id leads. The out intRecordCount precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingItemR1V1(string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount. It is a separate
        /// operation from RetrievePickingNoListR1V1, which differs in prefix spelling and puts
        /// stringInfo first.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then expression, order-by, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePickingRulesR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePledgingCancelLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePledgingIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePostalCodeListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePrevWhRcptNoR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An expression with no order-by, then stringInfo, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePriceBookLOVR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A price book id, named stringPricebookID with a lower-case b, leads. The count precedes
        /// stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReterivePriceBookProductR1V1(string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveNewPriceServicePointLOVR1V1; the operation name selects which
        /// runs.
        /// </summary>
        [OperationContract]
        DataSet ReterivePriceServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePrintPickingNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductCodeListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse, location and product lead. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductColorStockTakeListsR1V1(string stringWarehouse, string stringLocation, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse and product id lead. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductColorWithQtyListsR1V1(string stringWarehouse, string stringProductID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse and product lead, with the product element named stringProduct rather than
        /// stringProductID as in ReteriveProductColorWithQtyListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductColorsWithPriceListsR1V1(string stringWarehouse, string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductColourListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductLocListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Carries two sets of paging inputs, but interleaves them: both from values come first,
        /// then both to values, then both counts. For example, to ask for 1 to 20 on the first set
        /// and 1 to 50 on the second, pass intRecordFrom=1, intRecordFrom1=1, intRecordTo=20,
        /// intRecordTo1=50. This is not grouped pair by pair.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductLocationListsR1V1(string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordFrom1, int intRecordTo, int intRecordTo1, out int intRecordCount, out int intRecordCount1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and stringInfo, with an unpaged reply.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductTypeBrandListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveProductTypeBrandListR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductTypeCatListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveProductTypeBrandListR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductTypeItemListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProductTypeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveProjectR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePutawayGRNNoListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// GRN id and warehouse lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReterivePutawayGRNProductListR1V1(string stringGrnID, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then expression, order-by, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReterivePutawayRulesR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An agreement number leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveQtnGroupOfftakerListR1V1(string stringAggmtNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A contract id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveQtnPackageCostLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveQtnPackageCostLOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveQtnRentalCostLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A quotation id leads. The out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveQuotationServiceIDR1V1(string stringQuotationID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer id and stringInfo, with an unpaged reply.
        /// </summary>
        [OperationContract]
        DataSet ReteriveQuotationServiceR1V1(string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRO_BODetailListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as R1V1, with a leading order id.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRO_BODetailListsR1V21(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveReOrderDetailListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRejectedDeliveryOrderListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRejectedJobListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer and stringValue lead, and unlike ReteriveHubProductR1V1 it adds an order-by
        /// and puts stringInfo before the range. The count is intTotalRecord.
        /// </summary>
        [OperationContract]
        DataSet ReteriveReleaseProductR1V1(string stringCustomer, string stringValue, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotalRecord, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRentalAgingByCustomerListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRentalContractLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRentalLogisticsSessionR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveRentalLogisticsSessionR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRentalServiceLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveReplenishNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveRequestOrderListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id leads, with stringInfo before the range. ReteriveSalesOrderItemsR1V1 starts
        /// the same way but puts stringInfo after the count.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSOItemR1V1(string stringOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSOJobLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSONumberLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse, customer, price book id and type lead, four strings ordered only by position.
        /// The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSOProductListR1V1(string stringWarehouse, string stringCustomer, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then expression, order-by, range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSRPOProductR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSalesMenLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id, then stringInfo, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSalesOrderEnquiryNoListsR1V1(string stringOrdID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSalesOrderItemsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job number and a product type lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSalesOrderNoLOVR1V1(string stringJobNo, string stringProducttype, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSalesOrderNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Two ids, stringID and stringID1, lead. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSalesOrderProductR1V1(string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer and a non-nullable DateTime lead, then an expression with no order-by, and
        /// stringInfo before the range.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSalesQuotationLOVR1V1(string stringCustomer, DateTime objDateTimeTransDate, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and stringInfo, with an unpaged reply.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSearchListR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Adds a second id, stringID1, to R1V1, still unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSearchListR2V1(string stringID, string stringID1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer id leads. The out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSemiAutoJobNoR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A service package service id and a service package id, then stringInfo. It is unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSerPackageBusinessUnitLOVR1V1(string stringSerPacServiceID, string stringSerPacID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A service profile id and stringInfo, unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSerProfileBusinessUnitLOVR1V1(string stringSerProfileID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A service profile id and a service profile service id, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSerProfileSerBusinessUnitLOVR1V1(string stringSerProfileID, string stringSerProfileSerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes stringInfo and returns one string.
        /// </summary>
        [OperationContract]
        string ReteriveServerAppNameR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string plus an out string[] stringVersionInfo that comes before stringStatus,
        /// so a positional call adds one more out argument.
        /// </summary>
        [OperationContract]
        string ReteriveServerAppNameR2V1(string[] stringInfo, out string[] stringVersionInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Has no filter inputs at all: only the record range, out intRecordCount and stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServerTechLogR1V1(int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string[] and has no release suffix; R1V1 and R2V1 return a DataSet instead.
        /// </summary>
        [OperationContract]
        string[] ReteriveServerUsersDefault(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes stringInfo only and returns an unpaged DataSet.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServerUsersDefaultR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then an expression with no order-by, the range and out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServerUsersDefaultR2V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServiceGroups1ListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveServiceGroups1ListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServiceGroups2ListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer, currency and a non-nullable DateTime named ObjTransDate lead. Unlike
        /// ReteriveFreightCostEnquiryLOVR1V1, the out intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServiceID1R1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intTotalRecord, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServiceIDR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServicePntTypeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServicePointCodeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServicePointLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServicePointPODR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServicePointPOLR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveServiceProviderWithCurrencyLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSharedCusPriceBookListsR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSignatureListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSplitWhRefNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSteamshipLineLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer, then stringInfo, then an expression with no order-by, followed by the range
        /// and count.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStgeContractR1V1(string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Four leading strings (customer, location, product and pallet id), followed by the
        /// stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockBalanceDetailMobileLOVR1V1(string stringCustomer, string stringLocation, string stringProduct, string stringPalletID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockBalanceSummaryListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockBalancesDetailListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockInwardNoR1V1(string stringCustomerID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then six filter inputs including two non-nullable DateTime bounds. The
        /// contract does not check that the start is before the end. There is no range input, so
        /// the whole result comes back at once.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockMovementDetailR1V1(string[] stringInfo, string stringWarehouse, string stringCustomer, string stringProduct, DateTime objDateTimeStartDate, DateTime objDateTimeEndDate, string stringBrandID, string stringProductType, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockTakeGRNNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Stock count id, warehouse and customer lead, followed by the stringInfo-before-range
        /// tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockTakeLocMobileLOVR1V1(string stringStockCountID, string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as ReteriveStockTakeLocMobileLOVR1V1, plus a location inserted before the
        /// expression.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockTakeLocPdtMobileLOVR1V1(string stringStockCountID, string stringWarehouse, string stringCustomer, string stringLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveStockTakePurchaseOrderNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An SL id leads, and stringInfo precedes the range. The count is named intTotal.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSubLedgerGLCodeR1V1(string stringSLID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Six leading strings, two of them named with a capital S (StringBetrntBetrnId and
        /// StringBetrntId), which is their exact element casing. There is no order-by, and the out
        /// intTotalRecord precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSumOfGrpProductsR1V1(string stringCustomerID, string stringSupplierID, string stringWarehouseID, string stringBatchNo, string StringBetrntBetrnId, string StringBetrntId, string stringExpression, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSupRetInvoiceNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringISNID leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveSysReservedLOVR1V1(string stringISNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTariffServiceListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveExrateBusinessUnitLOVR1V1, including the non-nullable
        /// DateTime. Only the operation name differs.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTaxExrateBusinessUnitLOVR1V1(string stringID, string stringCurrency, string stringExrateCurrency, DateTime objDateTimeWEFDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and a non-nullable DateTime, then stringInfo. It is unpaged.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTaxtypeBusinessUnitLOVR1V1(string stringID, DateTime objDateTimeValidDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTerminalFrmPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReteriveContractGroupAggmtLOVR1V1, with a leading stringQtnGroupID.
        /// </summary>
        [OperationContract]
        DataSet ReteriveToContractGroupAggmtLOVR1V1(string stringQtnGroupID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveToCountryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveToCountryLocationLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveToCustomerQtnLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveToTerminalLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveToWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes its from and to dates as strings, not DateTime, so the contract fixes no date
        /// format and the text must be in whatever form the service parses. Six leading strings
        /// precede the expression.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransactionNoListR1V1(string stringFromDate, string stringToDate, string stringJobType, string stringFromID, string stringToID, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A string[] of input values leads. The count is named intTotal and precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransferLocationR1V1(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Identical parameter list to ReteriveTransferLocationR1V1; only the operation name
        /// differs.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransferLocationR1V20(string[] stringInputValues, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransferNoR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransferOutListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse, then stringInfo, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransferProduct1R1V1(string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer and warehouse, then stringInfo second-to-third, in the same arrangement as
        /// ReteriveTransferProduct1R1V1 with one more leading string.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransferProductR1V1(string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the lower-case stringOrderby element name. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTransportOrderListsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTruckListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveTruckNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveUOMR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intTotalRecord, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveUserBrandAllR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A user id and stringInfo, returning one string.
        /// </summary>
        [OperationContract]
        string ReteriveUserNameR1V1(string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same input shape as ReteriveUserNameR1V1, and it also returns a single string.
        /// </summary>
        [OperationContract]
        string ReteriveUsersDesignationEmailR1V1(string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes stringInfo and returns a string[].
        /// </summary>
        [OperationContract]
        string[] ReteriveVersionNoR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWHRefNoWithBillingLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWOWithServiceLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWarehouseFrmPartyCtyLOVR1V1(string stringLSPID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWarrantCancelIDLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWarrantCancelNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWarrantItemLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWarrantNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWebOrderIDListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWhseRcptCancelPdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWhseRcptIssuePdtLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWhseRcptNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet ReteriveWhseRefNoListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// The leading schedule date is a DateTime?, so null is a legal value and is sent as a nil
        /// element. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet ReteriveYardMgmtDetailListsR1V1(DateTime? objDateTimeScheduleDate, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID and a WO id lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAPInvoiceJobServiceLOVR1V1(string stringLSPID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveARDeliveryOrderNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveARInvoiceItemListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer and an ARI id lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveARInvoiceServiceLOVR1V1(string stringCustomer, string stringARIID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A PIL id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveARPickingProductListR1V1(string stringPILID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A bank id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveATTNBankLOVR1V1(string stringBankID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A broker leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveATTNBrokerLOVR1V1(string stringBroker, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveATTNCustomerLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAllSalesOrdersEnquiryListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Adds an out decimal decimalQty after the count and before stringStatus.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAllocationInventoryListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Identical parameter list to RetrieveAllocationInventoryListR1V1, including the decimal
        /// out; only the name differs.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAllocationInventoryListR1V21(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Five leading strings (product, warehouse, customer, color id and price book id). The
        /// count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAlternateItemList1R1V1(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as RetrieveAlternateItemList1R1V1, plus a type string inserted after the price book
        /// id and before the expression.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAlternateItemList1R1V21(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPriceBookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// The out double doubleQty comes after the stringInfo input, so the positional order runs
        /// out count, in stringInfo, then out doubleQty. A double travels as xs:double, so it is
        /// subject to binary floating-point precision, unlike the decimal outs elsewhere.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAlternateItemListR1V1(string stringProduct, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out double doubleQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same tail as RetrieveAlternateItemListR1V1, including the trailing out double, with a
        /// stock code and a color id added after warehouse.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAlternateItemListR1V21(string stringProduct, string stringWarehouse, string stringStockCode, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out double doubleQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same shape as RetrieveAlternateItemList1R1V1, but the price book input is named
        /// stringPricebookID. Its request element therefore differs from the stringPriceBookID
        /// element there.
        /// </summary>
        [OperationContract]
        DataSet RetrieveAlternateItemsPOSListR1V1(string stringProduct, string stringWarehouse, string stringCustomer, string stringColorID, string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBLNoFrmASNLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first. The out decimal decimalQty follows the count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBackOrderEnquiryListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Product and color id lead. The count is named intTotal and precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBackOrderSORepOrderDetailR1V1(string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as R1V1, plus an order type string after the color id.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBackOrderSORepOrderDetailR2V1(string stringProduct, string stringColorID, string stringOrderType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBarcodePackingItemDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBarcodePackingNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then expression, order-by, range and out intRecordCount. The
        /// RetrieveBatchPrint operations from here through the stock adjustment list all share this
        /// exact signature, so only the operation name picks the list.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintAPCreditNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintAPDebitNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintAPInvoiceNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintARCreditNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintARDebitNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintARInvoiceNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintCustomerReturnNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintGrnNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintPONoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBatchPrintAPCreditNoListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintSalesOrderNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// The last of the eleven RetrieveBatchPrint operations that share one signature, with
        /// stringInfo first.
        /// </summary>
        [OperationContract]
        DataSet RetrieveBatchPrintStockAdjustmentNoListsR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCartItemListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCartonNoByInvoiceListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Supplier and warehouse lead. The count is named intTotal and precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveColorProductListR1V1(string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A B/L number named stringBLNO leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveContainerNoFrmBLLOVR1V1(string stringBLNO, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer and warehouse lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCostAdjustmentProductListR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Mixes a non-nullable DateTime, named objDatetime, into the middle of the leading
        /// strings, between customer and currency. The stringInfo-before-range tail follows.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCostTempItemLOVR1V1(string stringID, string stringCustomer, DateTime objDatetime, string stringCurrency, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCostTempLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCustomerConsigneeDetailListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCustomerCostCenterListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id, then stringInfo, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCustomerExchangeListR1V1(string stringID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCustomerInventoryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string and two extra outs, stringQutationID and stringStrgQutationID, whose
        /// spellings are their element names. They come before stringStatus.
        /// </summary>
        [OperationContract]
        string RetrieveCustomerQuotationsR1V1(string stringCustomerID, string[] stringInfo, out string stringQutationID, out string stringStrgQutationID, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes one record range but returns two counts, intRecordCount and intRecordCount1.
        /// Unlike ReteriveProductLocationListsR1V1 there is no second range to pass.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCustomerServiceListR1V1(string stringCustomer, string stringProduct, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intRecordCount1, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveCustomerStorageLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A GRN id, then stringInfo, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveDOCostListR1V1(string stringGRNID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A DO number leads, and the order-by element is named stringOrderby. stringInfo precedes
        /// the range.
        /// </summary>
        [OperationContract]
        DataSet RetrieveDOPalletListR1V1(string stringDONumber, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Uses the stringOrderby element name. stringInfo precedes the range.
        /// </summary>
        [OperationContract]
        DataSet RetrieveDeleiveryOrderNoListR1V1(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Two ids lead. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveDynamicSearchListR1V1(string stringID, string stringID1, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes month and year as plain ints, so the contract admits any value, such as 0 or 13.
        /// Range checking, if any, happens in the service. It returns a string, not a DateTime.
        /// </summary>
        [OperationContract]
        string RetrieveEndOfMonthR1V1(int intMonth, int intYear, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a double, which cannot be null, so the reply always holds some number. The
        /// caller judges it together with stringStatus and stringOutputResult. It takes a
        /// non-nullable DateTime between the id and the currencies.
        /// </summary>
        [OperationContract]
        double RetrieveExrateLOVR1V1(string stringID, DateTime objDateTimeTransdate, string stringFromCurrency, string stringToCurrency, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then an expression with no order-by, the range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveFiscalYearListR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A freight cost id, customer, currency and a non-nullable DateTime lead, followed by the
        /// stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveFreightCostItemLOVR1V1(string stringFRTCSTID, string stringCustomer, string stringFromCurrency, DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGHExportBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveGHExportBilledJobListR1V1. Note the capital B in UnBilled,
        /// which is part of the action and differs from the Unbilled spelling of the import
        /// operation.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGHExportUnBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job type leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGHImportBilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveGHImportBilledJobListR1V1, and it is spelled Unbilled with a
        /// lower-case b. Actions are compared exactly, so that casing must be kept.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGHImportUnbilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id and a warehouse lead. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGRNRQPickingDetailListR1V1(string stringID, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Four leading strings, two of them named with underscores (stringBetrnt_Betrn_ID and
        /// stringBetrnt_ID) exactly as their elements appear. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGRNTruckPOOrderListsR1V1(string stringID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse and ref number lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGRNWarehouseRefItemLOVR1V1(string stringWarehouse, string stringRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGRNWarehouseRefNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGeneratedPickingListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Identical parameter list to RetrieveGeneratedPickingListR1V1; only the operation name
        /// differs.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGeneratedPickingListR1V20(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A GRN id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGoodsReceiptNoteListR1V1(string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveGoodsReceiptNoteListR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGrnItemDetailListR1V1(string stringGRNID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount. Lov is in mixed case
        /// in this operation name and must be matched as written.
        /// </summary>
        [OperationContract]
        DataSet RetrieveGrnPalletLovR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a string[] for a product id, with no paging.
        /// </summary>
        [OperationContract]
        string[] RetrieveImageListR1V1(string stringProductID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInJobContainerListR1V1(string stringJobID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, and the order-by is named stringOrderby. stringInfo precedes the
        /// range.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvLocationListR1V1(string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Four leading strings (warehouse, supplier id, location and customer) and the
        /// stringOrderby element name. stringInfo precedes the range.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvLocationProductListR1V1(string stringWarehouse, string stringSupplierID, string stringLocation, string stringCustomer, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvLocationWarehouseLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse, location and service provider lead, followed by the stringInfo-before-range
        /// tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvPalletNoListsR1V1(string stringWarehouse, string stringLocation, string stringServiceProvider, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse ref number and a customer lead, followed by the stringInfo-before-range
        /// tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvProductLMELOVR1V1(string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Four leading strings (id, country, country location and warehouse), followed by the
        /// stringInfo-before-range tail. RetrieveUserProductLOVR1V1 shares this signature.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A product leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvProductStockCodeListR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveInvProductLMELOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvProductWarehouseLOVR1V1(string stringWarehouseRefNo, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse ref number leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvWarehouseIssueRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveInvWarehouseIssueRefItemLOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInvWarehouseRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse ref number, named stringWHRefNo, leads, followed by the
        /// stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInventoryItemLOVR1V1(string stringWHRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringISNID and a lot number lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInventoryQtyDetailLOVR1V1(string stringISNID, string stringLotNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer, warehouse, country and country location lead, followed by the
        /// stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInventoryWarehouseLMERefNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringCountry, string stringCountryLocation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse ref number leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInventoryWarehouseRefItemLOVR1V1(string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer then warehouse, followed by the stringInfo-before-range tail. The two
        /// operations after it share this signature.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInventoryWarehouseRefNoLMELOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveInventoryWarehouseRefNoLMELOVR1V1, with customer first.
        /// RetrieveWareHouseRefNoLOVR1V1 takes the same two strings the other way round.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInventoryWarehouseRefNoLOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveInventoryWarehouseRefNoLMELOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveInventoryWarehouseRefNoNonLMELOVR1V1(string stringCustomer, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A type string leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveItemLevelNo1LOVR1V1(string stringType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as RetrieveItemLevelNo1LOVR1V1, plus an id after the type.
        /// </summary>
        [OperationContract]
        DataSet RetrieveItemLevelNo2LOVR1V1(string stringType, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveJobNoFromPickingLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveJobOrderServiceListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Quotation id, customer and currency lead, then a non-nullable DateTime named
        /// ObjTransDate, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLMERateLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as RetrieveLMERateLOVR1V1 without the leading quotation id.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLMERentalRateLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringLSPID and a service id lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLSPUnitPriceLOVR1V1(string stringLSPID, string stringServiceID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// No order-by input. stringInfo follows the expression, and an out decimal decimalQty
        /// follows the count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLedgerInventoryListR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Adds an order-by, named stringOrderby, to R1V1. Otherwise the order and the decimal out
        /// are unchanged.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLedgerInventoryListR1V21(string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLoadingDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLoadingTruckNoListMobileR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Location and customer, then stringInfo, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLocationProductQtyListR1V1(string stringLocation, string stringCustomer, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Four leading strings (LSP id, service id, and from and to service points), followed by
        /// the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLspFromPricingR1V1(string stringLSPID, string stringServiceID, string stringFromServicePoint, string stringToServicePoint, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A non-nullable DateTime leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLspQuotationDateLOVR1V1(DateTime objDateTime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// LSP id, customer and currency, then a DateTime named ObjTransDate, followed by the
        /// stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveLspQuotationsItemLOVR1V1(string stringLSPID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stringMRB leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveMRBDeliveryPendingListR1V1(string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveMRBDeliveryPendingListR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveMRBPalletListR1V1(string stringMRB, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A pallet id and a process status lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveMasterPalletBarcodeListR1V1(string stringPalletID, string stringProcessStatus, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse, a stock con id and a work order id lead, followed by the
        /// stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveNewStockJobProductR1V1(string stringWarehouse, string stringStkConID, string stringWorkOrderID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveLMERateLOVR1V1; only the operation name differs.
        /// </summary>
        [OperationContract]
        DataSet RetrieveNonLMERateLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveLMERentalRateLOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveNonLMERentalRateLOVR1V1(string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveBackOrderEnquiryListR1V1, with stringInfo first and a decimal
        /// out after the count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOnOrderEnquiryListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Pick mode and pick station lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOrderAssignMentJobListR1V1(string stringPickMode, string stringPickStation, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as RetrieveOrderAssignMentJobListR1V1, plus an id after the pick station.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOrderAssignMentPdtListR1V1(string stringPickMode, string stringPickStation, string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOrderFromASNLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id and a product type lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOrderProductLOVR1V1(string stringORDID, string stringPdtType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOutJobNoLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOutJobNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOutJobOrderMobileListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOutSupplierReturnListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveOutWorkorderItemLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same leading inputs as ReteriveSOProductListR1V1 (warehouse, customer, price book id and
        /// type), but the price book element here is stringPricebookID.
        /// </summary>
        [OperationContract]
        DataSet RetrievePOSItemListR1V1(string stringWarehouse, string stringCustomer, string stringPricebookID, string stringType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePOSOrderNosListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePOSSalesOrderItemListsR1V1(string stringOrderID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePackedCartonNoListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A packing id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePackingBoxListR1V1(string stringPackingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePackingListDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePackingTransferoutListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePendingOrderToAllocateListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrievePendingOutJobOrderMobileListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePendingSOListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Customer and warehouse, then stringInfo, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrievePendingStockTakeListMobileR1V1(string stringCustomer, string stringWarehouse, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes two expressions and two order-by clauses but a single range, and returns two
        /// counts before stringInfo. Only one intRecordFrom/intRecordTo pair is passed, unlike
        /// ReteriveProductLocationListsR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickOrderListR1V1(string stringExpression, string stringExpression1, string stringOrderBy, string stringOrderBy1, int intRecordFrom, int intRecordTo, out int intRecordCount, out int intRecordCount1, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickingDeliveryLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickingDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickingInvNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as R1V1, with a scanning number in front.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickingInvNoListR2V1(string stringScanningNo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A picking id leads, and the order-by is named stringOrderby. stringInfo precedes the
        /// range.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickingItemNoListR1V1(string stringPickingID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first. This is a distinct operation from ReterivePickingNoListR1V1, whose
        /// name differs only in prefix spelling and which puts stringInfo after the order-by.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickingNoListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Warehouse, pick id and WO id lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrievePickingWarehouseRefItemLOVR1V1(string stringWarehouse, string stringPickID, string stringWOID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A product leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveProductAllocEnqList1R1V1(string stringProduct, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, with a decimal out after the count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveProductInventoryGrpByProjectListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Moves stringInfo after the count, so the order runs out count, in stringInfo, then out
        /// decimalQty, interleaving inputs and outputs.
        /// </summary>
        [OperationContract]
        DataSet RetrieveProductInventoryGrpByProjectListR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A price book id, named stringPricebookID, leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveProductQtyListR1V1(string stringPricebookID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then an expression with no order-by, the range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrievePurchaseHistorySupplierListR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A supplier, then stringInfo, then an expression with no order-by, the range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrievePurchaseOrderHistoryListR1V1(string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A quotation id, then stringInfo, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrievePutAwayLocationLOVR1V1(string stringQtnID, string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveQtnNoStorageLOVR1V1(string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A contract id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveQtnPackageLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A package id and a contract id lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveQtnPackageServiceLOVR1V1(string stringPackageID, string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A contract id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveQtnRentalServiceLOVR1V1(string stringContractID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveQtnServiceCostLOVR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A transaction type leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveQuotationLOVR1V1(string stringTransType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveQuotationNoLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A supplier leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveROProductDetailListR1V1(string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Product and color id lead. Unlike RetrieveBackOrderSORepOrderDetailR1V1, the count is
        /// named intRecordCount rather than intTotal.
        /// </summary>
        [OperationContract]
        DataSet RetrieveReOrderWhseDetailListR1V1(string stringProduct, string stringColorID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveRecurAndNonRecurQtnListR1V1(string stringCustomer, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Supplier and warehouse lead. The count is named intTotal.
        /// </summary>
        [OperationContract]
        DataSet RetrieveReplenishPdtListR1V1(string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An RO id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveRequestOrderProductListR1V1(string stringROID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes only stringInfo and returns a DataSet, with no filter or range inputs.
        /// </summary>
        [OperationContract]
        DataSet RetrieveRetailRulesLOVEmptyR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSONOHistoryListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Three id strings (id, betrnt id and trans type id), then stringInfo. It is unpaged.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSORelatedRuleR1V1(string stringID, string stringBetrntID, string stringTransTypeID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then an expression with no order-by, the range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSalesHistoryCustomerListR1V1(string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A customer, then stringInfo, then an expression with no order-by. This mirrors
        /// RetrievePurchaseOrderHistoryListR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSalesOrderHistoryListR1V1(string stringCustomer, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveScanPackingItemDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as R1V1, plus a barcode after the id.
        /// </summary>
        [OperationContract]
        DataSet RetrieveScanPackingItemDetailListR2V1(string stringID, string stringBarcode, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveScanPickNoListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as ReterivePackingScanPickNoListR1V21, with a leading picking id.
        /// </summary>
        [OperationContract]
        DataSet RetrieveScanPickNoListR1V21(string stringPickingID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveScanPickingItemDetailListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Two ids, stringID1 and stringID2, lead, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveScannedPalletRegItemListR1V1(string stringID1, string stringID2, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Package id, customer and currency, then a non-nullable DateTime named objDatetime,
        /// followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveServicePackageServiceLOVR1V1(string stringPackageID, string stringCustomer, string stringCurrency, DateTime objDatetime, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveServiceProfileListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same input shape as RetrieveEndOfMonthR1V1: unconstrained int month and year, returning
        /// a string.
        /// </summary>
        [OperationContract]
        string RetrieveStartOfMonthR1V1(int intMonth, int intYear, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Pick station, location type and picking type lead, followed by the
        /// stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStationPalletDetailsListR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveStationPalletDetailsListR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStationPalletDetailsStkTakeListR1V1(string stringPickStation, string stringLoctype, string stringPickingType, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Thirteen leading inputs come before the expression. Only intCVRate, the eighth, is not a
        /// string, and being an int it cannot carry a fraction. The other twelve strings are
        /// checked only by position, so a swapped pair still compiles.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStockReleaseLocationLOVR1V1(string stringCustomer, string stringItem, string stringWarehouse, string stringBaseUOM, string stringTransUOM, string stringWeightUOM, string stringVolumeUOM, int intCVRate, string stringStockCode, string stringLotNo, string stringBatchNo, string stringSerialNo, string stringWarehouseRefNo, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A stock reserve id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStockReservationLocationListR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStockReservationNoListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveStockReservationLocationListR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStockReservationProductListR1V1(string stringStockReserveID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveLMERateLOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStorageQtnLmeLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveStorageQtnLmeLOVR1V1. Lme here is in mixed case, and the name
        /// must be matched as written.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStorageQtnOtherLOVR1V1(string stringStrQtnID, string stringCustomer, string stringFromCurrency, DateTime ObjTransDate, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStrQtnLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveStrQtnLMELOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStrQtnOthersLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveStrQtnLMELOVR1V1. Note the Strg spelling, which makes it a
        /// different action from the Str one.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStrgQtnLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveStrQtnLMELOVR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveStrgQtnNonLMELOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An order id leads, and the order-by is named stringOrderby. stringInfo precedes the
        /// range.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSumOfSOProductListR1V1(string stringOrderID, string stringExpression, string stringOrderby, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSupProductListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSupplierExchangeItemListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, then expression, order-by, range and count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSupplierExchangeListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same inputs as R1V1, but stringInfo is moved after the out count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSupplierExchangeListR1V20(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same shape as RetrieveGRNTruckPOOrderListsR1V1, but the first input is named
        /// stringSuplierID and the second stringWarehouseID. These are distinct element names.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSupplierProductListR1V1(string stringSuplierID, string stringWarehouseID, string stringBetrnt_Betrn_ID, string stringBetrnt_ID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSupplierReturnNoListsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSupplierReturnProductListR1V1(string stringID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// stringInfo first, with an out decimal decimalQty after the count.
        /// </summary>
        [OperationContract]
        DataSet RetrieveSystemReservationQtyListR1V1(string[] stringInfo, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, out decimal decimalQty, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTerminalLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTermsLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveGHExportBilledJobListR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTransExportBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveTransExportBilledJobListR1V1, spelled with UnBilled.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTransExportUnBilledJobListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A job type leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTransImportBilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveTransImportBilledJobListR1V1, spelled Unbilled.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTransImportUnbilledJobListR1V1(string stringJobType, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// An id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTransferSONoListR1V1(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A transport id leads. The count precedes stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTransportOrderListR1V1(string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveTransportOrderListR1V1.
        /// </summary>
        [OperationContract]
        DataSet RetrieveTransportServiceListR1V1(string stringTransportID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same signature as RetrieveInvProductLOVR1V1: id, country, country location and warehouse
        /// before the expression.
        /// </summary>
        [OperationContract]
        DataSet RetrieveUserProductLOVR1V1(string stringID, string stringCountry, string stringCountryLocation, string stringWarehouse, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A lot id and stringInfo, with an unpaged reply.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWareHouseLotGrnR1V1(string stringLotID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Takes warehouse before customer, the reverse of RetrieveInventoryWarehouseRefNoLOVR1V1.
        /// Both are plain strings, so copying arguments between the two calls compiles even when
        /// the order is wrong.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWareHouseRefNoLOVR1V1(string stringWarehouse, string stringCustomer, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWarehouseSwordCodeLOVR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWebItemListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Identical parameter list to RetrieveWebItemListR1V1; only the operation name differs.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWebItemListR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, range, out intRecordCount, then stringInfo.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWebItemSupListR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWhseRcptNoFromInvListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A warehouse receipt id leads, followed by the stringInfo-before-range tail.
        /// </summary>
        [OperationContract]
        DataSet RetrieveWhseRcptProductListR1V1(string stringWhseRcptID, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Expression, order-by, stringInfo, range, then out intRecordCount. The operation name is
        /// spelled Retrievet and must be matched as written.
        /// </summary>
        [OperationContract]
        DataSet RetrievetAccountPeriodListR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a bool and passes the local time, UTC time and time zone back as strings rather
        /// than DateTime. The text format is fixed by the service, and parsing is left to the
        /// caller.
        /// </summary>
        [OperationContract]
        bool ServerDefaultDateTime(string[] stringInfo, out string stringNowTime, out string stringUtcTime, out string stringTimeZone, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns void, but it is not one-way, since OperationContract defaults IsOneWay to false
        /// and WCF rejects out parameters on one-way operations. A call therefore waits for a reply
        /// carrying the start date, end date and year strings.
        /// </summary>
        [OperationContract]
        void ServerThisMthStartEndDateR1V1(string[] stringInfo, out string stringStartDate, out string stringEndDate, out string stringYear, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A file path and stringInfo, returning a string.
        /// </summary>
        [OperationContract]
        string StartAndStopServiceR1V1(string stringFilePath, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// A supplier, then stringInfo, then an expression with no order-by, the range and count.
        /// </summary>
        [OperationContract]
        DataSet SupplierProductR1V1(string stringSupplier, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Adds an order-by to R1V1 and moves stringInfo after the count.
        /// </summary>
        [OperationContract]
        DataSet SupplierProductR1V20(string stringSupplier, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Same as R1V20, plus a warehouse after the supplier.
        /// </summary>
        [OperationContract]
        DataSet SupplierProductR1V21(string stringSupplier, string stringWarehouse, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        /// <summary>
        /// Returns a bool, which has no null state, so a reply carries either true or false. It is
        /// read together with stringStatus and stringOutputResult.
        /// </summary>
        [OperationContract]
        bool ValidateApprovalUserR1V1(string stringApprovalName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
    }
}
