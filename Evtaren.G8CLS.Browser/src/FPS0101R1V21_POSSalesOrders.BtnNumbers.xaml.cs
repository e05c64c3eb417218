/*
 * Turns presses on an on-screen numeric keypad into edits of a data grid cell or into typed text.
 * BtnNumbers_Click builds an entry in stringPreviousButtonValue one digit or dot at a time. It
 * writes each step into the column named by stringCurrentTextBoxValue, on the selected row of
 * datagridLevel4 when that name is GROSS_AMOUNT and of datagridLevel2 otherwise. boolDotPressed
 * records across clicks that a decimal point has begun, and cell writes set
 * GsControlUpdated.boolUpdate. BtnNumbers_PreviewMouseLeftButtonDown instead sends the button's
 * caption to the element with keyboard focus as a text-input event, or empties the current text
 * box for btnClear.
 */
#pragma warning disable 1591

namespace Evtaren.G8CLS.Browser {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using Evtaren.G8CLS.ClientLibrary;
    using Evtaren.G8Proxy.Server;
    using System.Data;
    using System.Windows.Threading;
    using Evtaren.G8CLS.Proxy.Sales;
    using Evtaren.G8CLS.Proxy.Admin;
    using Evtaren.G8CLS.Proxy.POS;
    using Evtaren.UserControls;
    using Evtaren.G8CLS.Proxy.Collaboration;
    using System.Windows.Interop;


