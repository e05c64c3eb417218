/*
 * A TabItem with two string dependency properties and one double dependency property. Their change
 * callbacks copy a new value into the standard Header, FontFamily and FontSize properties. Each
 * property binds two-way by default and is journaled. Exceptions inside a callback are shown in a
 * message box instead of propagating.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Evtaren.UserControls
{
   public class GsTabItem : TabItem
    {
        public string GsLocalization {
            get { return (string)GetValue(Localization_Value); }
            set { SetValue(Localization_Value, value); }
        }

        /// <summary>
        /// The default is an empty string, and the callback runs only on a change, so Header is
        /// untouched until a non-empty value is set. Setting the value back to empty leaves the
        /// previous Header in place.
        /// </summary>
        public static readonly DependencyProperty Localization_Value = DependencyProperty.Register(
    "GsLocalization", typeof(string),
    typeof(GsTabItem),
    new FrameworkPropertyMetadata(string.Empty,
       FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, Localization_Changed));

        public string GsFontName
        {
            get { return (string)GetValue(Font_Name); }
            set { SetValue(Font_Name, value); }
        }

        /// <summary>
        /// An empty name is ignored; any other name is turned into a FontFamily for the tab.
        /// </summary>
        public static readonly DependencyProperty Font_Name = DependencyProperty.Register(
    "GsFontName", typeof(string),
    typeof(GsTabItem),
    new FrameworkPropertyMetadata(string.Empty,
       FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontName_Changed));

        public double GsFontSize
        {
            get { return (double)GetValue(Font_Size); }
            set { SetValue(Font_Size, value); }
        }

        /// <summary>
        /// The default is 11.0, and callbacks fire only on a change. FontSize therefore keeps its
        /// inherited value until GsFontSize is set to something other than 11.0.
        /// </summary>
        public static readonly DependencyProperty Font_Size = DependencyProperty.Register(
    "GsFontSize", typeof(double),
    typeof(GsTabItem),
    new FrameworkPropertyMetadata(11.0,
       FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, FontSize_Changed));

        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try {
                GsTabItem GsText;
                // The cast holds because these callbacks are registered only on properties owned
                // by GsTabItem.
                GsText = (GsTabItem)d;
                if (GsText.GsLocalization != "") {
                    GsText.Header = GsText.GsLocalization;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsTabItem GsText;
                GsText = (GsTabItem)d;
                if (GsText.GsFontName != "")
                {
                    GsText.FontFamily = new FontFamily (GsText.GsFontName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsTabItem GsText;
                GsText = (GsTabItem)d;
                if (GsText.GsFontSize.ToString() != "")
                {
                    GsText.FontSize = GsText.GsFontSize;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
