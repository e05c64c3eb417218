/*
 * Forwards each call unchanged to the matching operation on the WCF channel that
 * ClientBase<ICollaborationService> holds, so every method here is a blocking request to the
 * remote collaboration service and returns whatever the reply carries. Most members come in
 * repeating sets per record kind: a DataManipulation call that sends a DataSet and returns a
 * string or DataSet, a List call that sends an expression, an order and a from/to pair and gets
 * back a DataSet with a record count, and a GetLastRecord call keyed by an ID. Every method takes
 * string[] stringInfo last and gets stringStatus and stringOutputResult back as out values filled
 * from the reply. This class keeps no state of its own beyond the channel owned by the base class,
 * so all calls share that one channel and the client must not be closed or faulted when a call is
 * made.
 */
using System.ServiceModel;
namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService
{
    public partial class CollaborationServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService.ICollaborationService>, Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService.ICollaborationService
    {

        /// <summary>
        /// The expression, order and intRecordFrom/intRecordTo pair go to the service exactly as
        /// given. Nothing here checks that From is not above To, that either value is non-negative,
        /// or that the strings are non-null, so the result of such input is decided remotely.
        /// intRecordCount is read from the reply as its own value, separate from the rows in the
        /// returned DataSet, and the client never compares the two.
        /// </summary>
        public System.Data.DataSet ListMasterPalletsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            // base.Channel is the proxy ClientBase creates on first use. The call blocks until the
            // reply arrives, and a service fault or transport error is thrown here as an exception
            // rather than being reported through stringStatus.
            return base.Channel.ListMasterPalletsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        /// <summary>
        /// Fetches a DataSet by stringID. The ID is passed through as text with no trimming and no
        /// empty check, so an empty or unknown ID reaches the service as is, and what comes back
        /// for it depends only on the reply.
        /// </summary>
        public System.Data.DataSet GetMasterPalletsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetMasterPalletsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        /// <summary>
        /// Takes no key, only stringInfo, and returns the reply's string directly. Each call is a
        /// separate round trip and this client caches nothing, so the value is whatever the service
        /// returns at that moment.
        /// </summary>
        public string GetMasterPalletSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetMasterPalletSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// The whole DataSet is serialized into the request message, so its size sets the message
        /// size and can run into size limits configured on the binding. This method returns a
        /// string rather than a DataSet, so the string and the two out values are the only
        /// feedback.
        /// </summary>
        public string DataManipulationParkingBaysR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            // Arguments are handed to the channel in the same positions as in
            // ICollaborationService. Any change to the parameter order here has to match the
            // contract exactly, because out and in parameters are matched by position.
            return base.Channel.DataManipulationParkingBaysR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Uses the usual List argument order: the out count, status and output first, then
        /// expression, order, from, to and stringInfo.
        /// </summary>
        public System.Data.DataSet ListParkingBaysR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListParkingBaysR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Same shape as the other last-record calls: a single stringID in and a DataSet out.
        /// </summary>
        public System.Data.DataSet GetParkingBaysLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetParkingBaysLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends the related-item DataSet in one message. Only the returned string and the out
        /// values come back, with no per-row result from this client.
        /// </summary>
        public string DataManipulationRelatedItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationRelatedItemsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Paging values travel as plain ints and are not clamped or swapped here. Zero for both,
        /// or From greater than To, is forwarded unchanged.
        /// </summary>
        public System.Data.DataSet ListRelatedItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListRelatedItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetRelatedItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetRelatedItemsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Follows the same DataSet-in, string-out pattern as the other DataManipulation members.
        /// The client adds nothing to the DataSet before sending it.
        /// </summary>
        public string DataManipulationUserPrintersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationUserPrintersR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListUserPrintersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListUserPrintersR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Returns the DataSet from the reply as is. This client does not check whether the set is
        /// null or how many tables or rows it has.
        /// </summary>
        public System.Data.DataSet GetUserPrintersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetUserPrintersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Cranes follow the same three-call set as parking bays and related items: manipulate,
        /// list and get last record.
        /// </summary>
        public string DataManipulationCranesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationCranesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Passes stringOrderby in the slot that the other List calls name stringOrderBy. Only the
        /// parameter name differs, so callers using named arguments must spell it this way for this
        /// member.
        /// </summary>
        public System.Data.DataSet ListCranesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListCranesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCranesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetCranesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }

        /// <summary>
        /// The search is identified by stringFunctionName and stringValue as plain strings, not
        /// typed arguments. The client does not check that the name matches any List operation
        /// here, and the returned string comes straight from the reply.
        /// </summary>
        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        /// <summary>
        /// Has the same parameters, in the same order, as ExportSearchToExcel. The two differ only
        /// in which remote operation the channel invokes, so swapping one call for the other
        /// changes the server-side handler but not the request shape.
        /// </summary>
        public string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportCommonWindowToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        /// <summary>
        /// Adds objDataSetStructure ahead of stringFunctionName, and stringWarehouseID,
        /// stringRentalType and stringScndLevelFunctionName between it and stringValue. All eleven
        /// arguments are forwarded by position, so a caller moving from ExportSearchToExcel must
        /// insert the new ones in exactly this order.
        /// </summary>
        public string ExportSearchToExcel1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSetStructure, string stringFunctionName, string stringWarehouseID, string stringRentalType, string stringScndLevelFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportSearchToExcel1(out stringStatus, out stringOutputResult, objDataSetStructure, stringFunctionName, stringWarehouseID, stringRentalType, stringScndLevelFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo);
        }
        
        /// <summary>
        /// Unlike the other export calls, stringValue here is a string array, so several values
        /// travel in one call. The array is sent whole, including any null or empty entries.
        /// </summary>
        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo)
        {
            return base.Channel.ExportLastRecordToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringExportName, stringInfo);
        }

        /// <summary>
        /// stringFilePath is sent only as text. This client opens and reads no file, so anything
        /// that reads the path does so on the service side of the call.
        /// </summary>
        public string ImportSupplierProductR1V1(out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringFilePath, string[] stringInfo)
        {
            return base.Channel.ImportSupplierProductR1V1(out stringStatus, out stringOutputResult, stringSupplier, stringFilePath, stringInfo);
        }
                
        /// <summary>
        /// Sends a DataSet together with a list expression and gets a DataSet back.
        /// objDatasetTosave is an in parameter of the contract, so only the return value and the
        /// two out values carry data back from the service.
        /// </summary>
        public System.Data.DataSet UpdateImportData(out string stringStatus, out string[] stringOutputResult, string stringFileName, System.Data.DataSet objDatasetTosave, string stringListExpression, string[] stringInfo)
        {
            return base.Channel.UpdateImportData(out stringStatus, out stringOutputResult, stringFileName, objDatasetTosave, stringListExpression, stringInfo);
        }
        
        /// <summary>
        /// stringDeleteFlag is a string rather than a bool, so the values it accepts are set by the
        /// service. It is forwarded unparsed alongside the file path and the DataSet.
        /// </summary>
        public System.Data.DataSet ImportProductData(out string stringStatus, out string[] stringOutputResult, string stringFilePath, System.Data.DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo)
        {
            return base.Channel.ImportProductData(out stringStatus, out stringOutputResult, stringFilePath, objDatasetTosave, stringDeleteFlag, stringInfo);
        }

        /// <summary>
        /// Takes no key and returns a DataSet. Each repeated call is a fresh request, because
        /// nothing from an earlier reply is kept by this client.
        /// </summary>
        public System.Data.DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.CompomentDefaultStructureR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }

        /// <summary>
        /// The DataSet parameter is named objDataset here rather than objDataSet. It fills the same
        /// slot and is forwarded unchanged.
        /// </summary>
        public string DataManipulationQualityControlOrderR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationQualityControlOrderR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        /// <summary>
        /// The count, status and output are filled only when the call returns normally. If the
        /// channel throws, the caller gets the exception instead of a status string.
        /// </summary>
        public System.Data.DataSet ListQualityControlOrderR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListQualityControlOrderR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetQualityControlOrderLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetQualityControlOrderLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Bill-of-materials records use the same DataSet-in, string-out contract as the quality
        /// control orders above.
        /// </summary>
        public string DataManipulationBOMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo)
        {
            return base.Channel.DataManipulationBOMR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        /// <summary>
        /// Like every List member, this hands the caller's expression string to the service without
        /// inspecting it. Any checking of its content can only happen remotely.
        /// </summary>
        public System.Data.DataSet ListBOMR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListBOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetBOMLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetBOMLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Shapes appear here as list, last-record and sequence calls, followed by the
        /// business-unit and CM variants below.
        /// </summary>
        public System.Data.DataSet ListShapesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListShapesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetShapesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetShapesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Same form as GetMasterPalletSequence: stringInfo in, string out, and no key. Each call
        /// is a separate request.
        /// </summary>
        public string GetShapeSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetShapeSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// Adds two arrays, stringBusinessUnits and stringBusinessUnitsUnchecked, between the
        /// DataSet and stringInfo. Both are sent as given, so an item present in both arrays, or a
        /// null array, reaches the service unchanged.
        /// </summary>
        public string DataManipulationShapesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo)
        {
            return base.Channel.DataManipulationShapesR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        /// <summary>
        /// Takes only the stringBusinessUnits array with no unchecked list, so a caller switching
        /// from DataManipulationShapesR2V1 drops that argument rather than passing an empty array.
        /// </summary>
        public string DataManipulationShapesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo)
        {
            return base.Channel.DataManipulationShapesR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        /// <summary>
        /// Returns a string for the CM update. Compare DataManipulationShapesCMR2V1, which takes
        /// the same inputs but returns a DataSet.
        /// </summary>
        public string DataManipulationShapesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationShapesCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Takes the same inputs as DataManipulationShapesCMR1V1, but the reply comes back as a
        /// DataSet rather than a string, so the result must be read as tables. The client does not
        /// convert between the two forms.
        /// </summary>
        public System.Data.DataSet DataManipulationShapesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationShapesCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Same signature as DataManipulationShapesCMR1V1. The name alone picks which remote
        /// operation runs.
        /// </summary>
        public string DataManipulationShapesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationShapesCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The Specifications calls from here on mirror the Shapes members: a sequence call, R2V1
        /// and R3V1 with business-unit arrays, and CM variants that return either a string or a
        /// DataSet. This plain R1V1 manipulation call is added on top of that set.
        /// </summary>
        public string DataManipulationSpecificationsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSpecificationsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListSpecificationsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSpecificationsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetSpecificationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetSpecificationsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Keyless sequence request, with the same form as GetShapeSequence and
        /// GetMasterPalletSequence.
        /// </summary>
        public string GetSpecSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return base.Channel.GetSpecSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// The two business-unit arrays are forwarded in the order checked, then unchecked.
        /// Swapping them would send each list in the other's slot, and the compiler cannot catch
        /// that because both are string[].
        /// </summary>
        public string DataManipulationSpecificationsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo)
        {
            return base.Channel.DataManipulationSpecificationsR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationSpecificationsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo)
        {
            return base.Channel.DataManipulationSpecificationsR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationSpecificationsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSpecificationsCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataSet like DataManipulationShapesCMR2V1, so callers must handle a table
        /// result here and a string result from DataManipulationSpecificationsCMR1V1.
        /// </summary>
        public System.Data.DataSet DataManipulationSpecificationsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSpecificationsCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationSpecificationsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSpecificationsCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Stock codes use the basic DataManipulation, List and LastRecord set with no variants.
        /// </summary>
        public string DataManipulationStockCodeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationStockCodeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListStockCodeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListStockCodeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }

        public System.Data.DataSet GetStockCodeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetStockCodeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// First of four Supplier manipulation calls that share one signature.
        /// </summary>
        public string DataManipulationSupplierR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSupplierR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetSupplierLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetSupplierLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Returns a string and also sets an out stringSupplierID, so two string results come back,
        /// both taken straight from the reply. stringSupplierID is placed before stringStatus,
        /// unlike the other members, so positional callers must pass it first.
        /// </summary>
        public string GetSupplierIDR1V1(out string stringSupplierID, out string stringStatus, out string[] stringOutputResult, string stringSupplierName, string stringSupplierType, string[] stringInfo)
        {
            return base.Channel.GetSupplierIDR1V1(out stringSupplierID, out stringStatus, out stringOutputResult, stringSupplierName, stringSupplierType, stringInfo);
        }
        
        /// <summary>
        /// DataManipulationSupplierR1V1, R1V9, R1V20 and R1V21 share one signature, but each goes
        /// to its own contract operation. Nothing here chooses among them, so the name the caller
        /// uses decides which remote operation runs.
        /// </summary>
        public string DataManipulationSupplierR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationSupplierR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationSupplierR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// First of the SupplierProduct and ProductWthSupplier manipulation calls, which all take
        /// just a DataSet and stringInfo.
        /// </summary>
        public string DataManipulationSupplierProductR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierProductR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Keyed by two IDs, stringBEI_ID and stringBesup_ID, instead of the single stringID used
        /// by the other last-record calls. Both are strings forwarded in this order, so swapping
        /// them is not caught at compile time.
        /// </summary>
        public System.Data.DataSet GetSupplierProductLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBesup_ID, string[] stringInfo)
        {
            return base.Channel.GetSupplierProductLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBesup_ID, stringInfo);
        }
        
        /// <summary>
        /// Same signature as ListSupplierProductR1V1 just below. Only the operation name differs,
        /// and that name decides which remote list is queried.
        /// </summary>
        public System.Data.DataSet ListProductWthSupplierR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListProductWthSupplierR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ListSupplierProductR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSupplierProductR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Looks up by a single stringID and returns a DataSet, like the other last-record calls.
        /// </summary>
        public System.Data.DataSet GetProductBarcodeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetProductBarcodeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// The DataSet is the only payload besides stringInfo, and the result is a single string
        /// plus the out values.
        /// </summary>
        public string UpdateNoOfCopyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.UpdateNoOfCopyR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationSupplierProductR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierProductR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The V20 and V21 variants of SupplierProduct and ProductWthSupplier each map to a
        /// separate contract operation with an identical parameter list.
        /// </summary>
        public string DataManipulationSupplierProductR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierProductR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductWthSupplierR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationSupplierProductR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierProductR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductWthSupplierR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// R2V21 of SupplierProduct; R1V21 above and this one differ only in the remote operation
        /// they call.
        /// </summary>
        public string DataManipulationSupplierProductR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierProductR2V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductWthSupplierR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR2V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// ProductWthSupplier R1V21 through R7V21 all forward to distinct operations with the same
        /// DataSet-plus-stringInfo signature. The compiler cannot catch a wrong choice among them,
        /// so picking the right name is the only guard.
        /// </summary>
        public string DataManipulationProductWthSupplierR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR3V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductWthSupplierR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR4V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }

        /// <summary>
        /// Passed through exactly like its neighbours. Only the invoked operation differs.
        /// </summary>
        public string DataManipulationProductWthSupplierR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR5V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductWthSupplierR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR6V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationProductWthSupplierR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationProductWthSupplierR7V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Sends a pricebook DataSet and returns a string, with no List call in this set.
        /// </summary>
        public string DataManipulationSupplierPricebookR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierPricebookR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Keyed by stringSupplier rather than stringID. The string is passed as given and the call
        /// returns a DataSet.
        /// </summary>
        public System.Data.DataSet GetSupplierPricebookLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringSupplier, string[] stringInfo)
        {
            return base.Channel.GetSupplierPricebookLastRecordR1V1(out stringStatus, out stringOutputResult, stringSupplier, stringInfo);
        }
        
        /// <summary>
        /// Supplier types have a V1 set and an extra DataManipulationSupplierTypeR1V10 further
        /// down, all with the same DataSet-in, string-out shape.
        /// </summary>
        public string DataManipulationSupplierTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListSupplierTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListSupplierTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetSupplierTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetSupplierTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Same signature as DataManipulationSupplierTypeR1V1. The name selects a different remote
        /// operation.
        /// </summary>
        public string DataManipulationSupplierTypeR1V10(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationSupplierTypeR1V10(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Tax exchange rates have the basic set plus R1V6, R2V6 and CM variants, listed in order
        /// below.
        /// </summary>
        public string DataManipulationTaxExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxExchangeRateR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListTaxExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListTaxExchangeRateR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetTaxExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetTaxExchangeRateLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// R1V6 and R2V6 share a signature, so only the name decides which operation the service
        /// runs.
        /// </summary>
        public string DataManipulationTaxExchangeRateR1V6(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxExchangeRateR1V6(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationTaxExchangeRateR2V6(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxExchangeRateR2V6(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a string. Its sibling DataManipulationTaxExchangeRateCMR2V1 returns a DataSet
        /// for the same inputs.
        /// </summary>
        public string DataManipulationTaxExchangeRateCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxExchangeRateCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The DataSet returned here is whatever the reply holds. The input objDataSet is an in
        /// parameter and is not sent back.
        /// </summary>
        public System.Data.DataSet DataManipulationTaxExchangeRateCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxExchangeRateCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Unlike every other member, the input DataSet comes first and objDataSetResult is a ref
        /// parameter. The caller must pass a definitely assigned variable (null is allowed by the
        /// language), and after the call that variable holds the DataSet from the reply, alongside
        /// the string return, status and output.
        /// </summary>
        public string DataManipulationTaxExchangeRateCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            // objDataSetResult is passed on with ref again, so the reply's value is written
            // straight into the caller's variable. Calling without ref would not compile against
            // the interface.
            return base.Channel.DataManipulationTaxExchangeRateCM_BUR1V1(objDataSet, ref objDataSetResult, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// Tax types repeat the Shapes and Specifications layout: a basic set, business-unit R2V1
        /// and R3V1, and three CM variants.
        /// </summary>
        public string DataManipulationTaxTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListTaxTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return base.Channel.ListTaxTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetTaxTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return base.Channel.GetTaxTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends both the checked and the unchecked business-unit arrays as given, with no merging
        /// or de-duplication done here.
        /// </summary>
        public string DataManipulationTaxTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxTypeR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        /// <summary>
        /// Only the checked business-unit array is sent; there is no unchecked list in this
        /// variant.
        /// </summary>
        public string DataManipulationTaxTypeR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxTypeR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationTaxTypeCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxTypeCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataSet rather than the string that DataManipulationTaxTypeCMR1V1 returns for
        /// the same inputs.
        /// </summary>
        public System.Data.DataSet DataManipulationTaxTypeCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxTypeCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Unlike DataManipulationTaxExchangeRateCM_BUR1V1, this member has no ref result DataSet.
        /// It uses the common out-first order and returns only a string plus the out values.
        /// </summary>
        public string DataManipulationTaxTypeCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo)
        {
            return base.Channel.DataManipulationTaxTypeCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
    }
}
