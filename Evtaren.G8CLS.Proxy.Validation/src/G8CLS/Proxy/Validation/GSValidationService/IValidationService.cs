namespace Evtaren.G8CLS.Proxy.Validation.GSValidationService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSValidationService.IValidationService")]
    public interface IValidationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCurrencies", ReplyAction="http://tempuri.org/IValidationService/ValidateCurrenciesResponse")]
        string ValidateCurrencies(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidatePaymentTypes", ReplyAction="http://tempuri.org/IValidationService/ValidatePaymentTypesResponse")]
        string ValidatePaymentTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCountries", ReplyAction="http://tempuri.org/IValidationService/ValidateCountriesResponse")]
        string ValidateCountries(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCustomerTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateCustomerTypesResponse")]
        string ValidateCustomerTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServicePoints", ReplyAction="http://tempuri.org/IValidationService/ValidateServicePointsResponse")]
        string ValidateServicePoints(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateZones", ReplyAction="http://tempuri.org/IValidationService/ValidateZonesResponse")]
        string ValidateZones(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateZoneTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateZoneTypesResponse")]
        string ValidateZoneTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateDistributionCenters", ReplyAction="http://tempuri.org/IValidationService/ValidateDistributionCentersResponse")]
        string ValidateDistributionCenters(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateStockCodes", ReplyAction="http://tempuri.org/IValidationService/ValidateStockCodesResponse")]
        string ValidateStockCodes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocations", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationsResponse")]
        string ValidateLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateUnit_of_Measurements", ReplyAction="http://tempuri.org/IValidationService/ValidateUnit_of_MeasurementsResponse")]
        string ValidateUnit_of_Measurements(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSalesLocations", ReplyAction="http://tempuri.org/IValidationService/ValidateSalesLocationsResponse")]
        string ValidateSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSuppliers", ReplyAction="http://tempuri.org/IValidationService/ValidateSuppliersResponse")]
        string ValidateSuppliers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateOwners", ReplyAction="http://tempuri.org/IValidationService/ValidateOwnersResponse")]
        string ValidateOwners(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServiceProviders", ReplyAction="http://tempuri.org/IValidationService/ValidateServiceProvidersResponse")]
        string ValidateServiceProviders(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCustomers", ReplyAction="http://tempuri.org/IValidationService/ValidateCustomersResponse")]
        string ValidateCustomers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTransTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateTransTypesResponse")]
        string ValidateTransTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateQtyTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateQtyTypesResponse")]
        string ValidateQtyTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidatePackingFormats", ReplyAction="http://tempuri.org/IValidationService/ValidatePackingFormatsResponse")]
        string ValidatePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSupplierTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateSupplierTypesResponse")]
        string ValidateSupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocationCategories", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationCategoriesResponse")]
        string ValidateLocationCategories(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocationTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationTypesResponse")]
        string ValidateLocationTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateRevisions", ReplyAction="http://tempuri.org/IValidationService/ValidateRevisionsResponse")]
        string ValidateRevisions(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateProductTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateProductTypesResponse")]
        string ValidateProductTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateItems", ReplyAction="http://tempuri.org/IValidationService/ValidateItemsResponse")]
        string ValidateItems(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServiceProviderTypes", ReplyAction="http://tempuri.org/IValidationService/ValidateServiceProviderTypesResponse")]
        string ValidateServiceProviderTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCustomerGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateCustomerGroupsResponse")]
        string ValidateCustomerGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateLocationGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateLocationGroupsResponse")]
        string ValidateLocationGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateSupplierGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateSupplierGroupsResponse")]
        string ValidateSupplierGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateWareHouseGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateWareHouseGroupsResponse")]
        string ValidateWareHouseGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateConsigneeGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateConsigneeGroupsResponse")]
        string ValidateConsigneeGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateProductGroups", ReplyAction="http://tempuri.org/IValidationService/ValidateProductGroupsResponse")]
        string ValidateProductGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateStockOutMethods", ReplyAction="http://tempuri.org/IValidationService/ValidateStockOutMethodsResponse")]
        string ValidateStockOutMethods(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTrans_Status", ReplyAction="http://tempuri.org/IValidationService/ValidateTrans_StatusResponse")]
        string ValidateTrans_Status(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateDepartments", ReplyAction="http://tempuri.org/IValidationService/ValidateDepartmentsResponse")]
        string ValidateDepartments(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateCountryLocations", ReplyAction="http://tempuri.org/IValidationService/ValidateCountryLocationsResponse")]
        string ValidateCountryLocations(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateContracts", ReplyAction="http://tempuri.org/IValidationService/ValidateContractsResponse")]
        string ValidateContracts(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateServices", ReplyAction="http://tempuri.org/IValidationService/ValidateServicesResponse")]
        string ValidateServices(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTaxType", ReplyAction="http://tempuri.org/IValidationService/ValidateTaxTypeResponse")]
        string ValidateTaxType(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateTerms", ReplyAction="http://tempuri.org/IValidationService/ValidateTermsResponse")]
        string ValidateTerms(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateBellingMethod", ReplyAction="http://tempuri.org/IValidationService/ValidateBellingMethodResponse")]
        string ValidateBellingMethod(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCurrency", ReplyAction="http://tempuri.org/IValidationService/RetrieveCurrencyResponse")]
        string RetrieveCurrency(out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrate", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateResponse")]
        string RetrieveExrate(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrateR1V1", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateR1V1Response")]
        string RetrieveExrateR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCurrencyNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveCurrencyNamesResponse")]
        string RetrieveCurrencyNames(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrievePaymentTypesNames", ReplyAction="http://tempuri.org/IValidationService/RetrievePaymentTypesNamesResponse")]
        string RetrievePaymentTypesNames(out string stringStatus, out string[] stringOutputResult, string stringPaymentType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCountriesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveCountriesNamesResponse")]
        string RetrieveCountriesNames(out string stringStatus, out string[] stringOutputResult, string stringCountry_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCustomerTypesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveCustomerTypesNamesResponse")]
        string RetrieveCustomerTypesNames(out string stringStatus, out string[] stringOutputResult, string stringCustomerType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveZonesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveZonesNamesResponse")]
        string RetrieveZonesNames(out string stringStatus, out string[] stringOutputResult, string stringZone_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveZoneTypesNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveZoneTypesNamesResponse")]
        string RetrieveZoneTypesNames(out string stringStatus, out string[] stringOutputResult, string stringZoneType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveWareHouseNames", ReplyAction="http://tempuri.org/IValidationService/RetrieveWareHouseNamesResponse")]
        string RetrieveWareHouseNames(out string stringStatus, out string[] stringOutputResult, string stringWareHouse_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveCustomers", ReplyAction="http://tempuri.org/IValidationService/RetrieveCustomersResponse")]
        string RetrieveCustomers(out string stringStatus, out string[] stringOutputResult, string stringCustomer_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveStockCodes", ReplyAction="http://tempuri.org/IValidationService/RetrieveStockCodesResponse")]
        string RetrieveStockCodes(out string stringStatus, out string[] stringOutputResult, string stringStockCode_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveLocations", ReplyAction="http://tempuri.org/IValidationService/RetrieveLocationsResponse")]
        string RetrieveLocations(out string stringStatus, out string[] stringOutputResult, string stringLocation_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveUnit_of_measurement", ReplyAction="http://tempuri.org/IValidationService/RetrieveUnit_of_measurementResponse")]
        string RetrieveUnit_of_measurement(out string stringStatus, out string[] stringOutputResult, string stringUnitOfMeasurement_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveSalesLocations", ReplyAction="http://tempuri.org/IValidationService/RetrieveSalesLocationsResponse")]
        string RetrieveSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringSalesLoc_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveSuppliers", ReplyAction="http://tempuri.org/IValidationService/RetrieveSuppliersResponse")]
        string RetrieveSuppliers(out string stringStatus, out string[] stringOutputResult, string stringSupplier_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveConsignees", ReplyAction="http://tempuri.org/IValidationService/RetrieveConsigneesResponse")]
        string RetrieveConsignees(out string stringStatus, out string[] stringOutputResult, string stringConsignee_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveServiceProviders", ReplyAction="http://tempuri.org/IValidationService/RetrieveServiceProvidersResponse")]
        string RetrieveServiceProviders(out string stringStatus, out string[] stringOutputResult, string StrigServiceProvider_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveServicePoints", ReplyAction="http://tempuri.org/IValidationService/RetrieveServicePointsResponse")]
        string RetrieveServicePoints(out string stringStatus, out string[] stringOutputResult, string stringServicePoint_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrievePackingFormats", ReplyAction="http://tempuri.org/IValidationService/RetrievePackingFormatsResponse")]
        string RetrievePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringPackingFormat_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveProducts", ReplyAction="http://tempuri.org/IValidationService/RetrieveProductsResponse")]
        string RetrieveProducts(out string stringStatus, out string[] stringOutputResult, string stringRetrieveProducts_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveProductTypes", ReplyAction="http://tempuri.org/IValidationService/RetrieveProductTypesResponse")]
        string RetrieveProductTypes(out string stringStatus, out string[] stringOutputResult, string stringProductType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveLoactionCategories", ReplyAction="http://tempuri.org/IValidationService/RetrieveLoactionCategoriesResponse")]
        string RetrieveLoactionCategories(out string stringStatus, out string[] stringOutputResult, string StringLocationCtgy_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveRevisions", ReplyAction="http://tempuri.org/IValidationService/RetrieveRevisionsResponse")]
        string RetrieveRevisions(out string stringStatus, out string[] stringOutputResult, string stringRevision_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrievesupplierTypes", ReplyAction="http://tempuri.org/IValidationService/RetrievesupplierTypesResponse")]
        string RetrievesupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringSupplierType_ID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveWareHousesLotGrn", ReplyAction="http://tempuri.org/IValidationService/RetrieveWareHousesLotGrnResponse")]
        string RetrieveWareHousesLotGrn(out string stringStatus, out string[] stringOutputResult, string stringLotID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveMasterData", ReplyAction="http://tempuri.org/IValidationService/RetrieveMasterDataResponse")]
        string RetrieveMasterData(ref string stringLocation, ref string stringCountry, ref string stringBrand, ref string stringProduct, ref string stringShape, ref string stringBroker, ref string stringCustomer, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveMasterData1", ReplyAction="http://tempuri.org/IValidationService/RetrieveMasterData1Response")]
        string RetrieveMasterData1(ref string[] StringValues, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveMasterData2", ReplyAction="http://tempuri.org/IValidationService/RetrieveMasterData2Response")]
        string RetrieveMasterData2(ref string[] Stringvalues, out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveExrate2", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrate2Response")]
        string RetrieveExrate2(out string stringStatus, out string[] stringOutputResult, string stringType, string stringID, string stringCurrencyID, System.DateTime objDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveSingleExrate", ReplyAction="http://tempuri.org/IValidationService/RetrieveSingleExrateResponse")]
        string RetrieveSingleExrate(out double doubleExrate, out double doubleTaxExrate, out string stringStatus, out string[] stringOutputResult, string stringFromCur, string stringToCur, System.DateTime objTransDate, string stringType, string stringID, string stringTaxCurrency, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/RetrieveOrderContract", ReplyAction="http://tempuri.org/IValidationService/RetrieveOrderContractResponse")]
        string RetrieveOrderContract(out string stringStatus, out string[] stringOutputResult, string stringQtnID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateQtnR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateQtnR1V1Response")]
        string ValidateQtnR1V1(out string stringStatus, out string[] stringOutputResult, string stringQtnID, string stringQtnSerID, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateInvQtyR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateInvQtyR1V1Response")]
        string ValidateInvQtyR1V1(out double doubleResult, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOSerID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateAPInvQtyR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateAPInvQtyR1V1Response")]
        string ValidateAPInvQtyR1V1(out double doubleResult, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOItemID, string stringWOItemDetailID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateDuplicateLotNoR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateDuplicateLotNoR1V1Response")]
        string ValidateDuplicateLotNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringLotNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateJobOrderNoR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateJobOrderNoR1V1Response")]
        string ValidateJobOrderNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrderNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateOutJobOrderNoR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateOutJobOrderNoR1V1Response")]
        string ValidateOutJobOrderNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrderNo, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateAirwayBillNoR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateAirwayBillNoR1V1Response")]
        string ValidateAirwayBillNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringAirwayNo, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateHouseAirwayBillNoR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateHouseAirwayBillNoR1V1Response")]
        string ValidateHouseAirwayBillNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringHouseAirwayNo, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateProductBarcodeR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateProductBarcodeR1V1Response")]
        System.Data.DataSet ValidateProductBarcodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringBarcode, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/ValidateDistrictByZipcodeR1V1", ReplyAction="http://tempuri.org/IValidationService/ValidateDistrictByZipcodeR1V1Response")]
        string ValidateDistrictByZipcodeR1V1(out string[] stringData, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/APInvoiceValidationR1V1", ReplyAction="http://tempuri.org/IValidationService/APInvoiceValidationR1V1Response")]
        string APInvoiceValidationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/PORefNoValidationR1V1", ReplyAction="http://tempuri.org/IValidationService/PORefNoValidationR1V1Response")]
        string PORefNoValidationR1V1(out string stringStatus, out string[] stringOutputResult, string stringSOID, string stringPONumber, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/GetPOUnitPriceR1V1", ReplyAction="http://tempuri.org/IValidationService/GetPOUnitPriceR1V1Response")]
        string GetPOUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringProduct, string[] stringInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IValidationService/PORefNoValidationR1V21", ReplyAction="http://tempuri.org/IValidationService/PORefNoValidationR1V21Response")]
        string PORefNoValidationR1V21(out string stringStatus, out string[] stringOutputResult, string stringSOID, string stringPONumber, string stringCustomer, string[] stringInfo);
    }
}
