/*
 * Holds one part of the partial window class: a static flag shared by every window instance, and a
 * parameterless delegate type.
 */
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.UserControls;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class SOProductSelectionWindow : Window
    {
        /// <summary>
        /// Static, so setting it on one window changes it for every instance; it starts false.
        /// </summary>
        public static bool boolVersionMulSelect = false;
    
        public delegate void PassDataRow();
    }
}
