/*
 * Typed WCF client for the IGCSSInterfaceService contract. It derives from ClientBase, which owns
 * the channel factory and the channel, and it implements the same interface, so callers can use it
 * wherever the contract is expected. Every operation is a one-line pass-through to base.Channel,
 * so arguments, out values and faults travel to and from the service unchanged. No retries,
 * caching or checks happen here. Every operation returns a status string and a string array
 * through out parameters and takes a stringInfo array. clsRequests and Authentication build
 * instances from a configuration endpoint name and then call these methods.
 */
namespace Evtaren.GSGCSSInterface.Proxy.GSGCSSInterface {
    
    
    /// <summary>
    /// These attributes mark the class as output of the System.ServiceModel tooling and make the
    /// debugger step over its members rather than into them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GCSSInterfaceServiceClient : System.ServiceModel.ClientBase<IGCSSInterfaceService>, IGCSSInterfaceService {
        
        /// <summary>
        /// ClientBase resolves the endpoint for IGCSSInterfaceService from the application
        /// configuration, so a missing or ambiguous entry makes construction fail.
        /// </summary>
        public GCSSInterfaceServiceClient() {
        }
        
        /// <summary>
        /// Looks up the named endpoint element. clsRequests and Authentication pass the Protocol
        /// app setting followed by "Binding_IGCSSInterfaceService".
        /// </summary>
        public GCSSInterfaceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding and behaviors from the named endpoint but replaces its address with
        /// the given URI string.
        /// </summary>
        public GCSSInterfaceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but the replacement address arrives as an EndpointAddress
        /// object.
        /// </summary>
        public GCSSInterfaceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration entry at all, because both binding and address come from code.
        /// </summary>
        public GCSSInterfaceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// ClientBase creates and opens the channel on the first access of Channel, so the first
        /// call on a new instance can also throw connection or security errors, not only service
        /// faults.
        /// </summary>
        public string DataManipulationRequestR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationRequestR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        /// <summary>
        /// Looks up by a single ID. The customer, user and product Get...LastRecordR1V1 operations
        /// have the same shape.
        /// </summary>
        public System.Data.DataSet GetRequestLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetRequestLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// intRecordFrom and intRecordTo are forwarded untouched and intRecordCount comes back from
        /// the service; no range checking happens in this class.
        /// </summary>
        public System.Data.DataSet ListRequestsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListRequestsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Differs from ListRequestsR1V1 only by also forwarding stringOrderBy.
        /// </summary>
        public System.Data.DataSet ListRequestsR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListRequestsR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationRequestRoutingsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationRequestRoutingsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        /// <summary>
        /// Takes two IDs, as does GetRequestsLastRecord_1R1V1.
        /// </summary>
        public System.Data.DataSet GetRequestRoutingLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo) {
            return base.Channel.GetRequestRoutingLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringInfo);
        }
        
        public string DataManipulationCustomersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationCustomersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListCustomersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomersR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCustomersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationUsersR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationUsersR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListUsersR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListUsersR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetUsersLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetUsersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationProductsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationProductsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListProductsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListProductsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetProductsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetProductsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationRequestDetails_1R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationRequestDetails_1R1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet GetRequestsLastRecord_1R1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringID2, string[] stringInfo) {
            return base.Channel.GetRequestsLastRecord_1R1V1(out stringStatus, out stringOutputResult, stringID, stringID2, stringInfo);
        }
        
        /// <summary>
        /// objDataTableGCSS is passed by ref, so after the call the caller's variable holds
        /// whatever table the service sent back.
        /// </summary>
        public string RequestFromEmail(ref System.Data.DataTable objDataTableGCSS, out string stringStatus, out string[] stringOutputResult, string stringReqID, string stringFileName, string[] stringInfo) {
            return base.Channel.RequestFromEmail(ref objDataTableGCSS, out stringStatus, out stringOutputResult, stringReqID, stringFileName, stringInfo);
        }
        
        public string DataManipulationRequestsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationRequestsR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        /// <summary>
        /// The ...SequenceR1V1 operations return a string. This is the only one that takes an input
        /// besides stringInfo.
        /// </summary>
        public string GetRequestsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string stringCustomer, string[] stringInfo) {
            return base.Channel.GetRequestsSequenceR1V1(out stringStatus, out stringOutputResult, stringCustomer, stringInfo);
        }
        
        public string GetRequestsDatailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestsDatailsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetRequestsMailDatailsSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestsMailDatailsSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetRequestsAttachSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestsAttachSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetRequestsRouteSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestsRouteSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetRequestsConversationSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetRequestsConversationSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string RequestAttachManipulationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringAttach, string stringFileLocation, string[] stringInfo) {
            return base.Channel.RequestAttachManipulationsR1V1(out stringStatus, out stringOutputResult, stringID, stringAttach, stringFileLocation, stringInfo);
        }
        
        public string RequestRoutingManipulationsR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringEnggAssigned, string stringEnggName, string[] stringInfo) {
            return base.Channel.RequestRoutingManipulationsR1V1(out stringStatus, out stringOutputResult, stringID, stringEnggAssigned, stringEnggName, stringInfo);
        }
        
        public string GetRequestEmailDetails(out string stringStatus, out string[] stringOutputResult, string stringAttachFileName, string[] stringInfo) {
            return base.Channel.GetRequestEmailDetails(out stringStatus, out stringOutputResult, stringAttachFileName, stringInfo);
        }
        
        public System.Data.DataSet RequestConversationsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.RequestConversationsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// The four ...DefaultStructure operations take nothing but stringInfo and return a
        /// DataSet.
        /// </summary>
        public System.Data.DataSet GCSDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GCSDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GCSRequestsDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GCSRequestsDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GCSRequestDetailsDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GCSRequestDetailsDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.CompomentDefaultStructure(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// Returns a bool, plus two extra out strings ahead of the usual status outputs.
        /// </summary>
        public bool ValidateGCSSEmailIds(out string stringOutEmailID, out string stringErrorEmailID, out string stringStatus, out string[] stringOutputResult, string stringEmailID, string[] stringInfo) {
            return base.Channel.ValidateGCSSEmailIds(out stringOutEmailID, out stringErrorEmailID, out stringStatus, out stringOutputResult, stringEmailID, stringInfo);
        }
        
        /// <summary>
        /// The whole objUserSettingsDataSet is sent to the service along with the search arguments.
        /// </summary>
        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, System.Data.DataSet objUserSettingsDataSet, string[] stringInfo) {
            return base.Channel.ExportSearchToExcel(out stringStatus, out stringOutputResult, stringFunctionName, stringValue, stringOrderBy, stringExportName, objUserSettingsDataSet, stringInfo);
        }
        
        /// <summary>
        /// In the Reterive... paging operations stringInfo comes before the expression and range,
        /// whereas in the List... ones it comes last, so positional callers must follow each
        /// signature exactly.
        /// </summary>
        public System.Data.DataSet ReteriveRequestR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRequestR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveRequestDetailR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveRequestDetailR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringID, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public System.Data.DataSet ReteriveCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        /// <summary>
        /// The column, table and condition strings are forwarded as they are; intTotalRecord plays
        /// the part that intRecordCount plays elsewhere.
        /// </summary>
        public System.Data.DataSet LOVSearch(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringColumnName, string stringTableName, string stringCondition, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.LOVSearch(out intTotalRecord, out stringStatus, out stringOutputResult, stringColumnName, stringTableName, stringCondition, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet ApplicationMastersR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ApplicationMastersR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveServerUsersDefaultR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.ReteriveServerUsersDefaultR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet ReteriveServerUsersDefaultR2V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string[] stringInfo, string stringExpression, int intRecordFrom, int intRecordTo) {
            return base.Channel.ReteriveServerUsersDefaultR2V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);
        }
        
        public string ReteriveUsersDesignationEmailR1V1(out string stringStatus, out string[] stringOutputResult, string stringUserID, string[] stringInfo) {
            return base.Channel.ReteriveUsersDesignationEmailR1V1(out stringStatus, out stringOutputResult, stringUserID, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataTable rather than a DataSet, unlike the other list-style operations.
        /// </summary>
        public System.Data.DataTable ListReferenceSearch1(out int intTotalRecord, out string stringStatus, out string[] stringOutputResult, string stringGroupID, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListReferenceSearch1(out intTotalRecord, out stringStatus, out stringOutputResult, stringGroupID, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Returns the byte array the service sends, selected by a configuration key and a file
        /// name that includes its extension.
        /// </summary>
        public byte[] DownloadGCSSExportFileFromServer(out string stringStatus, out string[] stringOutputResult, string stringConfigKey, string stringFilenameWthExtension, string[] stringInfo) {
            return base.Channel.DownloadGCSSExportFileFromServer(out stringStatus, out stringOutputResult, stringConfigKey, stringFilenameWthExtension, stringInfo);
        }
    }
}