    /// <summary>
    /// FPS0101R1V21 Interaction logic.
    /// </summary>
    public partial class FPS0101R1V21_POSSalesOrders : Window, System.Windows.Markup.IComponentConnector {
        #region Keypad Numbers
        /// <summary>
        /// Appends the pressed key to the buffered entry and stores the result in the grid. Nothing
        /// happens unless stringCurrentTextBoxValue holds a column name. Each digit key has three
        /// paths. With no dot pending, the digit is appended. With a dot pending and a dot already
        /// in the buffer, the digit joins the fractional part. With a dot pending but none in the
        /// buffer, a dot and the digit are appended together.
        /// </summary>
        private void BtnNumbers_Click(object sender, RoutedEventArgs e) {
            // Any failure in the branches below ends the click and is reported through
            // ShowException, such as a null selected row making the Row access throw, or a column
            // that cannot accept the built string. Changes made before the failing line stay made,
            // for example the rebuilt buffer in a dot-pending branch.
            try {
                // Focus returns true only when the button actually took keyboard focus. A sender
                // that is not a GsButton, or one that cannot be focused, therefore ignores the
                // click.
                if ((sender is GsButton) && (sender as GsButton).Focus()) {
                    // btn1 branch. The nine other digit branches below repeat this shape with
                    // their own digit, so a change to one path normally has to be made in all ten.
                    if (sender != null && sender == btn1 && stringCurrentTextBoxValue != "") {
                        // boolDotPressed is set only by the btnDot branch further down, and
                        // nothing in this handler clears it. Once it is set, every later digit
                        // goes after a decimal point.
                        if (boolDotPressed) {
                            // The buffer's own text, not just the flag, decides whether a
                            // fractional part already exists. A null buffer passes the != "" test
                            // and then throws on Length, which the catch reports.
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // Splitting "12.5" on the dot gives the pieces "12" and "5".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                // The fractional piece "5" becomes "51", so "12.5" turns into
                                // "12.51" after the rebuild.
                                stringDotValue[1] = stringDotValue[1].ToString() + "1";
                                // The buffer is rebuilt from the pieces rather than read back from
                                // the cell, so it keeps the exact typed text even if the column
                                // stores the value in another form.
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                // GROSS_AMOUNT is the only column edited on datagridLevel4's
                                // selected row; every other column name goes to datagridLevel2's
                                // selected row. With no selection, the cast yields null and the
                                // Row access throws.
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                // Set after each cell write in this handler. The btnDot branch
                                // leaves it alone when it only sets the flag.
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending but the buffer holds none, for instance when
                                // a read-back dropped a trailing dot, so the dot and the digit are
                                // added together. Example: buffer "12" becomes "12.1".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".1";
                                    // Reading the cell back makes the buffer follow the text of
                                    // whatever value the column stored, so the next press builds
                                    // on that text rather than on the keys typed.
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".1";
                                    // Same read-back, for a datagridLevel2 cell.
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // No dot yet, so this is a plain append. From an empty buffer the
                            // first press gives "1"; a buffer of "4" gives "41".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "1";
                                // For a typed column the cell converts the string, and its
                                // ToString output becomes the buffer. Text such as "01" may
                                // therefore come back as "1" for a numeric column.
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "1";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn2 && stringCurrentTextBoxValue != "") {
                        // btn2 follows the same three paths as btn1, appending 2.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // Example: "3.1" splits into "3" and "1".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                // The fractional piece "1" becomes "12".
                                stringDotValue[1] = stringDotValue[1].ToString() + "2";
                                // The rebuilt buffer "3.12" is written to the cell next.
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending but the buffer has no dot: "3" is written as
                                // "3.2".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".2";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".2";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "3" becomes "32", and an empty buffer gives "2".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "2";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "2";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn3 && stringCurrentTextBoxValue != "") {
                        // btn3 branch, appending 3.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // For "0.5" the pieces are "0" and "5"; with 3 added, the rebuild
                                // gives "0.53".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "3";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending with no dot in the buffer: "7" is written as
                                // "7.3".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".3";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".3";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "10" becomes "103".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "3";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "3";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn4 && stringCurrentTextBoxValue != "") {
                        // btn4 branch, appending 4.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // Nothing in this handler caps the number of decimals, so "2.25"
                                // simply grows to "2.254".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "4";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending with no dot in the buffer: "9" is written as
                                // "9.4".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".4";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".4";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "25" becomes "254".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "4";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "4";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn5 && stringCurrentTextBoxValue != "") {
                        // btn5 branch, appending 5.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // "1.0" splits into "1" and "0" and rebuilds as "1.05". The typed
                                // zero survives because this path does not read the cell back.
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "5";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending with no dot in the buffer: "6" is written as
                                // "6.5".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".5";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".5";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "12" becomes "125".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "5";
                                // Whatever text the cell returns replaces the buffer, so the
                                // stored value, not the keys pressed, decides what the next append
                                // starts from.
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "5";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn6 && stringCurrentTextBoxValue != "") {
                        // btn6 branch, appending 6.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // "4.5" rebuilds as "4.56".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "6";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending with no dot in the buffer: "4" is written as
                                // "4.6".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".6";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".6";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "0" is written as "06"; the read-back then decides
                            // whether the buffer keeps the leading zero.
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "6";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "6";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn7 && stringCurrentTextBoxValue != "") {
                        // btn7 branch, appending 7.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // Only the first two split pieces are used in the rebuild. A
                                // buffer with two dots, such as "1.2.3", therefore rebuilds as
                                // "1.27".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "7";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending with no dot in the buffer: "8" is written as
                                // "8.7".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".7";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".7";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "3" becomes "37".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "7";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "7";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn8 && stringCurrentTextBoxValue != "") {
                        // btn8 branch, appending 8.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // "15.0" rebuilds as "15.08".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "8";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending with no dot in the buffer: "15" is written as
                                // "15.8".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".8";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".8";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "15" becomes "158".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "8";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "8";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn9 && stringCurrentTextBoxValue != "") {
                        // btn9 branch, appending 9.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // "0.9" rebuilds as "0.99".
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "9";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // The dot is pending with no dot in the buffer: "1" is written as
                                // "1.9".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".9";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".9";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "99" becomes "999".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "9";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "9";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (sender != null && sender == btn0 && stringCurrentTextBoxValue != "") {
                        // btn0 branch. Zeros matter most here, because the fraction path keeps
                        // them as text while a read-back may not.
                        if (boolDotPressed) {
                            if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                                // "2.5" rebuilds as "2.50", and that text stays in the buffer
                                // however the cell displays it.
                                stringDotValue = stringPreviousButtonValue.Split(new string[] { "." }, StringSplitOptions.None);
                                stringDotValue[1] = stringDotValue[1].ToString() + "0";
                                stringPreviousButtonValue = stringDotValue[0].ToString() + "." + stringDotValue[1].ToString();
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue;
                                }
                                GsControlUpdated.boolUpdate = true;
                            } else {
                                // "2" is written as "2.0". If a numeric column reads back as "2",
                                // the buffer again has no dot, so the next digit, say 5, takes
                                // this same path and gives "2.5".
                                if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                    ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".0";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                } else {
                                    ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".0";
                                    stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                                }
                                GsControlUpdated.boolUpdate = true;
                            }
                        } else {
                            // Plain append: "0" becomes "00", and an empty buffer gives "0".
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "0";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + "0";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            GsControlUpdated.boolUpdate = true;
                        }
                    } else if (((sender != null && sender == btnDot) && stringCurrentTextBoxValue != "")) {
                        // Dot key. If the buffer already shows a dot, only the flag is set, so a
                        // second dot never adds another. If the buffer is empty, nothing happens
                        // and the flag keeps its old value.
                        if (stringPreviousButtonValue != "" && stringPreviousButtonValue.Length > 0 && stringPreviousButtonValue.Contains(".")) {
                            boolDotPressed = true;
                        } else if (stringPreviousButtonValue != "") {
                            // Writes the buffer with a trailing dot, so "12" becomes "12.", then
                            // reads the cell back. If the column stores that as the number 12, the
                            // buffer returns as "12". The next digit then goes through the
                            // dot-pending, no-dot path.
                            if (stringCurrentTextBoxValue == "GROSS_AMOUNT") {
                                ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel4.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            } else {
                                ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue] = stringPreviousButtonValue + ".";
                                stringPreviousButtonValue = ((System.Data.DataRowView)datagridLevel2.SelectedItem).Row[stringCurrentTextBoxValue].ToString();
                            }
                            // Set even when the read-back lost the dot, so the next digit goes
                            // after a decimal point either way.
                            boolDotPressed = true;
                            GsControlUpdated.boolUpdate = true;
                        }
                    }
                }
            } catch (Exception ex) {
                // Reports the failure; the rest of the click is abandoned.
                CommonFunctions.ShowException(ex);
            }
        }
        /// <summary>
        /// Method to convert all keypad button click to actual key press to TextBox.
        /// </summary>
        private void BtnNumbers_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // This is the element that receives the synthesized text. If nothing has keyboard
            // focus it is null, RaiseEvent throws, and the catch reports it.
            IInputElement focusedControl = Keyboard.FocusedElement;
            // TextInputEvent is the routed event that text-entry controls handle to insert typed
            // characters, so raising it imitates a real key press.
            RoutedEvent eventArg = System.Windows.Input.TextCompositionManager.TextInputEvent;
            try {
                // Time fields get neither text nor clearing; the press is only marked handled. A
                // null objTextBoxCurrent throws here, before e.Handled is set.
                if (sender != btnClear && CommonFunctions.objTextBoxCurrent.GsFieldType != GsTextBox._FieldType.Time) {
                    // Sends the button's caption as typed text: a button whose Content is "7"
                    // delivers "7" to the focused element through its own text-input handling. A
                    // sender that is not a Button makes the as-cast null and throws.
                    focusedControl.RaiseEvent(new System.Windows.Input.TextCompositionEventArgs(InputManager.Current.PrimaryKeyboardDevice,
                        new System.Windows.Input.TextComposition(InputManager.Current, focusedControl, (sender as System.Windows.Controls.Button).Content.ToString())) { RoutedEvent = eventArg });
                } else if (sender == btnClear && CommonFunctions.objTextBoxCurrent.GsFieldType != GsTextBox._FieldType.Time) {
                    ((TextBox)CommonFunctions.objTextBoxCurrent).Text = "";
                }
                // Marking the preview handled keeps the button's own mouse-down handling from
                // acting on this press, so focus can stay on the element being typed into. An
                // exception above skips this line and leaves the event unhandled.
                e.Handled = true;
            } catch (Exception ex) {
                // Reports the failure; the press then goes on unhandled to the button's normal
                // mouse processing.
                CommonFunctions.ShowException(ex);
                ex = null;
            } finally {
                // Runs whether or not the try failed. Clearing the locals does not affect an event
                // that was already raised.
                focusedControl = null;
                eventArg = null;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
