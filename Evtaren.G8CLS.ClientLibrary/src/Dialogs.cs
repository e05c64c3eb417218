/*
 * Small code-built windows that share one layout from GsDialog: a row of buttons docked at the
 * bottom and a scrollable panel above it. Subclasses add their content either in the constructor
 * or in an override of Fill. Fill runs on Loaded, so public fields such as _objDataRowView,
 * _objTextbox, objControl or _objCommandBindingCol must be set before the window is shown. Some
 * dialogs read shared CommonFunctions state: ServiceSettings, objDataGridCurrent, and
 * intMessageResult, which receives the confirmation answer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Evtaren.G8Proxy.Server;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// The small windows that CommonFunctions opens through ShowWindow, built in code: their
    /// content over a row of buttons. Content is filled when the window loads, after the caller has
    /// set its fields. The Name is the one ShowSingleWindow looks for.
    /// </summary>
    public class GsDialog : Window
    {
        /// <summary>
        /// Subclasses add their content here. It sits inside a ScrollViewer, so content taller than
        /// MaxHeight 700 scrolls instead of growing the window.
        /// </summary>
        protected readonly StackPanel objPanel = new StackPanel { Margin = new Thickness(8) };
        readonly StackPanel objButtons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };

        public GsDialog(string stringTitle, string stringName)
        {
            Title = stringTitle;
            // A null name leaves the window's default Name. Both Audit1 and AuditLog end up named
            // wndAudit.
            if (stringName != null) Name = stringName;
            SizeToContent = SizeToContent.WidthAndHeight; MinWidth = 300; MaxWidth = 900; MaxHeight = 700;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The dock is set before the DockPanel is built. Because the buttons come first and
            // the ScrollViewer is the last child, the ScrollViewer fills the space left above the
            // buttons.
            DockPanel.SetDock(objButtons, Dock.Bottom);
            Content = new DockPanel { Children = { objButtons, new ScrollViewer { Content = objPanel, VerticalScrollBarVisibility = ScrollBarVisibility.Auto } } };
            // Deferring Fill to Loaded lets callers set fields after construction. A subclass that
            // reads those fields in its constructor would see them unset.
            Loaded += (s, e) => Fill();
        }

        protected virtual void Fill() { }

        protected void AddButton(string stringText, RoutedEventHandler objClick)
        {
            Button objButton = new Button { Content = stringText, MinWidth = 75, Margin = new Thickness(4) };
            objButton.Click += objClick;
            objButtons.Children.Add(objButton);
        }

        protected TextBox AddText(string stringText, bool boolReadOnly)
        {
            // Only editable boxes accept Return. Wrapping at MaxWidth 860 keeps long text inside
            // the 900 window limit.
            TextBox objTextBox = new TextBox { Text = stringText, IsReadOnly = boolReadOnly, TextWrapping = TextWrapping.Wrap, AcceptsReturn = !boolReadOnly, MaxWidth = 860, Margin = new Thickness(2) };
            objPanel.Children.Add(objTextBox);
            return objTextBox;
        }

        /// <summary>One "name : value" line per entry.</summary>
        protected void AddLines(IEnumerable<KeyValuePair<string, object>> objLines)
        {
            List<string> stringLines = new List<string>();
            foreach (KeyValuePair<string, object> objLine in objLines) stringLines.Add(objLine.Key + " : " + objLine.Value);
            // All entries go into one read-only box, one per line. A null value prints as "name :
            // " because string concatenation treats null as empty.
            AddText(string.Join("\r\n", stringLines), true);
        }
    }

    /// <summary>Error text with the message details (type, message, stack or server detail) under Details.</summary>
    public class GSErrorMessage : GsDialog
    {
        public GSErrorMessage(string stringText, string[] stringDetails) : base("Error Message", null)
        {
            AddText(stringText, true);
            // With null details no Expander is added, so only the text and OK appear.
            if (stringDetails != null) objPanel.Children.Add(new Expander { Header = "Details", Content = new TextBox { Text = string.Join("\r\n", stringDetails), IsReadOnly = true, TextWrapping = TextWrapping.Wrap, MaxWidth = 860 } });
            AddButton("OK", (s, e) => Close());
        }
    }

    /// <summary>
    /// Confirmation with a date: Yes hands the chosen date to delPassDatas and answers Yes through
    /// CommonFunctions.intMessageResult; No or closing the window answers No.
    /// </summary>
    public class GSConfirmMessage : GsDialog
    {
        public delegate void PassDatas(DateTime objDateTimeConfirmDate);
        public PassDatas delPassDatas;
        readonly DatePicker objDatePicker = new DatePicker { SelectedDate = DateTime.Today, Margin = new Thickness(2) };

        public GSConfirmMessage(string stringMessage) : base("Confirm", null)
        {
            // The answer is preset to No so that closing the window by its title bar, or pressing
            // No, leaves No in the shared result.
            CommonFunctions.intMessageResult = (int)MessageBoxResult.No;
            AddText(stringMessage, true);
            objPanel.Children.Add(objDatePicker);
            AddButton("Yes", (s, e) =>
            {
                // Yes with the date cleared does nothing and keeps the window open. No result is
                // set and no date is passed.
                if (objDatePicker.SelectedDate == null) return;
                CommonFunctions.intMessageResult = (int)MessageBoxResult.Yes;
                if (delPassDatas != null) delPassDatas(objDatePicker.SelectedDate.Value);
                Close();
            });
            AddButton("No", (s, e) => Close());
        }
    }

    /// <summary>The confirmation with a date used for copying a job.</summary>
    public class GSCopyJob : GSConfirmMessage
    {
        /// <summary>
        /// The title is set after the base constructor, so it replaces "Confirm". The Yes and No
        /// behaviour is unchanged.
        /// </summary>
        public GSCopyJob(string stringMessage) : base(stringMessage) { Title = "Copy Job"; }
    }

    /// <summary>Audit trail of the selected row: the columns AssignAuditTrialInfo fills.</summary>
    public class Audit : GsDialog
    {
        public DataRowView _objDataRowView;

        /// <summary>
        /// Only the Close button is added here. The rows come from Fill once the caller has set
        /// _objDataRowView.
        /// </summary>
        public Audit() : base("Audit Trail", "wndAudit1") { AddButton("Close", (s, e) => Close()); }

        protected override void Fill()
        {
            List<KeyValuePair<string, object>> objLines = new List<KeyValuePair<string, object>>();
            foreach (string stringColumn in new[] { "CREATED_BY", "CREATED_AT", "CREATED_ON", "MODIFIED_BY", "MODIFIED_AT", "MODIFIED_ON" })
                if (_objDataRowView != null && _objDataRowView.Row.Table.Columns.Contains(stringColumn)) objLines.Add(new KeyValuePair<string, object>(stringColumn, _objDataRowView[stringColumn]));
            AddLines(objLines);
        }
    }

    /// <summary>The audit trail window of windows outside the FCL module.</summary>
    public class Audit1 : Audit
    {
        public Audit1() { Name = "wndAudit"; }
    }

    /// <summary>The audit trail records kept by the server (AuditTrails) for one reference number.</summary>
    public class AuditLog : GsDialog
    {
        readonly string stringReferenceNo;

        public AuditLog(string stringReferenceNo) : base("Audit Log", "wndAudit") { this.stringReferenceNo = stringReferenceNo; AddButton("Close", (s, e) => Close()); }

        protected override void Fill()
        {
            int intTotal; string stringStatus; string[] stringResult;
            // Single quotes in the reference are doubled before it is placed inside the quoted
            // filter text, so a quote stays part of the value.
            DataTable objDataTable = new AuditTrails(CommonFunctions.ServiceSettings()).Search("ref_no = '" + stringReferenceNo.Replace("'", "''") + "'", "", 1, int.MaxValue, out intTotal, out stringStatus, out stringResult);
            // On failure the error is shown and the window stays empty. A null table on success
            // gives a grid with no rows.
            if (stringStatus != "SUCCESS") CommonFunctions.ShowErrorMessage(stringResult);
            else objPanel.Children.Add(new DataGrid { ItemsSource = objDataTable == null ? null : objDataTable.DefaultView, IsReadOnly = true, MaxHeight = 600 });
        }
    }

    /// <summary>The session details support asks for: application, business unit, user, computer and domain.</summary>
    public class TechSupport : GsDialog
    {
        public TechSupport() : base("Tech Support", null) { AddButton("Close", (s, e) => Close()); }

        protected override void Fill()
        {
            string[] stringInfo = CommonFunctions.ServiceSettings();
            string[] stringNames = { "Application", "Business Unit", "User", "Computer", "Domain" };
            List<KeyValuePair<string, object>> objLines = new List<KeyValuePair<string, object>>();
            // The first five ServiceSettings entries are paired with the labels in order, so the
            // array must hold at least five entries. A null array gives an empty list.
            for (int intI = 0; intI < stringNames.Length && stringInfo != null; intI++) objLines.Add(new KeyValuePair<string, object>(stringNames[intI], stringInfo[intI]));
            AddLines(objLines);
        }
    }

    /// <summary>Larger editor of a text box: OK hands the text to delLoadText.</summary>
    public class TextEditor : GsDialog
    {
        public GsTextBox _objTextbox;
        public Action<string> delLoadText;

        public TextEditor() : base("Editor", "wndEditor") { }

        protected override void Fill()
        {
            // The copy is read-only when the source box is read-only or GsProductedField. In that
            // case OK passes nothing back.
            TextBox objTextBox = AddText(_objTextbox.Text, _objTextbox.IsReadOnly || _objTextbox.GsProductedField);
            // The copy keeps the source's MaxLength. The minimum size makes this box larger than
            // the source.
            objTextBox.MaxLength = _objTextbox.MaxLength; objTextBox.MinHeight = 200; objTextBox.MinWidth = 400;
            objTextBox.Focus();
            // OK hands the edited text to delLoadText only for an editable copy and closes the
            // window in every case. Cancel discards the edit.
            AddButton("OK", (s, e) => { if (delLoadText != null && !objTextBox.IsReadOnly) delLoadText(objTextBox.Text); Close(); });
            AddButton("Cancel", (s, e) => Close());
        }
    }

    /// <summary>Type, name, tag and the properties of a control's own class.</summary>
    public class ControlProperties : GsDialog
    {
        public object objControl;

        public ControlProperties() : base("Properties", "wndProperty") { AddButton("Close", (s, e) => Close()); }

        protected override void Fill()
        {
            // Type comes first. Name and Tag follow only for a FrameworkElement.
            List<KeyValuePair<string, object>> objLines = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("Type", objControl.GetType().Name) };
            if (objControl is FrameworkElement) { objLines.Add(new KeyValuePair<string, object>("Name", ((FrameworkElement)objControl).Name)); objLines.Add(new KeyValuePair<string, object>("Tag", ((FrameworkElement)objControl).Tag)); }
            // DeclaredOnly lists only properties declared on the runtime class itself, not
            // inherited ones. Indexers are skipped because GetValue with a null index cannot read
            // them. A getter that throws surfaces through reflection and stops Fill.
            foreach (PropertyInfo objProperty in objControl.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                if (objProperty.CanRead && objProperty.GetIndexParameters().Length == 0) objLines.Add(new KeyValuePair<string, object>(objProperty.Name, objProperty.GetValue(objControl, null)));
            AddLines(objLines);
        }
    }

    /// <summary>The address columns of the service point selected in the current grid (datagridLevel2), edited in place.</summary>
    public class ServicePointAddress : GsDialog
    {
        public ServicePointAddress() : base("Service Point Address", null) { AddButton("Close", (s, e) => Close()); }

        protected override void Fill()
        {
            // The row is the one selected in CommonFunctions.objDataGridCurrent at load time. With
            // no grid or no DataRowView selected, the window stays empty.
            DataRowView objRow = CommonFunctions.objDataGridCurrent == null ? null : CommonFunctions.objDataGridCurrent.SelectedItem as DataRowView;
            if (objRow == null) return;
            foreach (DataColumn objColumn in objRow.Row.Table.Columns)
                if (objColumn.ColumnName.Contains("ADDRESS"))
                {
                    objPanel.Children.Add(new Label { Content = objColumn.ColumnName });
                    // The empty text is replaced by the binding to the row view. TextBox.Text
                    // binds two-way by default, so edits are written into the DataRow when the box
                    // loses focus. A read-only column gives a read-only box.
                    AddText("", objColumn.ReadOnly).SetBinding(TextBox.TextProperty, new Binding(objColumn.ColumnName) { Source = objRow });
                }
        }
    }

    /// <summary>The window's commands with their shortcut keys.</summary>
    public class ShortCutKeys : GsDialog
    {
        public CommandBindingCollection _objCommandBindingCol;

        public ShortCutKeys() : base("Shortcut Keys", "wndKeys1") { AddButton("Close", (s, e) => Close()); }

        protected override void Fill()
        {
            List<KeyValuePair<string, object>> objLines = new List<KeyValuePair<string, object>>();
            if (_objCommandBindingCol != null)
                foreach (CommandBinding objBinding in _objCommandBindingCol)
                {
                    // Bindings whose command is not a RoutedCommand are skipped. A RoutedUICommand
                    // is listed by its Text, any other by its Name.
                    RoutedCommand objCommand = objBinding.Command as RoutedCommand;
                    if (objCommand == null) continue;
                    List<string> stringKeys = new List<string>();
                    // Only keyboard gestures are shown, in the current culture's display form. A
                    // command without key gestures is listed with an empty value.
                    foreach (InputGesture objGesture in objCommand.InputGestures)
                        if (objGesture is KeyGesture) stringKeys.Add(((KeyGesture)objGesture).GetDisplayStringForCulture(CultureInfo.CurrentCulture));
                    objLines.Add(new KeyValuePair<string, object>(objCommand is RoutedUICommand ? ((RoutedUICommand)objCommand).Text : objCommand.Name, string.Join(", ", stringKeys)));
                }
            AddLines(objLines);
        }
    }
}
