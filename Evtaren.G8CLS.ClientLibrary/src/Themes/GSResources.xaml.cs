using System;
using System.Windows;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Interaction logic for GSResources.xaml, the client's resource dictionary
    /// </summary>
    public partial class GSResources : ResourceDictionary
    {
        public GSResources()
        {
            InitializeComponent();
        }

        #region Toolbar Buttons

        /// <summary>
        /// A click on a button of ToolBarTemplate: CommonToolbar acts on the current window by the
        /// button's name, as the windows' own ToolbarButton_Click does for their commands.
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.CommonToolbar(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #endregion
    }
}
