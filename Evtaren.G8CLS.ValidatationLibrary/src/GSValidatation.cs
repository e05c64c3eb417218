/*
 * Holds shared state as static fields of GSValidatation, a partial class deriving from
 * CommonFunctions, grouped into regions. Because every field is static, one copy exists per
 * process, so a value written by any code is what every later reader sees until it is overwritten.
 * Nothing here assigns them: strings, arrays, DataRow, DataSet and other references start as null,
 * bools as false, doubles as 0 and DateTime fields as DateTime.MinValue.
 */
using System;





using System.Collections.Specialized;

using System.Data;

using System.Windows;




using Evtaren.G8CLS.ClientLibrary;


using Evtaren.G8Proxy.Server;

namespace Evtaren.G8CLS.ValidatationLibrary

{
    public partial class GSValidatation : CommonFunctions

    {

        #region Fields

        #region Non Followup Request

        static public string objJobNo;

        static public string objCustomer;

        static public string stringCustomer;

        static public string stringJobNO;

        static public string stringPreviousStrgContrID;



        #endregion

        #region Location Plan

        static public string DBNullCountry;

        static public string DBNullCountryLocation;

        /// <summary>
        /// Being a value type it is never null; until assigned it reads as DateTime.MinValue.
        /// </summary>
        static public DateTime objGsDatePicker;

        static public bool boolClearDateTimeValue;

        static public bool boolFromToDateValidation;

        #endregion 



        #region Customer Contract



        static public string stringCustomerDesc;



        #endregion

        /// <summary>
        /// Holds a reference to a row, not a copy, so edits made later through the row's DataTable
        /// show up here too.
        /// </summary>
        static public DataRow objDataRowAssignRow;

        static public DataRow objDataRowExrate;



        #region Renewal 

        static public string stringSelectedcontractID;

        static public string stringSelectedProductType;

        #endregion



        #region StorageContract



        static public bool boolDoubleClickInRS;

        static public string stringSelectedCountry;

        static public string stringSelectedCountryLocation;

        static public string stringAlreadySelectedLot;

        static public string stringAlreadySelectedItems1;

        static public string stringAlreadySelectedItems2;

        static public string stringFilterParameter2;



        static public string stringFilterParameter1;

        static public string stringFilterParameter;



        static public string stringFilterParameter3;

        static public string stringFilterCondition;

        #endregion



        #region Inventory



        static public string stringInvProductType;

        static public string stringInvCountry;

        static public string stringInvCountryLocation;



        #endregion



        #region ServicePack

        static public string stringSerPacCustomer;

        static public string stringSerPacCustomerName;

        static public string stringSerPacContractID;

        static public string stringLineID;

        static public string stringComponent;

        #endregion



        #region Called From VBA



        static public clsServerSettings objServerSettings;

        static public DataSet objReportDataSet;

        static public string stringReportID;

        static public string stringReportTitle;

        static public string stringReportFormat;

        static public string stringReportID1;

        static public string stringReportTitle1;

        static public string stringReportFormat1;



        /// <summary>
        /// A static reference keeps this collection and its elements reachable for as long as the
        /// field points at them.
        /// </summary>
        static public System.Windows.Controls.UIElementCollection objUIElementServiceCollection;

        #endregion

        #region Called From VBA

        static public DataSet objDatasetAllRules;

        #endregion

        #region Order Control
        static public string stringOrderControlCustomer;

        static public string stringOrderControlRetailPrice;

        static public string stringOrderControlDistriPrice;


        #endregion

        /// <summary>
        /// Declared internal, so only code in this assembly can read or set it; the same holds for
        /// boolSend.
        /// </summary>
        internal static bool boolConfirm;

        internal static bool boolSend;

        public static DateTime objDateTimeConfirm;

        public static bool boolReteriveData;
        /// <summary>
        /// All thirteen flags in this single declaration start false.
        /// </summary>
        public static bool boolReteriveDataVersion, boolPickRowValues, boolMouseDoubleClick, boolReovePickedRows, boolQtyCheck, boolVersionPreviewLost, boolVersionLost,
            boolChangeRowColumnname, boolChangeRowColumnnameReverse, boolFirstQtnID, boolSelectWndLov, boolMulProValues, boolNavigatToVessel;
        public static DataSet objDataSetTemp;
        public static DataRow objDataRowJobClosingJob, objDataRowReportSettingsRule, objDataRowBillingConfigurationRules;
        public static string stringJobClosingContractID, stringSearchMasterExpression;
        /// <summary>
        /// Null until assigned, so indexing or iterating it before it is set throws a
        /// NullReferenceException.
        /// </summary>
        public static string[] stringSelectWindowAdditionalFilters;
        /// <summary>
        /// Both start at 0.0.
        /// </summary>
        public static double DoubleAlterAvailableQty, DoubleSOProductAvailableQty;

        /// <summary>
        /// With no access modifier this field is private, so only GSValidatation's own code, across
        /// its partial declarations, can reach it; it starts null.
        /// </summary>
        static NameValueCollection objNameValueCollection;

        #endregion



    }
}
