/*
 * Adds a static flag and a parameterless delegate type to the partial product search selection
 * window class.
 */
#region Namespace

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

using Evtaren.UserControls;

#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for POSProductSearchSelectionWindow.xaml
    /// </summary>
    public partial class POSProductSearchSelectionWindow : Window
    {
        /// <summary>
        /// Static, so every window instance shares one value, which starts false.
        /// </summary>
        public static bool boolVersionMulSelect = false;

        /// <summary>
        /// Handlers for this delegate take no arguments and return nothing.
        /// </summary>
        public delegate void PassDataRow();
    }
}
