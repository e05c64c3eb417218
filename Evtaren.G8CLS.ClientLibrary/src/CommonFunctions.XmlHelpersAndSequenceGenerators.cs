/*
 * Builds and saves an XML document one child element at a time, strips whitespace and punctuation
 * from text, and proposes the next key for a new row in a WPF DataGrid. Createnode adds an element
 * under the shared objXmlElement only when no sibling has the same name, then calls XmlWriter,
 * which rewrites the whole objXmlDocument to the file. The generators read the highest existing
 * key for a parent value from the grid's DataTable, from the same-named table in
 * objDatasetTodelete, or from objDatasetFindcopy when that is set, and return the next one in
 * their own format. They share the static counter intRowID as a fallback, and each reports any
 * exception through ShowException and returns null.
 */
#region NameSpaces

using System;
using System.Data;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Security;
using System.Security.Principal;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Xml;
using Microsoft.Win32;
using Evtaren.G8Proxy.Server;
#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Xml Helpers
        //Create Xml Node.
        /// <summary>
        /// Function used to create xml.
        /// </summary>
        /// <param name="stringName">Node name</param>
        /// <param name="stringContent">Node content.</param>
        private static void Createnode(string stringName, string stringContent) //Function To Create Xml Node
        {
            // Set when an existing child of objXmlElement already carries the new node's name; the
            // new node is then dropped, so a later call with the same name never changes the saved
            // value.
            bool boolAppendvalidate = false;
            try
            {
                // Empty names, empty contents and contents made only of angle brackets ("<", ">",
                // "<<", ">>") are skipped, so no node is created and the file is not rewritten.
                if (stringName != "" && stringContent != "" &&
                    stringContent != "<<" && stringContent != ">>" && stringContent != ">" && stringContent != "<")
                {
                    XmlNode objXmlnode = objXmlDocument.CreateElement(stringName);
                    // InnerText stores the value as literal text, so characters such as '&' or '<'
                    // are escaped when written. Text that already holds "&amp;" reads back as
                    // "&amp;".
                    objXmlnode.InnerText = stringContent;
                    // Only the direct children of objXmlElement are compared, and only by element
                    // name.
                    XmlNodeList objXmllist = objXmlElement.ChildNodes;
                    foreach (XmlNode objXmlnodelist in objXmllist)
                    {
                        if (objXmlnodelist.Name == objXmlnode.Name)
                        {
                            boolAppendvalidate = true;
                            break;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (boolAppendvalidate == false)
                    {
                        // The element goes under objXmlElement, which is in turn appended to
                        // objXmlNode; XmlNode.AppendChild moves a node already in the tree to the
                        // end rather than adding it twice.
                        objXmlElement.AppendChild(objXmlnode);
                        objXmlNode.AppendChild(objXmlElement);
                        // The whole document is written to the file named by the stringFileName
                        // field after each accepted node, so the file matches objXmlDocument at
                        // that moment.
                        XmlWriter(stringFileName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown to the user and swallowed; the caller gets no signal that the
                // node or the file write failed.
                CommonFunctions.ShowException(ex);
            }
        }
        //Write Xml File
        /// <summary>
        /// Function used to Create and write the Xml File
        /// </summary> 
        /// <param name="stringFileName">FileName</param>
        private static void XmlWriter(string stringFileName) //Function to Write the Created Xml Node in Xml file and save it.
        {
            XmlTextWriter objXmlTextwriter;
            try
            {
                // A null encoding makes XmlTextWriter write UTF-8 with no encoding attribute in
                // the declaration; the target file is created or overwritten, not appended to.
                objXmlTextwriter = new XmlTextWriter(stringFileName, null);
                // Indented output puts each child element on its own line.
                objXmlTextwriter.Formatting = Formatting.Indented;
                objXmlDocument.WriteTo(objXmlTextwriter);
                // Flush pushes any buffered text to the file before Close releases the handle, so
                // the next call can open the same file again.
                objXmlTextwriter.Flush();
                objXmlTextwriter.Close();
            }
            catch (System.Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        //Remove Spaces from String.
        /// <summary>
        /// Function used to remove spaces, punctuation and underscores in the string.
        /// </summary>
        /// <param name="stringInput">The Input String</param>
        /// <returns>String</returns>
        private static string FormatString(string stringInput) // Function to Remove Spaces in string
        {
            
            // Built up one character at a time; for example "Order No. 12_A" becomes "OrderNo12A".
            // Letters, digits and symbols such as '+' or '$' are kept, because only whitespace,
            // punctuation and '_' are dropped.
            string stringName = "";
            try
            {
                foreach (char charactor in stringInput)
                {
                    if (!(Char.IsWhiteSpace(charactor)) && !(Char.IsPunctuation(charactor)) && charactor != '_')
                        stringName += charactor.ToString();
                }
                return stringName;
            }
            catch (System.Exception ex)
            {
                // A null input makes the foreach throw; the error is shown and null is returned
                // instead of a string.
                CommonFunctions.ShowException(ex);
                return null;
            }
        }
        #endregion

        
        #region Sequence, OrderSequence, LineItemSequence Generators
        
        /// <summary>
        /// Used to Generate Sequence For table in the form 'L_000001'
        /// </summary>
        public static string SequenceGenerator(DataTable objDataTable, string stringField, System.Windows.Controls.DataGrid objListview, string stringParentName, string stringParentValue)
        {
            // Receives the zero-padded six-digit number that follows "L_" in the result.
            string stringIncrement = "";
            Int64 intNextFromGrid;
            Int64 intNextFromDeleted;
            DataRow dr;
            try
            {
                // The parameter is typed DataGrid, so this test is false only when objListview is
                // null; in that case no rows are searched and the else branch below decides.
                if (objListview is System.Windows.Controls.DataGrid)
                {
                    // A grid counts as empty when it shows no items or just the placeholder row
                    // WPF adds for entering a new item.
                    if (objListview.Items.Count == 0 ||
                        objListview.Items.Count == 1 && objListview.Items[0] == CollectionView.NewItemPlaceholder)
                    {
                        // With nothing shown, numbering continues after the highest key of this
                        // parent in the same-named table of objDatasetTodelete; if it has none,
                        // the sequence starts at L_000001. Single quotes in the parent value are
                        // doubled so the filter reads it literally, e.g. O'Neil becomes 'O''Neil'.
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count == 0 || objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? "").Replace("'", "''") + "'").Length == 0)
                            return "L_000001";
                        // Ordering is by text, which matches numeric order here because keys made
                        // of L_ plus six digits all have the same width; Last then gives the
                        // highest.
                        var objResult = (from selectrow in objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable()
                                         where selectrow.Field<string>(stringParentName) == stringParentValue
                                         orderby selectrow.Field<string>(stringField) ascending
                                         select selectrow);

                        dr = objResult.Last<DataRow>();
                    }
                    else
                    {
                        // When objDatasetFindcopy is set, its same-named table is searched
                        // instead, and rows in objDatasetTodelete are not consulted.
                        if (objDatasetFindcopy == null)
                        {
                            var objResult = (from selectrow in objDataTable.AsEnumerable()
                                             where selectrow.Field<string>(stringParentName) == stringParentValue
                                             orderby selectrow.Field<string>(stringField) ascending
                                             select selectrow);
                            // Last throws when no row has this parent value, which ends in the
                            // catch and a null result.
                            dr = objResult.Last<DataRow>();
                            if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count > 0 &&
                                objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? "").Replace("'", "''") + "'").Length != 0)
                            {
                                var objResultdelete = (from selectrow in objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable()
                                                       where selectrow.Field<string>(stringParentName) == stringParentValue
                                                       orderby selectrow.Field<string>(stringField) ascending
                                                       select selectrow);
                                DataRow drdelete = objResultdelete.Last<DataRow>();
                                // Only L_ keys are compared: the six characters after "L_" are
                                // read from each, and the row with the larger number is kept.
                                // Example: grid last L_000004 and objDatasetTodelete last L_000009
                                // give 5 < 10, so dr becomes the L_000009 row and the result will
                                // be L_000010.
                                if (dr[stringField].ToString().StartsWith("L_"))
                                {
                                    intNextFromGrid = (Convert.ToInt64(dr[stringField].ToString().Substring(2, 6))) + 1;
                                    intNextFromDeleted = (Convert.ToInt64(drdelete[stringField].ToString().Substring(2, 6))) + 1;
                                    if (intNextFromGrid < intNextFromDeleted)
                                        dr = drdelete;
                                }
                            }
                        }
                        else
                        {
                            var objResult = (from selectrow in objDatasetFindcopy.Tables[objDataTable.TableName].AsEnumerable()
                                             where selectrow.Field<string>(stringParentName) == stringParentValue
                                             orderby selectrow.Field<string>(stringField) ascending
                                             select selectrow);

                            dr = objResult.Last<DataRow>();
                        }
                    }
                }
                else
                {
                    // With no grid, an empty table still starts at L_000001; otherwise the current
                    // intRowID is returned and the shared counter is advanced by one.
                    if (objDataTable.Rows.Count == 0)
                        return "L_000001";
                    return (intRowID++).ToString();
                }
                // Keys that are empty or contain '/' are not incremented; they fall through to the
                // defaults below.
                if (dr[stringField].ToString().Length > 0 && !dr[stringField].ToString().Contains("/"))
                {
                    if (dr[stringField].ToString().StartsWith("L_"))
                    {
                        // Example: L_000041 gives 41 + 1 = 42, which the loop pads to 000042, so
                        // the result is L_000042. A number that reaches seven digits is returned
                        // unpadded, e.g. L_1000000.
                        stringIncrement = ((Convert.ToInt64(dr[stringField].ToString().Substring(2, 6))) + 1).ToString();
                        for (int intLength = stringIncrement.Length; intLength < 6; intLength++)
                        {
                           
                                stringIncrement = "0" + stringIncrement;
                        }
                        
                        return "L_" + stringIncrement;
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FCL1002") || objPageCurrent.Tag.ToString().StartsWith("FCL1003"))
                    {
                        // On pages whose Tag starts with FCL1002 or FCL1003, a key without the L_
                        // prefix is read as a whole number and returned with at least three
                        // digits, e.g. 7 becomes 008 and 999 becomes 1000.
                        return (Convert.ToInt64(dr[stringField].ToString()) + 1).ToString("000");
                    }
                    else
                        return (intRowID++).ToString();
                }
                // An empty or '/' key restarts at L_000001 on those two pages and takes the shared
                // counter elsewhere.
                if (objPageCurrent.Tag.ToString().StartsWith("FCL1002") || objPageCurrent.Tag.ToString().StartsWith("FCL1003"))
                    return "L_000001";
                else
                    return (intRowID++).ToString();
            }
            catch (System.Exception ex)
            {
                ShowException(ex);
                return null;
            }
            finally
            {
                stringIncrement = null;
            }
        }
        /// <summary>
        /// Used to Generate Sequence For page with 4 digit progressive sequence starting at 1001
        /// </summary>
        public static string OrderSequenceGenerator(DataTable objDataTable, string stringField, System.Windows.Controls.DataGrid objListview, string stringParentName, string stringParentValue)
        {
            // Holds the last four characters of the chosen key plus one, with no prefix and no
            // padding.
            string stringProgressiveNo = "";
            Int64 intNextFromGrid;
            Int64 intNextFromDeleted;
            DataRow dr = null;
            try
            {
                if (objListview is System.Windows.Controls.DataGrid)
                {
                    if (objListview.Items.Count == 0 ||
                        objListview.Items.Count == 1 && objListview.Items[0] == CollectionView.NewItemPlaceholder)
                    {
                        // An empty grid with no rows of this parent in objDatasetTodelete's
                        // same-named table starts the order numbers at 1001.
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count == 0 || objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? "").Replace("'", "''") + "'").Length == 0)
                            return "1001";
                        var objResult = (from selectrow in objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable()
                                         where selectrow.Field<string>(stringParentName) == stringParentValue
                                         orderby selectrow.Field<string>(stringField) ascending
                                         select selectrow);

                        dr = objResult.Last<DataRow>();
                    }
                    else
                    {
                        if (objDatasetFindcopy == null)
                        {
                            var objResult = (from selectrow in objDataTable.AsEnumerable()
                                             where selectrow.Field<string>(stringParentName) == stringParentValue
                                             orderby selectrow.Field<string>(stringField) ascending
                                             select selectrow);
                            dr = objResult.Last<DataRow>();
                            if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count > 0 &&
                                objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? "").Replace("'", "''") + "'").Length != 0)
                            {
                                var objResultdelete = (from selectrow in objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable()
                                                       where selectrow.Field<string>(stringParentName) == stringParentValue
                                                       orderby selectrow.Field<string>(stringField) ascending
                                                       select selectrow);
                                DataRow drdelete = objResultdelete.Last<DataRow>();
                                // The number is taken from the last four characters of each key,
                                // whatever comes before them; e.g. ORD1004 in the grid against
                                // ORD1007 in objDatasetTodelete gives 1005 < 1008, so the
                                // objDatasetTodelete row is used.
                                intNextFromGrid = (Convert.ToInt64(dr[stringField].ToString().Substring(dr[stringField].ToString().Length - 4))) + 1;
                                intNextFromDeleted = (Convert.ToInt64(drdelete[stringField].ToString().Substring(drdelete[stringField].ToString().Length - 4))) + 1;
                                if (intNextFromGrid < intNextFromDeleted)
                                    dr = drdelete;
                            }
                        }
                        else
                        {
                            var objResult = (from selectrow in objDatasetFindcopy.Tables[objDataTable.TableName].AsEnumerable()
                                             where selectrow.Field<string>(stringParentName) == stringParentValue
                                             orderby selectrow.Field<string>(stringField) ascending
                                             select selectrow);

                            dr = objResult.Last<DataRow>();
                        }
                    }
                }
                // dr stays null only when objListview is null, so that case reaches the counter
                // return after the finally block, as does an empty or '/' key.
                if (dr != null && dr[stringField].ToString().Length > 0 && !dr[stringField].ToString().Contains("/"))
                {
                    // Example: ORD1007 gives 1008; only the number is returned, so any prefix is
                    // dropped. Keys shorter than four characters make Substring throw, and the
                    // method returns null.
                    stringProgressiveNo = ((Convert.ToInt64(dr[stringField].ToString().Substring(dr[stringField].ToString().Length - 4))) + 1).ToString();
                    return stringProgressiveNo;
                }
            }
            catch (System.InvalidCastException ex)//This exception occurs when an invalid cast is encountered at execution time.
            {
                // Every handler below shows the exception and returns null; they differ only in
                // the type they match, with the general Exception last to catch the rest.
                ShowException(ex);
                return null;
            }
            catch (System.IndexOutOfRangeException ex)//This exception occurs when trying to write outside the bounds of an array.
            {
                ShowException(ex);
                return null;
            }
            catch (System.NullReferenceException ex)//This exception occurs when a method call is made on a null object.
            {
                ShowException(ex);
                return null;
            }
            catch (System.FormatException ex)//This exception occurs when trying to convert a badly formatted string to a number.
            {
                ShowException(ex);
                return null;
            }
            catch (System.OverflowException ex)//This exception occurs when the result of a computation is too large.
            {
                ShowException(ex);
                return null;
            }
            catch (System.ArgumentNullException ex)//This exception occurs when trying to pass a null argument.
            {
                ShowException(ex);
                return null;
            }
            catch (System.ArgumentOutOfRangeException ex)//This exception occurs when trying to pass an out of bounds argument.
            {
                ShowException(ex);
                return null;
            }
            catch (System.InvalidOperationException ex)//This exception occurs when the method call is invalid.
            {
                ShowException(ex);
                return null;
            }
            catch (System.Exception ex)//other exceptions
            {
                ShowException(ex);
                return null;
            }
            finally
            {
                stringProgressiveNo = null;
                dr = null;
            }
            // Reached with no grid or with an empty or '/' key; returns the current shared counter
            // and advances it.
            return (intRowID++).ToString();
        }
        /// <summary>
        /// Used to Generate Sequence For page with R1V9 Revision sequence
        /// </summary>
        public static string OrderSequenceGeneratorR1V9(DataTable objDataTable, string stringField, System.Windows.Controls.DataGrid objListview, string stringParentName, string stringParentValue)
        {
            // Keys here may carry a decimal part such as 4.2; only the part before the first '.'
            // is incremented.
            string stringProgressiveNo = "";
            double doubleNextFromGrid;
            double doubleNextFromDeleted;
            DataRow dr;
            try
            {
                if (objListview is System.Windows.Controls.DataGrid)
                {
                    if (objListview.Items.Count == 0 ||
                        objListview.Items.Count == 1 && objListview.Items[0] == CollectionView.NewItemPlaceholder)
                    {
                        // An empty grid with no rows of this parent in objDatasetTodelete starts
                        // at 1.
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count == 0 || objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? "").Replace("'", "''") + "'").Length == 0)
                            return "1";

                        // Sorting converts each key to a double, so 10 comes after 9, unlike the
                        // text order used by the generators above; a key that is not numeric makes
                        // the conversion throw and the method return null.
                        var objResult = (from selectrow in objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable()
                                         where selectrow.Field<string>(stringParentName) == stringParentValue
                                         orderby Convert.ToDouble(selectrow.Field<string>(stringField)) ascending
                                         select selectrow);

                        dr = objResult.Last<DataRow>();
                    }
                    else
                    {
                        var objResult = (from selectrow in objDataTable.AsEnumerable()
                                         where selectrow.Field<string>(stringParentName) == stringParentValue
                                         orderby Convert.ToDouble(selectrow.Field<string>(stringField)) ascending
                                         select selectrow);
                        dr = objResult.Last<DataRow>();
                        if (objDatasetTodelete.Tables[objDataTable.TableName].Rows.Count > 0 &&
                            objDatasetTodelete.Tables[objDataTable.TableName].Select(stringParentName + "='" + (stringParentValue ?? "").Replace("'", "''") + "'").Length != 0)
                        {
                            var objResultdelete = (from selectrow in objDatasetTodelete.Tables[objDataTable.TableName].AsEnumerable()
                                                   where selectrow.Field<string>(stringParentName) == stringParentValue
                                                   orderby Convert.ToDouble(selectrow.Field<string>(stringField)) ascending
                                                   select selectrow);
                            DataRow drdelete = objResultdelete.Last<DataRow>();
                            // Integer parts are compared, e.g. grid 4.2 against 6 from
                            // objDatasetTodelete gives 5 < 7, so the objDatasetTodelete row is
                            // used.
                            doubleNextFromGrid = (Convert.ToDouble(dr[stringField].ToString().Split('.')[0])) + 1;
                            doubleNextFromDeleted = (Convert.ToDouble(drdelete[stringField].ToString().Split('.')[0])) + 1;
                            if (doubleNextFromGrid < doubleNextFromDeleted)
                                dr = drdelete;
                        }
                    }
                }
                else
                {
                    // Without a grid, an empty table gives 1; otherwise the shared counter is
                    // returned and advanced.
                    if (objDataTable.Rows.Count == 0)
                        return "1";
                    return (intRowID++).ToString();
                }
                if (dr[stringField].ToString().Length > 0)
                {
                    // Example: 6.3 gives 6 + 1 = 7, returned as "7"; the decimal part is
                    // discarded.
                    stringProgressiveNo = ((Convert.ToDouble(dr[stringField].ToString().Split('.')[0])) + 1).ToString();
                    return stringProgressiveNo;
                }
            }
            catch (System.Exception ex)//other exceptions
            {
                ShowException(ex);
                return null;
            }
            finally
            {
                stringProgressiveNo = null;
                dr = null;
            }
            // An empty key returns the counter without advancing it, unlike the no-grid path
            // above.
            return (intRowID).ToString();
        }
        /// <summary>
        /// Used to Generate Serial Number For page with R1V9 Revision sequence
        /// </summary>
        public static string SerialNoGeneratorR1V9(DataTable objDataTable, string stringField, System.Windows.Controls.DataGrid objListview, string stringParentName, string stringParentValue)
        {
            string stringProgressiveNo = "";
            DataRow dr;
            try
            {
                if (objListview is System.Windows.Controls.DataGrid)
                {
                    if (objListview.Items.Count == 0 ||
                        objListview.Items.Count == 1 && objListview.Items[0] == CollectionView.NewItemPlaceholder)
                    {
                        // Unlike OrderSequenceGeneratorR1V9, an empty grid restarts at 1 here, and
                        // rows in objDatasetTodelete are never consulted.
                        return "1";
                    }
                    else
                    {
                            // The highest numeric key among this parent's rows in objDataTable is
                            // taken; Last throws when there is none, and the result is null.
                            var objResult = (from selectrow in objDataTable.AsEnumerable()
                                             where selectrow.Field<string>(stringParentName) == stringParentValue
                                             orderby Convert.ToDouble(selectrow.Field<string>(stringField)) ascending
                                             select selectrow);
                            dr = objResult.Last<DataRow>();
                    }
                }
                else
                {
                    if (objDataTable.Rows.Count == 0)
                        return "1";
                    return (intRowID++).ToString();
                }
                if (dr[stringField].ToString().Length > 0)
                {
                    // Example: rows keyed 1, 2.5 and 3 give 3 + 1 = 4.
                    stringProgressiveNo = ((Convert.ToDouble(dr[stringField].ToString().Split('.')[0])) + 1).ToString();
                    return stringProgressiveNo;
                }
            }
            catch (System.Exception ex)//other exceptions
            {
                ShowException(ex);
                return null;
            }
            finally
            {
                stringProgressiveNo = null;
                dr = null;
            }
            // An empty key returns the current counter and leaves it unchanged.
            return (intRowID).ToString();
        }
        /// <summary>
        /// Used to Generate Sequence For table with child as same table and to get child ID
        /// </summary>
        public static string LineItemSequenceGeneratorR1V9(DataTable objDataTable, string stringField, System.Windows.Controls.DataGrid objDataGrid, string stringParentName, string stringParentValue, string stringReferenceFeild, string stringReferenceValue)
        {
            string stringProgressiveNo = "";
            DataRow dr = null;
            try
            {
                // Only the integer part of the reference is kept, so 3.2 and 3 both build children
                // of 3.
                if (stringReferenceValue != null && stringReferenceValue != "" && stringReferenceValue.Contains("."))
                {
                    stringReferenceValue = stringReferenceValue.Split('.')[0];
                }
                if (objDataGrid is System.Windows.Controls.DataGrid)
                {
                    if (objDataGrid.Items.Count == 0 || objDataGrid.Items.Count == 1 && objDataGrid.Items[0] == CollectionView.NewItemPlaceholder)
                    {
                        // An empty grid gives the first child, e.g. 3.0; a null reference
                        // concatenates as empty and gives ".0".
                        return stringReferenceValue + ".0";
                    }
                    else
                    {
                        if (objDatasetFindcopy == null)
                        {
                            // If no row with this parent value has both the reference and the key
                            // column filled, dr stays null and the counter return at the end is
                            // used. The parent, reference and key names go into the filter text
                            // unquoted, so they must be column names of objDataTable.
                            if (objDataTable.Select(stringParentName + " = '" + (stringParentValue ?? "").Replace("'", "''") + "'  AND " + stringReferenceFeild + " <> '' AND " + stringField + " <> ''").Length > 0)
                            {
                                // Rows are matched on the integer part of the reference and are
                                // not filtered by parent, so a reference of "3" takes in "3" and
                                // "3.1" but not "30.1". The row with the highest numeric
                                // stringField wins, and the check below turns a row that is not a
                                // child of this reference into ".1".
                                var objResult = (from selectrow in objDataTable.Select(stringReferenceFeild + " <> '' AND " + stringField + " <> ''").AsEnumerable()
                                                 where selectrow.Field<string>(stringReferenceFeild).Split('.')[0] == stringReferenceValue
                                                 orderby Convert.ToDouble(selectrow.Field<string>(stringField)) ascending
                                                 select selectrow);
                                dr = objResult.Last<DataRow>();
                            }
                        }
                        else
                        {
                           
                                // Only true children count here: the reference must begin with the
                                // integer part and a dot, e.g. 3.1 but not 3 or 30.1; Last throws
                                // if none exist, and the result is null.
                                var objResult = (from selectrow in objDatasetFindcopy.Tables[objDataTable.TableName].AsEnumerable()
                                                 where selectrow.Field<string>(stringReferenceFeild).StartsWith(stringReferenceValue + ".")
                                                 orderby Convert.ToDouble(selectrow.Field<string>(stringField)) ascending
                                                 select selectrow);
                                dr = objResult.Last<DataRow>();
                            
                        }
                    }
                }
                else
                {
                    // Without a grid, an empty table gives 3.0; otherwise the current counter
                    // becomes the child number, e.g. 3.12, and is not advanced.
                    if (objDataTable.Rows.Count == 0)
                        return stringReferenceValue + ".0";
                    return stringReferenceValue + "." + (intRowID).ToString();
                }
                if (dr != null && dr[stringReferenceFeild].ToString().Length > 0)
                {
                    if (dr[stringReferenceFeild].ToString().StartsWith(stringReferenceValue + "."))
                    {
                        // The part of the chosen row's reference after the first dot is
                        // incremented, so 3.4 gives 3.5; only that second dot-separated part is
                        // read, so 3.4.1 also gives 3.5.
                        stringProgressiveNo = ((Convert.ToDouble(dr[stringReferenceFeild].ToString().Split('.')[1])) + 1).ToString();
                        return stringReferenceValue + "." + stringProgressiveNo;
                    }
                    else
                        return stringReferenceValue + ".1";

                }
                // Reached when no row was found or its reference is empty; the counter is used as
                // the child number and not advanced.
                return stringReferenceValue + "." + (intRowID).ToString();
            }
            catch (System.Exception ex)//other exceptions
            {
                ShowException(ex);
                return null;
            }
            finally
            {
                stringProgressiveNo = null;
                dr = null;
            }
        }
        #endregion
    }

}
