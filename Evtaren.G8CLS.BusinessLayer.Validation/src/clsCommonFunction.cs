/*
 * Declares a public subclass of clsResourceSettings that adds only an empty parameterless
 * constructor.
 */
using Evtaren.G8.ServerEngine;
using Evtaren.G8CLS.DataProvider.Validation;

namespace Evtaren.G8CLS.BusinessLayer.Validation
{
    public class clsCommonFunction : clsResourceSettings
    {
        public clsCommonFunction() { }
    }
}
