#region Using
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Linq;

#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for wndAlternativeProducts.xaml
    /// </summary>
    public partial class AlternativeProductSelectionWindow : Window
    {
        /// <summary>
        /// Static, so one setting covers every instance of this window in the process; false allows
        /// only one version per pick.
        /// </summary>
        public static bool boolVersionMulSelect = false;

        //Delegate to pass the DataRow from the WCF Call Back Step
        public delegate void PassDataRow();
    }
}
