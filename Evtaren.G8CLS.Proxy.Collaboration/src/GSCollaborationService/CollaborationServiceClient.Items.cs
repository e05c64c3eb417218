/*
 * Gives local callers the remote collaboration service's operations by implementing
 * ICollaborationService and forwarding each method to the channel method of the same name, with
 * the arguments in the same order, through the WCF channel that ClientBase holds. The methods come
 * in a few shapes. List calls send a filter expression, a sort clause and a From/To record window,
 * and get back a DataSet plus a record count. LastRecord calls send one or more key strings and
 * get back a DataSet. DataManipulation calls send a DataSet and get back a string or a DataSet.
 * Every method also returns a status string and a string array through out parameters, and takes a
 * stringInfo array last. No state is kept here beyond the channel, whose Open, Close and Abort are
 * left to ClientBase and the code that owns the client.
 */
namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService {
    public partial class CollaborationServiceClient : System.ServiceModel.ClientBase<GSCollaborationService.ICollaborationService>, GSCollaborationService.ICollaborationService {
        
        /// <summary>
        /// Reads base.Channel, which ClientBase creates when it is first used, and passes every
        /// argument straight through. Nothing here checks or defaults anything: a null
        /// stringExpression or stringInfo, or an intRecordFrom greater than intRecordTo, reaches
        /// the channel as given. No try/catch wraps the call, so a CommunicationException,
        /// FaultException or TimeoutException from the channel goes straight to the caller. Read
        /// intRecordCount, stringStatus and stringOutputResult only after a normal return, because
        /// they are filled from the reply.
        /// </summary>
        public System.Data.DataSet ListCustomerIndustryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerIndustryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Sends one key, stringID, and has no count or paging window, unlike the List calls. If an
        /// earlier call left the channel faulted, this call throws too, because a faulted WCF
        /// channel cannot carry more messages. The client then has to be aborted and replaced
        /// before any method in this class can be used again.
        /// </summary>
        public System.Data.DataSet GetCustomerIndustryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerIndustryLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends objDataSet and hands back only a string. objDataSet is neither ref nor out, so the
        /// reply cannot put a new DataSet into the caller's variable. A caller that needs the
        /// stored record afterwards has to read it with a separate call, such as
        /// GetDocumentTypeLastRecordR1V1.
        /// </summary>
        public string DataManipulationDocumentTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationDocumentTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Sends intRecordFrom and intRecordTo as the window of records, and returns intRecordCount
        /// through its own out parameter. This lets a pager ask for a window such as From 1 To 20
        /// and still get a count from the same reply. This method does not decide whether the
        /// bounds are inclusive or where numbering starts.
        /// </summary>
        public System.Data.DataSet ListDocumentTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListDocumentTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Same shape as the other single-key reads: stringID plus stringInfo in, a DataSet plus
        /// status and output strings out.
        /// </summary>
        public System.Data.DataSet GetDocumentTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetDocumentTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// This is one of three consignee save calls, with R1V21 and R2V21 below. All three have
        /// exactly this signature, so calling the wrong one still compiles. Only the method name
        /// picks the remote operation.
        /// </summary>
        public string DataManipulationCustomerConsigneeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerConsigneeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Takes a two-part key, stringBecus_ID and then stringBeo_ID. Both are plain strings
        /// passed by position, so swapping the two arguments compiles and is sent without any error
        /// raised here.
        /// </summary>
        public System.Data.DataSet GetCustomerConsigneeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBecus_ID, string stringBeo_ID, string[] stringInfo) {
            return base.Channel.GetCustomerConsigneeLastRecordR1V1(out stringStatus, out stringOutputResult, stringBecus_ID, stringBeo_ID, stringInfo);
        }
        
        public string DataManipulationCustomerConsigneeR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerConsigneeR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Identical in parameters and return type to DataManipulationCustomerConsigneeR1V21 just
        /// above. Only the name separates the two operations on the wire.
        /// </summary>
        public string DataManipulationCustomerConsigneeR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerConsigneeR2V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationCustomerItemR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerItemR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The key order here is stringBEI_ID first and stringBecus_ID second. This matches
        /// GetCustomerItemLastRecordR1V14 but puts stringBecus_ID in a different place than the
        /// consignee read, so take care when copying calls between them.
        /// </summary>
        public System.Data.DataSet GetCustomerItemLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBecus_ID, string[] stringInfo) {
            return base.Channel.GetCustomerItemLastRecordR1V1(out stringStatus, out stringOutputResult, stringBEI_ID, stringBecus_ID, stringInfo);
        }
        
        /// <summary>
        /// Sends no key, filter or window, only stringInfo, and returns a DataSet. The name has no
        /// R/V suffix, and the remote operation is reached under this exact name.
        /// </summary>
        public System.Data.DataSet GetCustomerItemDefaultValues(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCustomerItemDefaultValues(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// The sort parameter is spelled stringOrderBy here and stringOrderby in the industry and
        /// document-type lists. C# passes the arguments by position to base.Channel, so these local
        /// names have no effect on what is sent.
        /// </summary>
        public System.Data.DataSet ListCustomerItemR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerItemR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Same signature as DataManipulationCustomerItemR1V1. Which one a caller picks is decided
        /// only by name, and this class does not link it to the V14 read that follows.
        /// </summary>
        public string DataManipulationCustomerItemR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerItemR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Takes the same two keys, in the same order, as GetCustomerItemLastRecordR1V1, but calls
        /// the separate V14 operation.
        /// </summary>
        public System.Data.DataSet GetCustomerItemLastRecordR1V14(out string stringStatus, out string[] stringOutputResult, string stringBEI_ID, string stringBecus_ID, string[] stringInfo) {
            return base.Channel.GetCustomerItemLastRecordR1V14(out stringStatus, out stringOutputResult, stringBEI_ID, stringBecus_ID, stringInfo);
        }
        
        public string DataManipulationCustomerTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The plural name ListCustomerTypesR1V1 has to match the interface member exactly.
        /// Renaming it here alone would stop the class from implementing ICollaborationService and
        /// fail the build.
        /// </summary>
        public System.Data.DataSet ListCustomerTypesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCustomerTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCustomerTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCustomerTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationCustomerTypeR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCustomerTypeR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// A standard List call: filter, sort, From/To window, and a count returned through
        /// intRecordCount.
        /// </summary>
        public System.Data.DataSet ListCountryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCountryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// The DataSet parameter is named objDataset here and in the other department save methods.
        /// The difference in case only affects local names, not the forwarded call.
        /// </summary>
        public string DataManipulationDepartmentR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationDepartmentR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        public System.Data.DataSet ListDepartmentR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListDepartmentR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetDepartmentLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetDepartmentLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends two business-unit arrays as well as the DataSet: stringBusinessUnits and then
        /// stringBusinessUnitsUnchecked. Both are string[] and are passed by position, so reversing
        /// them compiles silently. A null array and an empty array are not merged into one case
        /// here; each reaches the channel as given.
        /// </summary>
        public string DataManipulationDepartmentR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationDepartmentR2V1(out stringStatus, out stringOutputResult, objDataset, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        /// <summary>
        /// Takes only the stringBusinessUnits array, with no unchecked list, unlike R2V1 above.
        /// Otherwise it has the same shape.
        /// </summary>
        public string DataManipulationDepartmentR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationDepartmentR3V1(out stringStatus, out stringOutputResult, objDataset, stringBusinessUnits, stringInfo);
        }
        
        /// <summary>
        /// Returns a string, while DataManipulationDepartmentCMR2V1 below returns a DataSet. Code
        /// moving between the two has to change how it reads the result, not just the method name.
        /// </summary>
        public string DataManipulationDepartmentCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationDepartmentCMR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        /// <summary>
        /// The one department save here that returns a DataSet. The input DataSet and the returned
        /// DataSet are separate values in the signature.
        /// </summary>
        public System.Data.DataSet DataManipulationDepartmentCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationDepartmentCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Same signature as DataManipulationDepartmentCMR1V1: a DataSet and stringInfo in, a
        /// string out.
        /// </summary>
        public string DataManipulationDepartmentCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataset, string[] stringInfo) {
            return base.Channel.DataManipulationDepartmentCM_BUR1V1(out stringStatus, out stringOutputResult, objDataset, stringInfo);
        }
        
        /// <summary>
        /// Driver saves come in R1V1 and R1V14, with identical signatures. List and LastRecord
        /// reads exist between them.
        /// </summary>
        public string DataManipulationDriversR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationDriversR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListDriversR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListDriversR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetDriversLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetDriversLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationDriversR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationDriversR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The exchange-rate methods use the same set of shapes as the department methods: plain
        /// save, List, LastRecord, save with one or both business-unit arrays, and the CM saves.
        /// </summary>
        public string DataManipulationExchangeRateR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationExchangeRateR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListExchangeRateR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListExchangeRateR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetExchangeRateLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetExchangeRateLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Like DataManipulationDepartmentR2V1, it sends stringBusinessUnits before
        /// stringBusinessUnitsUnchecked, and nothing checks that the two are in the right
        /// positions.
        /// </summary>
        public string DataManipulationExchangeRateR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationExchangeRateR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationExchangeRateR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationExchangeRateR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationExchangeRateCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationExchangeRateCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataSet, while DataManipulationExchangeRateCMR1V1 just above returns a string.
        /// </summary>
        public System.Data.DataSet DataManipulationExchangeRateCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationExchangeRateCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The only method here with a ref parameter, and its parameters are also in a different
        /// order: the input DataSet first, then ref objDataSetResult, then the two out values, then
        /// stringInfo. Through WCF a ref value is sent in the request and the reply's value is
        /// assigned back, so the caller's objDataSetResult variable can point to a different
        /// DataSet after the call. Pass it in with whatever starting value the service expects. A
        /// call that copies the order of the other save methods will not compile.
        /// </summary>
        public string DataManipulationExchangeRateCM_BUR1V1(System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DataManipulationExchangeRateCM_BUR1V1(objDataSet, ref objDataSetResult, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// The grade methods repeat the department and exchange-rate pattern, with GetGradeSequence
        /// added between the reads and the business-unit saves.
        /// </summary>
        public string DataManipulationGradesR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationGradesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListGradesR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListGradesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetGradesLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetGradesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends only stringInfo and returns a string, with no DataSet in or out. The name has no
        /// R/V suffix.
        /// </summary>
        public string GetGradeSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetGradeSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// Sends both business-unit arrays in the same order as the department and exchange-rate
        /// R2V1 saves.
        /// </summary>
        public string DataManipulationGradesR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationGradesR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationGradesR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationGradesR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationGradesCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationGradesCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataSet, while the other grade saves here return a string.
        /// </summary>
        public System.Data.DataSet DataManipulationGradesCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationGradesCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Unlike the exchange-rate CM_BU save, this one has no ref result parameter and returns a
        /// string.
        /// </summary>
        public string DataManipulationGradesCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationGradesCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The item methods begin here: a save, a List and a LastRecord. They are followed by
        /// master-detail reads, product reads and a long run of numbered item saves.
        /// </summary>
        public string DataManipulationItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetItemsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends no key or filter, only stringInfo. R2V1 below has the same signature and differs
        /// only by name.
        /// </summary>
        public System.Data.DataSet GetCentralisedMasterDetailR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCentralisedMasterDetailR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public System.Data.DataSet GetCentralisedMasterDetailR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCentralisedMasterDetailR2V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// Sits among the item methods but reads through a Products operation. It takes a single
        /// stringID key, as do its R2V1 and R3V1 variants.
        /// </summary>
        public System.Data.DataSet GetProductsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetProductsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// A standard List call for packaging items: filter, sort, window, and a count returned
        /// through intRecordCount.
        /// </summary>
        public System.Data.DataSet ListPackagingItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPackagingItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Returns a string, while DataManipulationItemsR4V1 takes the same arguments and returns a
        /// DataSet.
        /// </summary>
        public string DataManipulationItemsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public System.Data.DataSet GetProductsLastRecordR2V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetProductsLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Takes only stringBusinessUnits, with no unchecked list, like the other R3V1 saves here.
        /// </summary>
        public string DataManipulationItemsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public System.Data.DataSet GetProductsLastRecordR3V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetProductsLastRecordR3V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends both business-unit arrays and returns a DataSet. DataManipulationItemsR1V6 below
        /// has exactly this signature, so the compiler cannot catch a mix-up between them.
        /// </summary>
        public System.Data.DataSet DataManipulationItemsR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR4V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationItemsR1V6(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR1V6(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        /// <summary>
        /// From here through DataManipulationItemsR2V23, every save has the same signature: status
        /// and output as out values, a DataSet and stringInfo in, and a string back. Only the name
        /// picks the remote operation.
        /// </summary>
        public string DataManipulationItemsR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR2V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR2V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR7V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR7V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR8V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR8V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR2V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR2V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR1V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR1V19(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR2V19(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR2V19(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// R1V21 through R10V21 form a ten-member series with the same signature. This client adds
        /// no ordering or dependency between them, so any sequence a caller needs has to be kept by
        /// the caller.
        /// </summary>
        public string DataManipulationItemsR1V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR2V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR2V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR3V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR3V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR4V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR4V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR5V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR5V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR6V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR6V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR7V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR7V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR8V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR8V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR9V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR9V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsR10V21(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR10V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Same shape as the surrounding saves: a DataSet in, a string out.
        /// </summary>
        public string DataManipulationItemsR2V23(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsR2V23(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The return type varies across the CM item saves: R1, R4 and R6 return a string, while
        /// R2, R3 and R5 return a DataSet. Check the return type before swapping one for another.
        /// </summary>
        public string DataManipulationItemsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationItemsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationItemsCMR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCMR3V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsCMR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCMR4V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationItemsCMR5V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCMR5V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsCMR6V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCMR6V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The three CM_BU item saves, R1 to R3, all return a string and take only the DataSet and
        /// stringInfo.
        /// </summary>
        public string DataManipulationItemsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsCM_BUR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCM_BUR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationItemsCM_BUR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemsCM_BUR3V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The item-level methods come as a save, a List, a three-key LastRecord read, a detail
        /// list, an update and a sequence read.
        /// </summary>
        public string DataManipulationItemLevelsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemLevelsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListItemLevelsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListItemLevelsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Sends three string keys in the order stringID, stringLevelID, stringLevelNo. All of them
        /// are strings passed by position, so putting them in the wrong order compiles and is sent
        /// unchanged.
        /// </summary>
        public System.Data.DataSet GetItemLevelsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringLevelID, string stringLevelNo, string[] stringInfo) {
            return base.Channel.GetItemLevelsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringLevelID, stringLevelNo, stringInfo);
        }
        
        /// <summary>
        /// Has no filter, sort, window or count. The only selector is the single stringItelFlag
        /// string, passed through as given.
        /// </summary>
        public System.Data.DataSet ListItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringItelFlag, string[] stringInfo) {
            return base.Channel.ListItemDetailR1V1(out stringStatus, out stringOutputResult, stringItelFlag, stringInfo);
        }
        
        /// <summary>
        /// Named Update rather than DataManipulation, but it has the same shape as the saves: a
        /// DataSet and stringInfo in, a string out.
        /// </summary>
        public string UpdateItemDetailR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.UpdateItemDetailR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Sends only stringInfo and returns a string, like GetGradeSequence.
        /// </summary>
        public string GetItemLevelSequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetItemLevelSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationItemTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// A standard List call for item types, and the last forwarding method in this class.
        /// </summary>
        public System.Data.DataSet ListItemTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListItemTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
    }
}
