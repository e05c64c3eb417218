using System;
using System.Globalization;
using System.Windows.Data;

namespace Evtaren.UserControls
{
    /// <summary>
    /// UnitPrice(Binding ListView) Value Converter
    /// </summary>
    public sealed class ListViewUnitPriceValueConverter : IValueConverter
    {
        #region Members Declaration

        //******************
        // This Boolean variable if set to True represents data binding is done in Textbox
        // and updated to the database based on the control state.
        // Note: this boolean hass to be set to false at the beginning of validation by the coder for every DB updation

        internal static bool boolDecimalConvertion = false;

        /// <summary>
        /// Shared by every binding that uses this converter. ConvertBack leaves it unchanged.
        /// </summary>
        public static string strinNumberFormat = "";
        /// <summary>
        /// Serves both as the pattern's group delimiter and as the output group separator.
        /// </summary>
        public static string stringGroupSeperator = ",";
        /// <summary>
        /// Serves both as the input and pattern split character and as the output decimal
        /// separator; '.' is used instead when this separator is absent.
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
            // The same formatting rules as the money converter apply, but with this class's own
            // static pattern and separators.
            decimal convertedValue;
            NumberFormatInfo numberFormatInfo = null;

            string strPreFix = "";

            string[] strInput = null;
            string[] strOutPutFormat = null;
            string[] strNum = null;

            try
            {
                numberFormatInfo = new NumberFormatInfo();

                // if number format is not empty
                if (strinNumberFormat != "" && (value) != null && (value.ToString()).Length > 0)
                {
                    // check decimal part and fix the format
                    // Since Inputter wants to see the formatted output the format has to be fixed to
                    //  1) If Input [decimal] contains zero then find the position and remove and compare with format
                    // Test cases : 0.10 , 1.00, 0.50

                    (value).ToString().Trim();

                    // The fraction part exists only if the text contains the configured separator
                    // or the culture's decimal separator.
                    if ((value).ToString().Contains(stringDecimalSeperator))
                    {
                        strInput = ((value).ToString().Trim().Split(stringDecimalSeperator.ToCharArray()));
                    }
                    else
                    {
                        strInput = ((value).ToString().Trim().Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()));
                    }
                    int arrayCount;

                    int[] genSize;
                    // Trailing zeros are removed so that "0.50" counts as one significant decimal
                    // when the digit count is chosen.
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

                    // Group sizes run right to left, leaving out the leftmost group. For example,
                    // the pattern "99,99,999" gives NumberGroupSizes [3,2], and a pattern without
                    // separators gives [0], no grouping.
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
                        // A mask of only '0's fixes the decimals. A mask with only '9's keeps the
                        // input's decimals, up to the mask length. A mixed mask keeps them between
                        // the '0' count and the full mask length.
                        if (!(strOutPutFormat[1].Contains("9")))
                        {
                            numberFormatInfo.NumberDecimalDigits = (strOutPutFormat[1].Length);
                        }
                        else
                        {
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
                        // A whole-number input shows exactly the mandatory '0' decimals of the
                        // mask.
                        numberFormatInfo.NumberDecimalDigits = (strOutPutFormat[1].Replace("9", "")).Length;
                    }
                    else
                    {
                        numberFormatInfo.NumberDecimalDigits = 0;
                    }

                    numberFormatInfo.NumberGroupSizes = genSize;

                    // Missing integer digits are filled from the mask's '0's. For example, the
                    // mask "0000" with input "7" gives the prefix "000" and the output "0007".
                    strInput[0] = strInput[0].TrimStart('-');
                    if (strInput[0].Replace(stringGroupSeperator, "").Length < (strOutPutFormat[0].Replace("9", "").Replace(stringGroupSeperator, "").Length))
                    {
                        strPreFix = (strOutPutFormat[0].Replace("9", ""));
                        strPreFix = strPreFix.Remove(((strOutPutFormat[0].Replace("9", "")).Length) - (strInput[0].Length));

                        if (strPreFix.StartsWith(stringGroupSeperator))
                        {
                            strPreFix = strPreFix.Remove(0, 1);
                        }
                    }

                    // These separators are not applied when no pattern is set; the invariant
                    // defaults are used then.
                    numberFormatInfo.NumberDecimalSeparator = stringDecimalSeperator;
                    numberFormatInfo.NumberGroupSeparator = stringGroupSeperator;
                }

                if ((value) != null)
                {
                    // Only decimals are formatted. DBNull is returned unchanged, and any other
                    // type becomes an empty string.
                    if ((value) is decimal)
                    {
                        convertedValue = (decimal)(value);
                        return (convertedValue < 0 ? "-" + strPreFix + (-convertedValue).ToString("n", numberFormatInfo) : strPreFix + convertedValue.ToString("n", numberFormatInfo));
                    }
                    else if ((value) is DBNull)
                    {
                        return DBNull.Value;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }

                return string.Empty;
            }
            catch (ArgumentNullException Ex)
            {

                System.Windows.MessageBox.Show((Ex).Message);
                // Every exception shows a message box and yields an empty display string.
                return string.Empty;
            }
            catch (NotSupportedException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            catch (InvalidOperationException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            catch (FormatException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            catch (Exception Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return string.Empty;
            }
            finally
            {

                // ensure whether has been updated
                if (GsControlUpdated.boolUpdate)
                {
                    // Sets this converter's own flag from the shared update flag after each
                    // conversion attempt.
                    boolDecimalConvertion = true;
                }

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
            // Parses text into a decimal using the configured separators. Blank or unparsable
            // input gives DBNull.
            try
            {
                NumberFormatInfo numberFormatInfo;

                numberFormatInfo = new NumberFormatInfo();

                numberFormatInfo.NumberDecimalSeparator = stringDecimalSeperator;
                numberFormatInfo.NumberGroupSeparator = stringGroupSeperator;
                numberFormatInfo.CurrencyDecimalSeparator = stringDecimalSeperator;
                numberFormatInfo.PercentDecimalSeparator = stringDecimalSeperator;

                if (culture == null)
                {
                    // Thrown and then caught below, so a null culture yields DBNull after a
                    // message box.
                    throw new ArgumentNullException("culture");
                }
                decimal convertedValue;
                if (value != null && value is string && (value as string).Trim().Length > 0)
                {
                    if (decimal.TryParse((string)value, NumberStyles.Any, numberFormatInfo, out convertedValue))
                    {
                        // This parse uses the default number style, while the check above used
                        // NumberStyles.Any. Any exception it raises is caught below and gives
                        // DBNull.
                        return decimal.Parse((string)value, numberFormatInfo);

                    }
                    else
                    {
                        return DBNull.Value;
                    }
                }
                else
                {

                    return DBNull.Value;
                }
            }
            catch (ArgumentNullException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (NotSupportedException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (InvalidOperationException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (FormatException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (OverflowException Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
            catch (Exception Ex)
            {
                System.Windows.MessageBox.Show((Ex).Message);
                return DBNull.Value;
            }
        }
        #endregion
    }
}
