/*
 * Holds the success status, as an enum member and as a string, and the module name.
 */
namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    enum StatusMsg { SUCCESS }
    static class clsStatusPara { internal const string SUCCESS = "SUCCESS"; }
    static class clsModuleName { internal const string APPLICATION = "ListOfValues"; }
}
