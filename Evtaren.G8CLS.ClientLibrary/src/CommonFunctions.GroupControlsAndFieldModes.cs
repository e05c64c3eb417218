/*
 * Static helpers that set up input controls on a WPF page. EnableGroupControls shows or hides text
 * boxes named txt1 to txt4 and labels named lbl1 to lbl4 according to a level count, and copies
 * caption strings into the labels and the boxes' field names. SetMandatory, SetReadOnly and
 * SetOptional restyle any mix of GsTextBox, GsTextBlock and GsDateTimePicker with brushes looked
 * up on objPageCurrent, a shared static page reference that must be set first or these calls do
 * nothing. Every method catches its own exceptions and hands them to ShowException instead of
 * throwing to the caller.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

using System.ServiceModel;
using System.Windows.Controls.Primitives;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.GSGCSSInterface.Proxy;
using Evtaren.G8Proxy.FileTransfer;
using Evtaren.G8CLS.Proxy.POS;
using File = System.IO.File;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Enables the group controls.
        /// </summary>
        public static void EnableGroupControls(int intLevels, string[] stringLabelNames, Grid objGrid)
        {
            // Any exception, such as IndexOutOfRangeException when stringLabelNames has fewer
            // entries than intLevels, goes to ShowException; controls already changed before the
            // failure keep their new state, so the grid can be left half updated.
            try
            {
                // Only levels 1 to 4 are handled; any other value, including 0 or a negative
                // number, leaves the grid unchanged.
                switch (intLevels)
                {
                    // Level 1 shows only txt1 and lbl1. Text boxes are looked for only among the
                    // direct children of objGrid, while labels are looked for one level down,
                    // inside child grids; text boxes nested in child grids and labels placed
                    // directly in objGrid are never touched.
                    case 1:
                        foreach (FrameworkElement objFrameworkElement in objGrid.Children)
                        {
                            // The else branch hides every GsTextBox not named txt1, including
                            // boxes with unrelated names, and makes it ReadOnly.
                            if (objFrameworkElement is GsTextBox)
                            {
                                // The field name gets the caption as given, while the label gets
                                // it with a colon added. For example, with stringLabelNames
                                // {"Region"}, txt1 gets GsFieldName "Region" and lbl1 shows
                                // "Region:".
                                if ((objFrameworkElement as GsTextBox).Name == "txt1")
                                {
                                    (objFrameworkElement as GsTextBox).Visibility = Visibility.Visible;
                                    (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[0];
                                }
                                else
                                {
                                    (objFrameworkElement as GsTextBox).Visibility = Visibility.Hidden;
                                    (objFrameworkElement as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;
                                }
                            }
                            // This is a separate test rather than an else, so each direct child is
                            // checked both as a text box and as a grid. Labels nested more than
                            // one grid deep are not reached.
                            if (objFrameworkElement is Grid)
                            {
                                // The foreach casts each child to FrameworkElement, so a child
                                // that is not one throws InvalidCastException, which the outer
                                // catch handles.
                                foreach (FrameworkElement objFrameworkElementTextBoxes in ((Grid)objFrameworkElement).Children)
                                {
                                    if (objFrameworkElementTextBoxes is GsLabel)
                                    {
                                        // Visibility.Hidden rather than Collapsed, so hidden
                                        // labels and boxes still take up their layout space and
                                        // the visible ones do not move.
                                        if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl1")
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Visibility = Visibility.Visible;
                                            (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[0] + ":";
                                        }
                                        else
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Visibility = Visibility.Hidden;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Level 2 shows txt1, txt2, lbl1 and lbl2 and needs at least two captions;
                    // everything else at this grid level is hidden, and hidden boxes are made
                    // ReadOnly.
                    case 2:
                        foreach (FrameworkElement objFrameworkElement in objGrid.Children)
                        {
                            if (objFrameworkElement is GsTextBox)
                            {
                                if ((objFrameworkElement as GsTextBox).Name == "txt1" || (objFrameworkElement as GsTextBox).Name == "txt2")
                                {
                                    (objFrameworkElement as GsTextBox).Visibility = Visibility.Visible;
                                    // Index 0 goes to txt1 and index 1 to txt2, so {"Region",
                                    // "Branch"} names txt2 "Branch" and sets lbl2 to "Branch:".
                                    if ((objFrameworkElement as GsTextBox).Name == "txt1")
                                    {
                                        (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[0];
                                    }
                                    else
                                    {
                                        (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[1];
                                    }

                                }
                                else
                                {
                                    (objFrameworkElement as GsTextBox).Visibility = Visibility.Hidden;
                                    (objFrameworkElement as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;
                                }
                            }
                            if (objFrameworkElement is Grid)
                            {
                                foreach (FrameworkElement objFrameworkElementTextBoxes in ((Grid)objFrameworkElement).Children)
                                {
                                    if (objFrameworkElementTextBoxes is GsLabel)
                                    {
                                        // Labels with any other name are hidden below, so a level
                                        // 2 call also hides lbl3 and lbl4 left visible by an
                                        // earlier level 3 or 4 call.
                                        if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl1" || (objFrameworkElementTextBoxes as GsLabel).Name == "lbl2")
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Visibility = Visibility.Visible;
                                            if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl1")
                                            {
                                                (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[0] + ":";
                                            }
                                             else if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl2")
                                            {
                                                (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[1] + ":";
                                            }

                                        }
                                        else
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Visibility = Visibility.Hidden;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Level 3 turns the test around: txt4 is hidden and every other text box is
                    // shown, so a box with an unrelated name becomes visible here although levels
                    // 1 and 2 hide it.
                    case 3:
                        foreach (FrameworkElement objFrameworkElement in objGrid.Children)
                        {
                            if (objFrameworkElement is GsTextBox)
                            {
                                // Showing a box does not reset its GsFieldType. A box made
                                // ReadOnly by an earlier lower-level call stays ReadOnly until
                                // SetMandatory or SetOptional is applied to it.
                                if ((objFrameworkElement as GsTextBox).Name == "txt4")
                                {
                                    (objFrameworkElement as GsTextBox).Visibility = Visibility.Hidden;
                                    (objFrameworkElement as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;

                                }
                                else
                                {
                                    (objFrameworkElement as GsTextBox).Visibility = Visibility.Visible;
                                    // The final else catches txt3 and any other visible box name,
                                    // and each of these gets the third caption,
                                    // stringLabelNames[2].
                                    if ((objFrameworkElement as GsTextBox).Name == "txt1")
                                    {
                                        (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[0];
                                    }
                                    else if ((objFrameworkElement as GsTextBox).Name == "txt2")
                                    {
                                        (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[1];
                                    }
                                    else 
                                    {
                                        (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[2];
                                    }
                                }
                            }
                            if (objFrameworkElement is Grid)
                            {
                                foreach (FrameworkElement objFrameworkElementTextBoxes in ((Grid)objFrameworkElement).Children)
                                {
                                    if (objFrameworkElementTextBoxes is GsLabel)
                                    {
                                        // Labels other than lbl4 become visible; those not named
                                        // lbl1 to lbl3 keep their current content.
                                        if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl4")
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Visibility = Visibility.Hidden;
                                        }
                                        else
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Visibility = Visibility.Visible;
                                            if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl1")
                                            {
                                                (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[0] + ":";
                                            }
                                            else if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl2")
                                            {
                                                (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[1] + ":";
                                            }
                                            else if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl3")
                                            {
                                                (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[2] + ":";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Level 4 shows every direct GsTextBox and needs four captions. Any box not
                    // named txt1 to txt3, including one with an unrelated name, gets
                    // stringLabelNames[3].
                    case 4:
                        foreach (FrameworkElement objFrameworkElement in objGrid.Children)
                        {
                            if (objFrameworkElement is GsTextBox)
                            {
                                (objFrameworkElement as GsTextBox).Visibility = Visibility.Visible;
                                // No box is hidden or made ReadOnly at this level, so field types
                                // set by earlier calls remain as they were.
                                if ((objFrameworkElement as GsTextBox).Name == "txt1")
                                {
                                    (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[0];
                                }
                                else if ((objFrameworkElement as GsTextBox).Name == "txt2")
                                {
                                    (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[1];
                                }
                                else if ((objFrameworkElement as GsTextBox).Name == "txt3")
                                {
                                    (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[2];
                                }
                                else 
                                {
                                    (objFrameworkElement as GsTextBox).GsFieldName = stringLabelNames[3];
                                }


                            }
                            if (objFrameworkElement is Grid)
                            {
                                foreach (FrameworkElement objFrameworkElementTextBoxes in ((Grid)objFrameworkElement).Children)
                                {
                                    // Every GsLabel in a child grid becomes visible. Labels not
                                    // named lbl1 to lbl4 keep their existing content.
                                    if (objFrameworkElementTextBoxes is GsLabel)
                                    {
                                        (objFrameworkElementTextBoxes as GsLabel).Visibility = Visibility.Visible;

                                        if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl1")
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[0] + ":";
                                        }
                                        else if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl2")
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[1] + ":";
                                        }
                                        else if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl3")
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[2] + ":";
                                        }
                                        else if ((objFrameworkElementTextBoxes as GsLabel).Name == "lbl4")
                                        {
                                            (objFrameworkElementTextBoxes as GsLabel).Content = stringLabelNames[3] + ":";
                                        }

                                    }
                                }
                            }
                        }
                        break;
                }
                
            }
            catch (Exception objException)
            {
                // The error is shown and the method returns normally, so the caller cannot tell
                // that the grid was only partly updated.
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Sets the mandatory.
        /// </summary>
        /// <param name="objControls">The object controls.</param>
        public static void SetMandatory(params object[] objControls)
        {
            // Exceptions, such as a missing brush resource, are shown rather than thrown. Controls
            // styled before the failure keep their new look, and the rest keep their old one.
            try
            {
                // Without a current page there is nowhere to resolve the brushes from, so the call
                // silently does nothing. FindResource throws if a key cannot be found on the page
                // or its ancestors, and the catch below handles that.
                if (objPageCurrent != null)
                {
                    // Arguments of any other type, and null entries, fail every type test and are
                    // skipped. Passing a null array itself throws in the foreach, and the catch
                    // handles it.
                    foreach (object objObject in objControls)
                    {
                        // Text boxes and date pickers are put back in the tab order, restyled, and
                        // marked Mandatory through GsFieldType. GsTextBlock only gets the
                        // background, because no field type or border is set on it here.
                        if (objObject is GsTextBox)
                        {
                            (objObject as GsTextBox).IsTabStop = true;
                            (objObject as GsTextBox).Background = (Brush)objPageCurrent.FindResource("GSMandatoryTextBoxBrush");
                            (objObject as GsTextBox).BorderBrush = (Brush)objPageCurrent.FindResource("GSManditoyBorder");
                            (objObject as GsTextBox).GsFieldType = GsTextBox._FieldType.Mandatory;
                        }
                        else if (objObject is GsTextBlock)
                        {
                            (objObject as GsTextBlock).Background = (Brush)objPageCurrent.FindResource("GSMandatoryTextBoxBrush");
                        }
                        else if (objObject is GsDateTimePicker)
                        {
                            (objObject as GsDateTimePicker).IsTabStop = true;
                            (objObject as GsDateTimePicker).Background = (Brush)objPageCurrent.FindResource("GSMandatoryTextBoxBrush");
                            (objObject as GsDateTimePicker).BorderBrush = (Brush)objPageCurrent.FindResource("GSManditoyBorder");
                            (objObject as GsDateTimePicker).GsFieldType = GsDateTimePicker._FieldType.Mandatory;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }


        /// <summary>
        /// Sets the read only.
        /// </summary>
        /// <param name="objControls">The object controls.</param>
        public static void SetReadOnly(params object[] objControls)
        {
            // Failures are handled like SetMandatory: the error is shown, and controls already
            // changed stay changed.
            try
            {
                // Besides needing a current page, the whole call is skipped while the shared
                // boolFind flag is true, so controls keep whatever style they had. SetMandatory
                // and SetOptional do not check this flag.
                if (objPageCurrent != null && boolFind == false)
                {

                    // The same type dispatch as SetMandatory. Unrecognised and null entries are
                    // ignored.
                    foreach (object objObject in objControls)
                    {
                        // IsTabStop false takes the control out of keyboard tab navigation, and
                        // GsFieldType ReadOnly records the mode on the control itself.
                        if (objObject is GsTextBox)
                        {
                            (objObject as GsTextBox).IsTabStop = false;
                            (objObject as GsTextBox).Background = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                            (objObject as GsTextBox).BorderBrush = (Brush)objPageCurrent.FindResource("GSReadOnlyBorder");
                            (objObject as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;
                            
                        }
                        else if (objObject is GsTextBlock)
                        {
                            (objObject as GsTextBlock).Background = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                        }
                        else if (objObject is GsDateTimePicker)
                        {
                            (objObject as GsDateTimePicker).IsTabStop = false;
                            (objObject as GsDateTimePicker).Background = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                            (objObject as GsDateTimePicker).BorderBrush = (Brush)objPageCurrent.FindResource("GSReadOnlyBorder");
                            (objObject as GsDateTimePicker).GsFieldType = GsDateTimePicker._FieldType.ReadOnly;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }
        /// <summary>
        /// Sets the optional.
        /// </summary>
        /// <param name="objControls">The object controls.</param>
        public static void SetOptional(params object[] objControls)
        {
            // Failures are handled like SetMandatory: the error is shown, and partial styling is
            // left in place.
            try
            {
                // Like SetMandatory, this runs whenever a current page is set, regardless of
                // boolFind.
                if (objPageCurrent != null)
                {
                    foreach (object objObject in objControls)
                    {
                        // Text boxes and date pickers go back into the tab order with the optional
                        // brushes and GsFieldType Optional. This is the counterpart that undoes
                        // both SetMandatory and SetReadOnly on the same controls.
                        if (objObject is GsTextBox)
                        {
                            (objObject as GsTextBox).IsTabStop = true;
                            (objObject as GsTextBox).Background = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");
                            (objObject as GsTextBox).BorderBrush = (Brush)objPageCurrent.FindResource("GSOptionalBorder");
                            (objObject as GsTextBox).GsFieldType = GsTextBox._FieldType.Optional;
                        }
                        else if (objObject is GsTextBlock)
                        {
                            (objObject as GsTextBlock).Background = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");
                        }
                        else if (objObject is GsDateTimePicker)
                        {
                            (objObject as GsDateTimePicker).IsTabStop = true;
                            (objObject as GsDateTimePicker).Background = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");
                            (objObject as GsDateTimePicker).BorderBrush = (Brush)objPageCurrent.FindResource("GSOptionalBorder");
                            (objObject as GsDateTimePicker).GsFieldType = GsDateTimePicker._FieldType.Optional;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }

    }
}
