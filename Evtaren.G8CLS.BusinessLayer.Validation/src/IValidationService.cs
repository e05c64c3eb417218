/*
 * Declares the WCF service contract through which clients reach a set of Validate and Retrieve
 * operations; only signatures live here, and an implementing service class supplies the behaviour.
 * Every operation takes a string[] stringInfo argument and hands back a status string and a
 * string[] stringOutputResult through out parameters, so callers read results from those slots as
 * well as from the return value. Most operations take a single identifier string; some add a
 * parent id, dates or extra strings, and a few pass values in both directions with ref.
 */
using System;
using System.Data;
using Evtaren.G8CLS.DataProvider.Validation;
using System.ServiceModel;

namespace Evtaren.G8CLS.BusinessLayer.Validation
{
    /// <summary>
    /// The ServiceContract attribute makes WCF publish this interface, and each member marked
    /// OperationContract becomes an operation whose name and parameter list define its request and
    /// reply messages. Renaming, reordering or retyping parameters changes the contract, so
    /// generated client proxies must be refreshed to match. WCF rejects two operations with the
    /// same name unless OperationContract.Name tells them apart, so plain C# overloads cannot be
    /// added here.
    /// </summary>
    [ServiceContract]
    public interface IValidationService
    {
        /// <summary>
        /// Template for the single-key Validate operations that follow: the id goes in stringID,
        /// stringInfo is passed in, and the out values stringStatus and stringOutputResult travel
        /// back in the reply message together with the string return value.
        /// </summary>
        [OperationContract]
        string ValidateCurrencies(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidatePaymentTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateCountries(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateCustomerTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateServicePoints(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateZones(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateZoneTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateDistributionCenters(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateStockCodes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateLocations(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateUnit_of_Measurements(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateSalesLocations(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateSuppliers(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateOwners(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateServiceProviders(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateCustomers(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateTransTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateQtyTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidatePackingFormats(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateSupplierTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateLocationCategories(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateLocationTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateRevisions(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateProductTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateItems(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateServiceProviderTypes(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateCustomerGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateLocationGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateSupplierGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateWareHouseGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateConsigneeGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateProductGroups(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateStockOutMethods(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateTrans_Status(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateDepartments(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Takes a second key, stringParentId, so the check is keyed on a pair of ids rather than
        /// one; the first parameter is spelled stringId here, and because WCF uses parameter names
        /// as message part names, that spelling is part of the contract.
        /// </summary>
        [OperationContract]
        string ValidateCountryLocations(string stringId, string stringParentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateContracts(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Same two-key shape as ValidateCountryLocations, with stringId and stringParentId both
        /// sent.
        /// </summary>
        [OperationContract]
        string ValidateServices(string stringId, string stringParentId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateTaxType(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateTerms(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateBellingMethod(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The Retrieve operations keep the Validate shape: none declares a typed result, so the
        /// return string and stringOutputResult are the only channels for what comes back.
        /// </summary>
        [OperationContract]
        string RetrieveCurrency(string stringCustomerID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveExrate(string stringCurrencyID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Receives the date as a string, so the service decides how to parse it; RetrieveExrate2
        /// and RetrieveSingleExrate take a DateTime instead, which WCF serializes itself without
        /// any client-side formatting.
        /// </summary>
        [OperationContract]
        string RetrieveExrateR1V1(string stringCurrencyID, string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveCurrencyNames(string stringCurrencyID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrievePaymentTypesNames(string stringPaymentType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveCountriesNames(string stringCountry_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveCustomerTypesNames(string stringCustomerType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveZonesNames(string stringZone_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveZoneTypesNames(string stringZoneType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveWareHouseNames(string stringWareHouse_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveCustomers(string stringCustomer_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveStockCodes(string stringStockCode_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveLocations(string stringLocation_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveUnit_of_measurement(string stringUnitOfMeasurement_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveSalesLocations(string stringSalesLoc_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveSuppliers(string stringSupplier_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveConsignees(string stringConsignee_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveServiceProviders(string StrigServiceProvider_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveServicePoints(string stringServicePoint_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrievePackingFormats(string stringPackingFormat_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveProducts(string stringRetrieveProducts_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveProductTypes(string stringProductType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveLoactionCategories(string StringLocationCtgy_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveRevisions(string stringRevision_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrievesupplierTypes(string stringSupplierType_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveWareHousesLotGrn(string stringLotID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Each ref parameter is sent to the service and its value after the call is sent back, so
        /// any of the caller's seven ref strings may hold a different value when the call returns;
        /// RetrieveMasterData1 and RetrieveMasterData2 carry their values in one array instead of
        /// named arguments.
        /// </summary>
        [OperationContract]
        string RetrieveMasterData(ref string stringLocation, ref string stringCountry, ref string stringBrand, ref string stringProduct, ref string stringShape, ref string stringBroker, ref string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Under ref the whole array is serialized both ways, so the array the caller holds
        /// afterwards is the one the service returned and may differ in length or contents from the
        /// one passed in; the parameter is named StringValues here and Stringvalues in
        /// RetrieveMasterData2.
        /// </summary>
        [OperationContract]
        string RetrieveMasterData1(ref string[] StringValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
        [OperationContract]
        string RetrieveMasterData2(ref string[] Stringvalues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Takes a DateTime objDate rather than a date string, with stringType and stringID passed
        /// alongside the currency id.
        /// </summary>
        [OperationContract]
        string RetrieveExrate2(string stringType, string stringID, string stringCurrencyID, DateTime objDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Returns two numbers through out doubleExrate and doubleTaxExrate, declared ahead of the
        /// usual status outputs; stringTaxCurrency is a separate argument from stringToCur, and the
        /// caller reads both rates only from the out slots.
        /// </summary>
        [OperationContract]
        string RetrieveSingleExrate(string stringFromCur, string stringToCur, DateTime objTransDate, string stringType, string stringID, string stringTaxCurrency, string[] stringInfo, out double doubleExrate, out double doubleTaxExrate, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string RetrieveOrderContract(string stringQtnID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Takes six strings plus two DateTime bounds, objFromDate and objToDate, the widest input
        /// list among the Validate operations.
        /// </summary>
        [OperationContract]
        string ValidateQtnR1V1(string stringQtnID, string stringQtnSerID, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, DateTime objFromDate, DateTime objToDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// A numeric result comes back through out doubleResult rather than the return string;
        /// ValidateAPInvQtyR1V1 below has the same shape with two extra id strings in place of
        /// stringWOSerID.
        /// </summary>
        [OperationContract]
        string ValidateInvQtyR1V1(string stringWOID, string stringWOSerID, string[] stringInfo, out double doubleResult, out string stringStatus, out string[] stringOutputResult);
        [OperationContract]
        string ValidateAPInvQtyR1V1(string stringWOID, string stringWOItemID, string stringWOItemDetailID, string[] stringInfo, out double doubleResult, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateDuplicateLotNoR1V1(string stringLotNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateJobOrderNoR1V1(string stringOrderNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateOutJobOrderNoR1V1(string stringOrderNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Besides the number itself, stringID and stringType are sent, so the same number can be
        /// checked under different id and type combinations; ValidateHouseAirwayBillNoR1V1 follows
        /// the same shape.
        /// </summary>
        [OperationContract]
        string ValidateAirwayBillNoR1V1(string stringID, string stringAirwayNo, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string ValidateHouseAirwayBillNoR1V1(string stringID, string stringHouseAirwayNo, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// The only operation whose return type is a DataSet rather than a string; WCF serializes
        /// it as XML in the reply, which is why System.Data is imported.
        /// </summary>
        [OperationContract]
        DataSet ValidateProductBarcodeR1V1(string stringBarcode, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// An extra out string[] stringData sits between stringInfo and the status outputs and
        /// comes back separately from stringOutputResult.
        /// </summary>
        [OperationContract]
        string ValidateDistrictByZipcodeR1V1(string stringID, string[] stringInfo, out string[] stringData, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string APInvoiceValidationR1V1(string stringID, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        [OperationContract]
        string PORefNoValidationR1V1(string stringSOID, string stringPONumber, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Here the out stringDatas array is declared before stringInfo rather than after it, so C#
        /// callers must supply it in that position and generated proxies follow the same order.
        /// </summary>
        [OperationContract]
        string GetPOUnitPriceR1V1(string stringSupplier, string stringProduct, out string[] stringDatas, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);

        /// <summary>
        /// Adds stringCustomer to the PORefNoValidationR1V1 inputs; the distinct name is what lets
        /// both signatures sit in one contract, since WCF does not allow same-named operations.
        /// </summary>
        [OperationContract]
        string PORefNoValidationR1V21(string stringSOID, string stringPONumber, string stringCustomer, string[] stringInfo, out string stringStatus, out string[] stringOutputResult);
    }
}
