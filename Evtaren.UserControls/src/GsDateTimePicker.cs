/*
 * Provides a WPF date picker, a label and a value converter that all take their date and time
 * formats from one set of static strings. GsDateTimePicker keeps its nullable SelectDate property
 * and the base SelectedDate in step in both directions. It writes the formatted value into the
 * template's PART_TextBox_Show text box, and it parses what the user typed when keyboard focus
 * leaves. Class-level handlers set up in the static constructor run the key, focus and focus-loss
 * behaviour, and they coordinate through static flags that every picker instance shares. GsLabel
 * builds its Content from a localization string, and DateTimeValueConverter formats and parses
 * dates with the same patterns the picker uses.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using Evtaren.UserControls;
using System.Collections.Generic;

namespace Evtaren.UserControls
{
    /// <summary>
    /// The named text box must exist in the control template. OnApplyTemplate and
    /// OnSelectedDateChanged look it up by this name, and the text formatting, selection and
    /// parsing steps are skipped while it is still null.
    /// </summary>
    [TemplatePart(Name = "PART_TextBox_Show", Type = typeof(TextBox))]
    public class GsDateTimePicker : DatePicker
    {
        #region -----------------------INTERNAL ACCESS-----------------------
        /// <summary>
        /// Static, so one flag serves every picker in the process. KeyDownHandler sets it at the
        /// start of each key, and blocked keys clear it again. OnSelectDateChanged clears it when
        /// it counts a change as user-driven, and PreviewLostKeyboardFocusHandler parses the typed
        /// text only while it is set.
        /// </summary>
        static Boolean boolKeyDown;
        
        /// <summary>
        /// Raised by Shift+Tab in KeyDownHandler, and read then reset by GotFocusHandler, so one
        /// backward Tab makes the next focus hand-off from a picker go backward too.
        /// </summary>
        private static bool boolPreviewNavigation = false;
        /// <summary>
        /// Raised only around the null reset done by the focus-loss handler for pickers that have a
        /// Parent. While it is set, OnSelectDateChanged leaves the text box contents alone, so the
        /// input that failed to parse stays visible.
        /// </summary>
        private static bool boolInvalidDate = false;
        #endregion 
        
        #region -----------------------PRIVATE MEMBER-----------------------

        /// <summary>
        /// Null until the template part is found. Most text handling checks for null before
        /// touching it.
        /// </summary>
        private TextBox objDatePickerTextBox;
        #endregion 

        #region -----------------------PUBLIC PROPERTY-----------------------

        /// <summary> Provides editing functionalities for DatePicker. </summary>
        public TextBox EditableDatePickerTextBox
        {
            get
            {
                return objDatePickerTextBox;
            }
            // The value must not be null, because the setter dereferences it at once. Removing the
            // context menu and disabling drop leaves typing and code as the ways the text changes.
            set
            {
                objDatePickerTextBox = value;
                objDatePickerTextBox.ContextMenu = null;
                objDatePickerTextBox.AllowDrop = false;

            }
        }
        #endregion

        # region ---------------------DEPENDENCY PROPERTY------------------------

        #region SelectDate
        /// <summary> Dependency property for DateTime. </summary>
        public static readonly DependencyProperty SelectDateProperty =
                    DependencyProperty.Register("SelectDate", typeof(DateTime?), typeof(GsDateTimePicker),
                    new FrameworkPropertyMetadata(default(DateTime?), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault |
                    FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(OnSelectDateChanged)));

        /// <summary> Property Wrappper. </summary>
        public DateTime? SelectDate
        {
            // SelectDate binds two-way by default and is the property callers are expected to
            // bind. The base SelectedDate follows it through OnSelectDateChanged, and it follows
            // SelectedDate through OnSelectedDateChanged.
            get { return (DateTime?)GetValue(SelectDateProperty); }
            set { SetValue(SelectDateProperty, value); }
        }

        /// <summary> Eventhandler. </summary>
        /// <param name="d"></param> <event name="DependencyObject"></event>
        /// <param name="e"></param> <event name="DependencyPropertyChangedEventArgs"></event>
        private static void OnSelectDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Runs on every change of SelectDate, whether it comes from a binding, from
            // OnSelectedDateChanged or from the focus-loss handler. It first sets the shared
            // update flag and then either formats the new date into the control or resets the
            // control to empty. Exceptions are shown in a message box instead of propagating, as
            // the other control handlers here also do.
            try
            {
                // Read-only pickers leave GsControlUpdated.boolUpdate untouched. For other pickers
                // the flag becomes true when the change followed a recorded key press, which
                // consumes that key press, or when the calendar drop-down is open. It becomes
                // false otherwise, for example for a value pushed in by a binding.
                if ((d as GsDateTimePicker).GsFieldType != GsDateTimePicker._FieldType.ReadOnly)
                {
                    if (boolKeyDown)
                    {
                        GsControlUpdated.boolUpdate = true;
                        // Clearing the key flag here means one recorded key press marks at most
                        // one SelectDate change as typed.
                        boolKeyDown = false;
                    }
                    else
                    {
                        if ((d as GsDateTimePicker).IsDropDownOpen == true)
                            GsControlUpdated.boolUpdate = true;
                        else                            
                            GsControlUpdated.boolUpdate = false;

                    }
                }

                // A non-null SelectDate is formatted and shown. A null SelectDate resets the
                // control in the else branch.
                if ((d as GsDateTimePicker).SelectDate != null)
                {
                    if ((d as GsDateTimePicker).SelectDate.Value != null)
                    {

                        // A new DateTimeFormatInfo starts from invariant settings, and the
                        // converter's static strings are laid over it so the picker shows the same
                        // text the converter produces. The time part is appended only when
                        // GsTimeEnable is set. For example, stringDateFormat dd/MM/yyyy and
                        // stringTimeFormat HH:mm give the pattern dd/MM/yyyy HH:mm.
                        System.Globalization.DateTimeFormatInfo objDateTimeFormatInfo = new System.Globalization.DateTimeFormatInfo();

                        if ((d as GsDateTimePicker).GsTimeEnable)
                        {
                            objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                        }
                        else
                        {
                            objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                        }
                        objDateTimeFormatInfo.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                        // The separator and designators only take effect where the custom pattern
                        // uses the ':' and 'tt' specifiers. DateSeparator keeps the invariant '/',
                        // so a '/' in the pattern prints as '/'.
                        objDateTimeFormatInfo.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                        objDateTimeFormatInfo.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                        objDateTimeFormatInfo.PMDesignator = DateTimeValueConverter.stringPMSymbol;

                        // The base SelectedDate is kept in step. Once the template part exists, the
                        // formatted value goes straight into the visible box. Before that, Text is
                        // seeded only when it is still blank.
                        if ((d as GsDateTimePicker).EditableDatePickerTextBox != null)
                        {
                            (d as GsDateTimePicker).SelectedDate = (d as GsDateTimePicker).SelectDate.Value;
                            (d as GsDateTimePicker).EditableDatePickerTextBox.Text = (d as GsDateTimePicker).SelectDate.Value.ToString(objDateTimeFormatInfo.LongDatePattern, objDateTimeFormatInfo);

                            // A value that is not counted as a user update, such as one from a
                            // binding, arrives fully selected, so the next keystroke replaces it.
                            if(!GsControlUpdated.boolUpdate)
                                (d as GsDateTimePicker).EditableDatePickerTextBox.SelectAll();
                        }
                        else
                        {
                            (d as GsDateTimePicker).SelectedDate = (d as GsDateTimePicker).SelectDate.Value;
                            if ((d as GsDateTimePicker).Text.Trim().Length == 0)
                                (d as GsDateTimePicker).Text = (d as GsDateTimePicker).SelectDate.Value.ToString(objDateTimeFormatInfo.LongDatePattern, objDateTimeFormatInfo);
                        }
                    }
                }
                else
                {
                    // When SelectDate becomes null, nothing is reset until the template part
                    // exists.
                    if ((d as GsDateTimePicker).EditableDatePickerTextBox != null)
                    {
                        // A parentless picker always has its box emptied. A parented picker keeps
                        // its text only while boolInvalidDate is raised, which is during the reset
                        // after a failed parse. Text, SelectedDate and DisplayDate are reset in
                        // every case.
                        if ((d as GsDateTimePicker).Parent == null)
                            (d as GsDateTimePicker).EditableDatePickerTextBox.Text = "";
                        else if ((d as GsDateTimePicker).Parent != null && boolInvalidDate == false)
                            (d as GsDateTimePicker).EditableDatePickerTextBox.Text = "";
                        (d as GsDateTimePicker).Text = string.Empty;
                        (d as GsDateTimePicker).SelectedDate = null;
                        (d as GsDateTimePicker).DisplayDate = DateTime.Today;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region GOTFOCUS-KEYDOWN-APPLYTEMPLATE-METHOD

        /// <summary> Override Method. </summary>
        public override void OnApplyTemplate()
        {

            // The part lookup happens only on the first template application. The initial fill is
            // queued on the dispatcher, so it runs after the current work has finished and
            // bindings may already have set Text and the dates.
            try
            {
                base.OnApplyTemplate();
                
                //If EditableDatePickerTextBox is null, then get the part from template
                if (EditableDatePickerTextBox == null)
                {
                    EditableDatePickerTextBox = GetTemplateChild("PART_TextBox_Show") as TextBox;
                    // Application.Current must be set for this to work. BeginInvoke at Normal
                    // priority queues the lambda to run later on the UI thread.
                    System.Windows.Threading.Dispatcher objDispatcher = System.Windows.Application.Current.Dispatcher;
                    objDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action)(() =>
                    {
                        // The box is filled only when SelectDate and SelectedDate are both set,
                        // Text is not empty and the visible box is still blank, so text already in
                        // the box is never overwritten.
                        if (SelectDate != null)
                        {

                            if (SelectedDate != null)
                            {
                                if (Text.Length > 0)
                                {
                                
                                    if (EditableDatePickerTextBox.Text.Trim().Length == 0)
                                    {

                                        // This builds the same pattern as OnSelectDateChanged, so
                                        // the deferred fill matches the text later changes will
                                        // write.
                                        DateTimeFormatInfo objDateTimeFormatInfo = new DateTimeFormatInfo();

                                        if (GsTimeEnable)
                                        {
                                            objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                                        }
                                        else
                                        {
                                            objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                                        }
                                        objDateTimeFormatInfo.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                                        objDateTimeFormatInfo.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                                        objDateTimeFormatInfo.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                                        objDateTimeFormatInfo.PMDesignator = DateTimeValueConverter.stringPMSymbol;

                                        EditableDatePickerTextBox.Text = SelectDate.Value.ToString(objDateTimeFormatInfo.LongDatePattern, objDateTimeFormatInfo);

                                    }
                                }
                            }
                        }
                        // A picker without a logical parent takes focus and selects its text once
                        // it is shown. Parented pickers leave focus where it is.
                        if (this.Parent == null)
                        {
                            EditableDatePickerTextBox.Focus();
                            EditableDatePickerTextBox.SelectAll();
                        }
                    }));
                }
                // This runs on every template application, so a parentless picker gets its text
                // selected at once and again in the deferred callback.
                if(EditableDatePickerTextBox != null && this.Parent == null)
                    EditableDatePickerTextBox.SelectAll();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles changes of the base SelectedDate, whether they come from the calendar, from code
        /// or from the focus-loss parse. It copies the new date into SelectDate, whose callback
        /// then formats the text box.
        /// </summary>
        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {            
            try
            {                   
                // The date can change before OnApplyTemplate has run, so the part is looked up
                // here as well so that the SelectDate callback has a box to write into.
                if (EditableDatePickerTextBox == null)
                {
                    // The type check keeps a null result away from the property setter, which
                    // would dereference it.
                    if (GetTemplateChild("PART_TextBox_Show") is TextBox)
                    {
                        EditableDatePickerTextBox = GetTemplateChild("PART_TextBox_Show") as TextBox;
                    }
                }
                if (SelectedDate != null)
                {
                    if (SelectedDate.HasValue)
                    {
                        DateTime valDateTime = SelectedDate.Value;
                        // This re-enters OnSelectDateChanged, which writes the same value back to
                        // SelectedDate. An equal value raises no further change, so the round trip
                        // stops there.
                        SelectDate = SelectedDate.Value;
                        // A value exactly at midnight, to the second, on today's date is read as a
                        // date picked without a time. In a time-enabled picker the current time of
                        // day is added to it. Other dates keep midnight.
                        if (SelectedDate.Value.TimeOfDay.Hours == 0)
                        {
                            if (SelectedDate.Value.TimeOfDay.Minutes == 0)
                            {
                                if (SelectedDate.Value.TimeOfDay.Seconds == 0)
                                {
                                    if (SelectedDate.Value.Date == DateTime.Now.Date)
                                    {
                                        if (GsTimeEnable == true)
                                        {
                                            // Example: picking today from the calendar gives
                                            // 00:00:00. SelectDate becomes today at, say,
                                            // 14:05:12, which sets SelectedDate again and
                                            // re-enters this method. The time is no longer
                                            // midnight, so nothing more is added, and the flag set
                                            // next marks the change as a user update.
                                            SelectDate = SelectDate.Value + DateTime.Now.TimeOfDay;
                                            GsControlUpdated.boolUpdate = true;
                                        }
                                    }
                                }
                            }
                        }
                    }                                        
                }

                // Calling the base last lets DatePicker raise its SelectedDateChanged event after
                // SelectDate is already in step.
                base.OnSelectedDateChanged(e);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region -----------------------EVENT HANDLERS-----------------------
        /// <summary>
        /// Registers handlers once for the class, so they apply to every picker.
        /// </summary>
        static GsDateTimePicker()
        {
            //This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GsDateTimePicker), new FrameworkPropertyMetadata(typeof(GsDateTimePicker)));
            // The true argument makes KeyDown reach the handler even after the inner text box or
            // the base DatePicker has marked the key handled. GotFocus and
            // PreviewLostKeyboardFocus reach their handlers only while unhandled.
            EventManager.RegisterClassHandler(typeof(GsDateTimePicker), UIElement.KeyDownEvent, new KeyEventHandler(KeyDownHandler), true);
            EventManager.RegisterClassHandler(typeof(GsDateTimePicker), UIElement.GotFocusEvent, new RoutedEventHandler(GotFocusHandler));
            EventManager.RegisterClassHandler(typeof(GsDateTimePicker), UIElement.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(PreviewLostKeyboardFocusHandler));

        }        
        
        /// <summary>
        /// Fires whenever the picker or an element inside it is about to lose keyboard focus. The
        /// typed text is parsed only for pickers that are not ReadOnly and not GsProductedField,
        /// and only while boolKeyDown is set. Focus moves started by Enter or Tab in KeyDownHandler
        /// happen while that flag is set, so they always parse.
        /// </summary>
        private static void PreviewLostKeyboardFocusHandler(object sender, KeyboardFocusChangedEventArgs e)
        {            
            try
            {

                GsDateTimePicker DatePickerLostFocus = (GsDateTimePicker)sender;
                String stringDateChange;
                // The separator defaults to '/' when the text contains neither '/' nor '-'.
                String stringDateSeperator = "/";
                if (DatePickerLostFocus.GsFieldType != GsDateTimePicker._FieldType.ReadOnly && !DatePickerLostFocus.GsProductedField)
                {                    
                    if (boolKeyDown == true)
                    {


                        if (DatePickerLostFocus.EditableDatePickerTextBox != null)
                        {
                            if (DatePickerLostFocus.EditableDatePickerTextBox.Text.Trim().Length > 0)
                            {
                                DateTimeFormatInfo objDateTimeFormatInfo = new DateTimeFormatInfo();
                                if (DatePickerLostFocus.GsTimeEnable)
                                {
                                    objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                                }
                                else
                                {
                                    objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat;
                                }
                                objDateTimeFormatInfo.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                                objDateTimeFormatInfo.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                                objDateTimeFormatInfo.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                                objDateTimeFormatInfo.PMDesignator = DateTimeValueConverter.stringPMSymbol;

                                // '/' wins over '-' when both appear. The chosen separator is only
                                // used to append the year.
                                if (DatePickerLostFocus.EditableDatePickerTextBox.Text.Contains("/"))
                                {
                                    stringDateSeperator = "/";
                                }
                                else if (DatePickerLostFocus.EditableDatePickerTextBox.Text.Contains("-"))
                                {
                                    stringDateSeperator = "-";
                                }
                                stringDateChange = DatePickerLostFocus.EditableDatePickerTextBox.Text;
                                // Entries of five characters or fewer are read as day and month
                                // without a year, and the current year is added. For example,
                                // '12/5' becomes '12/5/' followed by the year, and '12-5-' gets
                                // the year appended directly.
                                if (stringDateChange.Length <= 5)
                                {
                                    if (stringDateChange.EndsWith(stringDateSeperator))
                                        stringDateChange = stringDateChange + DateTime.Now.Year.ToString();
                                    else
                                        stringDateChange = stringDateChange + stringDateSeperator + DateTime.Now.Year.ToString();
                                }
                                DateTime valDateTime;
                                // Parsing uses the custom format object built from the converter's
                                // strings. On success the text is parsed a second time into
                                // SelectedDate, and OnSelectedDateChanged carries it into
                                // SelectDate.
                                if (DateTime.TryParse(stringDateChange, objDateTimeFormatInfo, System.Globalization.DateTimeStyles.None, out valDateTime))                                
                                {
                                    DatePickerLostFocus.SelectedDate = DateTime.Parse(stringDateChange, objDateTimeFormatInfo);
                                }
                                else
                                {
                                    // After a failed parse, SelectDate is set to null with
                                    // boolInvalidDate raised for parented pickers, so SelectedDate
                                    // and Text are cleared but the bad input stays in the box. If
                                    // SelectDate was already null, no change fires and nothing is
                                    // reset.
                                    if (DatePickerLostFocus.Parent != null)
                                        boolInvalidDate = true;
                                    DatePickerLostFocus.SelectDate = null;
                                    if (DatePickerLostFocus.Parent != null)
                                        boolInvalidDate = false;
                                }
                            }
                            else
                            {
                                // A blank box clears the value in the same way. The flag only
                                // guards the box contents, which are already empty here.
                                if (DatePickerLostFocus.EditableDatePickerTextBox.Text.Trim().Length == 0)
                                {
                                    if (DatePickerLostFocus.Parent != null)
                                        boolInvalidDate = true;
                                    DatePickerLostFocus.SelectDate = null;
                                    if (DatePickerLostFocus.Parent != null)
                                        boolInvalidDate = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }


        /// <summary>
        /// To select text in Editable textbox.
        /// </summary> <param name="sender"></param>
        /// <param name="e"></param>
        private static void GotFocusHandler(object sender, RoutedEventArgs e)
        {
            // Handles focus arriving at the picker or at any element inside it.
            try
            {
                // When the picker element itself takes focus and has a parent, focus is passed on,
                // backward if the last Tab was Shift+Tab and forward otherwise. The backward flag
                // is used once and then reset.
                if (e.OriginalSource is GsDateTimePicker)
                {
                    if ((e.OriginalSource as GsDateTimePicker).Parent != null)
                    {
                        if (!boolPreviewNavigation)
                            (sender as FrameworkElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        else
                            (sender as FrameworkElement).MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));

                        boolPreviewNavigation = false;
                    }
                }
                // Selecting all the text on each focus arrival lets typing replace the shown date.
                if ((sender as GsDateTimePicker).EditableDatePickerTextBox != null)
                {
                    (sender as GsDateTimePicker).EditableDatePickerTextBox.SelectAll();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region KeyDown Handler
        /// <summary>
        /// Date Picker KeyDown
        /// </summary>
        /// <param name="sender"></param> <event name="sender"></event>
        /// <param name="e"></param> <event name="KeyEventArgs"></event>
        private static void KeyDownHandler(object sender, KeyEventArgs e)
        {
            
                // Runs for every key routed through a picker, including keys that are already
                // handled. The previous flag value is saved, then the flag is set, so a SelectDate
                // change or focus loss caused by this key counts as typed input.
                GsDateTimePicker now = (GsDateTimePicker)sender;
                Boolean tempboolKeyDown = boolKeyDown;
                boolKeyDown = true;
            
            try
            {
                // Read-only and GsProductedField pickers block every key except Enter, Tab and the
                // arrows while neither Ctrl nor Alt is held, and keys with Alt held pass through.
                // With Ctrl held only V and X are blocked, so Ctrl+C still copies. Blocked keys
                // clear the key flag, so they never count as typing.
                if (now.GsFieldType == GsDateTimePicker._FieldType.ReadOnly || now.GsProductedField)
                {
                    if ((e.KeyboardDevice.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                    {
                        if ((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) != ModifierKeys.Alt)
                        {
                            if (e.Key != Key.Return && e.Key != Key.Tab && e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Up && e.Key != Key.Down)
                            {
                                e.Handled = true;
                                boolKeyDown = false;
                            }

                            else
                            {
                                // In a parented read-only picker, Enter and Tab move focus onward.
                                if (now.Parent != null)
                                {
                                    if (e.Key == Key.Return || e.Key == Key.Tab)
                                    {
                                        now.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (e.Key == Key.V || e.Key == Key.X)
                        {
                            e.Handled = true;
                            boolKeyDown = false;
                        }
                    }
                }
                else
                { 
                    // For editable pickers, Enter moves focus onward only while the calendar is
                    // closed. The move starts from the inner text box when it exists and from the
                    // picker otherwise.
                    if (e.Key == Key.Return)
                    {
                        if (!now.IsDropDownOpen)
                        {
                            if (now.EditableDatePickerTextBox != null)                        
                                now.EditableDatePickerTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                            else
                            {
                                if (!(now.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next))))
                                    now.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                            }
                        }
                    }
                    else if (e.Key == Key.Tab)
                    {
                        // Tab with the calendar closed moves focus explicitly. Shift+Tab goes
                        // backward and raises boolPreviewNavigation, so that GotFocusHandler keeps
                        // going backward if focus lands on the picker element.
                        if (!now.IsDropDownOpen)
                        {
                            if ((e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                            {
                                boolPreviewNavigation = true;
                                now.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                            }
                            else 
                            {
                                now.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                            }
                        }

                    }
                    else if (e.Key == Key.Delete || e.Key == Key.Back)
                    {
                        // Delete or Backspace on a box that is already empty clears Text and
                        // SelectedDate. SelectDate is not changed here, because
                        // OnSelectedDateChanged ignores a null date; it becomes null on the next
                        // focus loss, which handles the blank box.
                        if (!now.IsDropDownOpen)
                        {
                            if (now.EditableDatePickerTextBox != null)
                            {
                                if (now.EditableDatePickerTextBox.Text.Trim().Length == 0)
                                {
                                    now.Text = String.Empty;
                                    now.SelectedDate = null;
                                }
                            }
                        }
                    }
                }
                // After the key and any focus move it caused, navigation keys restore the flag to
                // its value before this key. For example, with the flag false, Down sets it true
                // and then false again, and it stays false. With the flag true from earlier
                // typing, Tab leaves it true.
                if (e.Key == Key.Return || e.Key == Key.Tab || e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right)
                {
                    boolKeyDown = false;

                    if (tempboolKeyDown)
                    {
                        if (!boolKeyDown)
                        {
                            boolKeyDown = tempboolKeyDown;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        # endregion
        
        #region -----------------------CLR PROPERTY-----------------------
        /// <summary> Control's Adjacent Label. </summary>
        /// <returns> string. </returns>
        /// <value> string </value>
        public string GsFieldName
        {
            get { return (string)GetValue(DpAdjacentLabel); }
            set { SetValue(DpAdjacentLabel, value); }
        }

        /// <summary> Control's Error Message. </summary>
        /// <returns> string. </returns>
        /// <value> string </value>
        public string GsFieldErrorMsg
        {
            get { return (string)GetValue(DpMessage); }
            set { SetValue(DpMessage, value); }
        }

        /// <summary> Control's field is mandatory or optional or readonly. </summary>
        /// <returns>d:_FieldType</returns>
        /// <value>d:_FieldType(0:Mandatory, 1:Optional, 2:ReadOnly).</value>
        public _FieldType GsFieldType
        {
            // Only ReadOnly, and its aliases READONLY and Readonly, changes behaviour in this
            // class. It disables key input, the focus-loss parse and the update-flag logic.
            get { return (_FieldType)GetValue(DpField_Type); }
            set { SetValue(DpField_Type, value); }
        }

        /// <summary> Field is an produced field. </summary>
        /// <returns> True/False.</returns>
        /// <value> Bool. </value>
        public bool GsProductedField
        {
            // When true, the key and focus-loss handlers treat the picker like a ReadOnly one.
            // Unlike ReadOnly, it does not stop OnSelectDateChanged from setting the update flag.
            get { return (bool)GetValue(Producted_Field); }
            set { SetValue(Producted_Field, value); }
        }

        /// <summary> Show List/Dialog button. </summary>
        /// <returns> True/False.</returns>
        /// <value> Bool. </value>
        public bool GsShowListValue
        {
            get { return (bool)GetValue(DpList_Value); }
            set { SetValue(DpList_Value, value); }
        }

        /// <summary> Is Time Enable. </summary>
        /// <returns> True/False.</returns>
        /// <value> Bool. </value>
        public bool GsTimeEnable
        {
            // Decides whether the displayed pattern includes stringTimeFormat, and whether a
            // midnight pick on today gets the current time added.
            get { return (bool)GetValue(TimeEnable); }
            set { SetValue(TimeEnable, value); }
        }

        /// <summary> Field Type Changed(Mandatory / Optional / Readonly). </summary>
        /// <returns> True/False.</returns>
        /// <value> Bool. </value>
        public bool GsFieldTypeChanged
        {
            get { return (bool)GetValue(Field_TypeChange); }
            set { SetValue(Field_TypeChange, value); }
        }


        /// <summary> Is Field a Transaction_Date</summary>
        /// <returns> True/False.</returns>
        /// <value> Bool. </value>
        public bool GsTansactionDate
        {
            get { return (bool)GetValue(Tansaction_Date); }
            set { SetValue(Tansaction_Date, value); }
        }

        /// <summary> Verify DATE against the LOGIN DATETIME or not?</summary>
        /// <returns> True/False.</returns>
        /// <value> Bool. </value>
        public bool GsVerifyDate
        {
            get { return (bool)GetValue(Verify_Date); }
            set { SetValue(Verify_Date, value); }
        }


        /// <summary> To Compare Date Value Coping With Date</summary>
        /// <returns> string. </returns>
        /// <value> string. </value>
        public string GsComapreDate
        {
            get { return (string)GetValue(Compare_DateValue); }
            set { SetValue(Compare_DateValue, value); }
        }

        /// <summary> Font Name</summary>
        /// <returns> string. </returns>
        /// <value> string. </value>
        public string GsFontName
        {
            // FontName_Changed applies a non-empty value to FontFamily.
            get
            {
                return (string)GetValue(Font_Name);
            }
            set { SetValue(Font_Name, value); }
        }

        /// <summary> Font Size</summary>
        /// <returns> double. </returns>
        /// <value> double value. </value>
        public double GsFontSize
        {
            // The change callback sets the real FontSize one point lower. The registered default
            // of 11 raises no callback, so FontSize keeps its own value until GsFontSize is set.
            get { return (double)GetValue(Font_Size); }

            set { SetValue(Font_Size, value); }
        }


        #endregion


        #region -------------------DEPENDENCY PROPERTY---------------------
        public static readonly DependencyProperty DpAdjacentLabel = DependencyProperty.Register("GsFieldName", typeof(string), typeof(GsDateTimePicker));

        public static readonly DependencyProperty DpMessage = DependencyProperty.Register("GsFieldErrorMsg", typeof(string), typeof(GsDateTimePicker));

        public static readonly DependencyProperty DpField_Type = DependencyProperty.Register("GsFieldType", typeof(_FieldType), typeof(GsDateTimePicker), new PropertyMetadata(new PropertyChangedCallback(OnFieldTypeChanged)));

        public static readonly DependencyProperty Producted_Field = DependencyProperty.Register("GsProductedField", typeof(Boolean), typeof(GsDateTimePicker), new PropertyMetadata(new PropertyChangedCallback(OnFieldTypeChanged)));

        public static readonly DependencyProperty DpList_Value = DependencyProperty.Register("GsShowListValue", typeof(Boolean), typeof(GsDateTimePicker));

        public static readonly DependencyProperty TimeEnable = DependencyProperty.Register("GsTimeEnable", typeof(Boolean), typeof(GsDateTimePicker));

        public static readonly DependencyProperty Field_TypeChange = DependencyProperty.Register("GsFieldTypeChanged", typeof(Boolean), typeof(GsDateTimePicker));

        public static readonly DependencyProperty Tansaction_Date = DependencyProperty.Register("GsTansactionDate", typeof(Boolean), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty Verify_Date = DependencyProperty.Register("GsVerifyDate", typeof(Boolean), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty Compare_DateValue = DependencyProperty.Register("GsComapreDate", typeof(string), typeof(GsDateTimePicker));

        /// <summary>
        /// The empty default is skipped by FontName_Changed, so FontFamily stays as it is until a
        /// name is set.
        /// </summary>
        public static readonly DependencyProperty Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsDateTimePicker), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontName_Changed)));

        public static readonly DependencyProperty Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsDateTimePicker), new FrameworkPropertyMetadata((Double)11, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontSize_Changed)));

        #endregion
        
        #region-------------------------ENUM----------------------
        /// <summary>Is a field  mandatory or optional or readonly. </summary>
        public enum _FieldType
        {
           Mandatory,
           Optional,
           ReadOnly,
           /// <summary>
           /// The upper-case and En_ names are aliases that share the values of the first members.
           /// ReadOnly, READONLY and Readonly are all 2, and En_NonUpdateableField equals Mandatory
           /// (0). Description through DATE take the distinct values 3 to 6, and
           /// En_DescriptionField equals Description.
           /// </summary>
           Description, Alpha, NORMAL, DATE, MANDATORY = Mandatory, OPTIONAL = Optional, READONLY = ReadOnly, Readonly = ReadOnly, En_OptionalField = Optional, En_NonUpdateableField = Mandatory, En_DescriptionField = Description
        }
        #endregion


        #region ---------------------FIELD TYPE CHANGED METHOD--------------------



        /// <summary> Even Handler </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnFieldTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion

        #region----------------FONTNAME-CHANGED-METHOD--------------

        /// <summary>
        /// Applies GsFontName as the control's FontFamily and skips the empty string. An exception
        /// while building the FontFamily is shown in a message box.
        /// </summary>
        static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsDateTimePicker Control = null;
            try
            {
                Control = (GsDateTimePicker)d;
                if (Control.GsFontName != "")
                {
                    Control.FontFamily = new FontFamily(Control.GsFontName);
                }                
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                Control = null;
            }
        }
        #endregion


        #region----------------FONTSIZE-CHANGED-METHOD--------------

        static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsDateTimePicker Control = null;
            try
            {
                Control = (GsDateTimePicker)d;
                // A double always formats to non-empty text, so the offset is applied on every
                // change. For example, GsFontSize 12 gives FontSize 11.
                if (Control.GsFontSize.ToString() != "")
                {
                    Control.FontSize = Control.GsFontSize-1;
                }
                
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                Control = null;
            }
        }
        #endregion
    }

    /// <summary>
    /// A Label whose Content is built from GsLocalization, with an optional trailing colon and
    /// optional upper-casing. Its font name and size map like the picker's, but the size is reduced
    /// by two points instead of one.
    /// </summary>
    public class GsLabel : Label
    {
        #region -------------------DEPENDENCY PROPERTY---------------------

        /// <summary>
        /// Content is rebuilt only when GsLocalization changes. GsColonEnabled and GsFontCapital
        /// have no callbacks, so they take effect only if they are set before GsLocalization.
        /// </summary>
        public static readonly DependencyProperty Localization_Value = DependencyProperty.Register("GsLocalization", typeof(string), typeof(GsLabel), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(Localization_Changed)));

        public static readonly DependencyProperty Check_Colon = DependencyProperty.Register("GsColonEnabled", typeof(bool), typeof(GsLabel));

        public static readonly DependencyProperty Font_Name = DependencyProperty.Register("GsFontName", typeof(string), typeof(GsLabel), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontName_Changed)));

        public static readonly DependencyProperty Font_Size = DependencyProperty.Register("GsFontSize", typeof(double), typeof(GsLabel), new FrameworkPropertyMetadata((Double)11, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(FontSize_Changed)));

        public static readonly DependencyProperty Font_Capital = DependencyProperty.Register("GsFontCapital", typeof(bool), typeof(GsLabel));
        #endregion 

        #region -----------------------CLR PROPERTY-----------------------
        /// <summary> Additional Property To Label</summary>
        /// <returns> string. </returns>
        /// <value> string </value>
        public string GsLocalization
        {
            get { return (string)GetValue(Localization_Value); }
            set { SetValue(Localization_Value, value); }
        }

        public bool GsColonEnabled
        {
            get { return (bool)GetValue(Check_Colon); }
            set { SetValue(Check_Colon, value); }
        }
         
        /// <summary> Font Name</summary>
        /// <returns> string. </returns>
        /// <value> string. </value>
        public string GsFontName
        {
            get
            {
                return (string)GetValue(Font_Name);
            }
            set { SetValue(Font_Name, value); }
        }

        /// <summary> Font Size</summary>
        /// <returns> double. </returns>
        /// <value> double value. </value>
        public double GsFontSize
        {
            get { return (double)GetValue(Font_Size); }

            set { SetValue(Font_Size, value); }
        }

        /// <summary> Capitalize all the content of the label. </summary>
        /// <returns> bool </returns>
        /// <value> bool </value>
        public bool GsFontCapital
        {
            get { return (bool)GetValue(Font_Capital); }

            set { SetValue(Font_Capital, value); }
        }

        #endregion


        #region---------------------------------EVENT-HANDLER-----------------------------

        static void Localization_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsLabel Label = null;
            try
            {
                Label = (GsLabel)d;
                // An empty GsLocalization leaves the existing Content untouched.
                if (Label.GsLocalization != "")
                {
                    if (Label.GsColonEnabled)
                    {
                        // For example, GsLocalization Name with a colon and capitals enabled gives
                        // NAME:, because the colon is added before upper-casing.
                        Label.Content = Label.GsLocalization + ":";
                    }
                    else
                    {
                        Label.Content = Label.GsLocalization;
                    }
                    if (Label.GsFontCapital)
                    {
                        // ToUpper uses the current culture's casing rules.
                        Label.Content = Label.Content.ToString().ToUpper();
                    }
                }


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                Label = null;
            }
        }


        #endregion

        #region----------------FONTNAME-CHANGED-METHOD--------------

        static void FontName_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsLabel Label = null;
            try
            {
                Label = (GsLabel)d;
                if (Label.GsFontName != "")
                {
                    Label.FontFamily = new FontFamily(Label.GsFontName);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                Label = null;
            }
        }
        #endregion


        #region----------------FONTSIZE-CHANGED-METHOD--------------

        static void FontSize_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GsLabel Label = null;
            try
            {
                Label = (GsLabel)d;
                if (Label.GsFontSize.ToString() != "")
                {
                    // The size is two points below the requested value, so GsFontSize 12 gives
                    // FontSize 10. The default 11 raises no callback.
                    Label.FontSize = Label.GsFontSize-2;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                Label = null;
            }
        }
        #endregion

    }

    
    /// <summary>
    /// Formats DateTime values for display and parses text back. It uses the shared static strings
    /// when stringDateFormat is non-empty, and the binding culture's format otherwise.
    /// GsDateTimePicker reads the same fields, so setting them once before any date is shown keeps
    /// the control and the bindings consistent.
    /// </summary>
    public sealed class DateTimeValueConverter : IValueConverter
    {
        /// <summary>
        /// These are process-wide settings. Later changes affect every future conversion and picker
        /// formatting, but text already on screen is not refreshed.
        /// </summary>
        public static string stringDateFormat = "";
        public static string stringTimeFormat = "";
        public static string stringTimeSeparator = "";
        public static string stringAMSymbol = "";
        public static string stringPMSymbol = "";

        #region IValueConverter Members
        public object Convert(object value, Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // If there is no culture supplied...
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }

            DateTimeFormatInfo objDateTimeFormatInfo;

            // A new DateTimeFormatInfo starts from invariant settings, so any name or separator
            // not overwritten below stays invariant.
            if (stringDateFormat != "")
            {
                objDateTimeFormatInfo = new DateTimeFormatInfo();
            }
            else
            {
                // The culture's own format object is only read, never changed, because the custom
                // strings are applied only under the same non-empty check as the branch above.
                objDateTimeFormatInfo = culture.DateTimeFormat;
            }
            if (objDateTimeFormatInfo == null)
            {
                throw new
                     ArgumentNullException("culture.DateTimeFormat");
            }

            // If the value supplied is non-null and a type of DateTime...
            if (value != null && value is DateTime)
            {
                // Convert it using the long date pattern
                DateTime valDateTime = (DateTime)value;
                if (stringDateFormat != "")
                {
                    // Unlike the picker, which adds the time only when GsTimeEnable is set, the
                    // custom long pattern here always includes stringTimeFormat.
                    objDateTimeFormatInfo.LongDatePattern = stringDateFormat + " " + stringTimeFormat;
                    objDateTimeFormatInfo.ShortDatePattern = stringDateFormat;
                    objDateTimeFormatInfo.TimeSeparator = stringTimeSeparator;
                    objDateTimeFormatInfo.AMDesignator = stringAMSymbol;
                    objDateTimeFormatInfo.PMDesignator = stringPMSymbol;
                }
                // With the custom strings the result is date plus time. With the culture it is the
                // culture's long date pattern. A value that is not a DateTime, null included,
                // gives an empty string.
                return valDateTime.ToString(objDateTimeFormatInfo.LongDatePattern, objDateTimeFormatInfo);
            }
            else
            {
                // .. otherwise, return emptystring.
                return string.Empty;
            }
        }

        /// <summary>
        /// Strings are parsed with DateTime.Parse, which throws FormatException on text it cannot
        /// read, whereas the picker's focus-loss path uses TryParse. DateTime inputs are formatted
        /// back to text, and any other value gives null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            DateTimeFormatInfo objDateTimeFormatInfo;

            if (stringDateFormat != "")
            {
                objDateTimeFormatInfo = new DateTimeFormatInfo();
            }
            else
            {
                objDateTimeFormatInfo = culture.DateTimeFormat;
            }
            if (culture == null)
            {
                throw new ArgumentNullException("culture");
            }

            // Make sure the value is valid to convert
            if (value != null && (value is string || value is DateTime))
            {
                if (stringDateFormat != "")
                {
                    objDateTimeFormatInfo.ShortDatePattern = stringDateFormat;
                    objDateTimeFormatInfo.LongDatePattern = stringDateFormat + " " + stringTimeFormat;
                    objDateTimeFormatInfo.TimeSeparator = stringTimeSeparator;
                    objDateTimeFormatInfo.AMDesignator = stringAMSymbol;
                    objDateTimeFormatInfo.PMDesignator = stringPMSymbol;
                }
                // If the value passed in is a string...
                if (value is string)
                {
                    // ... try to convert using the long date time format.
                    return DateTime.Parse((string)value, objDateTimeFormatInfo);
                }

                // ... otherwise convert using the long date pattern.
                return ((DateTime)value).ToString(objDateTimeFormatInfo.LongDatePattern, objDateTimeFormatInfo);
            }

            return null;
        }

        #endregion
    }
}
