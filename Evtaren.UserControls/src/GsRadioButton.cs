using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Evtaren.UserControls
{
    /// <summary>
    /// This class implements Evtaren-RadioButton
    /// It consists of properties like Localization, Field-name, Font-name, Font-size,ValueToCheck,ValueToUnCheck    
    /// </summary>
    public class GsRadioButton : RadioButton
    {
        #region Fields

        /// <summary>
        /// DependencyProperty of GsInputValue
        /// </summary>
        public static readonly DependencyProperty Input_Value;

        /// <summary>
        /// DependencyProperty of GsCheck
        /// </summary>
        public static readonly DependencyProperty ValueToCheck;

        /// <summary>
        /// DependencyProperty of GsUnCheck
        /// </summary>
        public static readonly DependencyProperty ValueToUnCheck;

        /// <summary>
        /// DependencyProperty of GsLocalization
        /// </summary>
        public static readonly DependencyProperty Localization_Value;

        /// <summary>
        /// DependencyProperty for Font-Name
        /// </summary>
        public static readonly DependencyProperty Font_Name;

        /// <summary>
        /// DependencyProperty for Font-Size
        /// </summary>
        public static readonly DependencyProperty Font_Size;

        /// <summary>
        /// DependencyProperty for Adjacent Label
        /// </summary>
        public static readonly DependencyProperty AdjacentLabel;

        #endregion

        #region Properties

        // Contains the localized value for the GsRadioButton, this is an implementation of the Control.GsLocalization registration.

        public string GsLocalization
        {
            get { return (string)GetValue(Localization_Value); }
            set { SetValue(Localization_Value, value); }
        }

        // Contains the dependency property of GsInputValue which is needed when the control is to be bound to a database value.

        public string GsInputValue
        {
            get { return (string)GetValue(Input_Value); }
            set { SetValue(Input_Value, value); }
        }

        // Contains the dependency property of GsCheck

        public string GsCheck
        {
            get { return (string)GetValue(ValueToCheck); }
            set { SetValue(ValueToCheck, value); }
        }

        // Contains the dependency property of GsUnCheck
        public string GsUnCheck
        {
            get { return (string)GetValue(ValueToUnCheck); }
            set { SetValue(ValueToUnCheck, value); }
        }

        // Contains the font name of GsRadioButton.
        public string GsFontName
        {
            get { return (string)GetValue(Font_Name); }
            set { SetValue(Font_Name, value); }
        }

        // Contains the font size of GsRadioButton.


        public double GsFontSize
        {
            get { return (double)GetValue(Font_Size); }
            set { SetValue(Font_Size, value); }
        }


        /// <summary>
        /// Backed by the "AdjacentLabel" property. No callback is registered, so setting it has no
        /// effect inside this class.
        /// </summary>
        public string GsFieldName
        {
            get { return (string)GetValue(AdjacentLabel); }
            set { SetValue(AdjacentLabel, value); }
        }
        


        #endregion

        #region Methods

        /// <summary>
        /// Registers the class handlers and the dependency properties
        /// It Sets allowtwoway as GsInputValue is made up to be the output value (DB bound value)
        /// </summary>
        static GsRadioButton()
        {
            // Registers the property fields here rather than in their declarations. If this block
            // throws after a partial run, the fields not yet assigned stay null.
            try
            {
                //To handle Keyboard Event
                EventManager.RegisterClassHandler(typeof(GsRadioButton), System.Windows.Input.Keyboard.KeyDownEvent, new KeyEventHandler(KeyDownHandler), true);
                // Registered with handledEventsToo set to true, so clicks already handled by
                // RadioButton itself still set the shared update flag.
                EventManager.RegisterClassHandler(typeof(GsRadioButton), System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(MouseClicked), true);

                // Keeps GsInputValue in step with IsChecked for every instance of this class.
                System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty.OverrideMetadata(
                    typeof(GsRadioButton),
                    new FrameworkPropertyMetadata(new PropertyChangedCallback(IsCheckedPropertyChange)));

                ValueToCheck = DependencyProperty.Register("GsCheck", typeof(string), typeof(GsRadioButton));

                ValueToUnCheck = DependencyProperty.Register("GsUnCheck", typeof(string), typeof(GsRadioButton));

                // Binds two-way by default so that checking the button writes GsCheck or GsUnCheck
                // back to the bound source.
                Input_Value = DependencyProperty.Register("GsInputValue", typeof(string), typeof(GsRadioButton), new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(OnInputValueValueChanged)));

                Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsRadioButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(Localization_Changed)));

                Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsRadioButton), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontName_Changed)));

                Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsRadioButton), new FrameworkPropertyMetadata(11d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontSize_Changed)));

                AdjacentLabel = DependencyProperty.Register("GsFieldName", typeof(string), typeof(GsRadioButton));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Will set the updation into the control situations (key or mouse events)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void MouseClicked(object sender, RoutedEventArgs e)
        {
            // Any click marks the shared update flag. The money and unit-price converters read
            // this flag in their finally blocks.
            GsControlUpdated.boolUpdate = true;
        }

        /// <summary>
        /// Will set the updation into the control situations (key or mouse events)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void KeyDownHandler(object sender, KeyEventArgs e)
        {
            try
            {
                // Space toggles a radio button, so it counts as an edit. Return only moves focus
                // to the next control and leaves the update flag unchanged.
                if (e.Key == Key.Space)
                {
                    GsControlUpdated.boolUpdate = true;
                }
                else if (e.Key == Key.Return)
                {
                    ((GsRadioButton)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Updates the value's input value
        /// </summary>
        /// <param name="d">The GsRadioButton control.</param>
        /// <param name="e">The dependencyPropertyChangedEventArgs</param>
        private static void OnInputValueValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsRadioButton gr = ((GsRadioButton)d);

                // Uses an exact, case-sensitive string comparison. A bound value that matches
                // GsCheck checks the button, and any other value, including null, clears it.
                if (gr.GsInputValue == gr.GsCheck)
                {
                    gr.IsChecked = true;
                }
                else
                {
                    // Clearing IsChecked triggers IsCheckedPropertyChange, which writes GsUnCheck
                    // back to GsInputValue. As a result, a source value that matches neither
                    // GsCheck nor GsUnCheck is replaced by GsUnCheck.
                    gr.IsChecked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Respond to changes in value to ensure that the typing and value property are in sync.
        /// </summary>
        /// <param name="d">The GsRadioButton control.</param>
        /// <param name="e">The dependencyPropertyChangedEventArgs</param>
        private static void IsCheckedPropertyChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                GsRadioButton gr = ((GsRadioButton)d);

                // A null (indeterminate) state is treated as unchecked. The resulting write to
                // GsInputValue calls OnInputValueValueChanged again, but it sets IsChecked to the
                // value it already has, so the loop stops.
                if (gr.IsChecked == true)
                {
                    gr.GsInputValue = gr.GsCheck;
                }
                else
                {
                    gr.GsInputValue = gr.GsUnCheck;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// This will obtain the Control.GsLocalization value (String) and apply it to content. 
        /// </summary>
        /// <param name="d">The GsRadioButton control.</param>
        /// <param name="e">Dependency property for the GsRadioButton class.</param>
        private static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // Unlike GsButton, this replaces Content regardless of its current value and adds
                // no underscore prefix. An empty localization leaves Content unchanged.
                if (((GsRadioButton)d).GsLocalization != "")
                {
                    ((GsRadioButton)d).Content = ((GsRadioButton)d).GsLocalization;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This will obtain the Control.GsFontName value (String) and apply it as font family
        /// </summary>
        /// <param name="d">The GsRadioButton control.</param>
        /// <param name="e">Dependency property for the GsRadioButton class.</param>
        private static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // An empty name keeps the inherited FontFamily.
                if (((GsRadioButton)d).GsFontName != "")
                {
                    ((GsRadioButton)d).FontFamily = new FontFamily(((GsRadioButton)d).GsFontName);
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
        /// <param name="d">The GsRadioButton control.</param>
        /// <param name="e">Dependency property for the GsRadioButton class.</param>
        private static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // This check always passes, so every size change is applied. An invalid size is
                // reported below.
                if (((GsRadioButton)d).GsFontSize.ToString() != "")
                {
                    ((GsRadioButton)d).FontSize = ((GsRadioButton)d).GsFontSize;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
