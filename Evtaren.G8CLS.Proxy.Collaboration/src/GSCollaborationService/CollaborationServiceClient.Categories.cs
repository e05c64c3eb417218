/*
 * Forwards item type, location, location category, location type, airline, alternate item, brand
 * and numbered category operations to the remote collaboration service through the WCF channel
 * that ClientBase supplies. Every method is a one-line pass-through. It calls the operation of the
 * same name on base.Channel with its arguments in the same order and returns what the channel
 * returns, so any validation, paging or status work happens on the service side. Each call reports
 * back through two out parameters, a status string and a string array, besides its return value,
 * and ends with a stringInfo array. The methods fall into families that submit a DataSet, list a
 * range of records with a count, fetch by an ID, or fetch a sequence string.
 */
namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService
{
    using System.Data;
    
    
    public partial class CollaborationServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService.ICollaborationService>, Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService.ICollaborationService {
        
        /// <summary>
        /// Returns the DataSet the channel produces for stringID without looking at it. No null or
        /// empty check is made here on stringID or stringInfo, so such values reach the service as
        /// they are. There is no try/catch, so a transport error or service fault from base.Channel
        /// reaches the caller as an exception.
        /// </summary>
        public System.Data.DataSet GetItemTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetItemTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sends two separate business unit arrays, stringBusinessUnits and then
        /// stringBusinessUnitsUnchecked. Both are string[], so swapping them at a call site still
        /// compiles, and only their position tells the service which is which. Keep the order here
        /// identical to the interface declaration.
        /// </summary>
        public string DataManipulationItemTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        /// <summary>
        /// Takes the same inputs as R2V1 minus the unchecked business unit array. Picking between
        /// the two changes which remote operation runs, not any local behaviour.
        /// </summary>
        public string DataManipulationItemTypeR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        /// <summary>
        /// Takes exactly the same parameters as R2V1 but returns a DataSet instead of a string. If
        /// the caller ignores the result, the compiler will not flag a switch between the two.
        /// </summary>
        public System.Data.DataSet DataManipulationItemTypeR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeR4V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        /// <summary>
        /// The service's answer comes back only through the return value and the two out
        /// parameters. objDataSet is not a ref parameter, so this method cannot hand the caller a
        /// replacement DataSet through it.
        /// </summary>
        public string DataManipulationItemTypeR1V9(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeR1V9(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Same signature as R1V9, so a call site can move between the two without any compiler
        /// error. Only the remote operation that runs differs.
        /// </summary>
        public string DataManipulationItemTypeR1V14(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The CM variant that returns a string. The DataSet-returning counterpart follows.
        /// </summary>
        public string DataManipulationItemTypeCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataSet rather than a string, although its inputs match CMR1V1. The caller
        /// gets the service's result object as the return value, not by changes to objDataSet.
        /// </summary>
        public System.Data.DataSet DataManipulationItemTypeCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Same shape as the other CM calls, with only objDataSet and stringInfo as inputs. No
        /// business unit arrays are passed, unlike R2V1 to R4V1.
        /// </summary>
        public string DataManipulationItemTypeCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationItemTypeCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Starts the location family, which mirrors the item type calls: submit a DataSet, list a
        /// range, fetch by ID, then the business unit and CM variants.
        /// </summary>
        public string DataManipulationLocationR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLocationR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// intRecordCount is written by the channel as its own out value alongside the returned
        /// DataSet. intRecordFrom and intRecordTo pass through with no check here that either is
        /// non-negative or that From is at most To, so a call with (10, 1) reaches the service
        /// unchanged. stringExpression and stringOrderBy are both strings, so their positions must
        /// not be swapped.
        /// </summary>
        public System.Data.DataSet ListLocationR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLocationR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Looks up by stringID and returns the channel's DataSet as is. An ID that matches nothing
        /// is handled entirely by the service.
        /// </summary>
        public System.Data.DataSet GetLocationLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetLocationLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Unlike DataManipulationItemTypeR2V1, the location R2V1 call takes no business unit
        /// arrays. The R-numbers do not line up across families, so check each signature rather
        /// than assuming a pattern.
        /// </summary>
        public string DataManipulationLocationR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLocationR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// For locations, the call that takes both the checked and the unchecked business unit
        /// arrays is R3V1, in that order. Both are string[], so a swap compiles.
        /// </summary>
        public string DataManipulationLocationR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationLocationR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        /// <summary>
        /// Takes only the checked business unit array. A caller holding both arrays must pick R3V1
        /// instead.
        /// </summary>
        public string DataManipulationLocationR4V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationLocationR4V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        /// <summary>
        /// The location CM calls follow the same pair as item types: this one returns a string and
        /// CMR2V1 returns a DataSet.
        /// </summary>
        public string DataManipulationLocationCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLocationCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataSet produced by the service. objDataSet is passed by value, so any result
        /// must be read from the return value.
        /// </summary>
        public System.Data.DataSet DataManipulationLocationCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLocationCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Takes no business unit arrays, despite the BU in its name. The arrays, if any, must
        /// travel inside objDataSet or stringInfo.
        /// </summary>
        public string DataManipulationLocationCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLocationCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Starts the location category family. These calls submit, list and fetch by ID like the
        /// location ones.
        /// </summary>
        public string DataManipulationLocationCategoryR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLocationCategoryR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Paged listing that passes stringExpression, stringOrderBy and the From/To range straight
        /// through. The total goes to intRecordCount and the rows to the returned DataSet.
        /// </summary>
        public System.Data.DataSet ListLocationCategoryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLocationCategoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Fetch by ID for location categories. A null stringID is forwarded without a local check.
        /// </summary>
        public System.Data.DataSet GetLocationCategoryLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetLocationCategoryLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Takes one business unit array. R3V1 below has the identical parameter list, so the
        /// compiler cannot tell a wrong choice between them.
        /// </summary>
        public string DataManipulationLocationCategoryR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationLocationCategoryR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        /// <summary>
        /// Same parameters as R2V1. Only the name of the remote operation differs.
        /// </summary>
        public string DataManipulationLocationCategoryR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationLocationCategoryR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        /// <summary>
        /// Starts the location type family. It has no CM or two-array variants among the calls
        /// shown here.
        /// </summary>
        public string DataManipulationLocationTypeR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLocationTypeR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Listing with filter, order and record range. Every argument is forwarded positionally,
        /// so reordering parameters here without matching the interface would silently pass values
        /// to the wrong slots.
        /// </summary>
        public System.Data.DataSet ListLocationTypeR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListLocationTypeR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Returns the DataSet for stringID exactly as the channel delivers it, null included.
        /// </summary>
        public System.Data.DataSet GetLocationTypeLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetLocationTypeLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Location type's only business unit call, taking a single array.
        /// </summary>
        public string DataManipulationLocationTypeR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationLocationTypeR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        /// <summary>
        /// Starts the airline family: submit, list and fetch by ID, with no business unit variants.
        /// </summary>
        public string DataManipulationAirLineR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationAirLineR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Airline listing; intRecordCount is set by the channel and is independent of how many
        /// rows the returned DataSet holds.
        /// </summary>
        public System.Data.DataSet ListAirLineR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListAirLineR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Fetch by ID for airlines, forwarded unchanged.
        /// </summary>
        public System.Data.DataSet GetAirLineLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetAirLineLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Starts the alternate items family, which has no business unit or CM variants in this
        /// class.
        /// </summary>
        public string DataManipulationAlternateItemsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationAlternateItemsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Fetch by ID; note that here it comes before the listing call, unlike the other families.
        /// </summary>
        public System.Data.DataSet GetAlternateItemsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetAlternateItemsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// The ordering parameter is spelled stringOrderby here. The value is passed by position,
        /// so the spelling matters only to callers using named arguments.
        /// </summary>
        public System.Data.DataSet ListAlternateItemsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListAlternateItemsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Starts the brands family, the largest non-category family here, with sequence, business
        /// unit and CM variants.
        /// </summary>
        public string DataManipulationBrandsR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationBrandsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Brand listing, with the same filter, order, range and count arguments as the other List
        /// calls.
        /// </summary>
        public System.Data.DataSet ListBrandsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListBrandsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Fetch by ID for brands.
        /// </summary>
        public System.Data.DataSet GetBrandsLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetBrandsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Takes only stringInfo as input and returns a string sequence value from the service. No
        /// local caching is done, so each call goes to the service.
        /// </summary>
        public string GetBrandSequence(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetBrandSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// The two business unit arrays are named stringBusinesUnits and
        /// stringBusinesUnitsUnChecked here. They are still forwarded in checked-then-unchecked
        /// order, and both are string[], so a swap compiles.
        /// </summary>
        public string DataManipulationBrandsR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinesUnits, string[] stringBusinesUnitsUnChecked, string[] stringInfo) {
            return base.Channel.DataManipulationBrandsR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinesUnits, stringBusinesUnitsUnChecked, stringInfo);
        }
        
        /// <summary>
        /// Brand call with only the checked business unit array.
        /// </summary>
        public string DataManipulationBrandsR3V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinesUnits, string[] stringInfo) {
            return base.Channel.DataManipulationBrandsR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinesUnits, stringInfo);
        }
        
        /// <summary>
        /// The brand CM calls mirror the item type and location ones: a string result here and a
        /// DataSet from CMR2V1.
        /// </summary>
        public string DataManipulationBrandsCMR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationBrandsCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Returns a DataSet, so callers must read the service's result from the return value.
        /// </summary>
        public System.Data.DataSet DataManipulationBrandsCMR2V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationBrandsCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Brand CM_BU call with no business unit array parameters.
        /// </summary>
        public string DataManipulationBrandsCM_BUR1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationBrandsCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Starts the numbered category families, Category1 to Category12. Each has a submit, an
        /// unordered list, a fetch by ID and a sorted list.
        /// </summary>
        public string DataManipulationCategory1R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory1R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Has no ordering argument, so rows come back in whatever order the service applies. Use
        /// ListCategory1SortR1V1 when an order string is needed.
        /// </summary>
        public System.Data.DataSet ListCategory1R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory1R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Fetch by ID for Category1.
        /// </summary>
        public System.Data.DataSet GetCategory1LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory1LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Same as ListCategory1R1V1 plus stringOrderby, which is inserted between stringExpression
        /// and intRecordFrom. Moving between the two methods therefore shifts argument positions.
        /// </summary>
        public System.Data.DataSet ListCategory1SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory1SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category2 repeats the Category1 pattern exactly.
        /// </summary>
        public string DataManipulationCategory2R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory2R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Unordered Category2 listing; the record range passes through without validation.
        /// </summary>
        public System.Data.DataSet ListCategory2R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory2R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory2LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory2LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category2 listing, with stringOrderby in the second input slot.
        /// </summary>
        public System.Data.DataSet ListCategory2SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory2SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category3 follows the same four-call pattern.
        /// </summary>
        public string DataManipulationCategory3R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory3R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Unordered Category3 listing.
        /// </summary>
        public System.Data.DataSet ListCategory3R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory3R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory3LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory3LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category3 listing.
        /// </summary>
        public System.Data.DataSet ListCategory3SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory3SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category4 follows the same four-call pattern.
        /// </summary>
        public string DataManipulationCategory4R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory4R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory4R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory4R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory4LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory4LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category4 listing.
        /// </summary>
        public System.Data.DataSet ListCategory4SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory4SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category5 adds two extra submit calls: a Manual variant and an R1V20 variant. All three
        /// share this signature.
        /// </summary>
        public string DataManipulationCategory5R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory5R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Same parameters as DataManipulationCategory5R1V1, so the compiler cannot catch a call to
        /// the wrong one. Only the remote operation differs.
        /// </summary>
        public string DataManipulationManualCategory5R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationManualCategory5R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Unordered Category5 listing.
        /// </summary>
        public System.Data.DataSet ListCategory5R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory5R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory5LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory5LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category5 listing.
        /// </summary>
        public System.Data.DataSet ListCategory5SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory5SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// A third Category5 submit call with the R1V1 signature. Callers choose it by name alone.
        /// </summary>
        public string DataManipulationCategory5R1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory5R1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Category6 follows the pattern and adds an R1V20 submit call below.
        /// </summary>
        public string DataManipulationCategory6R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory6R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory6R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory6R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory6LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory6LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListCategory6SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory6SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category6's R1V20 submit call has the same signature as R1V1.
        /// </summary>
        public string DataManipulationCategory6R1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory6R1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Category7 follows the plain four-call pattern.
        /// </summary>
        public string DataManipulationCategory7R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory7R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory7R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory7R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory7LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory7LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category7 listing.
        /// </summary>
        public System.Data.DataSet ListCategory7SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory7SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category8 follows the plain four-call pattern.
        /// </summary>
        public string DataManipulationCategory8R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory8R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory8R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory8R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory8LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory8LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category8 listing.
        /// </summary>
        public System.Data.DataSet ListCategory8SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory8SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category9 follows the plain four-call pattern.
        /// </summary>
        public string DataManipulationCategory9R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory9R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory9R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory9R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory9LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory9LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category9 listing.
        /// </summary>
        public System.Data.DataSet ListCategory9SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory9SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category10 follows the plain four-call pattern.
        /// </summary>
        public string DataManipulationCategory10R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory10R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory10R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory10R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory10LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory10LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category10 listing.
        /// </summary>
        public System.Data.DataSet ListCategory10SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory10SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category11 follows the pattern and adds an R1V20 submit call.
        /// </summary>
        public string DataManipulationCategory11R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory11R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory11R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory11R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory11LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory11LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public System.Data.DataSet ListCategory11SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory11SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Category11's R1V20 submit call is interchangeable with R1V1 at compile time.
        /// </summary>
        public string DataManipulationCategory11R1V20(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory11R1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Category12 follows the pattern and adds a sequence call at the end.
        /// </summary>
        public string DataManipulationCategory12R1V1(out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationCategory12R1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListCategory12R1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory12R1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetCategory12LastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetCategory12LastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Sorted Category12 listing.
        /// </summary>
        public System.Data.DataSet ListCategory12SortR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListCategory12SortR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderby, intRecordFrom, intRecordTo, stringInfo);
        }
        
        /// <summary>
        /// Like GetBrandSequence, this takes only stringInfo and returns the service's sequence
        /// string, with the status in the out parameters.
        /// </summary>
        public string GetCategory12SequenceR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetCategory12SequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
    }
}
