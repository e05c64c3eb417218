/*
 * Declares the WCF service contract for the collaboration operations, and the constant that every
 * operation's SOAP action starts from. Each method is a request-reply operation. Its Action is
 * CollaborationAction.Url followed by the method name, and its ReplyAction adds Response, so the
 * constant and the names must match what callers send. Every operation takes a string[] stringInfo
 * and returns stringStatus and stringOutputResult as out values. Around that shared shape, the
 * operations fall into a few families: send a DataSet and get back a string or a DataSet; page
 * through records using intRecordFrom, intRecordTo and an out intRecordCount; fetch a record by
 * one or more keys; or return a sequence string. The two types share only the Url constant, and
 * neither holds state.
 */
using System.Data;
using System.ServiceModel;

namespace Evtaren.G8CLS.BusinessLayer.Collaboration
{
    /// <summary>
    /// The contract that the Collaboration proxy's client calls (GSCollaborationService.ICollaborationService and the operations of its
    /// CollaborationServiceClient pieces): the same contract name, namespace, operation names and actions.
    /// The out parameters stand last, as in IAdminService; the client lists them first.
    /// </summary>
    [ServiceContract]
    public interface ICollaborationService
    {
        /// <summary>
        /// The common wire shape: objDataSet and stringInfo go in the request, and the reply
        /// carries the string result, then stringStatus, then stringOutputResult, in that order.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPaymentTypesCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPaymentTypesCM_BUR1V1Response")]
        string DataManipulationPaymentTypesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// WCF names request elements after the parameters, so renaming objDataSet or stringInfo
        /// breaks any caller that still sends the old names.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductGroupingR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationProductGroupingR1V1Response")]
        string DataManipulationProductGroupingR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Pages without an order parameter, unlike most List operations; intRecordCount is out, so
        /// it appears only in the reply, right after the DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListProductGrouping1R1V1", ReplyAction = CollaborationAction.Url + "ListProductGrouping1R1V1Response")]
        DataSet ListProductGrouping1R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Keyed by stringTreeview rather than stringID, so its request element carries that name;
        /// the DataSet result leads the reply.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductGrouping1LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductGrouping1LastRecordR1V1Response")]
        DataSet GetProductGrouping1LastRecordR1V1(string stringTreeview, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// stringLevelNo is a string, not an int, so the contract puts no numeric range on it; the
        /// reply carries a DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListGRPLevelNoR1V1", ReplyAction = CollaborationAction.Url + "ListGRPLevelNoR1V1Response")]
        DataSet ListGRPLevelNoR1V1(string stringLevelNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// stringInfo is the only in parameter, and this action has no R1V1 suffix, unlike most;
        /// the caller must send the name exactly as written.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductRevisionsDefaultValues", ReplyAction = CollaborationAction.Url + "GetProductRevisionsDefaultValuesResponse")]
        DataSet GetProductRevisionsDefaultValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape as the revision defaults call: the action is Url followed by
        /// GetProductUOMDefaultValues, and the reply action adds Response.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductUOMDefaultValues", ReplyAction = CollaborationAction.Url + "GetProductUOMDefaultValuesResponse")]
        DataSet GetProductUOMDefaultValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Request-reply by default since IsOneWay is not set, so the caller waits until the string
        /// result, stringStatus and stringOutputResult arrive.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductZoneR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationProductZoneR1V1Response")]
        string DataManipulationProductZoneR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Needs two keys, stringBeI_ID then stringBezon_ID; the mixed casing of the first is part
        /// of its XML element name and must be kept.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductZoneLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductZoneLastRecordR1V1Response")]
        DataSet GetProductZoneLastRecordR1V1(string stringBeI_ID, string stringBezon_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The service dispatches on the Action header, so a caller must send exactly Url plus
        /// DataManipulationProjectsR1V1 to reach this method.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProjectsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationProjectsR1V1Response")]
        string DataManipulationProjectsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The usual paged list: filter, order and the two record bounds go in; the DataSet,
        /// intRecordCount, stringStatus and stringOutputResult come back in that order.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListProjectsR1V1", ReplyAction = CollaborationAction.Url + "ListProjectsR1V1Response")]
        DataSet ListProjectsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Looks up by a single stringID; by WCF default the DataSet is the reply's first element,
        /// named GetProjectsLastRecordR1V1Result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProjectsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProjectsLastRecordR1V1Response")]
        DataSet GetProjectsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base form of the party-group family; the R2V1 and R3V1 forms below add business-unit
        /// arrays to this same DataSet input.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyGroupsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyGroupsR1V1Response")]
        string DataManipulationPartyGroupsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The record bounds are plain ints passed through as given; nothing in the contract
        /// requires intRecordFrom to be below intRecordTo.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListPartyGroupsR1V1", ReplyAction = CollaborationAction.Url + "ListPartyGroupsR1V1Response")]
        DataSet ListPartyGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One string key in, one DataSet out; the reply action is Url plus
        /// GetPartyGroupsLastRecordR1V1Response.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartyGroupsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetPartyGroupsLastRecordR1V1Response")]
        DataSet GetPartyGroupsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sends two business-unit arrays, checked then unchecked, after objDataSet; the
        /// declaration order fixes their order in the request body.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyGroupsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyGroupsR2V1Response")]
        string DataManipulationPartyGroupsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Like R2V1 but takes only stringBusinessUnits; an R2V1 caller cannot switch to this
        /// action without dropping the unchecked array.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyGroupsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyGroupsR3V1Response")]
        string DataManipulationPartyGroupsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Returns a string; the CMR2V1 sibling takes the same inputs but returns a DataSet, so the
        /// two are not interchangeable on the wire.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyGroupsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyGroupsCMR1V1Response")]
        string DataManipulationPartyGroupsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same inputs as CMR1V1, but the reply's result element carries a serialized DataSet
        /// instead of a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyGroupsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyGroupsCMR2V1Response")]
        DataSet DataManipulationPartyGroupsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain DataSet-in, string-out shape; the underscore in the name appears as written in
        /// both the Action and the ReplyAction.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyGroupsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyGroupsCM_BUR1V1Response")]
        string DataManipulationPartyGroupsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base DataSet-in, string-out operation for customer groups; the R1V21 form three
        /// operations below has exactly the same parameters.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerGroupsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerGroupsR1V1Response")]
        string DataManipulationCustomerGroupsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list; intRecordCount is declared between intRecordTo and stringInfo, but as an out
        /// value it appears only in the reply.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCustomerGroupsR1V1", ReplyAction = CollaborationAction.Url + "ListCustomerGroupsR1V1Response")]
        DataSet ListCustomerGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup; a caller sending a null stringID sends a nil element, and the
        /// contract itself does not reject it.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerGroupsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCustomerGroupsLastRecordR1V1Response")]
        DataSet GetCustomerGroupsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same signature as DataManipulationCustomerGroupsR1V1; only the action string tells the
        /// two apart, so the suffix must match exactly.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerGroupsR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerGroupsR1V21Response")]
        string DataManipulationCustomerGroupsR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out operation for revisions; its list and single-record lookups
        /// follow.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationRevisionR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationRevisionR1V1Response")]
        string DataManipulationRevisionR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of revisions; stringOrderBy comes between the filter and the bounds, and that
        /// order is the request element order.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListRevisionR1V1", ReplyAction = CollaborationAction.Url + "ListRevisionR1V1Response")]
        DataSet ListRevisionR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key; the reply holds the DataSet and then both status outputs.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetRevisionLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetRevisionLastRecordR1V1Response")]
        DataSet GetRevisionLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base sales-men operation; the R1V9 form below keeps the same parameters under a
        /// different action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSalesMenR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSalesMenR1V1Response")]
        string DataManipulationSalesMenR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list; the DataSet result is followed in the reply by intRecordCount, stringStatus
        /// and stringOutputResult.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListSalesMenR1V1", ReplyAction = CollaborationAction.Url + "ListSalesMenR1V1Response")]
        DataSet ListSalesMenR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup returning a DataSet; its reply action is the action with Response
        /// appended.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSalesMenLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSalesMenLastRecordR1V1Response")]
        DataSet GetSalesMenLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as DataManipulationSalesMenR1V1; callers pick between the two only by
        /// the action they send.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSalesMenR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationSalesMenR1V9Response")]
        string DataManipulationSalesMenR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base service-point operation; R2V1, R3V1 and the CM variants below all build on the same
        /// objDataSet input.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointR1V1Response")]
        string DataManipulationServicePointR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of service points, with the standard order of filter, order, from, to and out
        /// count.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServicePointR1V1", ReplyAction = CollaborationAction.Url + "ListServicePointR1V1Response")]
        DataSet ListServicePointR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Looked up by stringID alone; the result DataSet leads the reply.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServicePointLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServicePointLastRecordR1V1Response")]
        DataSet GetServicePointLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Adds stringBusinessUnits and stringBusinessUnitsUnchecked; either array may be sent
        /// empty or nil, since the contract sets no rule on them.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointR2V1Response")]
        string DataManipulationServicePointR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only; it shares R2V1's leading parameters, but the messages
        /// differ because the unchecked array is missing.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointR3V1Response")]
        string DataManipulationServicePointR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Returns a string status-like result; compare with CMR2V1, which returns a DataSet for
        /// the same inputs.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointCMR1V1Response")]
        string DataManipulationServicePointCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet result instead of string; the reply wrapper's Result element changes type, not
        /// name pattern.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointCMR2V1Response")]
        DataSet DataManipulationServicePointCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain DataSet-in, string-out operation under its own CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointCM_BUR1V1Response")]
        string DataManipulationServicePointCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base service-point-type operation; note the list below uses the plural
        /// ListServicePointTypesR1V1 while this name is singular.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointTypeR1V1Response")]
        string DataManipulationServicePointTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Action name is plural (ServicePointTypes); callers must match that spelling even though
        /// the other operations in this group are singular.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServicePointTypesR1V1", ReplyAction = CollaborationAction.Url + "ListServicePointTypesR1V1Response")]
        DataSet ListServicePointTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Singular Type in the name; one stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServicePointTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServicePointTypeLastRecordR1V1Response")]
        DataSet GetServicePointTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units follow objDataSet; their names become request
        /// element names.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointTypeR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointTypeR2V1Response")]
        string DataManipulationServicePointTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Takes only the checked business-unit array before stringInfo.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointTypeR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointTypeR3V1Response")]
        string DataManipulationServicePointTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for service point types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointTypeCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointTypeCMR1V1Response")]
        string DataManipulationServicePointTypeCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant; same inputs as CMR1V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointTypeCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointTypeCMR2V1Response")]
        DataSet DataManipulationServicePointTypeCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePointTypeCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePointTypeCM_BUR1V1Response")]
        string DataManipulationServicePointTypeCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base services-profiles operation; this family includes two ref DataSet variants further
        /// on.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesProfilesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesProfilesR1V1Response")]
        string DataManipulationServicesProfilesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The action begins with Lists, not List, and callers must send exactly that; otherwise it
        /// is the standard paged list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListsServicesProfilesR1V1", ReplyAction = CollaborationAction.Url + "ListsServicesProfilesR1V1Response")]
        DataSet ListsServicesProfilesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup; the R1V9 form below adds filtering and paging to the same key.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServicesProfilesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServicesProfilesLastRecordR1V1Response")]
        DataSet GetServicesProfilesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The order parameter is spelled stringOrderby with a lower-case b; XML names are
        /// case-sensitive, so callers must use that exact element name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListContractServiceGroupingR1V1", ReplyAction = CollaborationAction.Url + "ListContractServiceGroupingR1V1Response")]
        DataSet ListContractServiceGroupingR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Both business-unit arrays travel after objDataSet and before stringInfo.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesProfilesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesProfilesR2V1Response")]
        string DataManipulationServicesProfilesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringBusinessUnits is sent; the unchecked array of R2V1 is absent from this
        /// message.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesProfilesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesProfilesR3V1Response")]
        string DataManipulationServicesProfilesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Combines a key with paging: stringID comes first, then filter, order and bounds;
        /// intRecordCount and the two status outputs come back with the DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServicesProfilesLastRecordR1V9", ReplyAction = CollaborationAction.Url + "GetServicesProfilesLastRecordR1V9Response")]
        DataSet GetServicesProfilesLastRecordR1V9(string stringID, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for services profiles.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesProfilesCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesProfilesCMR1V1Response")]
        string DataManipulationServicesProfilesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant, taking the same inputs as CMR1V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesProfilesCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesProfilesCMR2V1Response")]
        DataSet DataManipulationServicesProfilesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataSetResult is ref, so the caller's DataSet is serialized into the request and the
        /// service's value comes back in the reply, replacing it.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesProfilesCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesProfilesCM_BUR1V1Response")]
        string DataManipulationServicesProfilesCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base service-packages operation, with the standard DataSet-in, string-out shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePackagesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePackagesR1V1Response")]
        string DataManipulationServicePackagesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of service packages.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServicePackagesR1V1", ReplyAction = CollaborationAction.Url + "ListServicePackagesR1V1Response")]
        DataSet ListServicePackagesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServicePackagesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServicePackagesLastRecordR1V1Response")]
        DataSet GetServicePackagesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business-unit arrays, in that order, after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePackagesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePackagesR2V1Response")]
        string DataManipulationServicePackagesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePackagesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePackagesR3V1Response")]
        string DataManipulationServicePackagesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for service packages.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePackagesCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePackagesCMR1V1Response")]
        string DataManipulationServicePackagesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePackagesCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePackagesCMR2V1Response")]
        DataSet DataManipulationServicePackagesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ref objDataSetResult travels both ways; in the reply it follows the string result and
        /// precedes stringStatus, in declaration order.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicePackagesCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicePackagesCM_BUR1V1Response")]
        string DataManipulationServicePackagesCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base service-provider operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceProviderR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceProviderR1V1Response")]
        string DataManipulationServiceProviderR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of service providers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServiceProviderR1V1", ReplyAction = CollaborationAction.Url + "ListServiceProviderR1V1Response")]
        DataSet ListServiceProviderR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Needs stringType as well as stringID, so a single-key caller cannot reuse the shape of
        /// the other lookups.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServiceProviderLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServiceProviderLastRecordR1V1Response")]
        DataSet GetServiceProviderLastRecordR1V1(string stringID, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for service provider types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceProviderTypesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceProviderTypesR1V1Response")]
        string DataManipulationServiceProviderTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list; the result comes back with intRecordCount and the two status outputs.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServiceProviderTypesR1V1", ReplyAction = CollaborationAction.Url + "ListServiceProviderTypesR1V1Response")]
        DataSet ListServiceProviderTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for service provider types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServiceProviderTypesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServiceProviderTypesLastRecordR1V1Response")]
        DataSet GetServiceProviderTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base services operation; many numbered variants of it follow below.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR1V1Response")]
        string DataManipulationServicesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of services.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServicesR1V1", ReplyAction = CollaborationAction.Url + "ListServicesR1V1Response")]
        DataSet ListServicesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServicesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServicesLastRecordR1V1Response")]
        DataSet GetServicesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// No key or DataSet input: only stringInfo goes in, and the reply carries the sequence as
        /// a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServiceSequence", ReplyAction = CollaborationAction.Url + "GetServiceSequenceResponse")]
        string GetServiceSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for user services.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUserServicesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationUserServicesR1V1Response")]
        string DataManipulationUserServicesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The out count is named intTotalRecord here, not intRecordCount, so its reply element
        /// name differs from the other List operations.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ReteriveGroupsR1V1", ReplyAction = CollaborationAction.Url + "ReteriveGroupsR1V1Response")]
        DataSet ReteriveGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intTotalRecord, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringUserID then stringID; swapping their order in the signature would swap
        /// their order in the request.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetUserServicesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetUserServicesLastRecordR1V1Response")]
        DataSet GetUserServicesLastRecordR1V1(string stringUserID, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business-unit arrays after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR2V1Response")]
        string DataManipulationServicesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR3V1Response")]
        string DataManipulationServicesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as DataManipulationServicesR1V1, told apart only by the V9 suffix in the
        /// action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR1V9Response")]
        string DataManipulationServicesR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1; the V12 suffix is the only difference on the wire.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR1V12", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR1V12Response")]
        string DataManipulationServicesR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same DataSet-in, string-out shape under the R1V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR1V14Response")]
        string DataManipulationServicesR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape as R1V14; a separate action, so neither stands in for the other.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR2V14", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR2V14Response")]
        string DataManipulationServicesR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Third V14 variant with the identical parameter list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesR3V14", ReplyAction = CollaborationAction.Url + "DataManipulationServicesR3V14Response")]
        string DataManipulationServicesR3V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for services.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesCMR1V1Response")]
        string DataManipulationServicesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesCMR2V1Response")]
        DataSet DataManipulationServicesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action for services.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServicesCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServicesCM_BUR1V1Response")]
        string DataManipulationServicesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base service-types operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceTypesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceTypesR1V1Response")]
        string DataManipulationServiceTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of service types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServiceTypesR1V1", ReplyAction = CollaborationAction.Url + "ListServiceTypesR1V1Response")]
        DataSet ListServiceTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServiceTypesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServiceTypesLastRecordR1V1Response")]
        DataSet GetServiceTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base shapes operation; its list, lookup and sequence calls come further down.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationShapesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationShapesR1V1Response")]
        string DataManipulationShapesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// An R6V21 customer variant that sits apart from the other customer operations but has the
        /// same DataSet-in, string-out shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR6V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR6V21Response")]
        string DataManipulationCustomerR6V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for customer industry.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerIndustryR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerIndustryR1V1Response")]
        string DataManipulationCustomerIndustryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of master pallets.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListMasterPalletsR1V1", ReplyAction = CollaborationAction.Url + "ListMasterPalletsR1V1Response")]
        DataSet ListMasterPalletsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetMasterPalletsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetMasterPalletsLastRecordR1V1Response")]
        DataSet GetMasterPalletsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; the sequence comes back as the string return, before stringStatus.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetMasterPalletSequence", ReplyAction = CollaborationAction.Url + "GetMasterPalletSequenceResponse")]
        string GetMasterPalletSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base parking-bays operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationParkingBaysR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationParkingBaysR1V1Response")]
        string DataManipulationParkingBaysR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of parking bays.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListParkingBaysR1V1", ReplyAction = CollaborationAction.Url + "ListParkingBaysR1V1Response")]
        DataSet ListParkingBaysR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for parking bays.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetParkingBaysLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetParkingBaysLastRecordR1V1Response")]
        DataSet GetParkingBaysLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for related items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationRelatedItemsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationRelatedItemsR1V1Response")]
        string DataManipulationRelatedItemsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of related items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListRelatedItemsR1V1", ReplyAction = CollaborationAction.Url + "ListRelatedItemsR1V1Response")]
        DataSet ListRelatedItemsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetRelatedItemsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetRelatedItemsLastRecordR1V1Response")]
        DataSet GetRelatedItemsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for user printers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUserPrintersR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationUserPrintersR1V1Response")]
        string DataManipulationUserPrintersR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of user printers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListUserPrintersR1V1", ReplyAction = CollaborationAction.Url + "ListUserPrintersR1V1Response")]
        DataSet ListUserPrintersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for user printers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetUserPrintersLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetUserPrintersLastRecordR1V1Response")]
        DataSet GetUserPrintersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base cranes operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCranesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCranesR1V1Response")]
        string DataManipulationCranesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Uses stringOrderby with a lower-case b, so its request element differs from lists that
        /// use stringOrderBy.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCranesR1V1", ReplyAction = CollaborationAction.Url + "ListCranesR1V1Response")]
        DataSet ListCranesR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCranesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCranesLastRecordR1V1Response")]
        DataSet GetCranesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Four strings go in before stringInfo (function name, value, order, export name); the
        /// result is a string, not a DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ExportSearchToExcel", ReplyAction = CollaborationAction.Url + "ExportSearchToExcelResponse")]
        string ExportSearchToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameter list and order as ExportSearchToExcel, but a separate action; a caller
        /// reaches one or the other only by the action it sends.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ExportCommonWindowToExcel", ReplyAction = CollaborationAction.Url + "ExportCommonWindowToExcelResponse")]
        string ExportCommonWindowToExcel(string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The widest input here: a structure DataSet plus seven strings come before stringInfo, in
        /// the order declared, and one string comes back.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ExportSearchToExcel1", ReplyAction = CollaborationAction.Url + "ExportSearchToExcel1Response")]
        string ExportSearchToExcel1(DataSet objDataSetStructure, string stringFunctionName, string stringWarehouseID, string stringRentalType, string stringScndLevelFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// stringValue is an array here, unlike the other export calls, so it serializes as a
        /// repeated-element list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ExportLastRecordToExcel", ReplyAction = CollaborationAction.Url + "ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(string stringFunctionName, string[] stringValue, string stringExportName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Takes a supplier and a file path as strings; the contract passes the path through and
        /// does not check it.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ImportSupplierProductR1V1", ReplyAction = CollaborationAction.Url + "ImportSupplierProductR1V1Response")]
        string ImportSupplierProductR1V1(string stringSupplier, string stringFilePath, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sends a file name, a DataSet and a list expression, and returns a DataSet;
        /// objDatasetTosave is spelled with a lower-case s and that spelling is its element name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "UpdateImportData", ReplyAction = CollaborationAction.Url + "UpdateImportDataResponse")]
        DataSet UpdateImportData(string stringFileName, DataSet objDatasetTosave, string stringListExpression, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// File path, DataSet and a delete flag as a string go in; the flag is free text as far as
        /// the contract is concerned.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ImportProductData", ReplyAction = CollaborationAction.Url + "ImportProductDataResponse")]
        DataSet ImportProductData(string stringFilePath, DataSet objDatasetTosave, string stringDeleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// No input beyond stringInfo; a DataSet comes back, and the action keeps the name exactly
        /// as spelled.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "CompomentDefaultStructureR1V1", ReplyAction = CollaborationAction.Url + "CompomentDefaultStructureR1V1Response")]
        DataSet CompomentDefaultStructureR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The parameter is objDataset with a lower-case s; that spelling is its request element
        /// name and must be kept.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationQualityControlOrderR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationQualityControlOrderR1V1Response")]
        string DataManipulationQualityControlOrderR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of quality control orders.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListQualityControlOrderR1V1", ReplyAction = CollaborationAction.Url + "ListQualityControlOrderR1V1Response")]
        DataSet ListQualityControlOrderR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetQualityControlOrderLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetQualityControlOrderLastRecordR1V1Response")]
        DataSet GetQualityControlOrderLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Uses objDataset with a lower-case s, like the quality control call above.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBOMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationBOMR1V1Response")]
        string DataManipulationBOMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of BOM records.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListBOMR1V1", ReplyAction = CollaborationAction.Url + "ListBOMR1V1Response")]
        DataSet ListBOMR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for BOM.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetBOMLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetBOMLastRecordR1V1Response")]
        DataSet GetBOMLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of shapes, separated in the contract from DataManipulationShapesR1V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListShapesR1V1", ReplyAction = CollaborationAction.Url + "ListShapesR1V1Response")]
        DataSet ListShapesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetShapesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetShapesLastRecordR1V1Response")]
        DataSet GetShapesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; the string return carries the sequence.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetShapeSequence", ReplyAction = CollaborationAction.Url + "GetShapeSequenceResponse")]
        string GetShapeSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationShapesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationShapesR2V1Response")]
        string DataManipulationShapesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationShapesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationShapesR3V1Response")]
        string DataManipulationShapesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for shapes.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationShapesCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationShapesCMR1V1Response")]
        string DataManipulationShapesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationShapesCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationShapesCMR2V1Response")]
        DataSet DataManipulationShapesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action for shapes.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationShapesCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationShapesCM_BUR1V1Response")]
        string DataManipulationShapesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base specifications operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSpecificationsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSpecificationsR1V1Response")]
        string DataManipulationSpecificationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of specifications.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListSpecificationsR1V1", ReplyAction = CollaborationAction.Url + "ListSpecificationsR1V1Response")]
        DataSet ListSpecificationsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for specifications.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSpecificationsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSpecificationsLastRecordR1V1Response")]
        DataSet GetSpecificationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The action is GetSpecSequence, short form; callers must send exactly that name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSpecSequence", ReplyAction = CollaborationAction.Url + "GetSpecSequenceResponse")]
        string GetSpecSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSpecificationsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationSpecificationsR2V1Response")]
        string DataManipulationSpecificationsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSpecificationsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationSpecificationsR3V1Response")]
        string DataManipulationSpecificationsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for specifications.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSpecificationsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSpecificationsCMR1V1Response")]
        string DataManipulationSpecificationsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSpecificationsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationSpecificationsCMR2V1Response")]
        DataSet DataManipulationSpecificationsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSpecificationsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSpecificationsCM_BUR1V1Response")]
        string DataManipulationSpecificationsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base stock-code operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationStockCodeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationStockCodeR1V1Response")]
        string DataManipulationStockCodeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of stock codes.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListStockCodeR1V1", ReplyAction = CollaborationAction.Url + "ListStockCodeR1V1Response")]
        DataSet ListStockCodeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetStockCodeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetStockCodeLastRecordR1V1Response")]
        DataSet GetStockCodeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base supplier operation; the V9, V20 and V21 variants below keep the same parameters.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierR1V1Response")]
        string DataManipulationSupplierR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of suppliers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListSupplierR1V1", ReplyAction = CollaborationAction.Url + "ListSupplierR1V1Response")]
        DataSet ListSupplierR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for suppliers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSupplierLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSupplierLastRecordR1V1Response")]
        DataSet GetSupplierLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// stringSupplierID is out though declared among the inputs, so it is absent from the
        /// request and comes back after the string result and before stringStatus.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSupplierIDR1V1", ReplyAction = CollaborationAction.Url + "GetSupplierIDR1V1Response")]
        string GetSupplierIDR1V1(string stringSupplierName, string stringSupplierType, out string stringSupplierID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as DataManipulationSupplierR1V1 under the V9 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierR1V9Response")]
        string DataManipulationSupplierR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape again under the V20 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierR1V20", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierR1V20Response")]
        string DataManipulationSupplierR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape again under the V21 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierR1V21Response")]
        string DataManipulationSupplierR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base supplier-product operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierProductR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierProductR1V1Response")]
        string DataManipulationSupplierProductR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringBEI_ID then stringBesup_ID; the casing of each is part of its element
        /// name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSupplierProductLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSupplierProductLastRecordR1V1Response")]
        DataSet GetSupplierProductLastRecordR1V1(string stringBEI_ID, string stringBesup_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The action spells Wth without an i; the caller must send it exactly so.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListProductWthSupplierR1V1", ReplyAction = CollaborationAction.Url + "ListProductWthSupplierR1V1Response")]
        DataSet ListProductWthSupplierR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of supplier products, distinct from the product-with-supplier list above.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListSupplierProductR1V1", ReplyAction = CollaborationAction.Url + "ListSupplierProductR1V1Response")]
        DataSet ListSupplierProductR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductBarcodeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductBarcodeLastRecordR1V1Response")]
        DataSet GetProductBarcodeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet in, string out; the copy count travels inside the DataSet, not as its own
        /// parameter.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "UpdateNoOfCopyR1V1", ReplyAction = CollaborationAction.Url + "UpdateNoOfCopyR1V1Response")]
        string UpdateNoOfCopyR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as DataManipulationSupplierProductR1V1 under the V9 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierProductR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierProductR1V9Response")]
        string DataManipulationSupplierProductR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape under the V20 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierProductR1V20", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierProductR1V20Response")]
        string DataManipulationSupplierProductR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A Wth-named operation with the standard DataSet-in, string-out shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR1V20", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR1V20Response")]
        string DataManipulationProductWthSupplierR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Supplier-product V21, first revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierProductR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierProductR1V21Response")]
        string DataManipulationSupplierProductR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Product-with-supplier V21, first revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR1V21Response")]
        string DataManipulationProductWthSupplierR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Supplier-product V21, second revision; same parameters as the first.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierProductR2V21", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierProductR2V21Response")]
        string DataManipulationSupplierProductR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Product-with-supplier V21, second revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR2V21", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR2V21Response")]
        string DataManipulationProductWthSupplierR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Third revision; only the action suffix sets it apart from R2V21.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR3V21", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR3V21Response")]
        string DataManipulationProductWthSupplierR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Fourth revision with the same parameter list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR4V21", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR4V21Response")]
        string DataManipulationProductWthSupplierR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Fifth revision with the same parameter list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR5V21", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR5V21Response")]
        string DataManipulationProductWthSupplierR5V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sixth revision with the same parameter list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR6V21", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR6V21Response")]
        string DataManipulationProductWthSupplierR6V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Seventh and last product-with-supplier revision in this contract.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductWthSupplierR7V21", ReplyAction = CollaborationAction.Url + "DataManipulationProductWthSupplierR7V21Response")]
        string DataManipulationProductWthSupplierR7V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for supplier pricebooks.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierPricebookR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierPricebookR1V1Response")]
        string DataManipulationSupplierPricebookR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Keyed by stringSupplier instead of stringID, which changes the request element name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSupplierPricebookLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSupplierPricebookLastRecordR1V1Response")]
        DataSet GetSupplierPricebookLastRecordR1V1(string stringSupplier, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base supplier-type operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierTypeR1V1Response")]
        string DataManipulationSupplierTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of supplier types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListSupplierTypeR1V1", ReplyAction = CollaborationAction.Url + "ListSupplierTypeR1V1Response")]
        DataSet ListSupplierTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSupplierTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSupplierTypeLastRecordR1V1Response")]
        DataSet GetSupplierTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V10 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSupplierTypeR1V10", ReplyAction = CollaborationAction.Url + "DataManipulationSupplierTypeR1V10Response")]
        string DataManipulationSupplierTypeR1V10(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base tax-exchange-rate operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxExchangeRateR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxExchangeRateR1V1Response")]
        string DataManipulationTaxExchangeRateR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of tax exchange rates.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListTaxExchangeRateR1V1", ReplyAction = CollaborationAction.Url + "ListTaxExchangeRateR1V1Response")]
        DataSet ListTaxExchangeRateR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for tax exchange rates.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetTaxExchangeRateLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetTaxExchangeRateLastRecordR1V1Response")]
        DataSet GetTaxExchangeRateLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape as R1V1 under the V6 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxExchangeRateR1V6", ReplyAction = CollaborationAction.Url + "DataManipulationTaxExchangeRateR1V6Response")]
        string DataManipulationTaxExchangeRateR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second V6 revision, same parameter list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxExchangeRateR2V6", ReplyAction = CollaborationAction.Url + "DataManipulationTaxExchangeRateR2V6Response")]
        string DataManipulationTaxExchangeRateR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for tax exchange rates.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxExchangeRateCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxExchangeRateCMR1V1Response")]
        string DataManipulationTaxExchangeRateCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxExchangeRateCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxExchangeRateCMR2V1Response")]
        DataSet DataManipulationTaxExchangeRateCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ref objDataSetResult is sent and received; whatever the reply holds replaces the
        /// caller's DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxExchangeRateCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxExchangeRateCM_BUR1V1Response")]
        string DataManipulationTaxExchangeRateCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base tax-type operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeR1V1Response")]
        string DataManipulationTaxTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of tax types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListTaxTypeR1V1", ReplyAction = CollaborationAction.Url + "ListTaxTypeR1V1Response")]
        DataSet ListTaxTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetTaxTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetTaxTypeLastRecordR1V1Response")]
        DataSet GetTaxTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeR2V1Response")]
        string DataManipulationTaxTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeR3V1Response")]
        string DataManipulationTaxTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for tax types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeCMR1V1Response")]
        string DataManipulationTaxTypeCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeCMR2V1Response")]
        DataSet DataManipulationTaxTypeCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeCM_BUR1V1Response")]
        string DataManipulationTaxTypeCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base transport operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTransportR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTransportR1V1Response")]
        string DataManipulationTransportR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of transport records.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListTransportR1V1", ReplyAction = CollaborationAction.Url + "ListTransportR1V1Response")]
        DataSet ListTransportR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for transport.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetTransportLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetTransportLastRecordR1V1Response")]
        DataSet GetTransportLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTransportR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationTransportR1V14Response")]
        string DataManipulationTransportR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base truck-drivers operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTruckDriversR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTruckDriversR1V1Response")]
        string DataManipulationTruckDriversR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of truck drivers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListTruckDriversR1V1", ReplyAction = CollaborationAction.Url + "ListTruckDriversR1V1Response")]
        DataSet ListTruckDriversR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Keyed by stringTruckNo, not stringID, so its request element is named after the truck
        /// number.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetTruckDriversLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetTruckDriversLastRecordR1V1Response")]
        DataSet GetTruckDriversLastRecordR1V1(string stringTruckNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for ULD types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationULDTypesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationULDTypesR1V1Response")]
        string DataManipulationULDTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of ULD types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListULDTypesR1V1", ReplyAction = CollaborationAction.Url + "ListULDTypesR1V1Response")]
        DataSet ListULDTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetULDTypesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetULDTypesLastRecordR1V1Response")]
        DataSet GetULDTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base UOM operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUOMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationUOMR1V1Response")]
        string DataManipulationUOMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list: the action is Url followed by ListUOMR1V1, and the reply action is the same
        /// with Response appended.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListUOMR1V1", ReplyAction = CollaborationAction.Url + "ListUOMR1V1Response")]
        DataSet ListUOMR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for UOM.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetUOMLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetUOMLastRecordR1V1Response")]
        DataSet GetUOMLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUOMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationUOMR2V1Response")]
        string DataManipulationUOMR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUOMR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationUOMR3V1Response")]
        string DataManipulationUOMR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for UOM.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUOMCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationUOMCMR1V1Response")]
        string DataManipulationUOMCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUOMCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationUOMCMR2V1Response")]
        DataSet DataManipulationUOMCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUOMCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationUOMCM_BUR1V1Response")]
        string DataManipulationUOMCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base vessels operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselsR1V1Response")]
        string DataManipulationVesselsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of vessels.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListVesselsR1V1", ReplyAction = CollaborationAction.Url + "ListVesselsR1V1Response")]
        DataSet ListVesselsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetVesselsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetVesselsLastRecordR1V1Response")]
        DataSet GetVesselsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselsR2V1Response")]
        string DataManipulationVesselsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselsR3V1Response")]
        string DataManipulationVesselsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for vessels.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselsCMR1V1Response")]
        string DataManipulationVesselsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselsCMR2V1Response")]
        DataSet DataManipulationVesselsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselsCM_BUR1V1Response")]
        string DataManipulationVesselsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base vessel-types operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselTypesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselTypesR1V1Response")]
        string DataManipulationVesselTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of vessel types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListVesselTypesR1V1", ReplyAction = CollaborationAction.Url + "ListVesselTypesR1V1Response")]
        DataSet ListVesselTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for vessel types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetVesselTypesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetVesselTypesLastRecordR1V1Response")]
        DataSet GetVesselTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselTypesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselTypesR2V1Response")]
        string DataManipulationVesselTypesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselTypesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselTypesR3V1Response")]
        string DataManipulationVesselTypesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for vessel types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselTypesCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselTypesCMR1V1Response")]
        string DataManipulationVesselTypesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselTypesCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselTypesCMR2V1Response")]
        DataSet DataManipulationVesselTypesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationVesselTypesCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationVesselTypesCM_BUR1V1Response")]
        string DataManipulationVesselTypesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base warehouse operation; the warehouse family numbers its business-unit variants
        /// differently from most.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR1V1Response")]
        string DataManipulationWareHouseR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// In this family the lookup comes before the list; the order of operations in the
        /// interface does not affect dispatch.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetWareHouseLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetWareHouseLastRecordR1V1Response")]
        DataSet GetWareHouseLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of warehouses.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListWareHouseR1V1", ReplyAction = CollaborationAction.Url + "ListWareHouseR1V1Response")]
        DataSet ListWareHouseR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out; the mixed-case name is sent exactly as written in the action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLSPQtnWithPdtTypewhseR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationLSPQtnWithPdtTypewhseR1V1Response")]
        string DataManipulationLSPQtnWithPdtTypewhseR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A DataSet goes in and a string comes back under an Update action rather than a
        /// DataManipulation one.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "UpdateWareHouseLSPR1V1", ReplyAction = CollaborationAction.Url + "UpdateWareHouseLSPR1V1Response")]
        string UpdateWareHouseLSPR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The only operation with a double input; doubleUnitPrice is serialized as an XML double,
        /// so it keeps double precision, not decimal.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "UpdateWarehouseCostR1V1", ReplyAction = CollaborationAction.Url + "UpdateWarehouseCostR1V1Response")]
        string UpdateWarehouseCostR1V1(string stringWarehouse, double doubleUnitPrice, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two out strings, stringLocation and stringLocationDescription, come back between the
        /// string result and stringStatus, in declaration order.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetWarehouseLocR1V1", ReplyAction = CollaborationAction.Url + "GetWarehouseLocR1V1Response")]
        string GetWarehouseLocR1V1(string stringWarehouse, out string stringLocation, out string stringLocationDescription, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R2V1 here takes no business-unit arrays, unlike R2V1 in most other families.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR2V1Response")]
        string DataManipulationWareHouseR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// In this family R3V1 carries both checked and unchecked business units.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR3V1Response")]
        string DataManipulationWareHouseR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R4V1 carries checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR4V1Response")]
        string DataManipulationWareHouseR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain DataSet-in, string-out under R5V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR5V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR5V1Response")]
        string DataManipulationWareHouseR5V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape under the V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR1V14Response")]
        string DataManipulationWareHouseR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape under the V20 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR1V20", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR1V20Response")]
        string DataManipulationWareHouseR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape under the V21 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseR1V21Response")]
        string DataManipulationWareHouseR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for warehouses.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseCMR1V1Response")]
        string DataManipulationWareHouseCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseCMR2V1Response")]
        DataSet DataManipulationWareHouseCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR3V1 goes back to a string result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseCMR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseCMR3V1Response")]
        string DataManipulationWareHouseCMR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR4V1 returns a DataSet again; within this family the CM variants alternate between
        /// string and DataSet returns.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseCMR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseCMR4V1Response")]
        DataSet DataManipulationWareHouseCMR4V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// First CM_BU variant for warehouses.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseCM_BUR1V1Response")]
        string DataManipulationWareHouseCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second CM_BU variant, with the same parameters as the first.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationWareHouseCM_BUR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationWareHouseCM_BUR2V1Response")]
        string DataManipulationWareHouseCM_BUR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base zone-category operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationZoneCategoryR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationZoneCategoryR1V1Response")]
        string DataManipulationZoneCategoryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of zone categories.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListZoneCategoryR1V1", ReplyAction = CollaborationAction.Url + "ListZoneCategoryR1V1Response")]
        DataSet ListZoneCategoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetZoneCategoryLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetZoneCategoryLastRecordR1V1Response")]
        DataSet GetZoneCategoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// In this family R2V1 takes only stringBusinessUnits, with no unchecked array.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationZoneCategoryR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationZoneCategoryR2V1Response")]
        string DataManipulationZoneCategoryR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R3V1 has the same parameter list as R2V1 here; only the action tells them apart.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationZoneCategoryR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationZoneCategoryR3V1Response")]
        string DataManipulationZoneCategoryR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for zone locations.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationZoneLocationR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationZoneLocationR1V1Response")]
        string DataManipulationZoneLocationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringBeloc_ID then stringBezon_ID, sent in that order.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetZoneLocationLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetZoneLocationLastRecordR1V1Response")]
        DataSet GetZoneLocationLastRecordR1V1(string stringBeloc_ID, string stringBezon_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only; it sits apart from the other location-type operations
        /// further down.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationTypeR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationTypeR3V1Response")]
        string DataManipulationLocationTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base manufacturers operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationManufacturersR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationManufacturersR1V1Response")]
        string DataManipulationManufacturersR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of manufacturers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListManufacturersR1V1", ReplyAction = CollaborationAction.Url + "ListManufacturersR1V1Response")]
        DataSet ListManufacturersR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for manufacturers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetManufacturersLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetManufacturersLastRecordR1V1Response")]
        DataSet GetManufacturersLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; the sequence returns as a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetManufacturersSequence", ReplyAction = CollaborationAction.Url + "GetManufacturersSequenceResponse")]
        string GetManufacturersSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationManufacturersR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationManufacturersR2V1Response")]
        string DataManipulationManufacturersR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationManufacturersR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationManufacturersR3V1Response")]
        string DataManipulationManufacturersR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for manufacturers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationManufacturersCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationManufacturersCMR1V1Response")]
        string DataManipulationManufacturersCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationManufacturersCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationManufacturersCMR2V1Response")]
        DataSet DataManipulationManufacturersCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationManufacturersCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationManufacturersCM_BUR1V1Response")]
        string DataManipulationManufacturersCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base party-type-contract operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractR1V1Response")]
        string DataManipulationPartyTypeContractR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The list action is named ListPartyR1V1, not after the party type contract; callers must
        /// use that name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListPartyR1V1", ReplyAction = CollaborationAction.Url + "ListPartyR1V1Response")]
        DataSet ListPartyR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartyTypeContractLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetPartyTypeContractLastRecordR1V1Response")]
        DataSet GetPartyTypeContractLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// First of several party sequence calls; each takes only stringInfo and returns a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartySequenceR1V1", ReplyAction = CollaborationAction.Url + "GetPartySequenceR1V1Response")]
        string GetPartySequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The action has a trailing 1 and no R1V1 suffix; otherwise its shape is identical to the
        /// call above.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartySequence1", ReplyAction = CollaborationAction.Url + "GetPartySequence1Response")]
        string GetPartySequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sequence call for party contracts, with the same shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartyContractSequenceR1V1", ReplyAction = CollaborationAction.Url + "GetPartyContractSequenceR1V1Response")]
        string GetPartyContractSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sequence call for party roles, with the same shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartyRoleSequenceR1V1", ReplyAction = CollaborationAction.Url + "GetPartyRoleSequenceR1V1Response")]
        string GetPartyRoleSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sequence call for party samples, with the same shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartySampleSequenceR1V1", ReplyAction = CollaborationAction.Url + "GetPartySampleSequenceR1V1Response")]
        string GetPartySampleSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R2V1 here takes no business-unit arrays.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractR2V1Response")]
        string DataManipulationPartyTypeContractR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as the R1V1 lookup, but under a separate R2V1 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPartyTypeContractLastRecordR2V1", ReplyAction = CollaborationAction.Url + "GetPartyTypeContractLastRecordR2V1Response")]
        DataSet GetPartyTypeContractLastRecordR2V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// In this family R3V1 carries both business-unit arrays.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractR3V1Response")]
        string DataManipulationPartyTypeContractR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R4V1 carries checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractR4V1Response")]
        string DataManipulationPartyTypeContractR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain DataSet-in, string-out under R5V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractR5V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractR5V1Response")]
        string DataManipulationPartyTypeContractR5V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for party type contracts.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR1V1Response")]
        string DataManipulationPartyTypeContractCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR2V1Response")]
        DataSet DataManipulationPartyTypeContractCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR3V1 also returns a DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR3V1Response")]
        DataSet DataManipulationPartyTypeContractCMR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR4V1 returns a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractCMR4V1Response")]
        string DataManipulationPartyTypeContractCMR4V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ref objDataSetResult goes both ways; the reply holds the string result, then
        /// objDataSetResult, then the status outputs.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractCM_BUR1V1Response")]
        string DataManipulationPartyTypeContractCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second CM_BU variant, also with a ref DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPartyTypeContractCM_BUR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationPartyTypeContractCM_BUR2V1Response")]
        string DataManipulationPartyTypeContractCM_BUR2V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base payment-types operation; the CM_BU variant sits at the top of the interface.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPaymentTypesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPaymentTypesR1V1Response")]
        string DataManipulationPaymentTypesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of payment types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListPaymentTypesR1V1", ReplyAction = CollaborationAction.Url + "ListPaymentTypesR1V1Response")]
        DataSet ListPaymentTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPaymentTypesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetPaymentTypesLastRecordR1V1Response")]
        DataSet GetPaymentTypesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPaymentTypesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationPaymentTypesR2V1Response")]
        string DataManipulationPaymentTypesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPaymentTypesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationPaymentTypesR3V1Response")]
        string DataManipulationPaymentTypesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for payment types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPaymentTypesCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPaymentTypesCMR1V1Response")]
        string DataManipulationPaymentTypesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPaymentTypesCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationPaymentTypesCMR2V1Response")]
        DataSet DataManipulationPaymentTypesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// stringOrderby with a lower-case b is this list's order element name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCustomerIndustryR1V1", ReplyAction = CollaborationAction.Url + "ListCustomerIndustryR1V1Response")]
        DataSet ListCustomerIndustryR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for customer industry.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerIndustryLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCustomerIndustryLastRecordR1V1Response")]
        DataSet GetCustomerIndustryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for document types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDocumentTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationDocumentTypeR1V1Response")]
        string DataManipulationDocumentTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The order parameter is stringOrderby; callers that send stringOrderBy use a different
        /// element name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListDocumentTypeR1V1", ReplyAction = CollaborationAction.Url + "ListDocumentTypeR1V1Response")]
        DataSet ListDocumentTypeR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetDocumentTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetDocumentTypeLastRecordR1V1Response")]
        DataSet GetDocumentTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base customer-consignee operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerConsigneeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerConsigneeR1V1Response")]
        string DataManipulationCustomerConsigneeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringBecus_ID then stringBeo_ID.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerConsigneeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCustomerConsigneeLastRecordR1V1Response")]
        DataSet GetCustomerConsigneeLastRecordR1V1(string stringBecus_ID, string stringBeo_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V21 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerConsigneeR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerConsigneeR1V21Response")]
        string DataManipulationCustomerConsigneeR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second V21 revision with the same parameter list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerConsigneeR2V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerConsigneeR2V21Response")]
        string DataManipulationCustomerConsigneeR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base customer-item operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerItemR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerItemR1V1Response")]
        string DataManipulationCustomerItemR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringBEI_ID then stringBecus_ID.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerItemLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCustomerItemLastRecordR1V1Response")]
        DataSet GetCustomerItemLastRecordR1V1(string stringBEI_ID, string stringBecus_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in, DataSet out; there is no R1V1 suffix on the action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerItemDefaultValues", ReplyAction = CollaborationAction.Url + "GetCustomerItemDefaultValuesResponse")]
        DataSet GetCustomerItemDefaultValues(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of customer items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCustomerItemR1V1", ReplyAction = CollaborationAction.Url + "ListCustomerItemR1V1Response")]
        DataSet ListCustomerItemR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerItemR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerItemR1V14Response")]
        string DataManipulationCustomerItemR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same two keys as the R1V1 lookup, under the V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerItemLastRecordR1V14", ReplyAction = CollaborationAction.Url + "GetCustomerItemLastRecordR1V14Response")]
        DataSet GetCustomerItemLastRecordR1V14(string stringBEI_ID, string stringBecus_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base customer-type operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerTypeR1V1Response")]
        string DataManipulationCustomerTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The list action uses the plural CustomerTypes, unlike its singular neighbours.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCustomerTypesR1V1", ReplyAction = CollaborationAction.Url + "ListCustomerTypesR1V1Response")]
        DataSet ListCustomerTypesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCustomerTypeLastRecordR1V1Response")]
        DataSet GetCustomerTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V21 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerTypeR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerTypeR1V21Response")]
        string DataManipulationCustomerTypeR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of countries; this family has no manipulation operation of its own here.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCountryR1V1", ReplyAction = CollaborationAction.Url + "ListCountryR1V1Response")]
        DataSet ListCountryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataset with a lower-case s is the request element name throughout the department
        /// family, except for CMR2V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDepartmentR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationDepartmentR1V1Response")]
        string DataManipulationDepartmentR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of departments.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListDepartmentR1V1", ReplyAction = CollaborationAction.Url + "ListDepartmentR1V1Response")]
        DataSet ListDepartmentR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for departments.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetDepartmentLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetDepartmentLastRecordR1V1Response")]
        DataSet GetDepartmentLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataset, then checked and unchecked business units.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDepartmentR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationDepartmentR2V1Response")]
        string DataManipulationDepartmentR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataset, then checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDepartmentR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationDepartmentR3V1Response")]
        string DataManipulationDepartmentR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant, still using objDataset.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDepartmentCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationDepartmentCMR1V1Response")]
        string DataManipulationDepartmentCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Here the parameter is objDataSet with a capital S, so its element name differs from the
        /// rest of the department family.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDepartmentCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationDepartmentCMR2V1Response")]
        DataSet DataManipulationDepartmentCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Back to objDataset under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDepartmentCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationDepartmentCM_BUR1V1Response")]
        string DataManipulationDepartmentCM_BUR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base drivers operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDriversR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationDriversR1V1Response")]
        string DataManipulationDriversR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of drivers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListDriversR1V1", ReplyAction = CollaborationAction.Url + "ListDriversR1V1Response")]
        DataSet ListDriversR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetDriversLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetDriversLastRecordR1V1Response")]
        DataSet GetDriversLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationDriversR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationDriversR1V14Response")]
        string DataManipulationDriversR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base exchange-rate operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationExchangeRateR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationExchangeRateR1V1Response")]
        string DataManipulationExchangeRateR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of exchange rates.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListExchangeRateR1V1", ReplyAction = CollaborationAction.Url + "ListExchangeRateR1V1Response")]
        DataSet ListExchangeRateR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for exchange rates.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetExchangeRateLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetExchangeRateLastRecordR1V1Response")]
        DataSet GetExchangeRateLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationExchangeRateR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationExchangeRateR2V1Response")]
        string DataManipulationExchangeRateR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationExchangeRateR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationExchangeRateR3V1Response")]
        string DataManipulationExchangeRateR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for exchange rates.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationExchangeRateCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationExchangeRateCMR1V1Response")]
        string DataManipulationExchangeRateCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationExchangeRateCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationExchangeRateCMR2V1Response")]
        DataSet DataManipulationExchangeRateCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ref objDataSetResult is returned in the reply and overwrites the caller's copy.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationExchangeRateCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationExchangeRateCM_BUR1V1Response")]
        string DataManipulationExchangeRateCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base grades operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationGradesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationGradesR1V1Response")]
        string DataManipulationGradesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of grades.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListGradesR1V1", ReplyAction = CollaborationAction.Url + "ListGradesR1V1Response")]
        DataSet ListGradesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetGradesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetGradesLastRecordR1V1Response")]
        DataSet GetGradesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; the grade sequence returns as a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetGradeSequence", ReplyAction = CollaborationAction.Url + "GetGradeSequenceResponse")]
        string GetGradeSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationGradesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationGradesR2V1Response")]
        string DataManipulationGradesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationGradesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationGradesR3V1Response")]
        string DataManipulationGradesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for grades.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationGradesCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationGradesCMR1V1Response")]
        string DataManipulationGradesCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationGradesCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationGradesCMR2V1Response")]
        DataSet DataManipulationGradesCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationGradesCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationGradesCM_BUR1V1Response")]
        string DataManipulationGradesCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base items operation; the items family has the most numbered variants in the contract.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR1V1Response")]
        string DataManipulationItemsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListItemsR1V1", ReplyAction = CollaborationAction.Url + "ListItemsR1V1Response")]
        DataSet ListItemsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetItemsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetItemsLastRecordR1V1Response")]
        DataSet GetItemsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; returns a DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCentralisedMasterDetailR1V1", ReplyAction = CollaborationAction.Url + "GetCentralisedMasterDetailR1V1Response")]
        DataSet GetCentralisedMasterDetailR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape as R1V1, under a separate action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCentralisedMasterDetailR2V1", ReplyAction = CollaborationAction.Url + "GetCentralisedMasterDetailR2V1Response")]
        DataSet GetCentralisedMasterDetailR2V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Product lookups use the Products name even though they sit within the items family.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductsLastRecordR1V1Response")]
        DataSet GetProductsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of packaging items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListPackagingItemsR1V1", ReplyAction = CollaborationAction.Url + "ListPackagingItemsR1V1Response")]
        DataSet ListPackagingItemsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR2V1Response")]
        string DataManipulationItemsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second product lookup; same key and result as R1V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductsLastRecordR2V1", ReplyAction = CollaborationAction.Url + "GetProductsLastRecordR2V1Response")]
        DataSet GetProductsLastRecordR2V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR3V1Response")]
        string DataManipulationItemsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Third product lookup with the same parameters.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductsLastRecordR3V1", ReplyAction = CollaborationAction.Url + "GetProductsLastRecordR3V1Response")]
        DataSet GetProductsLastRecordR3V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unlike R2V1, this variant returns a DataSet while taking both business-unit arrays.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR4V1Response")]
        DataSet DataManipulationItemsR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same inputs and DataSet result as R4V1, under the R1V6 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR1V6", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR1V6Response")]
        DataSet DataManipulationItemsR1V6(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain DataSet-in, string-out under the V9 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR1V9Response")]
        string DataManipulationItemsR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second V9 revision, same parameters.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR2V9", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR2V9Response")]
        string DataManipulationItemsR2V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R7V1 goes back to the plain string-returning shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR7V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR7V1Response")]
        string DataManipulationItemsR7V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R8V1 has the same plain shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR8V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR8V1Response")]
        string DataManipulationItemsR8V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V14, first revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR1V14Response")]
        string DataManipulationItemsR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V14, second revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR2V14", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR2V14Response")]
        string DataManipulationItemsR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V19, first revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR1V19", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR1V19Response")]
        string DataManipulationItemsR1V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V19, second revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR2V19", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR2V19Response")]
        string DataManipulationItemsR2V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V20 variant with the plain shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR1V20", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR1V20Response")]
        string DataManipulationItemsR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, first revision; nine more V21 revisions follow with identical parameters.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR1V21Response")]
        string DataManipulationItemsR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, second revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR2V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR2V21Response")]
        string DataManipulationItemsR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, third revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR3V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR3V21Response")]
        string DataManipulationItemsR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, fourth revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR4V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR4V21Response")]
        string DataManipulationItemsR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, fifth revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR5V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR5V21Response")]
        string DataManipulationItemsR5V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, sixth revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR6V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR6V21Response")]
        string DataManipulationItemsR6V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, seventh revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR7V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR7V21Response")]
        string DataManipulationItemsR7V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, eighth revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR8V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR8V21Response")]
        string DataManipulationItemsR8V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, ninth revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR9V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR9V21Response")]
        string DataManipulationItemsR9V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, tenth revision; R10 keeps its two digits in the action string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR10V21", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR10V21Response")]
        string DataManipulationItemsR10V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The only V23 item variant, with the plain shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsR2V23", ReplyAction = CollaborationAction.Url + "DataManipulationItemsR2V23Response")]
        string DataManipulationItemsR2V23(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCMR1V1Response")]
        string DataManipulationItemsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR2V1 returns a DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCMR2V1Response")]
        DataSet DataManipulationItemsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR3V1 also returns a DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCMR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCMR3V1Response")]
        DataSet DataManipulationItemsCMR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR4V1 returns a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCMR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCMR4V1Response")]
        string DataManipulationItemsCMR4V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR5V1 returns a DataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCMR5V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCMR5V1Response")]
        DataSet DataManipulationItemsCMR5V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// CMR6V1 returns a string; the return type varies by variant, so check each one before
        /// swapping actions.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCMR6V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCMR6V1Response")]
        string DataManipulationItemsCMR6V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// First CM_BU variant for items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCM_BUR1V1Response")]
        string DataManipulationItemsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second CM_BU variant with the same parameters.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCM_BUR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCM_BUR2V1Response")]
        string DataManipulationItemsCM_BUR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Third CM_BU variant with the same parameters.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemsCM_BUR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemsCM_BUR3V1Response")]
        string DataManipulationItemsCM_BUR3V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base item-levels operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemLevelsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemLevelsR1V1Response")]
        string DataManipulationItemLevelsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of item levels.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListItemLevelsR1V1", ReplyAction = CollaborationAction.Url + "ListItemLevelsR1V1Response")]
        DataSet ListItemLevelsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Three keys, stringID, stringLevelID and stringLevelNo, in that request order.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetItemLevelsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetItemLevelsLastRecordR1V1Response")]
        DataSet GetItemLevelsLastRecordR1V1(string stringID, string stringLevelID, string stringLevelNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Takes a single flag string named stringItelFlag, spelled as written, and returns a
        /// DataSet with no paging.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListItemDetailR1V1", ReplyAction = CollaborationAction.Url + "ListItemDetailR1V1Response")]
        DataSet ListItemDetailR1V1(string stringItelFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A DataSet goes in and a string comes back under an Update action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "UpdateItemDetailR1V1", ReplyAction = CollaborationAction.Url + "UpdateItemDetailR1V1Response")]
        string UpdateItemDetailR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; the item-level sequence returns as a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetItemLevelSequenceR1V1", ReplyAction = CollaborationAction.Url + "GetItemLevelSequenceR1V1Response")]
        string GetItemLevelSequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base item-type operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeR1V1Response")]
        string DataManipulationItemTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of item types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListItemTypeR1V1", ReplyAction = CollaborationAction.Url + "ListItemTypeR1V1Response")]
        DataSet ListItemTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetItemTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetItemTypeLastRecordR1V1Response")]
        DataSet GetItemTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeR2V1Response")]
        string DataManipulationItemTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeR3V1Response")]
        string DataManipulationItemTypeR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Both business-unit arrays, with a DataSet result instead of a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeR4V1Response")]
        DataSet DataManipulationItemTypeR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain shape under the V9 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeR1V9Response")]
        string DataManipulationItemTypeR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain shape under the V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeR1V14Response")]
        string DataManipulationItemTypeR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for item types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeCMR1V1Response")]
        string DataManipulationItemTypeCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeCMR2V1Response")]
        DataSet DataManipulationItemTypeCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationItemTypeCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationItemTypeCM_BUR1V1Response")]
        string DataManipulationItemTypeCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base location operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationR1V1Response")]
        string DataManipulationLocationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of locations.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListLocationR1V1", ReplyAction = CollaborationAction.Url + "ListLocationR1V1Response")]
        DataSet ListLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for locations.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetLocationLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetLocationLastRecordR1V1Response")]
        DataSet GetLocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R2V1 here takes no business-unit arrays.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationR2V1Response")]
        string DataManipulationLocationR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R3V1 carries both business-unit arrays.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationR3V1Response")]
        string DataManipulationLocationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// R4V1 carries checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationR4V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationR4V1Response")]
        string DataManipulationLocationR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for locations.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationCMR1V1Response")]
        string DataManipulationLocationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationCMR2V1Response")]
        DataSet DataManipulationLocationCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationCM_BUR1V1Response")]
        string DataManipulationLocationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base location-category operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationCategoryR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationCategoryR1V1Response")]
        string DataManipulationLocationCategoryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of location categories.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListLocationCategoryR1V1", ReplyAction = CollaborationAction.Url + "ListLocationCategoryR1V1Response")]
        DataSet ListLocationCategoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetLocationCategoryLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetLocationCategoryLastRecordR1V1Response")]
        DataSet GetLocationCategoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only, with no unchecked array.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationCategoryR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationCategoryR2V1Response")]
        string DataManipulationLocationCategoryR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R2V1; only the action differs.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationCategoryR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationCategoryR3V1Response")]
        string DataManipulationLocationCategoryR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base location-type operation; its R3V1 variant sits earlier in the interface.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationTypeR1V1Response")]
        string DataManipulationLocationTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of location types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListLocationTypeR1V1", ReplyAction = CollaborationAction.Url + "ListLocationTypeR1V1Response")]
        DataSet ListLocationTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for location types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetLocationTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetLocationTypeLastRecordR1V1Response")]
        DataSet GetLocationTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only, like the R3V1 declared earlier.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLocationTypeR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationLocationTypeR2V1Response")]
        string DataManipulationLocationTypeR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base airline operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationAirLineR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationAirLineR1V1Response")]
        string DataManipulationAirLineR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of airlines.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListAirLineR1V1", ReplyAction = CollaborationAction.Url + "ListAirLineR1V1Response")]
        DataSet ListAirLineR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetAirLineLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetAirLineLastRecordR1V1Response")]
        DataSet GetAirLineLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for alternate items.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationAlternateItemsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationAlternateItemsR1V1Response")]
        string DataManipulationAlternateItemsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup, declared before its list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetAlternateItemsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetAlternateItemsLastRecordR1V1Response")]
        DataSet GetAlternateItemsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Order parameter spelled stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListAlternateItemsR1V1", ReplyAction = CollaborationAction.Url + "ListAlternateItemsR1V1Response")]
        DataSet ListAlternateItemsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base brands operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBrandsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationBrandsR1V1Response")]
        string DataManipulationBrandsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of brands.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListBrandsR1V1", ReplyAction = CollaborationAction.Url + "ListBrandsR1V1Response")]
        DataSet ListBrandsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetBrandsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetBrandsLastRecordR1V1Response")]
        DataSet GetBrandsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; the brand sequence returns as a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetBrandSequence", ReplyAction = CollaborationAction.Url + "GetBrandSequenceResponse")]
        string GetBrandSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The arrays are named stringBusinesUnits and stringBusinesUnitsUnChecked, spelled as
        /// written; these differ from the names used elsewhere, so they are separate element names.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBrandsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationBrandsR2V1Response")]
        string DataManipulationBrandsR2V1(DataSet objDataSet, string[] stringBusinesUnits, string[] stringBusinesUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Uses the stringBusinesUnits spelling for its single array.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBrandsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationBrandsR3V1Response")]
        string DataManipulationBrandsR3V1(DataSet objDataSet, string[] stringBusinesUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for brands.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBrandsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationBrandsCMR1V1Response")]
        string DataManipulationBrandsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBrandsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationBrandsCMR2V1Response")]
        DataSet DataManipulationBrandsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBrandsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationBrandsCM_BUR1V1Response")]
        string DataManipulationBrandsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// First of fourteen numbered category families; each has a manipulation, a list, a lookup
        /// and a sorted list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory1R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory1R1V1Response")]
        string DataManipulationCategory1R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The plain category list has no order parameter: expression, bounds and out count only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory1R1V1", ReplyAction = CollaborationAction.Url + "ListCategory1R1V1Response")]
        DataSet ListCategory1R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory1LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory1LastRecordR1V1Response")]
        DataSet GetCategory1LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The sorted list adds stringOrderby, with a lower-case b, between the expression and the
        /// bounds.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory1SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory1SortR1V1Response")]
        DataSet ListCategory1SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 2 manipulation, same shape as category 1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory2R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory2R1V1Response")]
        string DataManipulationCategory2R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list: no order parameter.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory2R1V1", ReplyAction = CollaborationAction.Url + "ListCategory2R1V1Response")]
        DataSet ListCategory2R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 2.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory2LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory2LastRecordR1V1Response")]
        DataSet GetCategory2LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory2SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory2SortR1V1Response")]
        DataSet ListCategory2SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 3 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory3R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory3R1V1Response")]
        string DataManipulationCategory3R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 3.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory3R1V1", ReplyAction = CollaborationAction.Url + "ListCategory3R1V1Response")]
        DataSet ListCategory3R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 3.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory3LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory3LastRecordR1V1Response")]
        DataSet GetCategory3LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory3SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory3SortR1V1Response")]
        DataSet ListCategory3SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 4 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory4R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory4R1V1Response")]
        string DataManipulationCategory4R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 4.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory4R1V1", ReplyAction = CollaborationAction.Url + "ListCategory4R1V1Response")]
        DataSet ListCategory4R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 4.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory4LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory4LastRecordR1V1Response")]
        DataSet GetCategory4LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory4SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory4SortR1V1Response")]
        DataSet ListCategory4SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 5 manipulation; a Manual variant and a V20 variant also exist.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory5R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory5R1V1Response")]
        string DataManipulationCategory5R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as DataManipulationCategory5R1V1, reached through its own Manual action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationManualCategory5R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationManualCategory5R1V1Response")]
        string DataManipulationManualCategory5R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 5.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory5R1V1", ReplyAction = CollaborationAction.Url + "ListCategory5R1V1Response")]
        DataSet ListCategory5R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 5.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory5LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory5LastRecordR1V1Response")]
        DataSet GetCategory5LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory5SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory5SortR1V1Response")]
        DataSet ListCategory5SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 5 under the V20 action, with the plain shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory5R1V20", ReplyAction = CollaborationAction.Url + "DataManipulationCategory5R1V20Response")]
        string DataManipulationCategory5R1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 6 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory6R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory6R1V1Response")]
        string DataManipulationCategory6R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 6.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory6R1V1", ReplyAction = CollaborationAction.Url + "ListCategory6R1V1Response")]
        DataSet ListCategory6R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 6.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory6LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory6LastRecordR1V1Response")]
        DataSet GetCategory6LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory6SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory6SortR1V1Response")]
        DataSet ListCategory6SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 6 under the V20 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory6R1V20", ReplyAction = CollaborationAction.Url + "DataManipulationCategory6R1V20Response")]
        string DataManipulationCategory6R1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 7 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory7R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory7R1V1Response")]
        string DataManipulationCategory7R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 7.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory7R1V1", ReplyAction = CollaborationAction.Url + "ListCategory7R1V1Response")]
        DataSet ListCategory7R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 7.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory7LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory7LastRecordR1V1Response")]
        DataSet GetCategory7LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory7SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory7SortR1V1Response")]
        DataSet ListCategory7SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 8 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory8R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory8R1V1Response")]
        string DataManipulationCategory8R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 8.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory8R1V1", ReplyAction = CollaborationAction.Url + "ListCategory8R1V1Response")]
        DataSet ListCategory8R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 8.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory8LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory8LastRecordR1V1Response")]
        DataSet GetCategory8LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory8SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory8SortR1V1Response")]
        DataSet ListCategory8SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 9 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory9R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory9R1V1Response")]
        string DataManipulationCategory9R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 9.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory9R1V1", ReplyAction = CollaborationAction.Url + "ListCategory9R1V1Response")]
        DataSet ListCategory9R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 9.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory9LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory9LastRecordR1V1Response")]
        DataSet GetCategory9LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory9SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory9SortR1V1Response")]
        DataSet ListCategory9SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 10 manipulation; the two-digit number is part of every action in this group.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory10R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory10R1V1Response")]
        string DataManipulationCategory10R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 10.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory10R1V1", ReplyAction = CollaborationAction.Url + "ListCategory10R1V1Response")]
        DataSet ListCategory10R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 10.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory10LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory10LastRecordR1V1Response")]
        DataSet GetCategory10LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory10SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory10SortR1V1Response")]
        DataSet ListCategory10SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 11 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory11R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory11R1V1Response")]
        string DataManipulationCategory11R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 11.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory11R1V1", ReplyAction = CollaborationAction.Url + "ListCategory11R1V1Response")]
        DataSet ListCategory11R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 11.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory11LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory11LastRecordR1V1Response")]
        DataSet GetCategory11LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory11SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory11SortR1V1Response")]
        DataSet ListCategory11SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 11 under the V20 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory11R1V20", ReplyAction = CollaborationAction.Url + "DataManipulationCategory11R1V20Response")]
        string DataManipulationCategory11R1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 12 manipulation; categories 12 to 14 also have sequence calls.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory12R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory12R1V1Response")]
        string DataManipulationCategory12R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 12.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory12R1V1", ReplyAction = CollaborationAction.Url + "ListCategory12R1V1Response")]
        DataSet ListCategory12R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 12.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory12LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory12LastRecordR1V1Response")]
        DataSet GetCategory12LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory12SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory12SortR1V1Response")]
        DataSet ListCategory12SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Only stringInfo in; the category 12 sequence returns as a string.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory12SequenceR1V1", ReplyAction = CollaborationAction.Url + "GetCategory12SequenceR1V1Response")]
        string GetCategory12SequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 13 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory13R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory13R1V1Response")]
        string DataManipulationCategory13R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 13.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory13R1V1", ReplyAction = CollaborationAction.Url + "ListCategory13R1V1Response")]
        DataSet ListCategory13R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 13.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory13LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory13LastRecordR1V1Response")]
        DataSet GetCategory13LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory13SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory13SortR1V1Response")]
        DataSet ListCategory13SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sequence call for category 13.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory13SequenceR1V1", ReplyAction = CollaborationAction.Url + "GetCategory13SequenceR1V1Response")]
        string GetCategory13SequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Category 14 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCategory14R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCategory14R1V1Response")]
        string DataManipulationCategory14R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Unsorted list for category 14.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory14R1V1", ReplyAction = CollaborationAction.Url + "ListCategory14R1V1Response")]
        DataSet ListCategory14R1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for category 14.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory14LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCategory14LastRecordR1V1Response")]
        DataSet GetCategory14LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sorted list with stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCategory14SortR1V1", ReplyAction = CollaborationAction.Url + "ListCategory14SortR1V1Response")]
        DataSet ListCategory14SortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Sequence call for category 14.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCategory14SequenceR1V1", ReplyAction = CollaborationAction.Url + "GetCategory14SequenceR1V1Response")]
        string GetCategory14SequenceR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base color operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationColorR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationColorR1V1Response")]
        string DataManipulationColorR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of colors, with stringOrderBy spelled with a capital B.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListColorR1V1", ReplyAction = CollaborationAction.Url + "ListColorR1V1Response")]
        DataSet ListColorR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetColorLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetColorLastRecordR1V1Response")]
        DataSet GetColorLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base consignee operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationConsigneeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationConsigneeR1V1Response")]
        string DataManipulationConsigneeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of consignees.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListConsigneeR1V1", ReplyAction = CollaborationAction.Url + "ListConsigneeR1V1Response")]
        DataSet ListConsigneeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for consignees.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetConsigneeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetConsigneeLastRecordR1V1Response")]
        DataSet GetConsigneeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V9 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationConsigneeR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationConsigneeR1V9Response")]
        string DataManipulationConsigneeR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape under the V14 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationConsigneeR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationConsigneeR1V14Response")]
        string DataManipulationConsigneeR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same shape under the V20 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationConsigneeR1V20", ReplyAction = CollaborationAction.Url + "DataManipulationConsigneeR1V20Response")]
        string DataManipulationConsigneeR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base credit-terms operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCreditTermsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCreditTermsR1V1Response")]
        string DataManipulationCreditTermsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of credit terms.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCreditTermsR1V1", ReplyAction = CollaborationAction.Url + "ListCreditTermsR1V1Response")]
        DataSet ListCreditTermsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCreditTermsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCreditTermsLastRecordR1V1Response")]
        DataSet GetCreditTermsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCreditTermsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationCreditTermsR2V1Response")]
        string DataManipulationCreditTermsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCreditTermsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationCreditTermsR3V1Response")]
        string DataManipulationCreditTermsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for credit terms.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCreditTermsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCreditTermsCMR1V1Response")]
        string DataManipulationCreditTermsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCreditTermsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationCreditTermsCMR2V1Response")]
        DataSet DataManipulationCreditTermsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCreditTermsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCreditTermsCM_BUR1V1Response")]
        string DataManipulationCreditTermsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base currency operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCurrencyR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCurrencyR1V1Response")]
        string DataManipulationCurrencyR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of currencies.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCurrencyR1V1", ReplyAction = CollaborationAction.Url + "ListCurrencyR1V1Response")]
        DataSet ListCurrencyR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for currencies.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCurrencyLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCurrencyLastRecordR1V1Response")]
        DataSet GetCurrencyLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCurrencyR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationCurrencyR2V1Response")]
        string DataManipulationCurrencyR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCurrencyR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationCurrencyR3V1Response")]
        string DataManipulationCurrencyR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for currency.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCurrencyCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCurrencyCMR1V1Response")]
        string DataManipulationCurrencyCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCurrencyCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationCurrencyCMR2V1Response")]
        DataSet DataManipulationCurrencyCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCurrencyCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCurrencyCM_BUR1V1Response")]
        string DataManipulationCurrencyCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base customer operation; many numbered customer variants follow.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR1V1Response")]
        string DataManipulationCustomerR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of customers.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCustomerR1V1", ReplyAction = CollaborationAction.Url + "ListCustomerR1V1Response")]
        DataSet ListCustomerR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCustomerLastRecordR1V1Response")]
        DataSet GetCustomerLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A separate paged list with the same parameters as ListCustomerR1V1 but its own action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListBlockedCustomerR1V1", ReplyAction = CollaborationAction.Url + "ListBlockedCustomerR1V1Response")]
        DataSet ListBlockedCustomerR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// stringCustomerID is out, so it is not sent; it comes back after the string result, ahead
        /// of stringStatus.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerIDR1V1", ReplyAction = CollaborationAction.Url + "GetCustomerIDR1V1Response")]
        string GetCustomerIDR1V1(string stringCustomerName, string stringCustomerType, out string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The name reads Consumer, not Customer; callers must send that action name.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetConsumerLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetConsumerLastRecordR1V1Response")]
        DataSet GetConsumerLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The only operation that takes a DataTable instead of a DataSet; customer and product
        /// strings follow it in the request.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "CustomerItemServiceManipulationR1V1", ReplyAction = CollaborationAction.Url + "CustomerItemServiceManipulationR1V1Response")]
        string CustomerItemServiceManipulationR1V1(DataTable objDataTable, string stringCustomer, string stringProduct, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only, with no unchecked array.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR2V1Response")]
        string DataManipulationCustomerR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Plain shape under the V9 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR1V9", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR1V9Response")]
        string DataManipulationCustomerR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second V9 revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR2V9", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR2V9Response")]
        string DataManipulationCustomerR2V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V12, first revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR1V12", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR1V12Response")]
        string DataManipulationCustomerR1V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V12, second revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR2V12", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR2V12Response")]
        string DataManipulationCustomerR2V12(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V14, first revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR1V14", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR1V14Response")]
        string DataManipulationCustomerR1V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V14, second revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR2V14", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR2V14Response")]
        string DataManipulationCustomerR2V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V14, third revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR3V14", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR3V14Response")]
        string DataManipulationCustomerR3V14(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V13 variant with the plain shape, declared after the V14 ones.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR1V13", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR1V13Response")]
        string DataManipulationCustomerR1V13(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V20 variant with the plain shape.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR1V20", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR1V20Response")]
        string DataManipulationCustomerR1V20(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, first revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR1V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR1V21Response")]
        string DataManipulationCustomerR1V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Customer lookup under the V21 action; same single-key shape as R1V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerLastRecordR1V21", ReplyAction = CollaborationAction.Url + "GetCustomerLastRecordR1V21Response")]
        DataSet GetCustomerLastRecordR1V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, second revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR2V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR2V21Response")]
        string DataManipulationCustomerR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, third revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR3V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR3V21Response")]
        string DataManipulationCustomerR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Third V21 lookup, declared before the second one; declaration order has no effect on
        /// dispatch.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerLastRecordR3V21", ReplyAction = CollaborationAction.Url + "GetCustomerLastRecordR3V21Response")]
        DataSet GetCustomerLastRecordR3V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, fourth revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR4V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR4V21Response")]
        string DataManipulationCustomerR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second V21 lookup, with the same single key.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCustomerLastRecordR2V21", ReplyAction = CollaborationAction.Url + "GetCustomerLastRecordR2V21Response")]
        DataSet GetCustomerLastRecordR2V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// V21, fifth revision.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCustomerR5V21", ReplyAction = CollaborationAction.Url + "DataManipulationCustomerR5V21Response")]
        string DataManipulationCustomerR5V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base zones operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationZonesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationZonesR1V1Response")]
        string DataManipulationZonesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of zones.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListZonesR1V1", ReplyAction = CollaborationAction.Url + "ListZonesR1V1Response")]
        DataSet ListZonesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetZonesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetZonesLastRecordR1V1Response")]
        DataSet GetZonesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationZonesR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationZonesR2V1Response")]
        string DataManipulationZonesR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R2V1; only the action differs.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationZonesR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationZonesR3V1Response")]
        string DataManipulationZonesR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base tax-type-details operation; this family has no list operation here.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeDetailsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeDetailsR1V1Response")]
        string DataManipulationTaxTypeDetailsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for tax type details.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetTaxTypeDetailsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetTaxTypeDetailsLastRecordR1V1Response")]
        DataSet GetTaxTypeDetailsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeDetailsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeDetailsR2V1Response")]
        string DataManipulationTaxTypeDetailsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeDetailsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeDetailsR3V1Response")]
        string DataManipulationTaxTypeDetailsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for tax type details.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeDetailsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeDetailsCMR1V1Response")]
        string DataManipulationTaxTypeDetailsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeDetailsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeDetailsCMR2V1Response")]
        DataSet DataManipulationTaxTypeDetailsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// ref objDataSetResult travels both ways, so the caller's DataSet is replaced by the
        /// service's value.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTaxTypeDetailsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTaxTypeDetailsCM_BUR1V1Response")]
        string DataManipulationTaxTypeDetailsCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base terminals operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTerminalsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTerminalsR1V1Response")]
        string DataManipulationTerminalsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of terminals.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListTerminalsR1V1", ReplyAction = CollaborationAction.Url + "ListTerminalsR1V1Response")]
        DataSet ListTerminalsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetTerminalsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetTerminalsLastRecordR1V1Response")]
        DataSet GetTerminalsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataset with a lower-case s, shared by most of the country-location family.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCountryLocationR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCountryLocationR1V1Response")]
        string DataManipulationCountryLocationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of country locations.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCountryLocationR1V1", ReplyAction = CollaborationAction.Url + "ListCountryLocationR1V1Response")]
        DataSet ListCountryLocationR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for country locations.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCountryLocationLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCountryLocationLastRecordR1V1Response")]
        DataSet GetCountryLocationLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataset, then checked and unchecked business units.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCountryLocationR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationCountryLocationR2V1Response")]
        string DataManipulationCountryLocationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataset, then checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCountryLocationR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationCountryLocationR3V1Response")]
        string DataManipulationCountryLocationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant, still with objDataset.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCountryLocationCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCountryLocationCMR1V1Response")]
        string DataManipulationCountryLocationCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Uses objDataSet with a capital S, unlike its siblings.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCountryLocationCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationCountryLocationCMR2V1Response")]
        DataSet DataManipulationCountryLocationCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// objDataSet plus a ref objDataSetResult that the reply overwrites.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCountryLocationCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCountryLocationCM_BUR1V1Response")]
        string DataManipulationCountryLocationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base terms operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTermsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTermsR1V1Response")]
        string DataManipulationTermsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of terms.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListTermsR1V1", ReplyAction = CollaborationAction.Url + "ListTermsR1V1Response")]
        DataSet ListTermsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetTermsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetTermsLastRecordR1V1Response")]
        DataSet GetTermsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTermsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationTermsR2V1Response")]
        string DataManipulationTermsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTermsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationTermsR3V1Response")]
        string DataManipulationTermsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for terms.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTermsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTermsCMR1V1Response")]
        string DataManipulationTermsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTermsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationTermsCMR2V1Response")]
        DataSet DataManipulationTermsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationTermsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationTermsCM_BUR1V1Response")]
        string DataManipulationTermsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base banks operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationBanksR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationBanksR1V1Response")]
        string DataManipulationBanksR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of banks.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListBanksR1V1", ReplyAction = CollaborationAction.Url + "ListBanksR1V1Response")]
        DataSet ListBanksR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for banks.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetBanksLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetBanksLastRecordR1V1Response")]
        DataSet GetBanksLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for product-type warehouses.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductTypeWarehousesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationProductTypeWarehousesR1V1Response")]
        string DataManipulationProductTypeWarehousesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringProductType then stringWarehouse.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductTypeWarehousesLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductTypeWarehousesLastRecordR1V1Response")]
        DataSet GetProductTypeWarehousesLastRecordR1V1(string stringProductType, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of product-type warehouses.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListProductTypeWarehousesR1V1", ReplyAction = CollaborationAction.Url + "ListProductTypeWarehousesR1V1Response")]
        DataSet ListProductTypeWarehousesR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base product-revisions operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductRevisionsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationProductRevisionsR1V1Response")]
        string DataManipulationProductRevisionsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of product revisions.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListProductRevisionsR1V1", ReplyAction = CollaborationAction.Url + "ListProductRevisionsR1V1Response")]
        DataSet ListProductRevisionsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringBEI_ID then stringBEREV_ID.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductRevisionsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductRevisionsLastRecordR1V1Response")]
        DataSet GetProductRevisionsLastRecordR1V1(string stringBEI_ID, string stringBEREV_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base product-UOM operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductUOMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationProductUOMR1V1Response")]
        string DataManipulationProductUOMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of product UOM records.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListProductUOMR1V1", ReplyAction = CollaborationAction.Url + "ListProductUOMR1V1Response")]
        DataSet ListProductUOMR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringBEI_ID then stringBaseUOM_ID.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductUOMLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductUOMLastRecordR1V1Response")]
        DataSet GetProductUOMLastRecordR1V1(string stringBEI_ID, string stringBaseUOM_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same parameters as R1V1 under the V19 action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductUOMR1V19", ReplyAction = CollaborationAction.Url + "DataManipulationProductUOMR1V19Response")]
        string DataManipulationProductUOMR1V19(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base packing-format operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPackingFormatR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPackingFormatR1V1Response")]
        string DataManipulationPackingFormatR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of packing formats.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListPackingFormatR1V1", ReplyAction = CollaborationAction.Url + "ListPackingFormatR1V1Response")]
        DataSet ListPackingFormatR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPackingFormatLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetPackingFormatLastRecordR1V1Response")]
        DataSet GetPackingFormatLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base packing-condition operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationPackingConditionR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationPackingConditionR1V1Response")]
        string DataManipulationPackingConditionR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of packing conditions.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListPackingConditionR1V1", ReplyAction = CollaborationAction.Url + "ListPackingConditionR1V1Response")]
        DataSet ListPackingConditionR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for packing conditions.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetPackingConditionLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetPackingConditionLastRecordR1V1Response")]
        DataSet GetPackingConditionLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base survey-type operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSurveyTypeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSurveyTypeR1V1Response")]
        string DataManipulationSurveyTypeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of survey types.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListSurveyTypeR1V1", ReplyAction = CollaborationAction.Url + "ListSurveyTypeR1V1Response")]
        DataSet ListSurveyTypeR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSurveyTypeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSurveyTypeLastRecordR1V1Response")]
        DataSet GetSurveyTypeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base service-groups operation; the numbered groups 1 and 2 follow.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroupsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroupsR1V1Response")]
        string DataManipulationServiceGroupsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of service groups.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServiceGroupsR1V1", ReplyAction = CollaborationAction.Url + "ListServiceGroupsR1V1Response")]
        DataSet ListServiceGroupsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for service groups.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServiceGroupsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServiceGroupsLastRecordR1V1Response")]
        DataSet GetServiceGroupsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked and unchecked business units after objDataSet.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroupsR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroupsR2V1Response")]
        string DataManipulationServiceGroupsR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Checked business units only.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroupsR3V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroupsR3V1Response")]
        string DataManipulationServiceGroupsR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// String-returning CM variant for service groups.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroupsCMR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroupsCMR1V1Response")]
        string DataManipulationServiceGroupsCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-returning CM variant.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroupsCMR2V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroupsCMR2V1Response")]
        DataSet DataManipulationServiceGroupsCMR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out under the CM_BU action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroupsCM_BUR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroupsCM_BUR1V1Response")]
        string DataManipulationServiceGroupsCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Service groups 1 manipulation; its name embeds the 1 before R1V1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroups1R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroups1R1V1Response")]
        string DataManipulationServiceGroups1R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list for service groups 1.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServiceGroups1R1V1", ReplyAction = CollaborationAction.Url + "ListServiceGroups1R1V1Response")]
        DataSet ListServiceGroups1R1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServiceGroups1LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServiceGroups1LastRecordR1V1Response")]
        DataSet GetServiceGroups1LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Service groups 2 manipulation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationServiceGroups2R1V1", ReplyAction = CollaborationAction.Url + "DataManipulationServiceGroups2R1V1Response")]
        string DataManipulationServiceGroups2R1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list for service groups 2.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListServiceGroups2R1V1", ReplyAction = CollaborationAction.Url + "ListServiceGroups2R1V1Response")]
        DataSet ListServiceGroups2R1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for service groups 2.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetServiceGroups2LastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetServiceGroups2LastRecordR1V1Response")]
        DataSet GetServiceGroups2LastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base user-brands operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationUserBrandsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationUserBrandsR1V1Response")]
        string DataManipulationUserBrandsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of user brands.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListUserBrandsR1V1", ReplyAction = CollaborationAction.Url + "ListUserBrandsR1V1Response")]
        DataSet ListUserBrandsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Two keys, stringID then stringUserID, the reverse of the user-services lookup.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetUserBrandsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetUserBrandsLastRecordR1V1Response")]
        DataSet GetUserBrandsLastRecordR1V1(string stringID, string stringUserID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A paged list under a Reterive action name, spelled as written, using intRecordCount for
        /// the count.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ReteriveServerUsersDefaultR2V1", ReplyAction = CollaborationAction.Url + "ReteriveServerUsersDefaultR2V1Response")]
        DataSet ReteriveServerUsersDefaultR2V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Second user-brands list, using stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListUserBrands1R1V1", ReplyAction = CollaborationAction.Url + "ListUserBrands1R1V1Response")]
        DataSet ListUserBrands1R1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for sizes.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSizeR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSizeR1V1Response")]
        string DataManipulationSizeR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The only size list is the sorted form, using stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListSizeSortR1V1", ReplyAction = CollaborationAction.Url + "ListSizeSortR1V1Response")]
        DataSet ListSizeSortR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetSizeLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetSizeLastRecordR1V1Response")]
        DataSet GetSizeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// DataSet-in, string-out for signatures; no list or lookup for them is declared here.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationSignaturesR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationSignaturesR1V1Response")]
        string DataManipulationSignaturesR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base cost-centre operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationCostCentreR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationCostCentreR1V1Response")]
        string DataManipulationCostCentreR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of cost centres.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCostCentreR1V1", ReplyAction = CollaborationAction.Url + "ListCostCentreR1V1Response")]
        DataSet ListCostCentreR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for cost centres.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetCostCentreLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetCostCentreLastRecordR1V1Response")]
        DataSet GetCostCentreLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A separate paged list under its own customer cost-centre action.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListCustomerCostCentreR1V1", ReplyAction = CollaborationAction.Url + "ListCustomerCostCentreR1V1Response")]
        DataSet ListCustomerCostCentreR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base loyalty-points operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationLoyaltyPointsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationLoyaltyPointsR1V1Response")]
        string DataManipulationLoyaltyPointsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of loyalty points.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListLoyaltyPointsR1V1", ReplyAction = CollaborationAction.Url + "ListLoyaltyPointsR1V1Response")]
        DataSet ListLoyaltyPointsR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// One stringID key, DataSet result.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetLoyaltyPointsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetLoyaltyPointsLastRecordR1V1Response")]
        DataSet GetLoyaltyPointsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base product-locations operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationProductLocationsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationProductLocationsR1V1Response")]
        string DataManipulationProductLocationsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup, declared before its list.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetProductLocationsLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetProductLocationsLastRecordR1V1Response")]
        DataSet GetProductLocationsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Order parameter spelled stringOrderby.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListProductLocationsR1V1", ReplyAction = CollaborationAction.Url + "ListProductLocationsR1V1Response")]
        DataSet ListProductLocationsR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Base invoice-category operation.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationInvoiceCategoryR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationInvoiceCategoryR1V1Response")]
        string DataManipulationInvoiceCategoryR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Paged list of invoice categories.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "ListInvoiceCategoryR1V1", ReplyAction = CollaborationAction.Url + "ListInvoiceCategoryR1V1Response")]
        DataSet ListInvoiceCategoryR1V1(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, out int intRecordCount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Single-key lookup for invoice categories.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "GetInvoiceCategoryLastRecordR1V1", ReplyAction = CollaborationAction.Url + "GetInvoiceCategoryLastRecordR1V1Response")]
        DataSet GetInvoiceCategoryLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Last operation; its list, lookup and sequence calls appear much earlier in the
        /// interface.
        /// </summary>
        [OperationContract(Action = CollaborationAction.Url + "DataManipulationMasterPalletsR1V1", ReplyAction = CollaborationAction.Url + "DataManipulationMasterPalletsR1V1Response")]
        string DataManipulationMasterPalletsR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
    }

    /// <summary>The action prefix of the client's operations.</summary>
    public static class CollaborationAction
    {
        /// <summary>
        /// Must stay const, because attribute arguments must be compile-time constants; changing it
        /// moves every Action and ReplyAction at once. It ends with a slash, so appending an
        /// operation name needs no separator.
        /// </summary>
        public const string Url = "http://Evtaren_GS_WebService_V1/CollaborationService/";
    }
}
