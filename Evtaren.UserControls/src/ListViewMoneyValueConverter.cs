using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// Formats a decimal for display using the shared static format string and separators, and
    /// parses edited text back into a decimal or DBNull. Every binding that uses this converter
    /// shares the same static settings, so changing them affects all of those bindings at once.
    /// </summary>
    public sealed class ListViewMoneyValueConverter : IValueConverter
    {
        #region Members Declaration
        
        //******************
        // This Boolean variable if set to True represents data binding is done in Textbox
        // and updated to the database based on the control state.
        // Note: this boolean hass to be set to false at the beginning of validation by the coder for every DB updation

        internal static bool boolDecimalConvertion = false;

        /// <summary>
        /// An empty pattern makes Convert fall back to a default NumberFormatInfo. ConvertBack
        /// leaves it unchanged.
        /// </summary>
        public static string strinNumberFormat = "";
        /// <summary>
        /// Used both to split the integer part of the pattern into groups and as the output group
        /// separator.
        /// </summary>
        public static string stringGroupSeperator = ",";
        /// <summary>
        /// Used both to split input and pattern into integer and fraction parts and as the output
        /// decimal separator.
        /// </summary>
        public static string stringDecimalSeperator = ".";
        #endregion
        #region Interface Methods Implementation

        /// <summary>
        /// Provides conversion logic for target data(Control source) to source data(Database).
        /// </summary>
        /// <param name="value">The value produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A decimal or decimal? value.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Declared outside the try block so the finally block can clear the split arrays
            // whichever path returns.
            decimal convertedValue;
            NumberFormatInfo numberFormatInfo = null;

            string strPreFix = "";
            string[] strInput = null;
            string[] strOutPutFormat = null;
            string[] strNum = null;

            try
            {
                // A fresh NumberFormatInfo is used each time, so only the properties set below
                // differ from invariant defaults.
                numberFormatInfo = new NumberFormatInfo();


                // if number format is not empty
                if (strinNumberFormat != "" && (value) != null && (value.ToString()).Length > 0)
                {
                    // check decimal part and fix the format
                    // Since Inputter wants to see the formatted output the format has to be fixed to
                    //  1) If Input [decimal] contains zero then find the position and remove and compare with format
                    // Test cases : 0.10 , 1.00, 0.50

                    (value).ToString().Trim();

                    // If the configured separator is not in the text, the code splits on the
                    // culture's decimal separator, which decimal.ToString() uses.
                    if ((value).ToString().Contains(stringDecimalSeperator))
                    {
                        strInput = ((value).ToString().Trim().Split(stringDecimalSeperator.ToCharArray()));
                    }
                    else
                    {
                        strInput = ((value).ToString().Trim().Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()));
                    }

                    int[] genSize;
                    int arrayCount;

                    // Trailing zeros are stripped from the input fraction so the displayed digit
                    // count follows the pattern, not the stored scale. For example, "1.50" becomes
                    // fraction "5", and "1.00" becomes an empty fraction. The loop stops as soon
                    // as the last character is not '0', or when the fraction is empty.
                    if (strInput.Length > 1)
                    {
                        if (strInput[1].EndsWith("0"))
                        {
                            // try to find the last position 
                            bool findzero = true;

                            while (findzero)
                            {

                                strInput[1] = strInput[1].Remove(strInput[1].Length - 1);

                                if (!strInput[1].EndsWith("0"))
                                {
                                    findzero = false;
                                }
                            }
                        }
                    }

                    // Splits the pattern the same way as the input, so strOutPutFormat[0] is the
                    // integer mask and strOutPutFormat[1], when present, is the fraction mask.
                    if (strinNumberFormat.Contains(stringDecimalSeperator))
                    {
                        strOutPutFormat = strinNumberFormat.Split(stringDecimalSeperator.ToCharArray());
                    }
                    else
                    {
                        strOutPutFormat = strinNumberFormat.Split('.');
                    }

                    if (strOutPutFormat[0].Contains(stringGroupSeperator))
                    {
                        strNum = strOutPutFormat[0].Split(stringGroupSeperator.ToCharArray());
                    }
                    else
                    {
                        strNum = strOutPutFormat[0].Split(',');
                    }

                    // Group sizes are read right to left, because NumberGroupSizes starts at the
                    // group nearest the decimal point. For example, the pattern "9,999.00" gives
                    // groups ["9","999"], so genSize becomes [3]; the leftmost group is left out,
                    // and a pattern without separators gives [0], no grouping.
                    genSize = new int[strNum.Length > 1 ? strNum.Length - 1 : 1];

                    arrayCount = strNum.Length - 1;
                    for (int i = 0; i < genSize.Length; i++)
                    {
                        genSize[i] = strNum.Length > 1 ? strNum[arrayCount].Length : 0;
                        arrayCount--;
                    }

                    //**********************


                    if (strInput.Length > 1 && strOutPutFormat.Length > 1)
                    {
                        // A fraction mask with no '9' fixes the digit count to its length. For
                        // example, "00" always shows two decimals, so "1.5" is shown as "1.50".
                        if (!(strOutPutFormat[1].Contains("9")))
                        {
                            numberFormatInfo.NumberDecimalDigits = (strOutPutFormat[1].Length);
                        }
                        else
                        {
                            // With only '9's in the mask, the input's own significant decimals are
                            // kept, up to the mask length. For example, with mask "999", "1.5"
                            // shows one decimal and "1.23456" is cut to three.
                            if (!(strOutPutFormat[1].Contains("0")))
                            {
                                if ((strInput[1].Length) > (strOutPutFormat[1].Length))
                                {
                                    numberFormatInfo.NumberDecimalDigits = (strOutPutFormat[1].Length);
                                }
                                else
                                {
                                    numberFormatInfo.NumberDecimalDigits = (strInput[1].Length);
                                }
                            }
                            else
                            {
                                // In a mixed mask, the '0's set the minimum decimals and the full
                                // mask length sets the maximum. For example, with mask "099", an
                                // input with no significant decimals shows one decimal, and
                                // "1.2345" shows three.
                                if (strInput[1].Length < ((strOutPutFormat[1].Replace("9", "")).Length))
                                {
                                    numberFormatInfo.NumberDecimalDigits = ((strOutPutFormat[1].Replace("9", "")).Length);
                                }
                                else if ((strInput[1].Length) > (strOutPutFormat[1].Length))
                                {
                                    numberFormatInfo.NumberDecimalDigits = (strOutPutFormat[1].Length);
                                }
                                else
                                {
                                    numberFormatInfo.NumberDecimalDigits = (strInput[1].Length);
                                }
                            }
                        }
                    }
                    else if (strOutPutFormat.Length > 1)
                    {
                        // An input with no fraction part uses only the mandatory '0' digits of the
                        // mask.
                        numberFormatInfo.NumberDecimalDigits = (strOutPutFormat[1].Replace("9", "")).Length;
                    }
                    else
                    {
                        numberFormatInfo.NumberDecimalDigits = 0;
                    }

                    //to align the values in right if the inputted value is smaller than the format.
                    //Test cases :
                    // a) 111 input -- 0000 -- o/p 0111
                    numberFormatInfo.NumberGroupSizes = genSize;

                    // When the input has fewer integer digits than the mask's mandatory '0's, the
                    // leading zeros are prepended as literal text. For example, with pattern
                    // "0000" and input "111", the prefix is "0000" with its first 1 character
                    // removed, which leaves "0", and the output is "0111".
                    strInput[0] = strInput[0].TrimStart('-');
                    if (strInput[0].Replace(stringGroupSeperator, "").Length < (strOutPutFormat[0].Replace("9", "").Replace(stringGroupSeperator, "").Length))
                    {
                        strPreFix = (strOutPutFormat[0].Replace("9", ""));
                        strPreFix = strPreFix.Remove(((strOutPutFormat[0].Replace("9", "")).Length) - (strInput[0].Length));

                        // A leading group separator left after trimming the prefix is dropped so
                        // the output does not start with it.
                        if (strPreFix.StartsWith(stringGroupSeperator))
                        {
                            strPreFix = strPreFix.Remove(0, 1);
                        }
                    }
                    // The separators are assigned last. They apply only when a pattern is
                    // configured; otherwise the "n" format below uses invariant separators.
                    numberFormatInfo.NumberDecimalSeparator = stringDecimalSeperator;
                    numberFormatInfo.NumberGroupSeparator = stringGroupSeperator;
                }
                // return value string.empty if the target value is null.
                if ((value) != null)
                {
                    // Only boxed decimals are formatted. DBNull passes through unchanged, and any
                    // other type shows as an empty string.
                    if ((value) is decimal)
                    {
                        convertedValue = (decimal)(value);
                        //Formatting the convert value into numberformat
                        return (convertedValue < 0 ? "-" + strPreFix + (-convertedValue).ToString("n", numberFormatInfo) : strPreFix + convertedValue.ToString("n", numberFormatInfo));
                    }
                    else if ((value) is DBNull)
                    {
                        //if the database value is dbnull returns dbnull
                        return DBNull.Value;
                    }

                    else
                    {
                        //Return string empty.
                        return string.Empty;
                    }
                }

                //Return string empty.
                return string.Empty;

            }
            catch (ArgumentNullException Ex)
            {
                //This will catch if the input value is null
                MessageBox.Show((Ex).Message);
                // Every failure shows a message box and produces an empty display string instead
                // of letting the exception reach the binding engine.
                return string.Empty;
            }
            catch (NotSupportedException Ex)
            {
                //This will catch if the input value is not supported for convertion
                MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            catch (InvalidOperationException Ex)
            {
                //This will catch if the input value is invalid to convert
                MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            catch (FormatException Ex)
            {
                //This will catch if there is a format mismatch 
                MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            catch (Exception Ex)
            {
                MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            finally
            {

                // ensure whether has been updated
                if (GsControlUpdated.boolUpdate)
                {
                    // Sets this converter's flag whenever the shared update flag is set, whichever
                    // branch returned.
                    boolDecimalConvertion = true;
                }

                // Clears the locals. Changes here have no effect on the value already returned.
                strPreFix = null;
                strInput = null;
                strOutPutFormat = null;
                strNum = null;

            }
        }


        /// <summary>
        /// Provides conversion logic for source data (Database) to target data (Control Source)
        /// </summary>
        /// <param name="value">The value produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A decimal or decimal? value.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Parses user text using the configured separators. Empty, whitespace-only or
            // unparsable text becomes DBNull, so a database column receives a null rather than
            // zero.
            try
            {
                NumberFormatInfo numberFormatInfo;

                numberFormatInfo = new NumberFormatInfo();

                numberFormatInfo.NumberDecimalSeparator = stringDecimalSeperator;
                numberFormatInfo.NumberGroupSeparator = stringGroupSeperator;
                // The currency and percent separators are set as well, because NumberStyles.Any
                // below also accepts currency and percent forms.
                numberFormatInfo.CurrencyDecimalSeparator = stringDecimalSeperator;
                numberFormatInfo.PercentDecimalSeparator = stringDecimalSeperator;

                //This is to ensure whether the input value is valid else it will throw an Exception.
                if (culture == null)
                {
                    // A null culture is rejected even though the parse does not use it. The
                    // exception is caught below, shown in a message box, and the result is DBNull.
                    throw new ArgumentNullException("culture");
                }

                decimal convertedValue;
                if (value != null && value is string && (value as string).Trim().Length > 0)
                {
                    //just before returning the convertedValue, it will try to validate the input whether its decimal
                    //if not then it will return DBNull
                    if (decimal.TryParse((string)value, NumberStyles.Any, numberFormatInfo, out convertedValue))
                    {
                        // The value was already validated with NumberStyles.Any, but it is parsed
                        // again with the default style. An exception from this second parse is
                        // caught below and yields DBNull.
                        return decimal.Parse((string)value, numberFormatInfo);
                    }
                    else
                    {

                        // Text that cannot be parsed becomes DBNull instead of raising a
                        // validation error.
                        return DBNull.Value;
                    }
                }
                else
                {
                    //If the value is null returns DBNull.
                    return DBNull.Value;
                }
            }
            catch (ArgumentNullException Ex)
            {
                //This will catch if the input value is null.
                MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (NotSupportedException Ex)
            {
                //This will catch if the input value is not supported for convertion.
                MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException Ex)
            {
                //This will catch if the input value is invalid to convert.
                MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (FormatException Ex)
            {
                //This will catch if there is a format mismatch .
                MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (OverflowException Ex)
            {
                //This will catch if the input value is overflowed
                MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (Exception Ex)
            {
                MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
        }
        #endregion
    }
}
