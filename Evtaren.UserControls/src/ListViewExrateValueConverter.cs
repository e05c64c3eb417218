/*
 * Turns decimal values into display text shaped by a configurable number mask and separators, and
 * turns edited text back into decimals. Convert splits the mask in strinNumberFormat into integer
 * and fraction parts. Characters other than '9' set minimums and '9' marks optional digits. From
 * these it derives group sizes, the number of decimal places and a leading pad string, then
 * formats with the "n" specifier. ConvertBack uses only the two separators. The static fields are
 * shared by every instance, and both methods show exceptions in a message box and return a
 * fallback.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;


namespace Evtaren.UserControls
{
    public sealed class ListViewExrateValueConverter : IValueConverter
    {
        /// <summary>
        /// Set to true in Convert's finally block whenever GsControlUpdated.boolUpdate is true;
        /// this class never sets it back to false.
        /// </summary>
        internal static bool boolDecimalConvertion;

        /// <summary>
        /// Number mask such as "99,99,999.00999". While it is empty, Convert skips all mask parsing
        /// and formats with the defaults of a new NumberFormatInfo.
        /// </summary>
        public static String strinNumberFormat = "";
        /// <summary>
        /// The separators are used to read the mask and the value text, to write output and to
        /// parse input. Being static, a change affects every instance at once.
        /// </summary>
        public static String stringGroupSeperator = ",";
        public static String stringDecimalSeperator = ".";



        /// <summary>
        /// Converts a decimal value to text using the configured number format and separators.
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Every exception below is shown in a message box and turned into an empty string
            // rather than passed on.
            try
            {
                decimal decVal;
                NumberFormatInfo numberFormatInfo;
                string strOtherString = "";
                string[] numberGroup = null;

                string[] stringFormatArr = null;
                string[] stringGroup2 = null;


                // Without a mask this instance keeps its invariant defaults: "." and ",", two
                // decimals and groups of three, so 1234.5m shows as "1,234.50".
                numberFormatInfo = new NumberFormatInfo();




                // Mask parsing runs only with a mask and a non-null value whose text is non-empty.
                // Its result is used only if the value is a decimal.
                if (strinNumberFormat != "" && value != null && value.ToString().Length > 0)
                {
                    value.ToString().Trim();
                    // The value text comes from ToString in the current culture. If it lacks the
                    // configured decimal separator, it is split on the culture's separator
                    // instead. Part 0 is the integer text and part 1, if present, the fraction.
                    if (value.ToString().Contains(stringDecimalSeperator))
                    {
                        numberGroup = value.ToString().Trim().Split(stringDecimalSeperator.ToCharArray());

                    }
                    else
                    {
                        numberGroup = value.ToString().Trim().Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    }



                    if (numberGroup.Length > 1)
                    {
                        // Trailing fraction zeros are dropped so only significant decimals count.
                        // "500" becomes "5", and "000" shrinks to "", where the loop stops because
                        // an empty string does not end in "0".
                        if (numberGroup[1].EndsWith("0"))
                        {
                            bool blnEndsWith0 = true;

                            while (blnEndsWith0)
                            {
                                numberGroup[1] = numberGroup[1].Remove(numberGroup[1].Length - 1);

                                if (!numberGroup[1].EndsWith("0"))
                                {
                                    blnEndsWith0 = false;
                                }
                            }
                        }
                    }

                    // The mask is split on the configured decimal separator, or on "." when the
                    // mask lacks it. Part 0 is the integer mask and part 1 the fraction mask.
                    if (strinNumberFormat.Contains(stringDecimalSeperator))
                    {
                        stringFormatArr = strinNumberFormat.Split(stringDecimalSeperator.ToCharArray());
                    }
                    else
                    {
                        stringFormatArr = strinNumberFormat.Split('.');
                    }
                                        // The integer mask is cut into digit groups on the
                                        // configured group separator, or on "," when it lacks that
                                        // one.
                                        if (stringFormatArr[0].Contains(stringGroupSeperator))
                    {
                        stringGroup2 = stringFormatArr[0].Split(stringGroupSeperator.ToCharArray());
                    }
                    else
                    {
                        stringGroup2 = stringFormatArr[0].Split(',');
                    }
                    // Group sizes are read right to left from the integer part of the format. "0"
                    // gives [0], meaning no grouping, and "9,999" gives [3]; the leftmost group is
                    // left out. .NET repeats the last size.
                    int[] gr = new int[stringGroup2.Length > 1 ? stringGroup2.Length - 1 : 1];
                    int grLen = stringGroup2.Length - 1;
                    // The loop walks the groups right to left. "99,99,999" splits into ["99",
                    // "99", "999"] and gives [3, 2], so 1234567 shows as "12,34,567".
                    for (int i = 0; i < gr.Length; i++)
                    {
                        gr[i] = stringGroup2.Length > 1 ? stringGroup2[grLen].Length : 0;
                        grLen--;
                    }


                    // Places depend on both mask and value only when each has a fraction part. The
                    // value's part may be empty here once its zeros were dropped.
                    if (numberGroup.Length > 1 && stringFormatArr.Length > 1)
                    {

                        if (!stringFormatArr[1].Contains("9"))
                        {
                            // A fraction mask with no '9', such as "00", fixes the places at its
                            // length, padding or rounding every value to two.
                            numberFormatInfo.NumberDecimalDigits = stringFormatArr[1].Length;

                        }
                        else if (!stringFormatArr[1].Contains("0")) //Only 9
                        {


                            // A mask of only '9's caps the places. With "999", 1.5m keeps one
                            // place and 1.23456m is rounded to three, "1.235".
                            if (numberGroup[1].Length > stringFormatArr[1].Length)
                            {
                                numberFormatInfo.NumberDecimalDigits = stringFormatArr[1].Length;
                            }
                            else
                            {
                                numberFormatInfo.NumberDecimalDigits = numberGroup[1].Length;
                            }
                        }
                        else if (numberGroup[1].Length < stringFormatArr[1].Replace("9", "").Length)
                        {
                            // A mixed mask sets a minimum and a maximum. For "00999" the non-'9'
                            // characters demand 2 places and the full length allows 5. So 1.5m
                            // shows "1.50", 1.2345m keeps four places and a longer fraction is
                            // rounded to five.
                            numberFormatInfo.NumberDecimalDigits = stringFormatArr[1].Replace("9", "").Length;
                        }
                        else if (numberGroup[1].Length > stringFormatArr[1].Length)
                        {
                            numberFormatInfo.NumberDecimalDigits = stringFormatArr[1].Length;
                        }
                        else
                        {
                            numberFormatInfo.NumberDecimalDigits = numberGroup[1].Length;
                        }
                    }
                    else if (stringFormatArr.Length > 1)
                    {
                        // The value text has no fraction, as with 5m, so only the mask's minimum
                        // applies: "00999" gives 2 places, "999" gives 0.
                        numberFormatInfo.NumberDecimalDigits = stringFormatArr[1].Replace("9", "").Length;
                    }
                    else
                    {
                        // A mask without a fraction part shows no decimals.
                        numberFormatInfo.NumberDecimalDigits = 0;
                    }


                    numberFormatInfo.NumberGroupSizes = gr;

                    // The minus sign is removed before counting integer digits; the return
                    // statement puts it back.
                    numberGroup[0] = numberGroup[0].TrimStart('-');
                    // A value with fewer integer digits than the mask's non-'9' digits gets a pad
                    // prefix cut from the mask. With mask "0,000" and 12.5m, "0,000" keeps its
                    // first 5 - 2 = 3 characters, "0,0", and the result is "0,012.50".
                    if (numberGroup[0].Replace(stringGroupSeperator, "").Length < stringFormatArr[0].Replace("9", "").Replace(stringGroupSeperator, "").Length)
                    {
                        strOtherString = stringFormatArr[0].Replace("9", "").Remove(stringFormatArr[0].Replace("9", "").Length - numberGroup[0].Length);

                        // A pad starting with the group separator loses it: mask "9,000" with 5m
                        // leaves ",00", which becomes "00", and the output is "005".
                        if (strOtherString.StartsWith(stringGroupSeperator))
                        {
                            strOtherString = strOtherString.Remove(0, 1);
                        }
                    }
                    // The configured separators reach the output only here, with a mask set.
                    // Without a mask, "." and "," are used even if the static separators were
                    // changed.
                    numberFormatInfo.NumberDecimalSeparator = stringDecimalSeperator;



                    numberFormatInfo.NumberGroupSeparator = stringGroupSeperator;
                }
                // Null gives an empty string below.
                if (value != null)
                {
                    // Only decimal values produce text. A double or int falls to the empty string
                    // even when the mask was parsed.
                    if (value is decimal)
                    {
                        decVal = (decimal)value;
                        // The magnitude is formatted and the sign placed before the pad, so -12.5m
                        // with mask "0,000.00" shows "-0,012.50".
                        return (decVal < 0 ? "-" + strOtherString + (-decVal).ToString("n", numberFormatInfo) : strOtherString + decVal.ToString("n", numberFormatInfo));
                    }
                    else
                    {
                        // DBNull passes through unchanged; any other type shows as empty.
                        if (value is DBNull)
                        {
                            return DBNull.Value;
                        }
                        else
                        {
                            return string.Empty;
                        }

                    }
                }
                else
                {
                    return string.Empty;
                }

            }
            catch (ArgumentNullException caughtException)
            {
                // Each handler shows the message and returns an empty string; the last one catches
                // every remaining exception type.
                MessageBox.Show(caughtException.Message);
                return string.Empty;
            }
            catch (NotSupportedException caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return string.Empty;

            }
            catch (InvalidOperationException caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return string.Empty;

            }
            catch (FormatException caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return string.Empty;

            }
            catch (System.Exception caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return string.Empty;

            }
            finally
            {
                // Runs after every call, including those that returned from a catch.
                if (GsControlUpdated.boolUpdate)
                {
                    boolDecimalConvertion = true;
                }



            }
        }

        /// <summary>
        /// Converts a string to a decimal value using the configured separators.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            try
            {
                NumberFormatInfo numberFormatInfo;

                // Parsing is shaped only by this class's separators. The mask, culture value and
                // target type play no part, and other settings keep the defaults of a new
                // NumberFormatInfo.
                numberFormatInfo = new NumberFormatInfo();


                numberFormatInfo.NumberDecimalSeparator = stringDecimalSeperator;


                numberFormatInfo.NumberGroupSeparator = stringGroupSeperator;



                numberFormatInfo.CurrencyDecimalSeparator = stringDecimalSeperator;


                numberFormatInfo.PercentDecimalSeparator = stringDecimalSeperator;
                // A null culture is thrown here and caught by this method's own handler, so it
                // ends as a message box and DBNull.
                if (culture == null)
                {
                    throw new ArgumentNullException("culture");
                }
                else
                {
                    // Null, non-string or blank input returns DBNull with no message.
                    if (value != null && value is string && (value as string).Trim().Length > 0)
                    {

                        decimal decVal;
                        // TryParse with NumberStyles.Any serves as a check, and rejected text such
                        // as "abc" gives DBNull silently. Accepted text is parsed again with
                        // Decimal.Parse's default style, so "1,234.5" becomes 1234.5m.
                        if (Decimal.TryParse((string)value, NumberStyles.Any, numberFormatInfo, out decVal))
                        {

                            return Decimal.Parse((string)value,
                                numberFormatInfo);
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

            }
            catch (ArgumentNullException caughtException)
            {
                // Every handler shows the message and returns DBNull instead of passing the
                // exception on.
                MessageBox.Show(caughtException.Message);
                return DBNull.Value;
            }
            catch (NotSupportedException caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return DBNull.Value;

            }
            catch (InvalidOperationException caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return DBNull.Value;

            }
            catch (FormatException caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return DBNull.Value;

            }
            catch (OverflowException caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return DBNull.Value;

            }
            catch (System.Exception caughtException)
            {
                MessageBox.Show(caughtException.Message);
                return DBNull.Value;

            }
        }
    }
}
