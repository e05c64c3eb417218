/*
 * Lets the user choose the business unit for the session. The constructor loads the units from the
 * server. When exactly one comes back, its bu_id goes straight into CommonFunctions.stringBeID;
 * otherwise the combo box lists the units and OK stores the selected bu_id. Closing records in
 * CommonFunctions.boolBUSelectionCancel whether the window ended without OK.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8Proxy.Server;

namespace Evtaren.G8CLS.Browser
{
    // The login's business-unit choice: the business units from clsServerSettings.GetBusiness_Units;
    // one unit is taken at once (boolBUCount, no dialog); OK sets stringBeID, Cancel boolBUSelectionCancel.
    public class SelectBusinessUnit : Window
    {
        ComboBox cmbBusinessUnit = new ComboBox { DisplayMemberPath = "bu_name", SelectedValuePath = "bu_id" };

        public SelectBusinessUnit(Button btnOwner)
        {
            string stringStatus;
            string[] stringOutputResult;
            Owner = Window.GetWindow(btnOwner); Title = "Select Business Unit"; Width = 300; SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Button btnOk = new Button { Content = "OK", IsDefault = true }, btnCancel = new Button { Content = "Cancel", IsCancel = true };
            btnOk.Click += BtnOk_Click;
            // Any close other than OK counts as cancelled, including the title-bar close button,
            // because only BtnOk_Click sets DialogResult to true.
            Closing += (s, e) => CommonFunctions.boolBUSelectionCancel = DialogResult != true;
            Content = new StackPanel { Margin = new Thickness(10), Children = { cmbBusinessUnit, btnOk, btnCancel } };
            DataTable objDataTable = new clsServerSettings(CommonFunctions.ServiceSettings()).GetBusiness_Units("windows", out stringStatus, out stringOutputResult);
            // A null table or a table with no rows leaves boolBUCount false and the combo box
            // empty.
            CommonFunctions.boolBUCount = objDataTable != null && objDataTable.Rows.Count == 1;
            if (CommonFunctions.boolBUCount)
                CommonFunctions.stringBeID = objDataTable.Rows[0]["bu_id"].ToString();
            else if (objDataTable != null)
                cmbBusinessUnit.ItemsSource = objDataTable.DefaultView;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, OK does nothing and the window stays open.
            if (cmbBusinessUnit.SelectedValue == null)
                return;
            CommonFunctions.stringBeID = cmbBusinessUnit.SelectedValue.ToString();
            DialogResult = true;
        }
    }
}
