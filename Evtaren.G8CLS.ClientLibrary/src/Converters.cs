using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Converters of the grid cells that CommonFunctions builds in code. A row flag (*_UIFLAG,
    /// *_UIFLAGS, *_CHKBOX_UIFLAG, BUTTON_UIFLAG, SELECTION_UIFLAG, FIND_FLAG) holds true/false,
    /// "T"/"F" or "Y"/"N". True makes a field read-only (as EXRATE_UIFLAG once the currency is the
    /// local one), marks a selected row or a find-mode row. Brushes are those CommonFunctions takes
    /// from the window resources; field types are the value of the target's own field-type enum.
    /// </summary>
    public class GsFlagConverter : IValueConverter
    {
        Func<Type, object> objWhenTrue, objWhenFalse;
        protected static readonly Func<Type, object> ReadOnly = t => Enum.Parse(t, "ReadOnly"), Optional = t => Enum.Parse(t, "Optional"), Mandatory = t => Enum.Parse(t, "Mandatory");

        protected GsFlagConverter(Func<Type, object> objTrue, Func<Type, object> objFalse) { objWhenTrue = objTrue; objWhenFalse = objFalse; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string stringFlag = value == null ? "" : value.ToString().ToUpper();
            return (stringFlag == "TRUE" || stringFlag == "T" || stringFlag == "Y" ? objWhenTrue : objWhenFalse)(targetType);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return Binding.DoNothing; }
    }

    public class DGBackgroundConverterMandatory : GsFlagConverter { public DGBackgroundConverterMandatory() : base(t => CommonFunctions.objBrushReadOnly, t => CommonFunctions.objBrushMandatory) { } }
    public class DGBackgroundConverterMandatoryR1V21 : DGBackgroundConverterMandatory { }
    public class DGBackgroundConverterOptional : GsFlagConverter { public DGBackgroundConverterOptional() : base(t => CommonFunctions.objBrushReadOnly, t => CommonFunctions.objBrushOptional) { } }
    public class DGBackgroundConverterOptionalToManditory : GsFlagConverter { public DGBackgroundConverterOptionalToManditory() : base(t => CommonFunctions.objBrushOptional, t => CommonFunctions.objBrushMandatory) { } }
    public class FieldTypeConverterReadOnly : GsFlagConverter { public FieldTypeConverterReadOnly() : base(ReadOnly, Mandatory) { } }
    public class FieldTypeConverterReadOnlyR1V21 : FieldTypeConverterReadOnly { }
    public class FieldTypeConverterOptional : GsFlagConverter { public FieldTypeConverterOptional() : base(Optional, Mandatory) { } }
    /// <summary>A find-mode row (FIND_FLAG) opens a read-only field for the query.</summary>
    public class FindFlagConverter : GsFlagConverter { public FindFlagConverter() : base(Optional, ReadOnly) { } }
    public class SelectionConverterMandatory : GsFlagConverter { public SelectionConverterMandatory() : base(t => SystemColors.HighlightBrush, t => CommonFunctions.objBrushMandatory) { } }
    public class SelectionConverterOptional : GsFlagConverter { public SelectionConverterOptional() : base(t => SystemColors.HighlightBrush, t => CommonFunctions.objBrushOptional) { } }
    public class SelectionConverterReadOnly : GsFlagConverter { public SelectionConverterReadOnly() : base(t => SystemColors.HighlightBrush, t => CommonFunctions.objBrushReadOnly) { } }
    public class SelectionConverterDescription : GsFlagConverter { public SelectionConverterDescription() : base(t => SystemColors.HighlightBrush, t => CommonFunctions.objBrushDescBg) { } }
    /// <summary>IsEnabled of a check box or button: a read-only flag disables it.</summary>
    public class GsCheckBoxConverterReadOnly : GsFlagConverter { public GsCheckBoxConverterReadOnly() : base(t => false, t => true) { } }
    public class ButtonVisibilityConverter : GsFlagConverter { public ButtonVisibilityConverter() : base(t => Visibility.Visible, t => Visibility.Collapsed) { } }

    /// <summary>The row's IMAGE value is the picture's path or pack URI; an empty value shows none.</summary>
    public sealed class YardImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null || value.ToString().Trim().Length == 0 ? null : new BitmapImage(new Uri(value.ToString(), UriKind.RelativeOrAbsolute));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return Binding.DoNothing; }
    }

    /// <summary>Text colour of a row by its PROCESS_STATUS: cancelled red, finished green, others black.</summary>
    public sealed class ForegroundColorChangesBasedOnStatus : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string stringStatus = value == null ? "" : value.ToString().ToUpper();
            return stringStatus.StartsWith("CANCEL") ? Brushes.Red : stringStatus == "COMPLETED" || stringStatus == "CLOSED" || stringStatus == "DELIVERED" ? Brushes.Green : Brushes.Black;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return Binding.DoNothing; }
    }
}
