/*
 * Forwards each validation and description lookup to a data-provider method chosen at run time.
 * Each public method packs its arguments into an object array in the provider's parameter order,
 * ending with two null slots, and passes it to Call with either clsGSValidation or
 * clsGSDescription as the provider type. Call uses the public method's own name as the settings
 * key, finds the configured provider method by that name, invokes it on a new provider instance,
 * and reads the status and messages back from the last two slots. Methods with ref or extra out
 * arguments read those values back from the same array after Call returns.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Evtaren.G8CLS.DataProvider.Validation;

namespace Evtaren.G8CLS.BusinessLayer.Validation
{
    /// <summary>
    /// The validation service in AdminService's way: each operation reads its data-provider method
    /// name from the "Validation" settings section under its own name and calls it on
    /// clsGSValidation or clsGSDescription by reflection, with the arguments in the provider's order.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, InstanceContextMode = InstanceContextMode.PerCall)]
    public class ValidationService : clsCommonFunction, IValidationService
    {
        /// <summary>
        /// Holds the provider method name from the latest lookup. With PerCall instancing each
        /// request gets its own service object, so the value is not shared between requests, and it
        /// is read only inside Call right after it is set.
        /// </summary>
        private string stringMethodName;

        /// <summary>
        /// Looks up the operation's provider method in the Validation settings and invokes it on a
        /// new objType with objParameters, whose last two slots receive the status and messages.
        /// </summary>
        private object Call(Type objType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult, object[] objParameters, [CallerMemberName] string stringOperation = null)
        {
            // Every failure below ends in the catch branch, including one thrown inside the
            // provider. A provider exception arrives wrapped in a TargetInvocationException
            // because it comes through MethodInfo.Invoke.
            try
            {
                // CallerMemberName fills stringOperation with the name of the method that calls
                // Call directly. ValidateCurrencies therefore reads the key "ValidateCurrencies"
                // from the Validation section. Renaming a public method, or routing it through
                // another helper, changes the key it reads.
                stringMethodName = GetKeyValue(stringInfo, "Validation", stringOperation, out stringStatus, out stringOutputResult);
                // Any status other than the exact string "SUCCESS" stops here. The status and
                // messages stay as the lookup set them, and the caller gets null.
                if (stringStatus != "SUCCESS") return null;
                // A lookup can succeed and still return no name. That case is reported here and
                // never reaches GetMethod, which throws on a null name.
                if (stringMethodName == null)
                {
                    // FAILED has to be set here because the lookup reported SUCCESS, so the status
                    // would otherwise claim success.
                    stringStatus = "FAILED";
                    // The message array has three slots: the kind first, the text second, and null
                    // in the third.
                    stringOutputResult = new string[] { "Error", "Could not able reterive the method name from Validation settings.", null };
                    return null;
                }
                // GetMethod matches public methods by name alone, so the configured name must be
                // unique on objType. An overloaded name throws AmbiguousMatchException, and an
                // unknown name gives null so Invoke throws; both end in the catch branch.
                // Activator.CreateInstance needs a public parameterless constructor and builds a
                // fresh provider object each time. Invoke writes ref and out results back into
                // objParameters, which the next two reads and the callers' copy-backs depend on.
                object objResult = objType.GetMethod(stringMethodName).Invoke(Activator.CreateInstance(objType), objParameters);
                // The status slot is second from the end in every array built below. For a
                // four-slot array {id, stringInfo, null, null} that is index 2. If the provider
                // leaves the slot null, ToString throws and the catch branch supplies the status
                // instead.
                stringStatus = objParameters[objParameters.Length - 2].ToString();
                // The last slot must hold a string[] or null. Any other value fails the cast and
                // goes to the catch branch.
                stringOutputResult = (string[])objParameters[objParameters.Length - 1];
                // Returned as object. Callers cast it to string or DataSet, and a null result
                // casts to null without error.
                return objResult;
            }
            catch (Exception objException)
            {
                // The inherited Exceptions helper must assign both out values, and the status and
                // messages it gives are what the caller receives.
                Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
                // Every failure path returns null, so the public wrappers return null and
                // stringStatus tells the caller why.
                return null;
            }
        }

        /// <summary>
        /// The single-id validators share one layout: {id, stringInfo, status, messages}. The
        /// provider method configured under "ValidateCurrencies" must take exactly these four
        /// parameters in this order, with the last two filled by the provider.
        /// </summary>
        public string ValidateCurrencies(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidatePaymentTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateCountries(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateCustomerTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateServicePoints(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateZones(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateZoneTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateDistributionCenters(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateStockCodes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateLocations(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        /// <summary>
        /// The settings key is exactly "ValidateUnit_of_Measurements", underscores and case
        /// included, because the method name itself is the key.
        /// </summary>
        public string ValidateUnit_of_Measurements(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateSalesLocations(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateSuppliers(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateOwners(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateServiceProviders(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateCustomers(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateTransTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateQtyTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidatePackingFormats(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateSupplierTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateLocationCategories(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateLocationTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateRevisions(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateProductTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateItems(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateServiceProviderTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateCustomerGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateLocationGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateSupplierGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateWareHouseGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateConsigneeGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateProductGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateStockOutMethods(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        /// <summary>
        /// The key "ValidateTrans_Status" is taken from this name as written, so the settings entry
        /// must match it character for character.
        /// </summary>
        public string ValidateTrans_Status(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateDepartments(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        /// <summary>
        /// Five slots: the parent id sits between the id and stringInfo, so Call reads the status
        /// from index 3 and the messages from index 4.
        /// </summary>
        public string ValidateCountryLocations(string stringId, string stringParentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringId, stringParentId, stringInfo, null, null }); }

        /// <summary>
        /// Same four-slot layout as the single-id validators. Only the parameter name's casing
        /// differs.
        /// </summary>
        public string ValidateContracts(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringId, stringInfo, null, null }); }

        /// <summary>
        /// Laid out like ValidateCountryLocations, with the parent id in slot 1. It reads its own
        /// settings key, so it can point to a different provider method.
        /// </summary>
        public string ValidateServices(string stringId, string stringParentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringId, stringParentId, stringInfo, null, null }); }

        public string ValidateTaxType(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string ValidateTerms(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        /// <summary>
        /// The key is "ValidateBellingMethod" exactly as spelled here, and the settings entry must
        /// use that spelling.
        /// </summary>
        public string ValidateBellingMethod(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSValidation), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        /// <summary>
        /// From here the provider type is clsGSDescription. The class comes from each method's
        /// typeof argument, not from its name prefix, so several Validate...R1V1 methods further
        /// down also run on clsGSDescription.
        /// </summary>
        public string RetrieveCurrency(string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringCustomerID, stringInfo, null, null }); }

        public string RetrieveExrate(string stringCurrencyID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringCurrencyID, stringInfo, null, null }); }

        /// <summary>
        /// Five slots: the date travels as a string in slot 1, ahead of stringInfo, and the status
        /// is read from index 3.
        /// </summary>
        public string RetrieveExrateR1V1(string stringCurrencyID, string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringCurrencyID, stringDate, stringInfo, null, null }); }

        public string RetrieveCurrencyNames(string stringCurrencyID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringCurrencyID, stringInfo, null, null }); }

        public string RetrievePaymentTypesNames(string stringPaymentType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringPaymentType_ID, stringInfo, null, null }); }

        public string RetrieveCountriesNames(string stringCountry_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringCountry_ID, stringInfo, null, null }); }

        public string RetrieveCustomerTypesNames(string stringCustomerType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringCustomerType_ID, stringInfo, null, null }); }

        public string RetrieveZonesNames(string stringZone_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringZone_ID, stringInfo, null, null }); }

        public string RetrieveZoneTypesNames(string stringZoneType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringZoneType_ID, stringInfo, null, null }); }

        public string RetrieveWareHouseNames(string stringWareHouse_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringWareHouse_ID, stringInfo, null, null }); }

        public string RetrieveCustomers(string stringCustomer_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringCustomer_ID, stringInfo, null, null }); }

        public string RetrieveStockCodes(string stringStockCode_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringStockCode_ID, stringInfo, null, null }); }

        public string RetrieveLocations(string stringLocation_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringLocation_ID, stringInfo, null, null }); }

        public string RetrieveUnit_of_measurement(string stringUnitOfMeasurement_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringUnitOfMeasurement_ID, stringInfo, null, null }); }

        public string RetrieveSalesLocations(string stringSalesLoc_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringSalesLoc_ID, stringInfo, null, null }); }

        public string RetrieveSuppliers(string stringSupplier_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringSupplier_ID, stringInfo, null, null }); }

        public string RetrieveConsignees(string stringConsignee_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringConsignee_ID, stringInfo, null, null }); }

        public string RetrieveServiceProviders(string StrigServiceProvider_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { StrigServiceProvider_ID, stringInfo, null, null }); }

        public string RetrieveServicePoints(string stringServicePoint_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringServicePoint_ID, stringInfo, null, null }); }

        public string RetrievePackingFormats(string stringPackingFormat_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringPackingFormat_ID, stringInfo, null, null }); }

        public string RetrieveProducts(string stringRetrieveProducts_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringRetrieveProducts_ID, stringInfo, null, null }); }

        public string RetrieveProductTypes(string stringProductType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringProductType_ID, stringInfo, null, null }); }

        /// <summary>
        /// The key is "RetrieveLoactionCategories", taken from the method name as it stands.
        /// </summary>
        public string RetrieveLoactionCategories(string StringLocationCtgy_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { StringLocationCtgy_ID, stringInfo, null, null }); }

        public string RetrieveRevisions(string stringRevision_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringRevision_ID, stringInfo, null, null }); }

        /// <summary>
        /// The lower-case "s" is part of the key "RetrievesupplierTypes", so the settings entry
        /// must match that casing.
        /// </summary>
        public string RetrievesupplierTypes(string stringSupplierType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringSupplierType_ID, stringInfo, null, null }); }

        public string RetrieveWareHousesLotGrn(string stringLotID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringLotID, stringInfo, null, null }); }

        public string RetrieveMasterData(ref string stringLocation, ref string stringCountry, ref string stringBrand, ref string stringProduct, ref string stringShape, ref string stringBroker, ref string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Slots 0 to 6 carry the seven ref strings, slot 7 stringInfo, slot 8 the status and
            // slot 9 the messages. The array is kept in a local so the values Invoke writes back
            // can be read after Call returns.
            object[] objParameters = { stringLocation, stringCountry, stringBrand, stringProduct, stringShape, stringBroker, stringCustomer, stringInfo, null, null };
            // The settings key here is "RetrieveMasterData", because this method calls Call
            // directly.
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            // These copy-backs run even when Call stopped before the invoke. In that case each
            // slot still holds the caller's original value, so the ref arguments come back
            // unchanged.
            stringLocation = (string)objParameters[0];
            stringCountry = (string)objParameters[1];
            stringBrand = (string)objParameters[2];
            stringProduct = (string)objParameters[3];
            stringShape = (string)objParameters[4];
            stringBroker = (string)objParameters[5];
            stringCustomer = (string)objParameters[6];
            return stringResult;
        }

        public string RetrieveMasterData1(ref string[] StringValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The whole string array goes into slot 0 as one value, so the provider sees a single
            // array parameter ahead of stringInfo and the two trailing slots.
            object[] objParameters = { StringValues, stringInfo, null, null };
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            // If the provider assigns a new array to its ref parameter, that array replaces the
            // caller's. If it only changes elements, the caller's array already shows those
            // changes through the shared reference.
            StringValues = (string[])objParameters[0];
            return stringResult;
        }

        /// <summary>
        /// Same array layout as RetrieveMasterData1, but read under the key "RetrieveMasterData2",
        /// so the two can map to different provider methods.
        /// </summary>
        public string RetrieveMasterData2(ref string[] Stringvalues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameters = { Stringvalues, stringInfo, null, null };
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            Stringvalues = (string[])objParameters[0];
            return stringResult;
        }

        /// <summary>
        /// Seven slots, with the DateTime boxed in slot 3. The status is read from index 5 and the
        /// messages from index 6.
        /// </summary>
        public string RetrieveExrate2(string stringType, string stringID, string stringCurrencyID, DateTime objDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringType, stringID, stringCurrencyID, objDate, stringInfo, null, null }); }

        public string RetrieveSingleExrate(string stringFromCur, string stringToCur, DateTime objTransDate, string stringType, string stringID, string stringTaxCurrency, string[] stringInfo, out double doubleExrate, out double doubleTaxExrate, out string stringStatus, out string[] stringOutputResult)
        {
            // Eleven slots: 0 to 6 are inputs, with the transaction date boxed in slot 2. Slots 7
            // and 8 start as boxed 0.0 placeholders for the two rates, slot 9 receives the status
            // and slot 10 the messages.
            object[] objParameters = { stringFromCur, stringToCur, objTransDate, stringType, stringID, stringTaxCurrency, stringInfo, 0.0, 0.0, null, null };
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            doubleExrate = Convert.ToDouble(objParameters[7]);
            doubleTaxExrate = Convert.ToDouble(objParameters[8]);
            return stringResult;
        }

        /// <summary>
        /// Single-id layout keyed by "RetrieveOrderContract". The quotation id is passed unchanged
        /// in slot 0.
        /// </summary>
        public string RetrieveOrderContract(string stringQtnID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringQtnID, stringInfo, null, null }); }

        /// <summary>
        /// Eleven slots: six string inputs, then the from and to dates boxed in slots 6 and 7, then
        /// stringInfo. The status is read from index 9.
        /// </summary>
        public string ValidateQtnR1V1(string stringQtnID, string stringQtnSerID, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringQtnID, stringQtnSerID, stringCustomer, stringCountry, stringCountryLoc, stringPdtType, objFromDate, objToDate, stringInfo, null, null }); }

        public string ValidateInvQtyR1V1(string stringWOID, string stringWOSerID, string[] stringInfo, out double doubleResult, out string stringStatus, out string[] stringOutputResult)
        {
            // Six slots: the quantity placeholder sits at index 3, after stringInfo and before the
            // status (4) and the messages (5).
            object[] objParameters = { stringWOID, stringWOSerID, stringInfo, 0.0, null, null };
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            // On any early return the quantity is 0, taken from the 0.0 placeholder.
            doubleResult = Convert.ToDouble(objParameters[3]);
            return stringResult;
        }

        public string ValidateAPInvQtyR1V1(string stringWOID, string stringWOItemID, string stringWOItemDetailID, string[] stringInfo, out double doubleResult, out string stringStatus, out string[] stringOutputResult)
        {
            // Seven slots: three ids, stringInfo, then the quantity at index 4. The status comes
            // from index 5 and the messages from index 6.
            object[] objParameters = { stringWOID, stringWOItemID, stringWOItemDetailID, stringInfo, 0.0, null, null };
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            // Index 4 must stay in step with the array above. Adding an input would shift both the
            // quantity and the status slots by one.
            doubleResult = Convert.ToDouble(objParameters[4]);
            return stringResult;
        }

        public string ValidateDuplicateLotNoR1V1(string stringLotNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringLotNo, stringInfo, null, null }); }

        /// <summary>
        /// ValidateJobOrderNoR1V1 and ValidateOutJobOrderNoR1V1 send identical arrays. Only the
        /// settings key decides which provider method runs.
        /// </summary>
        public string ValidateJobOrderNoR1V1(string stringOrderNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringOrderNo, stringInfo, null, null }); }

        public string ValidateOutJobOrderNoR1V1(string stringOrderNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringOrderNo, stringInfo, null, null }); }

        /// <summary>
        /// Six slots: id, waybill number and type, then stringInfo, with the status at index 4.
        /// </summary>
        public string ValidateAirwayBillNoR1V1(string stringID, string stringAirwayNo, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringAirwayNo, stringType, stringInfo, null, null }); }

        /// <summary>
        /// Same layout as ValidateAirwayBillNoR1V1, but reached through its own key.
        /// </summary>
        public string ValidateHouseAirwayBillNoR1V1(string stringID, string stringHouseAirwayNo, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringHouseAirwayNo, stringType, stringInfo, null, null }); }

        /// <summary>
        /// The only method here that casts the result to DataSet. The cast runs after Call returns
        /// and outside its try block, so the configured provider method must return a DataSet or
        /// null.
        /// </summary>
        public DataSet ValidateProductBarcodeR1V1(string stringBarcode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringBarcode, stringInfo, null, null }); }

        public string ValidateDistrictByZipcodeR1V1(string stringID, string[] stringInfo, out string[] stringData, out string stringStatus, out string[] stringOutputResult)
        {
            // Five slots: the district data comes back at index 2, between stringInfo and the
            // status slot. Call therefore reads the status from index 3 and the messages from
            // index 4.
            object[] objParameters = { stringID, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            // Null when Call returned before the invoke, because the slot started as null.
            stringData = (string[])objParameters[2];
            return stringResult;
        }

        /// <summary>
        /// Five slots, with the type in slot 1. The status is read from index 3.
        /// </summary>
        public string APInvoiceValidationR1V1(string stringID, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringType, stringInfo, null, null }); }

        /// <summary>
        /// Keyed by "PORefNoValidationR1V1". PORefNoValidationR1V21 below uses a separate key and
        /// adds a customer slot.
        /// </summary>
        public string PORefNoValidationR1V1(string stringSOID, string stringPONumber, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringSOID, stringPONumber, stringInfo, null, null }); }

        public string GetPOUnitPriceR1V1(string stringSupplier, string stringProduct, out string[] stringDatas, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The public signature lists stringDatas before stringInfo, but the provider array
            // puts stringInfo at index 2 and the data slot at index 3. The copy-back index follows
            // the array, not the signature.
            object[] objParameters = { stringSupplier, stringProduct, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, objParameters);
            // Left null when Call failed before the invoke, because the slot started as null.
            stringDatas = (string[])objParameters[3];
            return stringResult;
        }

        /// <summary>
        /// Six slots: the customer in slot 2 pushes stringInfo to index 3, so the status is read
        /// from index 4 and the messages from index 5.
        /// </summary>
        public string PORefNoValidationR1V21(string stringSOID, string stringPONumber, string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsGSDescription), stringInfo, out stringStatus, out stringOutputResult, new object[] { stringSOID, stringPONumber, stringCustomer, stringInfo, null, null }); }
    }
}
