namespace Evtaren.G8CLS.DataProvider.POS
{
    /// <summary>
    /// Status text that marks success. String comparison is exact and case-sensitive, so "Success"
    /// would not match.
    /// </summary>
    static class clsCommonConstant { internal const string STRING_SUCCESS = "SUCCESS"; }
}
