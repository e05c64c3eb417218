using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Evtaren.UserControls
{
    /// <summary>
    /// This class implements Evtaren-Button
    /// It consists of properties like Localization, Screen-name, Font-name, Font-size
    /// </summary>
    public class GsButton : Button
    {
        /// <summary>
        /// DependencyProperty of GsLocalization
        /// </summary>
        public static readonly DependencyProperty Localization_Value =
          DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(Localization_Changed)));

        /// <summary>
        /// DependencyProperty for GsHyphenEnabled
        /// </summary>
        public static readonly DependencyProperty Check_Hyphen = DependencyProperty.Register("GsColonEnabled", typeof(bool), typeof(GsButton));       
        
        /// <summary>
        /// DependencyProperty for Font-Name
        /// </summary>
        public static readonly DependencyProperty Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontName_Changed)));

        /// <summary>
        /// DependencyProperty for Font-Size
        /// </summary>
        public static readonly DependencyProperty Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsButton), new FrameworkPropertyMetadata(11d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontSize_Changed)));

        /// <summary>
        /// DependencyProperty of GsCommonWnd
        /// </summary>
        public static readonly DependencyProperty Common_Wnd = DependencyProperty.Register("GsCommonWnd", typeof(bool), typeof(GsButton), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// DependencyProperty of GsCommonWndID
        /// </summary>
        public static readonly DependencyProperty Common_WndID = DependencyProperty.Register("GsCommonWndID", typeof(string), typeof(GsButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));

        #region Properties

        /// <summary>
        /// Localization value (from db) for the button, it is a string it has been used.
        /// (Example : Control.GsLocalization="5453")
        /// </summary>
        public string GsLocalization
        {
            // Gets or sets the label value.
            get { return (string)GetValue(Localization_Value); }
            // Setting this property raises Localization_Changed, which may replace Content.
            set { SetValue(Localization_Value, value); }
        }

        /// <summary>
        /// Boolean value to check whether an underscore is to be prefixed to the localized content or not
        /// (Example : Control.GsColonEnabled="False") 
        /// </summary>
        public bool GsHyphenEnabled
        {
            // Registered under the name "GsColonEnabled", so XAML must use that name even though
            // the CLR property is called GsHyphenEnabled.
            get { return (bool)GetValue(Check_Hyphen); }
            set { SetValue(Check_Hyphen, value); }
        }

        /// <summary>
        /// String value to set the font family to the button.
        /// (Example : Control.GsFontName="Verdana")
        /// </summary>
        public string GsFontName
        {
            get { return (string)GetValue(Font_Name); }
            set { SetValue(Font_Name, value); }
        }

        /// <summary>
        /// Value to set the font size to the button.
        /// (Example : Control.GsFontSize="11")
        /// </summary>
        public double GsFontSize
        {
            get { return (double)GetValue(Font_Size); }
            set { SetValue(Font_Size, value); }
        }

        /// <summary>
        /// Boolean value of the common window flag
        /// (Example : Control.GsCommonWnd="False") 
        /// </summary>
        public bool GsCommonWnd          
        {
            get { return (bool)GetValue(Common_Wnd); }
            set { SetValue(Common_Wnd, value); }
        }

        /// <summary>
        /// Identifier of the common window.
        /// (Example : Control.GsCommonWndID="5453")
        /// </summary>
        public string GsCommonWndID
        {
            get { return (string)GetValue(Common_WndID); }
            set { SetValue(Common_WndID, value); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// To register the functionality to properties
        /// </summary>
        static GsButton()
        {

        }

        /// <summary>
        /// This will obtain the Control.GsLocalization value (String) and apply to content based
        /// on the setting GsHyphenEnabled. 
        /// </summary>
        /// <param name="d">The GsButton control.</param>
        /// <param name="e">Dependency property for the GsButton class.</param>
        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // The caption is replaced only when Content already holds non-empty text, so a
                // button with empty or null content ignores localization. Changing GsHyphenEnabled
                // later does not refresh the content.
                if (((GsButton)d).GsLocalization != "" && ((GsButton)d).Content != null && ((GsButton)d).Content.ToString() != "")
                {
                    // In WPF, a leading underscore in text content marks an access key, so the
                    // caption's first character becomes the keyboard mnemonic.
                    if (((GsButton)d).GsHyphenEnabled)
                    {
                        ((GsButton)d).Content = "_" + ((GsButton)d).GsLocalization;
                    }
                    else
                    {
                        ((GsButton)d).Content = ((GsButton)d).GsLocalization;
                    }
                }
            }
            catch (Exception ex)
            {

                // An exception here shows a message box but leaves the previous content in place.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This will obtain the Control.GsFontName value (String) and apply it as font family
        /// </summary>
        /// <param name="d">The GsButton control.</param>
        /// <param name="e">Dependency property for the GsButton class.</param>
        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // An empty name leaves the inherited FontFamily unchanged.
                if (((GsButton)d).GsFontName != "")
                {
                    ((GsButton)d).FontFamily = new FontFamily(((GsButton)d).GsFontName);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This will obtain the Control.GsFontSize value and apply it as font size
        /// </summary>
        /// <param name="d">The GsButton control.</param>
        /// <param name="e">Dependency property for the GsButton class.</param>
        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // This check always passes, because converting a double to a string never gives an
                // empty string, so every change is copied to FontSize.
                if (((GsButton)d).GsFontSize.ToString() != "")
                {
                    ((GsButton)d).FontSize = ((GsButton)d).GsFontSize;
                }
            }
            catch (Exception ex)
            {

                // An invalid size raises an exception from FontSize, which is reported here while
                // the previous size is kept.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
