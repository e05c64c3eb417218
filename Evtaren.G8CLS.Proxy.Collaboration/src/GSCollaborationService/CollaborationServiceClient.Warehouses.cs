namespace Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService {
    using System.Data;
    
    
    public partial class CollaborationServiceClient : System.ServiceModel.ClientBase<Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService.ICollaborationService>, Evtaren.G8CLS.Proxy.Collaboration.GSCollaborationService.ICollaborationService {
        /// <summary>
        /// Every member of this partial class forwards its arguments unchanged to base.Channel, the
        /// ClientBase channel for ICollaborationService. None of them adds validation, retry or
        /// mapping. Null arrays, empty strings and any paging values reach the service exactly as
        /// given.
        /// </summary>
        public string DataManipulationTransportR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationTransportR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// intRecordFrom and intRecordTo are sent as given; this proxy neither checks that the
        /// first is not above the second nor clamps them. intRecordCount is filled from its own
        /// field in the reply, separately from the returned DataSet.
        /// </summary>
        public System.Data.DataSet ListTransportR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTransportR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetTransportLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetTransportLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// R1V14 has the same parameters as the R1V1 member above but is a separate operation on
        /// the service. Matching signatures do not make the two interchangeable, and a call sent to
        /// the wrong one still compiles.
        /// </summary>
        public string DataManipulationTransportR1V14 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationTransportR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationTruckDriversR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationTruckDriversR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListTruckDriversR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListTruckDriversR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetTruckDriversLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringTruckNo, string[] stringInfo) {
            return base.Channel.GetTruckDriversLastRecordR1V1(out stringStatus, out stringOutputResult, stringTruckNo, stringInfo);
        }
        
        public string DataManipulationULDTypesR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationULDTypesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListULDTypesR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListULDTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetULDTypesLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetULDTypesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationUOMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationUOMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListUOMR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListUOMR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetUOMLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetUOMLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// The R2V1 members take both stringBusinessUnits and stringBusinessUnitsUnchecked, while
        /// the R3V1 members take only stringBusinessUnits. Both arrays are string[], so passing
        /// them in swapped order compiles and the mistake only shows in the service's behaviour.
        /// </summary>
        public string DataManipulationUOMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationUOMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationUOMR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationUOMR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationUOMCMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationUOMCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// CMR2V1 returns a DataSet where CMR1V1 returns a string. The return type is fixed by the
        /// interface, so changing it here breaks the implementation of ICollaborationService.
        /// </summary>
        public System.Data.DataSet DataManipulationUOMCMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationUOMCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationUOMCM_BUR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationUOMCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationVesselsR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselsR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListVesselsR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListVesselsR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetVesselsLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetVesselsLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationVesselsR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationVesselsR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationVesselsR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationVesselsR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationVesselsCMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselsCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationVesselsCMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselsCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationVesselsCM_BUR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselsCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationVesselTypesR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselTypesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListVesselTypesR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListVesselTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetVesselTypesLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetVesselTypesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationVesselTypesR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationVesselTypesR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationVesselTypesR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationVesselTypesR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationVesselTypesCMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselTypesCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationVesselTypesCMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselTypesCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationVesselTypesCM_BUR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationVesselTypesCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// DataManipulationWareHouseR1V1, R2V1, R5V1, R1V14, R1V20 and R1V21 all take the same four
        /// arguments. Each one maps to a different service operation.
        /// </summary>
        public string DataManipulationWareHouseR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet GetWareHouseLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetWareHouseLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// In this group the list member comes after the last-record member, unlike the other
        /// groups. Member order has no effect; only the names and signatures must match the
        /// interface.
        /// </summary>
        public System.Data.DataSet ListWareHouseR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListWareHouseR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public string DataManipulationLSPQtnWithPdtTypewhseR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationLSPQtnWithPdtTypewhseR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string UpdateWareHouseLSPR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.UpdateWareHouseLSPR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// doubleUnitPrice is sent as a binary double with no rounding in this proxy. A value such
        /// as 0.1 therefore travels as the nearest double, not as an exact decimal. Any rounding to
        /// currency precision must happen before this call.
        /// </summary>
        public string UpdateWarehouseCostR1V1 (out string stringStatus, out string[] stringOutputResult, string stringWarehouse, double doubleUnitPrice, string[] stringInfo) {
            return base.Channel.UpdateWarehouseCostR1V1(out stringStatus, out stringOutputResult, stringWarehouse, doubleUnitPrice, stringInfo);
        }
        
        /// <summary>
        /// One round trip fills four out values, in this order: the location, its description, the
        /// status and the output array. The returned string is separate from all four.
        /// stringLocation and stringLocationDescription are both string, so swapping the arguments
        /// compiles but mixes up the values.
        /// </summary>
        public string GetWarehouseLocR1V1 (out string stringLocation, out string stringLocationDescription, out string stringStatus, out string[] stringOutputResult, string stringWarehouse, string[] stringInfo) {
            return base.Channel.GetWarehouseLocR1V1(out stringLocation, out stringLocationDescription, out stringStatus, out stringOutputResult, stringWarehouse, stringInfo);
        }
        
        public string DataManipulationWareHouseR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// R3V1 sends both business-unit arrays and R4V1 below sends only stringBusinessUnits. Both
        /// arrays are string[], so their order is the only thing that tells them apart.
        /// </summary>
        public string DataManipulationWareHouseR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationWareHouseR4V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR4V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationWareHouseR5V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR5V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationWareHouseR1V14 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR1V14(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationWareHouseR1V20 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR1V20(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationWareHouseR1V21 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseR1V21(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationWareHouseCMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// CMR2V1 and CMR4V1 return a DataSet, while CMR1V1 and CMR3V1 return a string. Callers
        /// switching between these members must change how they read the result.
        /// </summary>
        public System.Data.DataSet DataManipulationWareHouseCMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationWareHouseCMR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseCMR3V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationWareHouseCMR4V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseCMR4V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationWareHouseCM_BUR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// CM_BUR2V1 has the same signature as CM_BUR1V1 above but is a separate operation.
        /// </summary>
        public string DataManipulationWareHouseCM_BUR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationWareHouseCM_BUR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationZoneCategoryR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationZoneCategoryR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListZoneCategoryR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListZoneCategoryR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetZoneCategoryLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetZoneCategoryLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// In this group R2V1 and R3V1 both take only stringBusinessUnits. The unchecked array used
        /// by R2V1 in other groups is absent here, so the argument lists of the two groups are not
        /// interchangeable.
        /// </summary>
        public string DataManipulationZoneCategoryR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationZoneCategoryR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationZoneCategoryR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationZoneCategoryR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationZoneLocationR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationZoneLocationR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// Two identifiers are sent, stringBeloc_ID before stringBezon_ID. Both are string, so an
        /// argument swap is not caught by the compiler.
        /// </summary>
        public System.Data.DataSet GetZoneLocationLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringBeloc_ID, string stringBezon_ID, string[] stringInfo) {
            return base.Channel.GetZoneLocationLastRecordR1V1(out stringStatus, out stringOutputResult, stringBeloc_ID, stringBezon_ID, stringInfo);
        }
        
        /// <summary>
        /// Of the location-type operations, only R3V1 is present in this class.
        /// </summary>
        public string DataManipulationLocationTypeR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationLocationTypeR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationManufacturersR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationManufacturersR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListManufacturersR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListManufacturersR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetManufacturersLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetManufacturersLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// Apart from stringInfo, this takes no input. Each call is its own round trip, so a caller
        /// that needs several values makes one request per value.
        /// </summary>
        public string GetManufacturersSequence (out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetManufacturersSequence(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationManufacturersR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationManufacturersR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationManufacturersR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationManufacturersR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationManufacturersCMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationManufacturersCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationManufacturersCMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationManufacturersCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationManufacturersCM_BUR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationManufacturersCM_BUR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationPartyTypeContractR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The list operation here is ListPartyR1V1, not a PartyTypeContract name. Its paging and
        /// expression arguments pass through unchanged, just as in the other list members.
        /// </summary>
        public System.Data.DataSet ListPartyR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPartyR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetPartyTypeContractLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetPartyTypeContractLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        /// <summary>
        /// GetPartySequenceR1V1, GetPartySequence1, GetPartyContractSequenceR1V1,
        /// GetPartyRoleSequenceR1V1 and GetPartySampleSequenceR1V1 all share this signature. They
        /// are still distinct operations on the service, and picking the wrong one compiles
        /// silently.
        /// </summary>
        public string GetPartySequenceR1V1 (out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPartySequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// The name breaks the R1V1 pattern of its neighbours, but it has to match the interface
        /// member exactly to compile.
        /// </summary>
        public string GetPartySequence1 (out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPartySequence1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPartyContractSequenceR1V1 (out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPartyContractSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPartyRoleSequenceR1V1 (out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPartyRoleSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string GetPartySampleSequenceR1V1 (out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.GetPartySampleSequenceR1V1(out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationPartyTypeContractR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// R2V1 of the last-record lookup has the same signature as R1V1 above but is a separate
        /// operation on the service.
        /// </summary>
        public System.Data.DataSet GetPartyTypeContractLastRecordR2V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetPartyTypeContractLastRecordR2V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationPartyTypeContractR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationPartyTypeContractR4V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractR4V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationPartyTypeContractR5V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractR5V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationPartyTypeContractCMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet DataManipulationPartyTypeContractCMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// CMR2V1 and CMR3V1 return a DataSet, while CMR1V1 and CMR4V1 return a string.
        /// </summary>
        public System.Data.DataSet DataManipulationPartyTypeContractCMR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractCMR3V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public string DataManipulationPartyTypeContractCMR4V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractCMR4V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// The DataSet in objDataSetResult goes out with the request, and the caller's variable is
        /// then reassigned to the one that comes back in the reply. Any other reference to the
        /// instance originally passed in will not show the result. The caller has to read
        /// objDataSetResult again after the call.
        /// </summary>
        public string DataManipulationPartyTypeContractCM_BUR1V1 (System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractCM_BUR1V1(objDataSet, ref objDataSetResult, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        /// <summary>
        /// This has the same ref rule as the CM_BUR1V1 member above: objDataSetResult is
        /// overwritten from the reply. Read the result from the variable after the call, not from
        /// the object that was passed in.
        /// </summary>
        public string DataManipulationPartyTypeContractCM_BUR2V1 (System.Data.DataSet objDataSet, ref System.Data.DataSet objDataSetResult, out string stringStatus, out string[] stringOutputResult, string[] stringInfo) {
            return base.Channel.DataManipulationPartyTypeContractCM_BUR2V1(objDataSet, ref objDataSetResult, out stringStatus, out stringOutputResult, stringInfo);
        }
        
        public string DataManipulationPaymentTypesR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPaymentTypesR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        public System.Data.DataSet ListPaymentTypesR1V1 (out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo, string[] stringInfo) {
            return base.Channel.ListPaymentTypesR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringExpression, stringOrderBy, intRecordFrom, intRecordTo, stringInfo);
        }
        
        public System.Data.DataSet GetPaymentTypesLastRecordR1V1 (out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo) {
            return base.Channel.GetPaymentTypesLastRecordR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
        }
        
        public string DataManipulationPaymentTypesR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnchecked, string[] stringInfo) {
            return base.Channel.DataManipulationPaymentTypesR2V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringBusinessUnitsUnchecked, stringInfo);
        }
        
        public string DataManipulationPaymentTypesR3V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo) {
            return base.Channel.DataManipulationPaymentTypesR3V1(out stringStatus, out stringOutputResult, objDataSet, stringBusinessUnits, stringInfo);
        }
        
        public string DataManipulationPaymentTypesCMR1V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPaymentTypesCMR1V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
        
        /// <summary>
        /// As in the other CM groups, CMR2V1 returns a DataSet and CMR1V1 returns a string.
        /// </summary>
        public System.Data.DataSet DataManipulationPaymentTypesCMR2V1 (out string stringStatus, out string[] stringOutputResult, System.Data.DataSet objDataSet, string[] stringInfo) {
            return base.Channel.DataManipulationPaymentTypesCMR2V1(out stringStatus, out stringOutputResult, objDataSet, stringInfo);
        }
    }
}
