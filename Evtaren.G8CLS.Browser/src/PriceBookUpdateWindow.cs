/*
 * Shows the price-book rows for one product in a read-only grid. The caller must set
 * _StringProduct and _StringProductName after construction and before the window loads, because
 * the Loaded handler reads them for the title and the filter.
 */
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;

namespace Evtaren.G8CLS.Browser
{
    // The price-book lines of an order line's product (opened from the POS windows' line button), read
    // through clsListOfValues.ReterivePriceBookProductsR1V1 for the product.
    public class PriceBookUpdateWindow : Window
    {
        public string _StringProduct, _StringType, _StringProductName;

        public PriceBookUpdateWindow(string stringName)
        {
            Name = "wndShowAllocatedProducts"; Width = 600; Height = 400;
            DataGrid objDataGrid = new DataGrid { IsReadOnly = true };
            Content = objDataGrid;
            Loaded += (s, e) =>
            {
                int intRecordCount;
                string stringStatus;
                string[] stringOutputResult;
                Title = _StringProduct + " " + _StringProductName;
                // Single quotes in the product ID are doubled, so the value stays inside the
                // quoted BEI_ID literal. The call requests page 1 with up to 1000 rows.
                System.Data.DataSet objDataSet = new clsListOfValues(CommonFunctions.ServiceSettings()).ReterivePriceBookProductsR1V1(null, "BEI_ID = '" + _StringProduct.Replace("'", "''") + "'", null, 1, 1000, out intRecordCount, out stringStatus, out stringOutputResult);
                // A status other than "SUCCESS", a null dataset or a dataset without tables shows
                // the service's output messages instead of a grid.
                if (stringStatus == "SUCCESS" && objDataSet != null && objDataSet.Tables.Count > 0)
                    objDataGrid.ItemsSource = objDataSet.Tables[0].DefaultView;
                else
                    CommonFunctions.ShowErrorMessage(stringOutputResult);
            };
        }
    }
}
