/*
 * Forwards calls for several record kinds (two numbered categories, colors, consignees, credit
 * terms, currencies and customers) to a remote ICollaborationService, using the channel that
 * System.ServiceModel.ClientBase keeps for this client. Each method passes its inputs, unchanged
 * and in the same order, to the operation of the same name on base.Channel. It returns that
 * operation's result and out values as they arrive, with no checking, caching or error handling of
 * its own. Write calls take a DataSet or DataTable, list calls return a DataSet with a record
 * count, and last-record calls take a string ID; all of them also return stringStatus and
 * stringOutputResult. Every method goes through the one channel of this client instance, so once
 * that channel faults, later calls on the same instance fail as well.
 */
namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService {
    
    
    public partial class CollaborationServiceClient : System.ServiceModel.ClientBase<ICollaborationService>, ICollaborationService {
        /// <summary>
        /// Sends the whole DataSet in one request. The string result, stringStatus and
        /// stringOutputResult all come from the single reply, so the caller gets them only when the
        /// call returns normally. Nothing here catches exceptions, so a channel failure such as a
        /// CommunicationException or TimeoutException reaches the caller unchanged.
        /// </summary>
        public string DataManipulationCategory13R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            // The arguments must stay in the order the ICollaborationService signature declares:
            // out parameters first, then the inputs, with stringInfo last. The class implements
            // that interface, so a signature change there needs the matching change here before
            // this code compiles.
            return base.Channel.DataManipulationCategory13R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Unlike ListCategory13SortR1V1, this list call takes no ordering string, so it sends only
        /// the filter expression and the record range. intRecordFrom and intRecordTo are forwarded
        /// as given. This client does not check that From is at most To or that either is
        /// non-negative; for example, 50 and 10 are sent just as they are.
        /// </summary>
        public System.Data.DataSet ListCategory13R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            // intRecordCount comes back as its own out value next to the returned DataSet. It is
            // filled from the service reply, not counted from the DataSet's rows here.
            return base.Channel.ListCategory13R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        /// <summary>
        /// Looks up by a single stringID and returns a DataSet. A null or empty ID is passed on
        /// without any test, so how it is handled depends on the service alone.
        /// </summary>
        public System.Data.DataSet GetCategory13LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory13LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// stringExpression and stringOrderby are neighbouring string parameters. If the two were
        /// swapped in the forwarding call below, the code would still compile but would send the
        /// filter as the ordering and the ordering as the filter.
        /// </summary>
        public System.Data.DataSet ListCategory13SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            // Keeps the contract order: expression, ordering, then the From/To range and
            // stringInfo. A call such as ("A", "B", 1, 20, info) reaches the service with those
            // four values in that order.
            return base.Channel.ListCategory13SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        /// <summary>
        /// Takes only stringInfo as input. The returned string is the service's reply as it
        /// arrives, with no parsing, trimming or conversion here.
        /// </summary>
        public string GetCategory13SequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCategory13SequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        /// <summary>
        /// The Category14 group matches the Category13 group parameter for parameter. The calls
        /// differ only in which contract operation receives them, so choosing the wrong group's
        /// method reaches a different operation with the same argument shape.
        /// </summary>
        public string DataManipulationCategory14R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory14R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Like the Category13 plain list, this call has no ordering argument. The record range and
        /// expression are forwarded unvalidated.
        /// </summary>
        public System.Data.DataSet ListCategory14R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory14R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        public System.Data.DataSet GetCategory14LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory14LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// This is the Category14 list that carries an ordering string. The same warning about the
        /// adjacent expression and ordering strings applies here.
        /// </summary>
        public System.Data.DataSet ListCategory14SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory14SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        public string GetCategory14SequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCategory14SequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        public string DataManipulationColorR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationColorR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// From here on, the list calls take stringOrderBy in the same position the Category Sort
        /// variants use: after stringExpression and before the record range.
        /// </summary>
        public System.Data.DataSet ListColorR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListColorR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        /// <summary>
        /// Takes the same single-ID lookup shape as the category last-record calls. The ID is not
        /// checked here.
        /// </summary>
        public System.Data.DataSet GetColorLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetColorLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// Several consignee write calls share one signature and differ only in the suffix of their
        /// names. Each suffix is a separate contract operation, and this client does not choose
        /// between them; the caller picks the operation by picking the method.
        /// </summary>
        public string DataManipulationConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationConsigneeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public System.Data.DataSet ListConsigneeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListConsigneeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        public System.Data.DataSet GetConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetConsigneeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// Has the same argument shape as DataManipulationConsigneeR1V1. The DataSet goes to a
        /// different operation on the channel.
        /// </summary>
        public string DataManipulationConsigneeR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationConsigneeR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationConsigneeR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationConsigneeR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// This is the last of the consignee write calls. As with the others, the DataSet is
        /// forwarded without inspecting its tables or rows.
        /// </summary>
        public string DataManipulationConsigneeR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationConsigneeR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Is the credit-terms counterpart of the single-DataSet write calls above. Its status and
        /// output come back through the same two out parameters.
        /// </summary>
        public string DataManipulationCreditTermsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCreditTermsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public System.Data.DataSet ListCreditTermsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCreditTermsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        public System.Data.DataSet GetCreditTermsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCreditTermsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// Besides the DataSet, this call sends two string arrays in this order:
        /// stringBusinessUnits, then stringBusinessUnitsUnchecked. Both go to the service as given,
        /// so null or empty arrays, duplicates, or a value present in both arrays are not filtered
        /// here.
        /// </summary>
        public string DataManipulationCreditTermsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            // The two business-unit arrays have the same type. Swapping them in this forwarding
            // call would compile silently but would send the lists under each other's parameter.
            return base.Channel.DataManipulationCreditTermsR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        /// <summary>
        /// Sends a single business-unit array. It has no unchecked-list argument, unlike the R2V1
        /// variant.
        /// </summary>
        public string DataManipulationCreditTermsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationCreditTermsR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        public string DataManipulationCreditTermsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCreditTermsCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Unlike most write calls in this client, this one returns a DataSet rather than a string.
        /// Callers therefore get rows back from the service as the result of the write.
        /// </summary>
        public System.Data.DataSet DataManipulationCreditTermsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCreditTermsCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Is a separate operation with the plain single-DataSet shape. The CM_BU part of the name
        /// is passed through as its own contract operation.
        /// </summary>
        public string DataManipulationCreditTermsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCreditTermsCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCurrencyR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public System.Data.DataSet ListCurrencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCurrencyR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        public System.Data.DataSet GetCurrencyLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCurrencyLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// Has the currency version of the two-array business-unit shape. The same ordering and
        /// pass-through rules apply: stringBusinessUnits first, then stringBusinessUnitsUnchecked.
        /// </summary>
        public string DataManipulationCurrencyR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationCurrencyR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        public string DataManipulationCurrencyR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationCurrencyR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        public string DataManipulationCurrencyCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCurrencyCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Like DataManipulationCreditTermsCMR2V1, this currency variant returns a DataSet instead
        /// of a string.
        /// </summary>
        public System.Data.DataSet DataManipulationCurrencyCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCurrencyCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCurrencyCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCurrencyCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Customer calls start here. Apart from GetCustomerIDR1V1 and
        /// CustomerItemServiceManipulationR1V1, they reuse the write, list and last-record shapes
        /// used above.
        /// </summary>
        public string DataManipulationCustomerR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public System.Data.DataSet ListCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        public System.Data.DataSet GetCustomerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// Has the same parameters as ListCustomerR1V1 but goes to its own operation. Any
        /// difference in which customers come back is decided by the service, not by this client.
        /// </summary>
        public System.Data.DataSet ListBlockedCustomerR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListBlockedCustomerR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        /// <summary>
        /// Returns two strings: the method's own result and the out stringCustomerID, which is
        /// listed before stringStatus. stringCustomerName and stringCustomerType are adjacent
        /// strings, so their order must match the contract.
        /// </summary>
        public string GetCustomerIDR1V1(out string stringCustomerID, out string stringStatus, out string[] stringOutputResult, string stringCustomerName, string stringCustomerType, string[] stringInfo) {
            return base.Channel.GetCustomerIDR1V1(out stringCustomerID, out stringStatus, out stringOutputResult, stringCustomerName, stringCustomerType, stringInfo);
        }
        /// <summary>
        /// The name differs from GetCustomerLastRecordR1V1 only in Consumer versus Customer. It is
        /// a distinct contract operation, so the two are not interchangeable even though their
        /// signatures match.
        /// </summary>
        public System.Data.DataSet GetConsumerLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetConsumerLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// This is the only call in this client that sends a DataTable rather than a DataSet. It
        /// passes it together with two separate strings, stringCustomer and stringProduct, which
        /// must stay in that order.
        /// </summary>
        public string CustomerItemServiceManipulationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataTable objDataTable, string stringCustomer, string stringProduct, string[] stringInfo) {
            return base.Channel.CustomerItemServiceManipulationR1V1(out stringStatus, out stringOutputResult, objDataTable, stringCustomer, stringProduct, stringInfo);
        }
        /// <summary>
        /// DataManipulationCustomerR2V1 takes a business-unit array. The later customer R2 variants
        /// (R2V9, R2V12, R2V14, R2V21) take only the DataSet and stringInfo.
        /// </summary>
        public string DataManipulationCustomerR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        /// <summary>
        /// Each customer write call from here on has the same single-DataSet signature. The suffix
        /// selects the contract operation, and the DataSet is forwarded untouched.
        /// </summary>
        public string DataManipulationCustomerR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR2V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR1V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR1V12(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR2V12(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR2V12(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR2V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR3V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR3V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR1V13(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR1V13(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Last-record lookups come in R1V21, R2V21 and R3V21 forms, each mapped to its own
        /// operation. They all take one stringID and return a DataSet.
        /// </summary>
        public System.Data.DataSet GetCustomerLastRecordR1V21(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerLastRecordR1V21(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        public string DataManipulationCustomerR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR2V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        public string DataManipulationCustomerR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR3V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Sits between the R3V21 and R4V21 write calls. It is still an independent lookup, and
        /// calling it does not depend on any earlier write through this client.
        /// </summary>
        public System.Data.DataSet GetCustomerLastRecordR3V21(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerLastRecordR3V21(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        public string DataManipulationCustomerR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR4V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        /// <summary>
        /// Is the R2V21 lookup. It has the same pass-through of stringID and stringInfo as the
        /// other last-record calls.
        /// </summary>
        public System.Data.DataSet GetCustomerLastRecordR2V21(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerLastRecordR2V21(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        /// <summary>
        /// This is the final customer write variant. Like every other method here, it returns only
        /// what base.Channel returns and lets any exception from that call reach the caller.
        /// </summary>
        public string DataManipulationCustomerR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerR5V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
    }
}
