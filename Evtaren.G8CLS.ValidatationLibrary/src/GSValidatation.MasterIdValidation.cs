/*
 * Static helpers of the partial validation class, working on state shared with the rest of the
 * client: the current page, cached list-of-values tables, the dataset being saved and service
 * status strings. The master-id check picks a list-of-values title from the current page's Tag
 * prefix and builds a column list and an equality filter from it. It then queries either
 * RetrieveData or the list-of-values service object and warns when the typed id already has a
 * record. Smaller helpers build a client culture with configured separators, convert a date string
 * back through the list-view converter, and load the latest billing configuration row into a
 * shared field. The last routine sets exchange-rate and reference UI flags on the first row of
 * table "t1" from its billing currency. Each method catches exceptions, reports them through
 * ShowException and returns its fallback value.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;

using Evtaren.UserControls;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Validation;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        // Common validation methods
        public static bool boolMasterIdValidation(GsTextBox objGsTextBox)
        {
            // The result is true only when a record with the typed id was found and the warning
            // was shown. An unmapped page, a missing cached table, no match or any exception all
            // give false.
            bool boolStatus = false;
            try
            {
                Proxy.ListOfValues.clsListOfValues objListOfValues;
                DataTable objDataTable = null;
                DataTable objValidationDataTable;
                string stringListOfValuesTitle = "",
                       stringActiveColumns = "", stringDescriptionColumn = "",
                       stringAdditionalCriteria = "";
                int intEntriesQut = 0;

                // Determines the correct list of values depending on the validated screen
                if (objPageCurrent.Tag.ToString().StartsWith("FCL0502"))
                {
                    // Each branch tests a prefix of objPageCurrent.Tag and the first match wins,
                    // so a new prefix must not start with one tested earlier. When no prefix
                    // matches, the title stays empty and the method falls through to false without
                    // any lookup.
                    stringListOfValuesTitle = "REVISIONS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0507"))
                {
                    stringListOfValuesTitle = "COLORS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL1004"))
                {
                    stringListOfValuesTitle = "SERVICETYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0401"))
                {
                    stringListOfValuesTitle = "SUPPLIERTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0402"))
                {
                    stringListOfValuesTitle = "SUPPLIERS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0503"))
                {
                    stringListOfValuesTitle = "STOCKCODES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0702"))
                {
                    stringListOfValuesTitle = "LOCATIONCATEGORIES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0703"))
                {
                    stringListOfValuesTitle = "LOCATIONTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0602"))
                {
                    stringListOfValuesTitle = "ZONES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0601"))
                {
                    stringListOfValuesTitle = "ZONECATEGORIES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0901"))
                {
                    stringListOfValuesTitle = "SERVICEPROVIDERTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0201"))
                {
                    stringListOfValuesTitle = "CUSTOMERTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0101"))
                {
                    stringListOfValuesTitle = "CURRENCIES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0102"))
                {
                    stringListOfValuesTitle = "PAYMENTTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0103"))
                {
                    stringListOfValuesTitle = "CREDITTERMS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0104"))
                {
                    stringListOfValuesTitle = "UNITOFMEASUREMENTS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0105"))
                {
                    stringListOfValuesTitle = "TAXTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL5003"))
                {
                    stringListOfValuesTitle = "DEPARTMENTS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0501"))
                {
                    stringListOfValuesTitle = "PRODUCTTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL1005"))
                {
                    stringListOfValuesTitle = "SERVICEGROUPS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0301"))
                {
                    stringListOfValuesTitle = "SERVICEPOINTTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL5006"))
                {
                    stringListOfValuesTitle = "PARTYGROUPS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL2002"))
                {
                    stringListOfValuesTitle = "VESSELTYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL2001"))
                {
                    stringListOfValuesTitle = "VESSELS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0504"))
                {
                    stringListOfValuesTitle = "PRODUCTS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0701"))
                {
                    stringListOfValuesTitle = "WAREHOUSES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0704"))
                {
                    stringListOfValuesTitle = "LOCATIONS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0202") || objPageCurrent.Tag.ToString().StartsWith("FCL0214"))
                {
                    // Two different Tag prefixes map to the same title here. The same pattern is
                    // used for CONSIGNEES, CATEGORY_6, CATEGORY_11 and CATEGORY_1.
                    stringListOfValuesTitle = "CUSTOMERS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0203") || objPageCurrent.Tag.ToString().StartsWith("FCL0216"))
                {
                    stringListOfValuesTitle = "CONSIGNEES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0902"))
                {
                    stringListOfValuesTitle = "SERVICEPROVIDERS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0302"))
                {
                    stringListOfValuesTitle = "SERVICEPOINTS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL1001"))
                {
                    stringListOfValuesTitle = "SERVICES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4023"))
                {
                    stringListOfValuesTitle = "SIZES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0511"))
                {
                    // This title and "Brands" are mixed case. The Brands branch below upper-cases
                    // the title before comparing, but every other title test in this method is an
                    // exact, case-sensitive comparison.
                    stringListOfValuesTitle = "Specifications";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4004"))
                {
                    // The category titles do not follow the numeric order of the Tag prefixes; for
                    // example CATEGORY_13 comes from FCL4017 and CATEGORY_1 from FCL4022 or
                    // FCL4015.
                    stringListOfValuesTitle = "CATEGORY_4";//cat4
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0508"))
                {
                    stringListOfValuesTitle = "Brands";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4005"))
                {
                    stringListOfValuesTitle = "CATEGORY_5";//cat5
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4006") || objPageCurrent.Tag.ToString().StartsWith("FCL4014"))
                {
                    stringListOfValuesTitle = "CATEGORY_6";//cat6
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4007"))
                {
                    stringListOfValuesTitle = "CATEGORY_7";//cat7
                }

                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4008"))
                {
                    stringListOfValuesTitle = "CATEGORY_8";//cat8
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4009"))
                {
                    stringListOfValuesTitle = "CATEGORY_9";//cat9
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4010"))
                {
                    stringListOfValuesTitle = "CATEGORY_10";//cat10
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4011") || objPageCurrent.Tag.ToString().StartsWith("FCL4013"))
                {
                    stringListOfValuesTitle = "CATEGORY_11";//cat11
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4012"))
                {
                    stringListOfValuesTitle = "CATEGORY_12";//cat12
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4017"))
                {
                    stringListOfValuesTitle = "CATEGORY_13";//cat13
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4018"))
                {
                    stringListOfValuesTitle = "CATEGORY_14";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0207"))
                {
                    stringListOfValuesTitle = "SalesMen";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4022") || objPageCurrent.Tag.ToString().StartsWith("FCL4015"))
                {
                    stringListOfValuesTitle = "CATEGORY_1";//cat1
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4016"))
                {
                  stringListOfValuesTitle = "CATEGORY_2";//cat2
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL4003"))
                {
                    stringListOfValuesTitle = "CATEGORY_3";//cat3
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0122"))
                {
                    stringListOfValuesTitle = "CUSTOMER_INDUSTRIES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0123"))
                {
                    stringListOfValuesTitle = "DOCUMENT_TYPES";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0124"))
                {
                    stringListOfValuesTitle = "CUSTOMER_GROUPS";
                }

                else if (objPageCurrent.Tag.ToString().StartsWith("FCL3001"))
                {
                    stringListOfValuesTitle = "TRUCKS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL3002"))
                {
                    stringListOfValuesTitle = "DRIVERS";
                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL0125"))
                {
                    stringListOfValuesTitle = "LoyaltyPoints";

                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FCL1401"))
                {
                    stringListOfValuesTitle = "PackingFormatLists";

                }








                ////// Identifies the list of values data table in the client's data set            
                if (stringListOfValuesTitle != null && stringListOfValuesTitle.Length > 0)
                {
                    // The DataTableCollection string indexer returns null when objDatasetLOV has
                    // no table with this name, so the null test below is what separates a cached
                    // list from a missing one.
                    objValidationDataTable = objDatasetLOV.Tables[stringListOfValuesTitle];
                    // Titles in this list go on even without a cached table, because their column
                    // list is fixed below and their search is addressed by title rather than by
                    // the cached table. Any other title with no cached table returns false.
                    if (objValidationDataTable != null || stringListOfValuesTitle == "SIZES" || stringListOfValuesTitle == "CATEGORY_4" || stringListOfValuesTitle == "CATEGORY_5" ||
                        stringListOfValuesTitle == "CATEGORY_6" || stringListOfValuesTitle == "CATEGORY_7" || stringListOfValuesTitle == "CATEGORY_8" ||
                        stringListOfValuesTitle == "CATEGORY_9" || stringListOfValuesTitle == "CATEGORY_10" || stringListOfValuesTitle == "CATEGORY_11" || stringListOfValuesTitle == "CATEGORY_12" || stringListOfValuesTitle == "CATEGORY_13" || stringListOfValuesTitle == "CATEGORY_14"
                        || stringListOfValuesTitle == "CATEGORY_2" || stringListOfValuesTitle == "CATEGORY_3" || stringListOfValuesTitle == "SalesMen" || stringListOfValuesTitle == "CUSTOMER_INDUSTRIES" ||
                        stringListOfValuesTitle == "DOCUMENT_TYPES" || stringListOfValuesTitle == "CUSTOMER_GROUPS" || stringListOfValuesTitle == "TRUCKS"
                        || stringListOfValuesTitle == "DRIVERS" || stringListOfValuesTitle == "LoyaltyPoints" || stringListOfValuesTitle == "CATEGORY_1" || stringListOfValuesTitle == "PackingFormatLists")
                    {
                        // Fixed two-column lists are used for these titles, so the first column,
                        // ID, later becomes the key of the filter.
                        if (stringListOfValuesTitle == "SIZES" || stringListOfValuesTitle == "CATEGORY_4" || stringListOfValuesTitle == "CATEGORY_5" ||
                           stringListOfValuesTitle == "CATEGORY_6" || stringListOfValuesTitle == "CATEGORY_7" ||
                           stringListOfValuesTitle == "CATEGORY_8" || stringListOfValuesTitle == "CATEGORY_9" || stringListOfValuesTitle == "CATEGORY_10" ||
                           stringListOfValuesTitle == "CATEGORY_11" || stringListOfValuesTitle == "CATEGORY_12" || stringListOfValuesTitle == "CATEGORY_13"
                           || stringListOfValuesTitle == "CATEGORY_14" || stringListOfValuesTitle == "CATEGORY_2"
                           || stringListOfValuesTitle == "CATEGORY_3" || stringListOfValuesTitle == "CUSTOMER_INDUSTRIES" || stringListOfValuesTitle == "DOCUMENT_TYPES" || stringListOfValuesTitle == "CUSTOMER_GROUPS" || stringListOfValuesTitle == "TRUCKS"
                           || stringListOfValuesTitle == "DRIVERS" || stringListOfValuesTitle == "LoyaltyPoints" || stringListOfValuesTitle == "CATEGORY_1" || stringListOfValuesTitle == "PackingFormatLists")
                        {


                            if (stringActiveColumns == null || stringActiveColumns.Length == 0)
                            {
                                // stringActiveColumns always starts empty in this method, so this
                                // assignment always happens on this path.
                                stringActiveColumns = "ID, DESCRIPTION";
                            }

                        }
                        else if (stringListOfValuesTitle == "SalesMen")
                        {
                            if (stringActiveColumns == null || stringActiveColumns.Length == 0)
                            {
                                // SalesMen also takes ID as its key column, but its second column
                                // is NAME.
                                stringActiveColumns = "ID, NAME";
                            }

                        }

                        else
                        {
                            // The remaining titles only get here with a non-null cached table,
                            // because they are not in the bypass list. The column list is built
                            // from that table's column names; for example columns ID and NAME give
                            // "ID, NAME, ".
                            foreach (DataColumn objDataColumn in objValidationDataTable.Columns)
                            {
                                stringActiveColumns += objDataColumn.ColumnName + ", ";
                            }

                            // The trailing ", " is cut only when something was appended, so "ID,
                            // NAME, " becomes "ID, NAME". A table with no columns leaves an empty
                            // string, which the next check turns into "ID".
                            if (stringActiveColumns.Length > 2)
                            {
                                stringActiveColumns = stringActiveColumns.Remove(stringActiveColumns.Length - 2);
                            }

                            // Assigns a surrogate primary key
                            if (stringActiveColumns == null || stringActiveColumns.Length == 0)
                            {
                                stringActiveColumns = "ID";
                            }
                            // This override applies only when the cached table's own name is
                            // exactly "Departments" and the page is FCL5003. It leaves a single
                            // column with no comma, so no generic filter would be built from it.
                            // Departments is searched through its own RetrieveData branch in any
                            // case.
                            if (objValidationDataTable.TableName == "Departments" && objPageCurrent.Tag.ToString().StartsWith("FCL5003"))
                            {
                                stringActiveColumns = "DEP_ID";
                            }
                        }
                        // Instantiates the server's list of values object
                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings(objPageCurrent.Tag.ToString()));

                        // Searches for the specified Id using the list of values object
                        if (stringListOfValuesTitle != null && stringListOfValuesTitle.Length > 0 && stringListOfValuesTitle.ToUpper() == "BRANDS")
                        {
                            // The Brands filter reads the text of the passed box without trimming
                            // it and upper-cases only the typed value, not the ID column. Doubling
                            // single quotes keeps an apostrophe inside the quoted literal, e.g.
                            // O'Neil becomes O''Neil.
                            objDataTable = RetrieveData("AND (ID = Upper('" + ((TextBox)objGsTextBox).Text.Replace("'", "''") + "'))",
                                                             null, true, stringListOfValuesTitle, 1, int.MaxValue, ref intEntriesQut);
                        }
                        else if (stringListOfValuesTitle != null && stringListOfValuesTitle.Length > 0 && stringListOfValuesTitle.ToUpper() == "DEPARTMENTS")
                        {
                            // Unlike Brands, this branch and the next two read objTextBoxCurrent
                            // rather than the passed box. They trim the text and upper-case both
                            // sides, so "dep1 " matches a stored "DEP1".
                            objDataTable = RetrieveData("AND (Upper(DEP_ID) = Upper('" + objTextBoxCurrent.Text.Trim().Replace("'", "''") + "'))",
                                                     null, true, stringListOfValuesTitle, 1, int.MaxValue, ref intEntriesQut);
                        }
                        else if (stringListOfValuesTitle != null && stringListOfValuesTitle.Length > 0 && stringListOfValuesTitle == "LoyaltyPoints")
                        {
                            // The id column is qualified as LOP.ID, so this filter is combined by
                            // RetrieveData with a query that uses that alias.
                            objDataTable = RetrieveData("AND (Upper(LOP.ID) = Upper('" + objTextBoxCurrent.Text.Trim().Replace("'", "''") + "'))",
                                                   null, true, stringListOfValuesTitle, 1, int.MaxValue, ref intEntriesQut);
                        }
                        else if (stringListOfValuesTitle != null && stringListOfValuesTitle.Length > 0 && stringListOfValuesTitle == "PackingFormatLists")
                        {
                            // PackingFormatLists is searched here with an unqualified,
                            // case-insensitive ID comparison, so it never reaches the LOVSearch
                            // branches below.
                            objDataTable = RetrieveData("AND (Upper(ID) = Upper('" + objTextBoxCurrent.Text.Trim().Replace("'", "''") + "'))",
                                                 null, true, stringListOfValuesTitle, 1, int.MaxValue, ref intEntriesQut);
                        }

                        else
                        {
                            // The filter is built only when the column list holds a comma, so a
                            // single-column list such as "ID" leaves stringAdditionalCriteria
                            // empty and the search below runs without a filter.
                            if (stringActiveColumns != null && stringActiveColumns.Length > 0 && stringActiveColumns.Contains(","))
                            {
                                // The first listed column is the key, and any ")" is stripped from
                                // it. "ID, DESCRIPTION" gives "ID", and a typed " c01 " then gives
                                // "AND (ID='c01')". This comparison is exact and case-sensitive,
                                // unlike the RetrieveData branches.
                                stringDescriptionColumn = stringActiveColumns.Split(',')[0].ToString().Replace(")", "");
                                stringAdditionalCriteria = "AND (" + stringDescriptionColumn + "='" + ((TextBox)objGsTextBox).Text.Trim().Replace("'", "''") + "')";
                            }
                            // Searches for the specified Id using the list of values object
                            if (stringListOfValuesTitle == "SIZES" || stringListOfValuesTitle == "CATEGORY_4" || stringListOfValuesTitle == "CATEGORY_5" ||
                                stringListOfValuesTitle == "CATEGORY_6" || stringListOfValuesTitle == "CATEGORY_7" ||
                                stringListOfValuesTitle == "CATEGORY_8" || stringListOfValuesTitle == "CATEGORY_9" || stringListOfValuesTitle == "CATEGORY_10"
                                || stringListOfValuesTitle == "CATEGORY_11" || stringListOfValuesTitle == "CATEGORY_12" || stringListOfValuesTitle == "CATEGORY_13" || stringListOfValuesTitle == "CATEGORY_14"
                                || stringListOfValuesTitle == "CATEGORY_2" || stringListOfValuesTitle == "CATEGORY_3" || stringListOfValuesTitle == "SalesMen" ||
                                stringListOfValuesTitle == "CUSTOMER_INDUSTRIES" || stringListOfValuesTitle == "DOCUMENT_TYPES" || stringListOfValuesTitle == "CUSTOMER_GROUPS" || stringListOfValuesTitle == "TRUCKS"
                                || stringListOfValuesTitle == "DRIVERS" || stringListOfValuesTitle == "CATEGORY_1")
                            {
                                // These titles, which may have no cached table, are searched by
                                // their title as the source name. The result dataset goes into the
                                // shared objDataSetTemp, and the service status lands in the
                                // shared stringStatus and stringResult.
                                objDataSetTemp = objListOfValues.LOVSearch(stringActiveColumns, stringListOfValuesTitle, stringAdditionalCriteria,
                                              1, int.MaxValue, out intEntriesQut, out stringStatus, out stringResult);

                            }
                            else
                            {
                                // Only titles with a non-null cached table reach this branch, so
                                // reading Namespace cannot hit a null table. The cached table's
                                // Namespace is used as the source name passed to the service.
                                objDataSetTemp = objListOfValues.LOVSearch(stringActiveColumns, objValidationDataTable.Namespace, stringAdditionalCriteria,
                                                                   1, int.MaxValue, out intEntriesQut, out stringStatus, out stringResult);

                            }
                            // Validates the validation result table exists
                            if (objDataSetTemp != null && objDataSetTemp.Tables != null)
                            {
                                // The first table of the returned set is read. If the service
                                // returned a dataset with no tables, the index throws and the
                                // outer handler reports it and returns false.
                                if (objDataSetTemp.Tables[0] != null && objDataSetTemp.Tables[0].Rows != null)
                                {
                                    // An empty result leaves objDataTable null, which the check
                                    // below treats as no duplicate.
                                    if (objDataSetTemp.Tables[0].Rows.Count > 0)
                                    {
                                        objDataTable = objDataSetTemp.Tables[0];
                                    }
                                }
                            }
                        }
                        // Finding any row means the typed id already exists, so true is returned
                        // here to signal a duplicate.
                        if (objDataTable != null && objDataTable.Rows != null && objDataTable.Rows.Count > 0)
                        {
                            // The shared flag is set before the message box is shown. Selecting
                            // all of the text lets the user type over the rejected id at once.
                            boolFieldChangeByKeyIn = true;
                            ((TextBox)objGsTextBox).SelectAll();
                            // The field name loses its colons, and the screen name comes from the
                            // lblTitle label with the page Tag, hyphens and spaces removed. For
                            // example, a label "FCL0507 - Color Master" becomes "ColorMaster".
                            MessageBox.Show(objGsTextBox.GsFieldName.Trim().ToString().Replace(":", "") + " '" + ((TextBox)objGsTextBox).Text.Trim() +
                                            "' already exist in " + ((Evtaren.UserControls.GsLabel)((objPageCurrent.FindName("lblTitle")) as Evtaren.UserControls.GsLabel)).Content.ToString().Replace(objPageCurrent.Tag.ToString(), "").Replace("-", "").Replace(" ", "") + " screen.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                            // A duplicate gives true, so callers can treat true as a reason to
                            // reject the entry.
                            boolStatus = true;
                        }
                        else
                        {
                            boolStatus = false;
                        }
                    }
                    else
                    {
                        boolStatus = false;
                    }
                }
                else
                {
                    boolStatus = false;
                }
            }
            catch (Exception objException)
            {
                // Failures in the lookup, the service call or the message are shown to the user
                // and reported as false, the same value as no duplicate.
                ShowException(objException);
                objException = null;
                boolStatus = false;
            }
            return boolStatus;
        }


        /// <summary>
        /// Returns Client culture set
        /// </summary>
        public static System.Globalization.CultureInfo ClientCultureInfo()
        {
            try
            {
                // A new CultureInfo built from the current culture's name is writable, so its
                // NumberFormat can be changed below. The culture itself is left untouched.
                System.Globalization.CultureInfo objCultureLanguage = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name);
                // Number and currency decimal separators both come from stringDecimalSep, and the
                // number group separator comes from stringGrpSep. The currency group separator
                // keeps the culture's own value.
                objCultureLanguage.NumberFormat.NumberDecimalSeparator = CommonFunctions.stringDecimalSep;
                objCultureLanguage.NumberFormat.NumberGroupSeparator = CommonFunctions.stringGrpSep;
                objCultureLanguage.NumberFormat.CurrencyDecimalSeparator = CommonFunctions.stringDecimalSep;
                return objCultureLanguage;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;

                // If the separators cannot be applied, the unchanged current culture is returned
                // after the error is shown.
                return System.Globalization.CultureInfo.CurrentCulture;
            }
        }

        /// <summary>
        /// Convert the Values to Datetime Format
        /// </summary>
        public static object ConvertDateValue(string stringDateValue)
        {
            try
            {
                // ConvertBack is called with a null target type and parameter, so the conversion
                // depends only on the string and the current culture.
                ListViewDateTimeValueConverter converter = new ListViewDateTimeValueConverter();
                object objValueDate = converter.ConvertBack(stringDateValue, null, null, System.Globalization.CultureInfo.CurrentCulture);
                // A null result, or one whose text is empty, is returned as null, so callers get
                // either a usable value or null.
                if (objValueDate != null && objValueDate.ToString().Length > 0)
                {
                    return objValueDate;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
                // Conversion errors are shown and also give null, so callers cannot tell a bad
                // string from an empty one.
                return null;
            }
        }

        // Billing Rules
        public static void BillingConfigurationRule()
        {
            DataSet objlastsetdata = null;
            Evtaren.G8CLS.Proxy.Admin.AdminDataModification objBillingConfiguration = null;

            try
            {
                // The admin service is created with a fixed settings key instead of the current
                // page Tag, so this works from any screen.
                objBillingConfiguration = new Evtaren.G8CLS.Proxy.Admin.AdminDataModification(CommonFunctions.ServiceSettings("FAD0501R1V1"));
                objlastsetdata = objBillingConfiguration.LastRecord("BILLING", "BILLING", "BILLING", out stringStatus, out stringResult);
                // The && short-circuit stops Tables[0] from being read when the status is not
                // SUCCESS. Only the first row of a non-empty result is kept.
                if (stringStatus == "SUCCESS" && objlastsetdata.Tables[0].Rows.Count > 0)
                {
                    // The shared objDataRowBillingConfigurationRules is replaced only on success.
                    // On failure or an empty result it keeps whatever value it held before.
                    objDataRowBillingConfigurationRules = objlastsetdata.Tables[0].Rows[0];
                }

            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
            finally
            {
                // Both locals are cleared whether or not the call failed. The stored DataRow still
                // refers to its table after this.
                objlastsetdata = null;
                objBillingConfiguration = null;

            }
        }

        /// <summary>
        /// Flag pairs on row 0 of table "t1" in objDatasetTosave are set from its BECUR_ID value.
        /// The reference flag pair is REFERENCE_NO_3 on FBL0501 pages and REFERENCE_NO_2 on all
        /// others. ColumnName and ColumnValue decide whether the single UIFLAG variants end up
        /// true.
        /// </summary>
        public static void LoadExrateCondition(string ColumnName, string ColumnValue)
        {
            try
            {
                // Nothing happens unless "t1" exists, has a row and has both exchange-rate flag
                // columns. BECUR_ID, the reference flag columns and ColumnName are read without
                // such checks.
                if (objDatasetTosave != null && objDatasetTosave.Tables.Contains("t1") && objDatasetTosave.Tables["t1"].Rows.Count > 0 &&
                    objDatasetTosave.Tables["t1"].Columns.Contains("EXRATE_UIFLAGS")
                     && objDatasetTosave.Tables["t1"].Columns.Contains("EXRATE_UIFLAG"))
                {
                    // Three cases follow: the billing currency equals stringCurrency, equals
                    // stringTaxCurrency, or matches neither.
                    string valBillCur = objDatasetTosave.Tables["t1"].Rows[0]["BECUR_ID"].ToString();
                    if (valBillCur == CommonFunctions.stringCurrency || valBillCur == CommonFunctions.stringTaxCurrency)
                    {
                        // When the billing currency is the main currency and the page Tag does not
                        // start with "FPU", both exchange-rate flags are turned on and both
                        // reference flags are turned off. On "FPU" pages this block leaves the
                        // flags unchanged.
                        if (valBillCur == CommonFunctions.stringCurrency && !objPageCurrent.Tag.ToString().StartsWith("FPU"))
                        {
                            objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAGS"] = true;

                            if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = false;
                            }
                            else
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = false;
                            }

                        }
                        // This is a separate if rather than an else, so when stringCurrency and
                        // stringTaxCurrency are equal it runs after the block above and its values
                        // win.
                        if (valBillCur == CommonFunctions.stringTaxCurrency)
                        {
                            // For the tax currency, the flags are the opposite of the
                            // main-currency case: exchange-rate flags off and reference flags on.
                            objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAGS"] = false;

                            if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = true;
                            }
                            else
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = true;
                            }

                        }

                    }
                    else
                    {
                        // For any other currency, all four flags are first cleared. The single
                        // UIFLAG variants are then set from the comparison that follows.
                        objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAGS"] = objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = false;

                        if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                        {
                            objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAGS"] = false;
                        }
                        else
                        {
                            objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAGS"] = false;
                        }

                        // Calling ToString on a DBNull cell gives an empty string, so a null cell
                        // counts as different from any non-empty ColumnValue.
                        if (objDatasetTosave.Tables["t1"].Rows[0][ColumnName].ToString() != ColumnValue)
                        {
                            objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = true;

                            if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = true;
                            }
                            else
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = true;
                            }
                        }
                        else
                        {
                            // Here an unchanged value turns off only the UIFLAG variants. The
                            // UIFLAGS variants are already false from the step above.
                            objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = false;

                            if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = false;
                            }
                            else
                            {
                                objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = false;
                            }
                        }
                    }

                    // This check runs for all three currency cases and can only turn flags on. For
                    // example, a cell of "A" with ColumnValue "B" forces EXRATE_UIFLAG and the
                    // reference UIFLAG to true, even after the main- or tax-currency blocks.
                    if (objDatasetTosave.Tables["t1"].Rows[0][ColumnName].ToString() != ColumnValue)
                    {
                        objDatasetTosave.Tables["t1"].Rows[0]["EXRATE_UIFLAG"] = true;

                        if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                        {
                            objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_3_UIFLAG"] = true;
                        }
                        else
                        {
                            objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_NO_2_UIFLAG"] = true;
                        }
                    }

                    // The business currency columns are filled from the shared currency settings
                    // only when "t1" has them, and this happens whatever the billing currency is.
                    if (objDatasetTosave.Tables["t1"].Columns.Contains("BU_CUR_ID"))
                    {
                        objDatasetTosave.Tables["t1"].Rows[0]["BU_CUR_ID"] = CommonFunctions.stringCurrency;
                    }
                    if (objDatasetTosave.Tables["t1"].Columns.Contains("BU_TAXCUR_ID"))
                    {
                        objDatasetTosave.Tables["t1"].Rows[0]["BU_TAXCUR_ID"] = CommonFunctions.stringTaxCurrency;
                    }
                }

            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }


        }
    }
}
