namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    // Status and flag texts the pieces read under several names (values as the other providers send them).
    static class StringConstants { internal const string LABEL_SUCCESS = "SUCCESS"; }
    static class clsErrorMetaData { internal const string SUCCESS = "SUCCESS"; }
    static class clsStatusManager { internal const string StringSuccess = "SUCCESS", StringFailed = "FAILED"; }
    static class clsDMLIndicator { internal const string LABEL_INSERT = "I", LABEL_UPDATE = "U"; }
    static class OUT_PARAM_CONSTANTS { internal const string SUCCESS = "SUCCESS", DML_INDICATOR = "dml_indicator"; }
    static class CommonVariables
    {
        internal const string C_STR_SUCCESS = "SUCCESS", C_STR_FAILED = "FAILED", C_STR_UNSEND = "UNSEND", C_STR_APPLICATION = "APPLICATION",
            C_STR_COLLOBORATION = "COLLOBORATION", C_STR_Y = "Y", C_STR_N = "N";
    }
    static class PGEnum { internal enum Status { SUCCESS } }
    // Table order of the item DataSet saved by PCL0504_ItemManipulation.
    enum PCL0504 { ItemsMaster, ItemSupplierProducts, AlternateItems, SupplierPriceBooks, ItemPackagingID }
}
