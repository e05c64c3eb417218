/*
 * Sets a new password for the logged-in user after checking both boxes agree. The window closes
 * only on "SUCCESS"; a failure keeps it open with the server's message, so the user can retry.
 */
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8Proxy.Server;

namespace Evtaren.G8CLS.Browser
{
    // The gateways' change-password window (one at a time, by its name wndChangePassword): the new
    // password twice, sent for the logged-in user through clsServerSettings.ChangePassword.
    public class ChangePassword : Window
    {
        /// <summary>
        /// Only the `Password` text of these boxes is read, on OK.
        /// </summary>
        PasswordBox pwdNew = new PasswordBox(), pwdConfirm = new PasswordBox();

        public ChangePassword()
        {
            Name = "wndChangePassword"; Title = "Change Password"; Width = 300; SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Button btnOk = new Button { Content = "OK", IsDefault = true };
            btnOk.Click += BtnOk_Click;
            Content = new StackPanel { Margin = new Thickness(10), Children = { new Label { Content = "New Password" }, pwdNew, new Label { Content = "Confirm Password" }, pwdConfirm, btnOk } };
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            string stringStatus;
            string[] stringOutputResult;
            try
            {
                // An empty password is rejected with the same message as a mismatch.
                if (pwdNew.Password.Length == 0 || pwdNew.Password != pwdConfirm.Password)
                {
                    MessageBox.Show("The passwords do not match.", "Change Password", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The user comes from `CommonFunctions.stringUserID`, not from the window.
                new clsServerSettings(CommonFunctions.ServiceSettings()).ChangePassword(CommonFunctions.stringUserID, pwdNew.Password, out stringStatus, out stringOutputResult);
                if (stringStatus == "SUCCESS")
                    Close();
                else
                    MessageBox.Show(stringOutputResult[1], "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (System.Exception ex)
            {
                // Any exception, including from the service call, is shown and the window stays
                // open.
                CommonFunctions.ShowException(ex);
            }
        }
    }
}
