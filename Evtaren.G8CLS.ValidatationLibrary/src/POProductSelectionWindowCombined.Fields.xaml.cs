/*
 * Adds a static flag shared by every window of this class and a parameterless delegate type, while
 * compiler warning CS1591 (missing XML docs on public members) is turned off.
 */
#pragma warning disable 1591

namespace Evtaren.G8CLS.ValidatationLibrary
{
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.G8CLS.Proxy.Admin;
    using Evtaren.G8CLS.Proxy.Collaboration;
    using Evtaren.G8CLS.Proxy.ListOfValues;
    using Evtaren.G8CLS.Proxy.Operation;
    using Evtaren.G8CLS.Proxy.POS;
    using Evtaren.G8CLS.Proxy.Purchase;
    using Evtaren.G8CLS.Proxy.Reporting;
    using Evtaren.G8CLS.Proxy.Sales;
    using Evtaren.G8CLS.Proxy.Validation;
    using Evtaren.G8CLS.Proxy.WMS;
    using Evtaren.UserControls;
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;

    public partial class POProductSelectionWindowCombined : Window, IComponentConnector
    {
        /// <summary>
        /// Static, so one value is shared by all instances of the window for the life of the
        /// process; it starts false until some code sets it.
        /// </summary>
        public static bool boolVersionMulSelect = false;


        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public delegate void PassDataRow();
    }
}

#pragma warning restore 1591
