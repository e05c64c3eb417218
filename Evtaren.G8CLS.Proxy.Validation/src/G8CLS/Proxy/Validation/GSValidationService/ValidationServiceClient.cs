namespace Evtaren.G8CLS.Proxy.Validation.GSValidationService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ValidationServiceClient : System.ServiceModel.ClientBase<IValidationService>, IValidationService {
        
        public ValidationServiceClient() {
        }
        
        public ValidationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ValidationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValidationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValidationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ValidateCurrencies(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCurrencies(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidatePaymentTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidatePaymentTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCountries(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCountries(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCustomerTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCustomerTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateServicePoints(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateServicePoints(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateZones(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateZones(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateZoneTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateZoneTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateDistributionCenters(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateDistributionCenters(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateStockCodes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateStockCodes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateUnit_of_Measurements(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateUnit_of_Measurements(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSalesLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSuppliers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSuppliers(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateOwners(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateOwners(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateServiceProviders(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateServiceProviders(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCustomers(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCustomers(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateTransTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTransTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateQtyTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateQtyTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidatePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidatePackingFormats(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSupplierTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocationCategories(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocationCategories(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocationTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocationTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateRevisions(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateRevisions(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateProductTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateProductTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateItems(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateItems(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateServiceProviderTypes(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateServiceProviderTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCustomerGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateCustomerGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateLocationGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateLocationGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateSupplierGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateSupplierGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateWareHouseGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateWareHouseGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateConsigneeGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateConsigneeGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateProductGroups(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateProductGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateStockOutMethods(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateStockOutMethods(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateTrans_Status(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTrans_Status(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateDepartments(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateDepartments(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateCountryLocations(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo) {
            return base.Channel.ValidateCountryLocations(out stringStatus, out stringOutputResult, stringId, stringParentId, stringInfo);
        }
        
        public string ValidateContracts(out string stringStatus, out string[] stringOutputResult, string stringId, string[] stringInfo) {
            return base.Channel.ValidateContracts(out stringStatus, out stringOutputResult, stringId, stringInfo);
        }
        
        public string ValidateServices(out string stringStatus, out string[] stringOutputResult, string stringId, string stringParentId, string[] stringInfo) {
            return base.Channel.ValidateServices(out stringStatus, out stringOutputResult, stringId, stringParentId, stringInfo);
        }
        
        public string ValidateTaxType(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTaxType(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateTerms(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateTerms(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string ValidateBellingMethod(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateBellingMethod(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string RetrieveCurrency(out string stringStatus, out string[] stringOutputResult, string stringCustomerID, string[] stringInfo) {
            return base.Channel.RetrieveCurrency(out stringStatus, out stringOutputResult, stringCustomerID, stringInfo);
        }
        
        public string RetrieveExrate(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo) {
            return base.Channel.RetrieveExrate(out stringStatus, out stringOutputResult, stringCurrencyID, stringInfo);
        }
        
        public string RetrieveExrateR1V1(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo) {
            return base.Channel.RetrieveExrateR1V1(out stringStatus, out stringOutputResult, stringCurrencyID, stringDate, stringInfo);
        }
        
        public string RetrieveCurrencyNames(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo) {
            return base.Channel.RetrieveCurrencyNames(out stringStatus, out stringOutputResult, stringCurrencyID, stringInfo);
        }
        
        public string RetrievePaymentTypesNames(out string stringStatus, out string[] stringOutputResult, string stringPaymentType_ID, string[] stringInfo) {
            return base.Channel.RetrievePaymentTypesNames(out stringStatus, out stringOutputResult, stringPaymentType_ID, stringInfo);
        }
        
        public string RetrieveCountriesNames(out string stringStatus, out string[] stringOutputResult, string stringCountry_ID, string[] stringInfo) {
            return base.Channel.RetrieveCountriesNames(out stringStatus, out stringOutputResult, stringCountry_ID, stringInfo);
        }
        
        public string RetrieveCustomerTypesNames(out string stringStatus, out string[] stringOutputResult, string stringCustomerType_ID, string[] stringInfo) {
            return base.Channel.RetrieveCustomerTypesNames(out stringStatus, out stringOutputResult, stringCustomerType_ID, stringInfo);
        }
        
        public string RetrieveZonesNames(out string stringStatus, out string[] stringOutputResult, string stringZone_ID, string[] stringInfo) {
            return base.Channel.RetrieveZonesNames(out stringStatus, out stringOutputResult, stringZone_ID, stringInfo);
        }
        
        public string RetrieveZoneTypesNames(out string stringStatus, out string[] stringOutputResult, string stringZoneType_ID, string[] stringInfo) {
            return base.Channel.RetrieveZoneTypesNames(out stringStatus, out stringOutputResult, stringZoneType_ID, stringInfo);
        }
        
        public string RetrieveWareHouseNames(out string stringStatus, out string[] stringOutputResult, string stringWareHouse_ID, string[] stringInfo) {
            return base.Channel.RetrieveWareHouseNames(out stringStatus, out stringOutputResult, stringWareHouse_ID, stringInfo);
        }
        
        public string RetrieveCustomers(out string stringStatus, out string[] stringOutputResult, string stringCustomer_ID, string[] stringInfo) {
            return base.Channel.RetrieveCustomers(out stringStatus, out stringOutputResult, stringCustomer_ID, stringInfo);
        }
        
        public string RetrieveStockCodes(out string stringStatus, out string[] stringOutputResult, string stringStockCode_ID, string[] stringInfo) {
            return base.Channel.RetrieveStockCodes(out stringStatus, out stringOutputResult, stringStockCode_ID, stringInfo);
        }
        
        public string RetrieveLocations(out string stringStatus, out string[] stringOutputResult, string stringLocation_ID, string[] stringInfo) {
            return base.Channel.RetrieveLocations(out stringStatus, out stringOutputResult, stringLocation_ID, stringInfo);
        }
        
        public string RetrieveUnit_of_measurement(out string stringStatus, out string[] stringOutputResult, string stringUnitOfMeasurement_ID, string[] stringInfo) {
            return base.Channel.RetrieveUnit_of_measurement(out stringStatus, out stringOutputResult, stringUnitOfMeasurement_ID, stringInfo);
        }
        
        public string RetrieveSalesLocations(out string stringStatus, out string[] stringOutputResult, string stringSalesLoc_ID, string[] stringInfo) {
            return base.Channel.RetrieveSalesLocations(out stringStatus, out stringOutputResult, stringSalesLoc_ID, stringInfo);
        }
        
        public string RetrieveSuppliers(out string stringStatus, out string[] stringOutputResult, string stringSupplier_ID, string[] stringInfo) {
            return base.Channel.RetrieveSuppliers(out stringStatus, out stringOutputResult, stringSupplier_ID, stringInfo);
        }
        
        public string RetrieveConsignees(out string stringStatus, out string[] stringOutputResult, string stringConsignee_ID, string[] stringInfo) {
            return base.Channel.RetrieveConsignees(out stringStatus, out stringOutputResult, stringConsignee_ID, stringInfo);
        }
        
        public string RetrieveServiceProviders(out string stringStatus, out string[] stringOutputResult, string StrigServiceProvider_ID, string[] stringInfo) {
            return base.Channel.RetrieveServiceProviders(out stringStatus, out stringOutputResult, StrigServiceProvider_ID, stringInfo);
        }
        
        public string RetrieveServicePoints(out string stringStatus, out string[] stringOutputResult, string stringServicePoint_ID, string[] stringInfo) {
            return base.Channel.RetrieveServicePoints(out stringStatus, out stringOutputResult, stringServicePoint_ID, stringInfo);
        }
        
        public string RetrievePackingFormats(out string stringStatus, out string[] stringOutputResult, string stringPackingFormat_ID, string[] stringInfo) {
            return base.Channel.RetrievePackingFormats(out stringStatus, out stringOutputResult, stringPackingFormat_ID, stringInfo);
        }
        
        public string RetrieveProducts(out string stringStatus, out string[] stringOutputResult, string stringRetrieveProducts_ID, string[] stringInfo) {
            return base.Channel.RetrieveProducts(out stringStatus, out stringOutputResult, stringRetrieveProducts_ID, stringInfo);
        }
        
        public string RetrieveProductTypes(out string stringStatus, out string[] stringOutputResult, string stringProductType_ID, string[] stringInfo) {
            return base.Channel.RetrieveProductTypes(out stringStatus, out stringOutputResult, stringProductType_ID, stringInfo);
        }
        
        public string RetrieveLoactionCategories(out string stringStatus, out string[] stringOutputResult, string StringLocationCtgy_ID, string[] stringInfo) {
            return base.Channel.RetrieveLoactionCategories(out stringStatus, out stringOutputResult, StringLocationCtgy_ID, stringInfo);
        }
        
        public string RetrieveRevisions(out string stringStatus, out string[] stringOutputResult, string stringRevision_ID, string[] stringInfo) {
            return base.Channel.RetrieveRevisions(out stringStatus, out stringOutputResult, stringRevision_ID, stringInfo);
        }
        
        public string RetrievesupplierTypes(out string stringStatus, out string[] stringOutputResult, string stringSupplierType_ID, string[] stringInfo) {
            return base.Channel.RetrievesupplierTypes(out stringStatus, out stringOutputResult, stringSupplierType_ID, stringInfo);
        }
        
        public string RetrieveWareHousesLotGrn(out string stringStatus, out string[] stringOutputResult, string stringLotID, string[] stringInfo) {
            return base.Channel.RetrieveWareHousesLotGrn(out stringStatus, out stringOutputResult, stringLotID, stringInfo);
        }
        
        public string RetrieveMasterData(ref string stringLocation, ref string stringCountry, ref string stringBrand, ref string stringProduct, ref string stringShape, ref string stringBroker, ref string stringCustomer, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveMasterData(ref stringLocation, ref stringCountry, ref stringBrand, ref stringProduct, ref stringShape, ref stringBroker, ref stringCustomer, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string RetrieveMasterData1(ref string[] StringValues, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveMasterData1(ref StringValues, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string RetrieveMasterData2(ref string[] Stringvalues, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.RetrieveMasterData2(ref Stringvalues, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string RetrieveExrate2(out string stringStatus, out string[] stringOutputResult, string stringType, string stringID, string stringCurrencyID, System.DateTime objDate, string[] stringInfo) {
            return base.Channel.RetrieveExrate2(out stringStatus, out stringOutputResult, stringType, stringID, stringCurrencyID, objDate, stringInfo);
        }
        
        public string RetrieveSingleExrate(out double doubleExrate, out double doubleTaxExrate, out string stringStatus, out string[] stringOutputResult, string stringFromCur, string stringToCur, System.DateTime objTransDate, string stringType, string stringID, string stringTaxCurrency, string[] stringInfo) {
            return base.Channel.RetrieveSingleExrate(out doubleExrate, out doubleTaxExrate, out stringStatus, out stringOutputResult, stringFromCur, stringToCur, objTransDate, stringType, stringID, stringTaxCurrency, stringInfo);
        }
        
        public string RetrieveOrderContract(out string stringStatus, out string[] stringOutputResult, string stringQtnID, string[] stringInfo) {
            return base.Channel.RetrieveOrderContract(out stringStatus, out stringOutputResult, stringQtnID, stringInfo);
        }
        
        public string ValidateQtnR1V1(out string stringStatus, out string[] stringOutputResult, string stringQtnID, string stringQtnSerID, string stringCustomer, string stringCountry, string stringCountryLoc, string stringPdtType, System.DateTime objFromDate, System.DateTime objToDate, string[] stringInfo) {
            return base.Channel.ValidateQtnR1V1(out stringStatus, out stringOutputResult, stringQtnID, stringQtnSerID, stringCustomer, stringCountry, stringCountryLoc, stringPdtType, objFromDate, objToDate, stringInfo);
        }
        
        public string ValidateInvQtyR1V1(out double doubleResult, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOSerID, string[] stringInfo) {
            return base.Channel.ValidateInvQtyR1V1(out doubleResult, out stringStatus, out stringOutputResult, stringWOID, stringWOSerID, stringInfo);
        }
        
        public string ValidateAPInvQtyR1V1(out double doubleResult, out string stringStatus, out string[] stringOutputResult, string stringWOID, string stringWOItemID, string stringWOItemDetailID, string[] stringInfo) {
            return base.Channel.ValidateAPInvQtyR1V1(out doubleResult, out stringStatus, out stringOutputResult, stringWOID, stringWOItemID, stringWOItemDetailID, stringInfo);
        }
        
        public string ValidateDuplicateLotNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringLotNo, string[] stringInfo) {
            return base.Channel.ValidateDuplicateLotNoR1V1(out stringStatus, out stringOutputResult, stringLotNo, stringInfo);
        }
        
        public string ValidateJobOrderNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrderNo, string[] stringInfo) {
            return base.Channel.ValidateJobOrderNoR1V1(out stringStatus, out stringOutputResult, stringOrderNo, stringInfo);
        }
        
        public string ValidateOutJobOrderNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringOrderNo, string[] stringInfo) {
            return base.Channel.ValidateOutJobOrderNoR1V1(out stringStatus, out stringOutputResult, stringOrderNo, stringInfo);
        }
        
        public string ValidateAirwayBillNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringAirwayNo, string stringType, string[] stringInfo) {
            return base.Channel.ValidateAirwayBillNoR1V1(out stringStatus, out stringOutputResult, stringID, stringAirwayNo, stringType, stringInfo);
        }
        
        public string ValidateHouseAirwayBillNoR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringHouseAirwayNo, string stringType, string[] stringInfo) {
            return base.Channel.ValidateHouseAirwayBillNoR1V1(out stringStatus, out stringOutputResult, stringID, stringHouseAirwayNo, stringType, stringInfo);
        }
        
        public System.Data.DataSet ValidateProductBarcodeR1V1(out string stringStatus, out string[] stringOutputResult, string stringBarcode, string[] stringInfo) {
            return base.Channel.ValidateProductBarcodeR1V1(out stringStatus, out stringOutputResult, stringBarcode, stringInfo);
        }
        
        public string ValidateDistrictByZipcodeR1V1(out string[] stringData, out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.ValidateDistrictByZipcodeR1V1(out stringData, out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string APInvoiceValidationR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringType, string[] stringInfo) {
            return base.Channel.APInvoiceValidationR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
        }
        
        public string PORefNoValidationR1V1(out string stringStatus, out string[] stringOutputResult, string stringSOID, string stringPONumber, string[] stringInfo) {
            return base.Channel.PORefNoValidationR1V1(out stringStatus, out stringOutputResult, stringSOID, stringPONumber, stringInfo);
        }
        
        public string GetPOUnitPriceR1V1(out string[] stringDatas, out string stringStatus, out string[] stringOutputResult, string stringSupplier, string stringProduct, string[] stringInfo) {
            return base.Channel.GetPOUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringSupplier, stringProduct, stringInfo);
        }
        
        public string PORefNoValidationR1V21(out string stringStatus, out string[] stringOutputResult, string stringSOID, string stringPONumber, string stringCustomer, string[] stringInfo) {
            return base.Channel.PORefNoValidationR1V21(out stringStatus, out stringOutputResult, stringSOID, stringPONumber, stringCustomer, stringInfo);
        }
    }
}
