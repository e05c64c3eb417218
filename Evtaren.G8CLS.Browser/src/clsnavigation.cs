/*
 * Switches the visible module on a gateway window and opens forms and search windows that the
 * gateway owns. NavigateToModule finds the registered gateway, or builds one by reflection. It
 * then looks up named panels in it, shows one module's panel, hides the rest and sets the title
 * label. Last, it closes the calling window and brings the gateway forward. FormNavigations and
 * FormNavigations1 turn a caption or form ID into a window: a Search window bound to a
 * data-modification proxy, a window type created by reflection, or a CommonWindow. All of these
 * are owned by the gateway. State is shared through static members of
 * ClientLibrary.CommonFunctions (objWindowGateway, stringSort, objGridExchangeRate, selected IDs),
 * which the methods reset or set before the next window opens.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Reflection;

using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Holds no state that the navigation methods depend on. Every call works from its arguments
    /// and from the static members of ClientLibrary.CommonFunctions, so a fresh instance can be
    /// created per Search window, as FormNavigations does, without losing context.
    /// </summary>
    class clsNavigation
    {
        private String stringModuleName;
        /// <summary>
        /// Used To Navigate To Particular Modules Of G8CL.
        /// </summary>
        /// <param name="stringModuleName">Name Of The Module For Loading.</param>
        public void NavigateToModule(String stringModuleName, Window objWindow)
        {

            // Empties the shared search expression before anything else, so a filter typed in an
            // earlier search screen is not applied to whatever module or screen is opened next,
            // even when navigation later fails and the catch block runs.
            ClientLibrary.CommonFunctions.stringSrchExpression = "";
            // Ends up referring either to a gateway built below or to the one already registered
            // in CommonFunctions.objWindowGateway. Every FindName lookup and the final show or
            // focus step act on it.
            Window objWindowGateway = null;

            Object objGrid;
            Grid objGridOperation;
            Grid objGridWMS, objGridReporting, objGridBilling, objGridTracking, objGridAdmin, objGridSales, objGridPOS, objGridEnquiry;
            Grid objGridCollaboration;
            StackPanel objStackpanelOperation;

            Object tbSORet;
            MethodInfo objMethodInfo;
            Label lblTitleName;
            Type objType = null;
            Boolean boolIsTracking = false;

            // Any exception from reflection, panel lookup or the service calls is reported through
            // ShowException. The method then returns normally, with the panels left in whatever
            // state they had reached.
            try
            {
                // Only when no gateway is registered is a new one created. Its type name is chosen
                // by the suffix of stringApplicationName, tested in order. For example, a name
                // ending in R1V8 yields FLM0101R1V8_Gateway, and a name matching none of the
                // listed suffixes falls through to the R1V1 gateway.
                if (ClientLibrary.CommonFunctions.objWindowGateway == null)
                {
                    if (ClientLibrary.CommonFunctions.stringApplicationName.EndsWith("R1V10"))
                    {
                        // Type.GetType with a namespace-qualified name and no assembly name
                        // searches only the calling assembly and the core library. If no matching
                        // type exists it returns null, objWindowGateway stays null, and the first
                        // FindName call below throws into the catch block.
                        objType = Type.GetType("Evtaren.G8CLS.Browser.FLM0101R1V10_Gateway");

                        if (objType != null)
                        {
                            objWindowGateway = (Window)Activator.CreateInstance(objType);
                        }
                    }
                    else if (ClientLibrary.CommonFunctions.stringApplicationName.EndsWith("R1V8"))
                    {
                        objType = Type.GetType("Evtaren.G8CLS.Browser.FLM0101R1V8_Gateway");

                        if (objType != null)
                        {
                            objWindowGateway = (Window)Activator.CreateInstance(objType);
                        }
                    }
                    else if (ClientLibrary.CommonFunctions.stringApplicationName.EndsWith("R1V5"))
                    {
                        objType = Type.GetType("Evtaren.G8CLS.Browser.FLM0101R1V5_Gateway");

                        if (objType != null)
                        {
                            objWindowGateway = (Window)Activator.CreateInstance(objType);
                        }
                    }
                    else if (ClientLibrary.CommonFunctions.stringApplicationName.EndsWith("R1V4"))
                    {
                        objType = Type.GetType("Evtaren.G8CLS.Browser.FLM0101R1V4_Gateway");

                        if (objType != null)
                        {
                            objWindowGateway = (Window)Activator.CreateInstance(objType);
                        }
                    }
                    else if (ClientLibrary.CommonFunctions.stringApplicationName.EndsWith("R1V3"))
                    {
                        objType = Type.GetType("Evtaren.G8CLS.Browser.FLM0101R1V3_Gateway");

                        if (objType != null)
                        {
                            objWindowGateway = (Window)Activator.CreateInstance(objType);
                        }
                    }
                    else
                    {
                        objType = Type.GetType("Evtaren.G8CLS.Browser.FLM0101R1V1_Gateway");

                        if (objType != null)
                        {
                            objWindowGateway = (Window)Activator.CreateInstance(objType);
                        }
                    }
                }
                else
                {
                    // With a gateway already registered, its type is looked up from its string
                    // form, and the registered instance is reused rather than replaced. objType is
                    // needed later by the Operation and Purchase cases to find OperationNavigation
                    // by reflection.
                    objType = Type.GetType(ClientLibrary.CommonFunctions.objWindowGateway.ToString());
                    objWindowGateway = ClientLibrary.CommonFunctions.objWindowGateway;
                }

                // Every panel reference starts as null, and only the FindName lookups below
                // replace some of them. Each case checks for null before setting Visibility, so a
                // gateway variant that lacks a named element simply skips that step instead of
                // throwing.
                objGridEnquiry = null;
                objGridPOS = null;
                objGridSales = null;
                objGridAdmin = null;
                objGridTracking = null;
                objGridBilling = null;
                objGridReporting = null;
                objGridCollaboration = null;
                objGridOperation = null;
                objGridWMS = null;
                objStackpanelOperation = null;

                tbSORet = null;
                lblTitleName = null;

                // FindName returns null when the name is not registered in the gateway's name
                // scope. The 'as' cast also yields null if the element exists but is of another
                // type, and both outcomes are handled by the null checks in the cases.
                objGrid = objWindowGateway.FindName("grdWMS");
                if (objGrid != null)
                {
                    objGridWMS = objGrid as Grid;
                }

                objGrid = objWindowGateway.FindName("grdReporting");
                if (objGrid != null)
                {
                    objGridReporting = objGrid as Grid;
                }

                objGrid = objWindowGateway.FindName("grdPOSSales");
                if (objGrid != null)
                {
                    objGridPOS = objGrid as Grid;
                }


                // The operation stack panel is toggled separately from the grids. Only the
                // Operation and Purchase cases make it visible, and every other case hides it.
                objGrid = objWindowGateway.FindName("stackpanelOperation");
                if (objGrid != null)
                {
                    objStackpanelOperation = objGrid as StackPanel;
                }

                objGrid = objWindowGateway.FindName("btnWMSOperation");

                // The title label, when present, receives the caption of the module being shown,
                // such as Logistics, Billing or Retail.
                objGrid = objWindowGateway.FindName("lblTitle");
                if (objGrid != null)
                {
                    lblTitleName = objGrid as Label;
                }

                // A home request is rewritten to the default application's service before the
                // switch runs. The comparison uses ToUpper, so "wms" or "WMS" select
                // btnServiceWMS. "POS" and any other value, including an empty one, select
                // btnServicePOSSales.
                if (stringModuleName == "btnHome")
                {
                    if (ClientLibrary.CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "WMS")
                    {
                        stringModuleName = "btnServiceWMS";
                    }

                    else if (ClientLibrary.CommonFunctions.stringDefaultApplication.ToString().ToUpper() == "POS")
                    {
                        stringModuleName = "btnServicePOSSales";
                    }
                    else
                    {
                        stringModuleName = "btnServicePOSSales";
                    }
                }

                // Each case follows the same pattern: hide the other panels, show its own, and set
                // the title. Several cases also register their grid for exchange-rate handling. A
                // module name that matches no case changes no panels but still reaches the
                // window-closing and focusing code after the switch.
                switch (stringModuleName)
                {

                    case "btnServiceCollaboration":

                        #region Collaboration
                        // The service key and the module's grid go to GetServiceConfig before the
                        // grid is made visible. The same call precedes showing the grid in the
                        // WMS, Warehousing, Billing, Tracking, Admin, Sales and POS cases, each
                        // with its own key.
                        ClientLibrary.CommonFunctions.GetServiceConfig("COLLABORATION", objGridCollaboration);

                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Visible;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }



                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }
                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }
                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }

                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Collaboration";
                        }

                        // The shown grid is stored as the shared exchange-rate grid, and its
                        // components are then passed to GSValidatation.TaExrate. The Billing,
                        // Admin, Sales, Purchase and POS cases repeat this pair in the same order,
                        // so the shared grid always matches the panel most recently shown by those
                        // cases.
                        ClientLibrary.CommonFunctions.objGridExchangeRate = objGridCollaboration;

                        ValidatationLibrary.GSValidatation.TaExrate(ClientLibrary.CommonFunctions.GetComponents(objGridCollaboration));


                        #endregion

                        break;




                    case "btnHome":

                        #region Home

                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }

                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }

                        #endregion


                        break;
                    // Operation shows both the operation stack panel and the operation grid, then
                    // asks the gateway itself to pick its operation view. It passes the argument
                    // "WMS" to the gateway's OperationNavigation method.
                    case "btnServiceOperation":

                        #region Operation

                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Visible;
                        }
                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Visible;
                        }

                        // DeclaredOnly with Public and Instance finds OperationNavigation only if
                        // the gateway's own class declares it, not a base class. When it is
                        // absent, GetMethod returns null and the invoke is skipped, leaving only
                        // the visibility changes.
                        objMethodInfo = objType.GetMethod("OperationNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindowGateway, new Object[] { "WMS" });
                        }

                        #endregion

                        break;
                    // WMS and Warehousing behave identically: both use the "WMS" service key, show
                    // the WMS grid, hide every other panel and set the title to Logistics.
                    case "btnServiceWMS":

                        #region WMS

                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }
                        ClientLibrary.CommonFunctions.GetServiceConfig("WMS", objGridWMS);

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Visible;
                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }

                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Logistics";
                        }

                        #endregion

                        break;

                    case "btnServiceWarehousing":

                        #region Warehousing

                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }
                        ClientLibrary.CommonFunctions.GetServiceConfig("WMS", objGridWMS);

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Visible;
                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }
                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Logistics";
                        }

                        #endregion

                        break;

                    // Billing hides the Collaboration and WMS grids before calling
                    // GetServiceConfig for "BILLING", and hides the remaining panels afterwards.
                    // It ends by registering the billing grid for exchange-rate handling.
                    case "btnServiceBilling":

                        #region Billing

                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        ClientLibrary.CommonFunctions.GetServiceConfig("BILLING", objGridBilling);

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Visible;
                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }
                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }

                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Billing";
                        }
                        ClientLibrary.CommonFunctions.objGridExchangeRate = objGridBilling;
                        ValidatationLibrary.GSValidatation.TaExrate(ClientLibrary.CommonFunctions.GetComponents(objGridBilling));

                        #endregion

                        break;
                    // Tracking uses the service key "Broker Deal" for the tracking grid and sets
                    // the title to Tracking. Unlike Billing, Admin, Sales and POS, it leaves the
                    // shared exchange-rate grid unchanged.
                    case "btnServiceTracking":

                        #region Tracking

                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;

                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }


                        ClientLibrary.CommonFunctions.GetServiceConfig("Broker Deal", objGridTracking);
                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Visible;

                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }

                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }
                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }

                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Tracking";
                        }


                        #endregion


                        break;
                    // Reporting changes no panels. Without reporting access, the break leaves
                    // boolIsTracking false, so the gateway is still shown or focused at the end.
                    // With access, the reporting tool form is opened through FormNavigations, and
                    // boolIsTracking keeps the gateway from being raised over that new form.
                    case "btnServiceReporting":

                        #region Reporting
                        if (!ClientLibrary.CommonFunctions.GetServiceReportingAccess())
                        {
                            break;
                        }

                        FormNavigations("btnReportingTool", objWindow);

                        boolIsTracking = true;

                        break;
                    #endregion

                    // The default dashboard ID chooses which BI form to open: FBI0101R1V1 opens
                    // btnBIOperation, FBI0102R1V20 opens btnBIWarehouseTrading, and FBI0103R1V20
                    // opens btnBIManagementTrading. Any other value, including null, opens
                    // btnBIWarehouseTrading. The ID is read after the GetServiceConfig call that
                    // receives it.
                    case "btnServiceChart":
                        #region Chart
                        ClientLibrary.CommonFunctions.GetServiceConfig("BI_DASHBOARD", new string[] { ClientLibrary.CommonFunctions.stringDefaultDashboard });

                        if (ClientLibrary.CommonFunctions.stringDefaultDashboard == "FBI0101R1V1")
                        {
                            FormNavigations("btnBIOperation", objWindow);
                        }
                        else if (ClientLibrary.CommonFunctions.stringDefaultDashboard == "FBI0102R1V20")
                        {
                            FormNavigations("btnBIWarehouseTrading", objWindow);
                        }
                        else if (ClientLibrary.CommonFunctions.stringDefaultDashboard == "FBI0103R1V20")
                        {
                            FormNavigations("btnBIManagementTrading", objWindow);
                        }
                        else
                        {
                            FormNavigations("btnBIWarehouseTrading", objWindow);
                        }

                        // Set so that the closing block does not pull the gateway in front of the
                        // dashboard form just opened.
                        boolIsTracking = true;
                        break;


                        #endregion
                    // Admin calls GetServiceConfig for "ADMIN" first, then makes the admin grid
                    // the only visible panel. It finishes with the same exchange-rate registration
                    // as Billing.
                    case "btnServiceAdmin":
                        #region Admin

                        ClientLibrary.CommonFunctions.GetServiceConfig("ADMIN", objGridAdmin);
                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Visible;
                        }


                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }
                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }

                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Admin";
                        }
                        ClientLibrary.CommonFunctions.objGridExchangeRate = objGridAdmin;
                        ValidatationLibrary.GSValidatation.TaExrate(ClientLibrary.CommonFunctions.GetComponents(objGridAdmin));

                        #endregion
                        break;

                    // Sales makes the sales grid the only visible panel, sets the title to Sales
                    // and registers the grid for exchange-rate handling. It then refreshes the
                    // approve-sales-order buttons.
                    case "btnServiceSales":
                        #region Sales
                        ClientLibrary.CommonFunctions.GetServiceConfig("SALES", objGridSales);

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }
                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Visible;
                        }




                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }
                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Sales";
                        }
                        ClientLibrary.CommonFunctions.objGridExchangeRate = objGridSales;
                        ValidatationLibrary.GSValidatation.TaExrate(ClientLibrary.CommonFunctions.GetComponents(objGridSales));

                        // Both approve-sales-order elements are looked up by name and passed to
                        // VerifySOApproveCountBox whether or not they were found, so that method
                        // receives null for any name the gateway does not define.
                        var btnApproveSORetail = objWindowGateway.FindName("btnApproveSalesOrders1");

                        var btnApproveSOCount = objWindowGateway.FindName("btnApproveSalesOrders");
                        ClientLibrary.CommonFunctions.VerifySOApproveCountBox(btnApproveSORetail, btnApproveSOCount);

                        #endregion

                        break;

                    // Purchase reuses the operation stack panel and grid rather than a grid of its
                    // own. It asks OperationNavigation for the "Purchase" view in the same
                    // reflective way as the Operation case.
                    case "btnServicePurchase":
                        #region Purchase

                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }
                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }

                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Hidden;
                        }
                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Visible;
                        }

                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Visible;
                        }

                        objMethodInfo = objType.GetMethod("OperationNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                        if (objMethodInfo != null)
                        {
                            objMethodInfo.Invoke(objWindowGateway, new Object[] { "Purchase" });
                        }
                        // Here the operation grid becomes the shared exchange-rate grid, after
                        // OperationNavigation has run, so TaExrate sees the components present
                        // once the purchase view is set up.
                        ClientLibrary.CommonFunctions.objGridExchangeRate = objGridOperation;
                        ValidatationLibrary.GSValidatation.TaExrate(ClientLibrary.CommonFunctions.GetComponents(objGridOperation));

                        // The approve button, message text block, count text block and second
                        // approve button are all fetched by name. Any that are missing reach
                        // VerifyPOApproveCountBox as null.
                        var btnApprovePurchaseOrderCount = objWindowGateway.FindName("btnApprovePurchaseOrder2");

                        tbSORet = objWindowGateway.FindName("txtApproveMessage");

                        if (tbSORet != null)
                        {
                            tbSORet = tbSORet as GsTextBlock;
                        }

                        var tbSOCount = objWindowGateway.FindName("txtApproveCount");

                        if (tbSOCount != null)
                        {
                            tbSOCount = tbSOCount as GsTextBlock;
                        }

                        var btnApprovePurchaseOrder = objWindowGateway.FindName("btnApprovePurchaseOrder");

                        ClientLibrary.CommonFunctions.VerifyPOApproveCountBox(btnApprovePurchaseOrderCount, tbSORet, tbSOCount, btnApprovePurchaseOrder);

                        #endregion

                        break;
                    // POS calls GetServiceConfig for "POS", shows the POS grid with the title
                    // Retail and registers it for exchange-rate handling. It is also where a home
                    // request lands unless the default application is WMS.
                    case "btnServicePOSSales":
                        #region POSSales

                        ClientLibrary.CommonFunctions.GetServiceConfig("POS", objGridPOS);

                        if (objGridAdmin != null)
                        {
                            objGridAdmin.Visibility = Visibility.Hidden;
                        }
                        if (objGridCollaboration != null)
                        {
                            objGridCollaboration.Visibility = Visibility.Hidden;
                        }

                        if (objGridWMS != null)
                        {
                            objGridWMS.Visibility = Visibility.Hidden;
                        }

                        if (objGridReporting != null)
                        {
                            objGridReporting.Visibility = Visibility.Hidden;
                        }
                        if (objGridBilling != null)
                        {
                            objGridBilling.Visibility = Visibility.Hidden;
                        }

                        if (objGridSales != null)
                        {
                            objGridSales.Visibility = Visibility.Hidden;
                        }

                        if (objGridTracking != null)
                        {
                            objGridTracking.Visibility = Visibility.Hidden;
                        }
                        if (objGridOperation != null)
                        {
                            objGridOperation.Visibility = Visibility.Hidden;
                        }
                        if (objGridEnquiry != null)
                        {
                            objGridEnquiry.Visibility = Visibility.Hidden;
                        }

                        if (objGridPOS != null)
                        {
                            objGridPOS.Visibility = Visibility.Visible;
                        }

                        if (objStackpanelOperation != null)
                        {
                            objStackpanelOperation.Visibility = Visibility.Hidden;
                        }
                        if (lblTitleName != null)
                        {
                            lblTitleName.Content = "Retail";
                        }
                        ClientLibrary.CommonFunctions.objGridExchangeRate = objGridPOS;
                        ValidatationLibrary.GSValidatation.TaExrate(ClientLibrary.CommonFunctions.GetComponents(objGridPOS));

                        #endregion

                        break;

                    // Enquiry is the only case whose panel changes depend on GetServiceConfig's
                    // Boolean result. When that call returns false, no visibility or title changes
                    // happen and control goes straight to the closing block.
                    case "btnServiceEnquiry":
                        #region Enquiry

                        objGridEnquiry = null;
                        if (ClientLibrary.CommonFunctions.GetServiceConfig("WMS", objGridEnquiry))
                        {
                            if (objGridCollaboration != null)
                            {
                                objGridCollaboration.Visibility = Visibility.Hidden;
                            }
                            if (objGridWMS != null)
                            {
                                objGridWMS.Visibility = Visibility.Hidden;
                            }

                            if (objGridReporting != null)
                            {
                                objGridReporting.Visibility = Visibility.Hidden;
                            }
                            if (objGridBilling != null)
                            {
                                objGridBilling.Visibility = Visibility.Hidden;
                            }

                            if (objGridSales != null)
                            {
                                objGridSales.Visibility = Visibility.Hidden;
                            }

                            if (objGridTracking != null)
                            {
                                objGridTracking.Visibility = Visibility.Hidden;
                            }
                            if (objGridOperation != null)
                            {
                                objGridOperation.Visibility = Visibility.Hidden;
                            }

                            if (objGridAdmin != null)
                            {
                                objGridAdmin.Visibility = Visibility.Hidden;
                            }

                            if (objGridPOS != null)
                            {
                                objGridPOS.Visibility = Visibility.Hidden;
                            }
                            if (objStackpanelOperation != null)
                            {
                                objStackpanelOperation.Visibility = Visibility.Hidden;
                            }

                            if (objGridEnquiry != null)
                            {
                                objGridEnquiry.Visibility = Visibility.Visible;
                            }


                            if (lblTitleName != null)
                            {
                                lblTitleName.Content = "Enquiry";
                            }
                        }
                        #endregion
                        break;
                }

                // Once the panels are set, the calling window is closed unless it is the gateway
                // itself. A Search window flagged with _BoolNavigationClose and owned by the
                // gateway closes alone. A flagged Search owned by some other window closes that
                // owner too. Any other non-gateway caller is simply closed.
                if (ClientLibrary.CommonFunctions.objWindowGateway != objWindow)
                {

                    if ((objWindow is ClientLibrary.Search) && ((Search)objWindow).Owner == (Window)ClientLibrary.CommonFunctions.objWindowGateway && ((Search)objWindow)._BoolNavigationClose)
                    {
                        objWindow.Close();
                    }
                    else if ((objWindow is ClientLibrary.Search) && ((Search)objWindow)._BoolNavigationClose)
                    {
                        objWindow.Owner.Close();
                        objWindow.Close();
                    }
                    else
                    {
                        objWindow.Close();
                    }
                }

                // The 'is Window' test also fails when no gateway is registered, so Topmost is
                // cleared only on an existing gateway.
                if (ClientLibrary.CommonFunctions.objWindowGateway is Window)
                {
                    ClientLibrary.CommonFunctions.objWindowGateway.Topmost = false;
                }

                // Skipped when Reporting or Chart opened a form, so that form stays in front. A
                // gateway built in this call is shown non-modally. A registered gateway is made
                // Topmost, brought into view, focused and then un-pinned, which raises it above
                // other windows without leaving it permanently on top.
                if (!boolIsTracking)
                {
                    if (ClientLibrary.CommonFunctions.objWindowGateway == null)
                    {
                        objWindowGateway.Show();
                    }
                    else
                    {
                        objWindowGateway.Topmost = true;
                        objWindowGateway.BringIntoView();
                        objWindowGateway.Focus();
                        objWindowGateway.Topmost = false;
                    }


                    // Localization is loaded onto the gateway after it is shown or focused, and
                    // only on the paths where it is shown or focused.
                    ClientLibrary.CommonFunctions.LoadLocalization(objWindowGateway);
                }
            }
            catch (Exception Ex)
            {
                ClientLibrary.CommonFunctions.ShowException(Ex);
            }
            finally
            {
                // Only local references are cleared here. Static state such as the shared
                // exchange-rate grid and the search expression keeps whatever this call assigned.
                objWindowGateway = null;
                objGridTracking = null;
                objGridAdmin = null;
                objGridReporting = null;
                objGridBilling = null;
                objGridOperation = null;
                objGridWMS = null;
                objGridCollaboration = null;
                objType = null;
                boolIsTracking = false;


            }
        }

        /// <summary>
        /// Used To Navigate Between Forms Of G8CL.
        /// </summary>
        /// <param name="stringRelatedComponent">Title Of The Component</param>
        /// <param name="objWindow">The Current Window From Which The Navigation Is Being Called</param>
        public void FormNavigations(String stringRelatedComponent, Window objWindow)
        {
            // Empty rather than null, so that the finally block's StartsWith checks have a string
            // to test when the connection check fails or an exception occurs before an ID is
            // resolved.
            String stringComponentID = "";
            Type objType;
            Object objForm;
            Search objSearch;
            Proxy.WMS.WMSDataModification objWMSDataModification;
            Proxy.Collaboration.CollaborationDataModification objCollaborationModification;
            Proxy.Admin.AdminDataModification objAdminModification;
            Proxy.Tracking.TrackingDataModification objTrackingModification;
            String stringTraceHeader;
            Boolean boolIsTracking = false;
            try
            {
                // Nothing is opened unless VerifyConnection returns true. When it returns false,
                // only the finally block runs: the cursor is restored, and because an empty ID
                // matches none of its prefixes, ClearValues is still called.
                if (ClientLibrary.CommonFunctions.VerifyConnection())
                {
                    // Clears the shared dataset to save and the selected customer and warehouse
                    // IDs, so the screen about to open does not start with values picked in the
                    // previous one.
                    ClientLibrary.CommonFunctions.objDatasetTosave = null;


                    ClientLibrary.CommonFunctions.stringSelectedCustomerID = null;
                    ClientLibrary.CommonFunctions.stringSelectedWarehouseID = null;

                    // Set to the wait cursor for the duration of the call. The finally block
                    // restores the arrow cursor on every path, including when an exception is
                    // caught.
                    objWindow.Cursor = Cursors.Wait;


                    // Removes every occurrence of "Component" from the caption before the lookup.
                    // For example, "btnGRNComponent" becomes "btnGRN", so both spellings resolve
                    // to the same component ID.
                    if (stringRelatedComponent.Contains("Component"))
                    {
                        stringRelatedComponent = stringRelatedComponent.Replace("Component", "");
                    }

                    // The ID is used in two forms. The part before the first underscore is the
                    // trace header passed to search and service settings, and the whole ID names a
                    // window class for reflection. For example, an ID such as FWM0210R1V1_Enquiry
                    // gives the header FWM0210R1V1. An ID without an underscore is its own header.
                    stringComponentID = ClientLibrary.CommonFunctions.RetriveComponentID(stringRelatedComponent);

                    // FormNavigationsVer closes the caller if it is not the gateway, and it
                    // returns false on both of its paths. As a result, the branches below always
                    // run after that call.
                    if (!FormNavigationsVer(stringComponentID.Split('_')[0].ToString(), objWindow))
                    {


                        // IDs with these prefixes open a generic Search window instead of a
                        // dedicated form. The prefixes are tested with StartsWith, so every
                        // revision of a listed component takes this path.
                        if (stringComponentID.StartsWith("FWM0207") || stringComponentID.StartsWith("FWM0209") || stringComponentID.StartsWith("FWM0210") || stringComponentID.StartsWith("FCL1201R1V1") || stringComponentID.StartsWith("FAD0701") || stringComponentID.StartsWith("FWM0218") || stringComponentID.StartsWith("FWM0256") || stringComponentID.StartsWith("FWM0257") || stringComponentID.StartsWith("FWM0258") || stringComponentID.StartsWith("FWM0212") || stringComponentID.StartsWith("FCL1202"))
                        {
                            stringTraceHeader = stringComponentID.Split('_')[0].ToString();
                            // Related tables for the header are requested before the Search window
                            // is constructed, so they are in place by the time the window is set
                            // up.
                            ClientLibrary.CommonFunctions.GetUIRelatedTables(stringTraceHeader);

                            // The Search receives its own clsNavigation instance, so navigation
                            // started from inside the Search runs through these same methods with
                            // the Search window as the caller.
                            objSearch = new ClientLibrary.Search(stringTraceHeader, new clsNavigation());

                            // The data-modification proxy attached to the Search is chosen by
                            // header prefix: FCL gives collaboration, FAD gives admin, FTR gives
                            // tracking, and any other prefix gives WMS. Each proxy is built from
                            // ServiceSettings for the same header.
                            if (stringTraceHeader.StartsWith("FCL"))
                            {
                                objCollaborationModification = new Proxy.Collaboration.CollaborationDataModification(ClientLibrary.CommonFunctions.ServiceSettings(stringTraceHeader));
                                objSearch._ObjectToSearch = objCollaborationModification;
                            }
                            else if (stringTraceHeader.StartsWith("FAD"))
                            {
                                objAdminModification = new Proxy.Admin.AdminDataModification(ClientLibrary.CommonFunctions.ServiceSettings(stringTraceHeader));
                                objSearch._ObjectToSearch = objAdminModification;
                            }

                            else if (stringTraceHeader.StartsWith("FTR"))
                            {
                                objTrackingModification = new Proxy.Tracking.TrackingDataModification(ClientLibrary.CommonFunctions.ServiceSettings(stringTraceHeader));
                                objSearch._ObjectToSearch = objTrackingModification;
                            }

                            else
                            {
                                objWMSDataModification = new Proxy.WMS.WMSDataModification(ClientLibrary.CommonFunctions.ServiceSettings(stringTraceHeader));
                                objSearch._ObjectToSearch = objWMSDataModification;
                            }

                            objSearch._StringComponentName = stringTraceHeader;

                            // Each prefix sets the Search title and the shared
                            // CommonFunctions.stringSort column. For example, FWM0210 gives "GRN
                            // Picking Enquiry Search" sorted on GRN_ID, and FAD0701 gives "Audit
                            // Trail" sorted on TRANS_ID. Because stringSort is static, the value
                            // stays set for whatever reads it next.
                            if (stringComponentID.StartsWith("FWM0202"))
                            {
                                objSearch._stringTitle = "Physical Inventory Search";
                                ClientLibrary.CommonFunctions.stringSort = "ID";


                            }

                            else if (stringComponentID.StartsWith("FWM0204"))
                            {
                                objSearch._stringTitle = "Logical Inventory Search";
                                ClientLibrary.CommonFunctions.stringSort = "ID";


                            }

                            else if (stringComponentID.StartsWith("FWM0207"))
                            {
                                objSearch._stringTitle = "System Reserved Inventory - FWM0207R1V1";
                                ClientLibrary.CommonFunctions.stringSort = "ID";

                            }

                            else if (stringComponentID.StartsWith("FWM0208"))
                            {
                                objSearch._stringTitle = "Ledger Inventory Search";
                                ClientLibrary.CommonFunctions.stringSort = "ID";


                            }

                            else if (stringComponentID.StartsWith("FWM0209"))
                            {
                                objSearch._stringTitle = "Job Order Allocation Enquiry Search";
                                ClientLibrary.CommonFunctions.stringSort = "WO_ID";


                            }

                            else if (stringComponentID.StartsWith("FWM0210"))
                            {
                                objSearch._stringTitle = "GRN Picking Enquiry Search";
                                ClientLibrary.CommonFunctions.stringSort = "GRN_ID";


                            }

                            else if (stringComponentID.StartsWith("FAD0701"))
                            {
                                objSearch._stringTitle = "Audit Trail";
                                ClientLibrary.CommonFunctions.stringSort = "TRANS_ID";


                            }
                            else if (stringComponentID.StartsWith("FCL1201R1V1"))
                            {
                                objSearch._stringTitle = "Exrate Enquiry Search";
                                ClientLibrary.CommonFunctions.stringSort = "CUR_ID";
                            }
                            else if (stringComponentID.StartsWith("FWM0218"))
                            {
                                objSearch._stringTitle = "Transfer Enquiry Search";
                                ClientLibrary.CommonFunctions.stringSort = "STRF_ID";

                            }
                            else if (stringComponentID.StartsWith("FWM0256"))
                            {
                                objSearch._stringTitle = "Customer Returns Enquiry";
                                ClientLibrary.CommonFunctions.stringSort = "CUSRET_ID";


                            }

                            else if (stringComponentID.StartsWith("FWM0212"))
                            {
                                objSearch._stringTitle = "Supplier Returns Enquiry";
                                ClientLibrary.CommonFunctions.stringSort = "VENRET_ID";
                            }

                            else if (stringComponentID.StartsWith("FWM0257"))
                            {
                                objSearch._stringTitle = "Customer Exchange Enquiry";
                                ClientLibrary.CommonFunctions.stringSort = "CUSEXT_ID";


                            }

                            else if (stringComponentID.StartsWith("FWM0258"))
                            {
                                objSearch._stringTitle = "Supplier Exchange Enquiry";
                                ClientLibrary.CommonFunctions.stringSort = "VENEXT_ID";
                            }

                            else if (stringComponentID.StartsWith("FCL1202"))
                            {
                                objSearch._stringTitle = "Supplier Barcode Enquiry";
                                ClientLibrary.CommonFunctions.stringSort = "ID";


                            }

                            // When the caller is not the gateway, it is closed and the gateway
                            // activated before the Search is given the gateway as owner and shown.
                            // The new Search therefore opens on top of the gateway rather than on
                            // top of the closed window.
                            if (ClientLibrary.CommonFunctions.objWindowGateway != objWindow)
                            {



                                objWindow.Close();
                                ClientLibrary.CommonFunctions.objWindowGateway.Activate();
                            }
                            objSearch.Owner = ClientLibrary.CommonFunctions.objWindowGateway;
                            // Show is non-modal, so the method carries on to its cleanup
                            // immediately while the Search stays open.
                            objSearch.Show();
                        }

                        else if (stringComponentID.StartsWith("FTR01") && !stringComponentID.StartsWith("FTR0102") && !stringComponentID.StartsWith("FTR0206") && !stringComponentID.StartsWith("FTR0207") && !stringComponentID.StartsWith("FTR0208"))
                        {
                            stringTraceHeader = stringComponentID.Split('_')[0].ToString();
                            ClientLibrary.CommonFunctions.GetUIRelatedTables(stringTraceHeader);

                            objSearch = new ClientLibrary.Search(stringTraceHeader, new clsNavigation());

                            objTrackingModification = new Proxy.Tracking.TrackingDataModification(ClientLibrary.CommonFunctions.ServiceSettings(stringTraceHeader));
                            objSearch._ObjectToSearch = objTrackingModification;



                            objSearch._StringComponentName = stringTraceHeader;

                            // The title and sort column follow the prefix. For example, FTR0105
                            // gives "Putaway Tracking Search" sorted on PA_ID, and FTR0101 and
                            // FTR0103 both sort on WO_ID.
                            if (stringComponentID.StartsWith("FTR0101"))
                            {
                                objSearch._stringTitle = "Job Order Products Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "WO_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0103"))
                            {
                                objSearch._stringTitle = "Job Order Container Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "WO_ID";

                            }

                            else if (stringComponentID.StartsWith("FTR0104"))
                            {
                                objSearch._stringTitle = "GRN Picking Enquiry Search";
                                ClientLibrary.CommonFunctions.stringSort = "GRN_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0105"))
                            {
                                objSearch._stringTitle = "Putaway Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "PA_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0106"))
                            {
                                objSearch._stringTitle = "Allocation Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "ALOC_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0107"))
                            {
                                objSearch._stringTitle = "Picking Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "PIL_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0201"))
                            {
                                objSearch._stringTitle = "AR Invoice Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "ARI_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0202"))
                            {
                                objSearch._stringTitle = "AR Credit Notes Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "ARCN_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0203"))
                            {
                                objSearch._stringTitle = "AP Invoice Search";
                                ClientLibrary.CommonFunctions.stringSort = "API_ID";


                            }

                            else if (stringComponentID.StartsWith("FTR0204"))
                            {
                                objSearch._stringTitle = "AP Credit Notes Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "APCN_ID";

                            }

                            else if (stringComponentID.StartsWith("FTR0205"))
                            {
                                objSearch._stringTitle = "Billing Ledgers Tracking Search";
                                ClientLibrary.CommonFunctions.stringSort = "ID";


                            }

                            // In this branch the owner is set before the caller is focused and
                            // closed. The Search is shown after that close, on top of the gateway.
                            objSearch.Owner = ClientLibrary.CommonFunctions.objWindowGateway;

                            if (ClientLibrary.CommonFunctions.objWindowGateway != objWindow)
                            {

                                objWindow.Focus();

                                objWindow.Close();
                            }

                            objSearch.Show();
                        }
                        else
                        {

                            // Every other ID is treated as a class name in this namespace. If
                            // Type.GetType finds no such type in the calling assembly or the core
                            // library, it returns null and nothing is opened, with no message to
                            // the user.
                            stringTraceHeader = stringComponentID.Split('_')[0].ToString();

                            objType = Type.GetType("Evtaren.G8CLS.Browser." + stringComponentID);

                            if (objType != null)
                            {
                                // When the caller is the gateway and the gateway already owns at
                                // least one window, no new form is created. For example, clicking
                                // a menu entry on the gateway while a child form is open does
                                // nothing.
                                if (ClientLibrary.CommonFunctions.objWindowGateway.OwnedWindows.Count > 0 && ClientLibrary.CommonFunctions.objWindowGateway == objWindow)
                                {
                                    boolIsTracking = true;
                                }

                                if (!boolIsTracking)
                                {
                                    if (ClientLibrary.CommonFunctions.objWindowGateway != objWindow)
                                    {
                                        objWindow.Focus();
                                        objWindow.Close();

                                        ClientLibrary.CommonFunctions.objWindowGateway.Activate();

                                    }

                                    // CreateInstance needs a public parameterless constructor. A
                                    // missing constructor throws into the catch block, and an
                                    // instance that is not a Window is created but never shown.
                                    objForm = Activator.CreateInstance(objType);

                                    // The form is owned by the gateway and kept out of the
                                    // taskbar, so it stays above the gateway and is grouped with
                                    // it. It is shown non-modally and then brought into view.
                                    if (objForm is Window)
                                    {
                                        ((Window)objForm).Owner = ClientLibrary.CommonFunctions.objWindowGateway;
                                        ((Window)objForm).ShowInTaskbar = false;

                                        ((Window)objForm).Show();

                                        ((Window)objForm).BringIntoView();

                                        Grid objGrid = ((Grid)((Window)objForm).FindName("LayoutRoot"));
                                    }


                                }
                            }
                        }



                        // Topmost is cleared on the gateway after any of the three branches, so no
                        // earlier raise leaves it pinned above the window just opened.
                        if (ClientLibrary.CommonFunctions.objWindowGateway is Window)
                        {
                            ClientLibrary.CommonFunctions.objWindowGateway.Topmost = false;
                        }
                    }
                }


            }
            catch (Exception Ex)
            {
                // The error is reported and control passes to the finally block. The cursor is
                // still restored there, and ClearValues may still run, depending on the ID
                // resolved before the failure.
                ClientLibrary.CommonFunctions.ShowException(Ex);
                Ex = null;
                objType = null;
                objForm = null;

            }
            finally
            {
                // Runs on every path, so a failed navigation never leaves the wait cursor on the
                // calling window.
                objWindow.Cursor = Cursors.Arrow;
                // ClearValues is skipped for IDs starting FWM0202, FWM0204, FWM0207, FWM0208,
                // FWM0209 or FWM0210, FTR01 (except FTR0102), any FTR02, or FCL1201R1V1. Shared
                // values therefore stay in place for those screens. For example, FWM0209 keeps
                // them, while FWM0218 and FAD0701 call ClearValues.
                if (!(stringComponentID.StartsWith("FWM0202") || stringComponentID.StartsWith("FWM0207") || stringComponentID.StartsWith("FWM0204") || stringComponentID.StartsWith("FWM0208") || stringComponentID.StartsWith("FWM0209") || stringComponentID.StartsWith("FWM0210") || (stringComponentID.StartsWith("FTR01") && !stringComponentID.StartsWith("FTR0102")) || stringComponentID.StartsWith("FTR02") || (stringComponentID.StartsWith("FCL1201R1V1") && !stringComponentID.StartsWith("FAD0701"))))
                {

                    ClientLibrary.CommonFunctions.ClearValues();
                }
                stringComponentID = null;
                objType = null;
                objForm = null;
            }
        }

        /// <summary>
        /// Used To Navigate Between Forms Of G8CL.
        /// </summary>
        /// <param name="stringRelatedComponent">Title Of The Component</param>
        /// <param name="objWindow">The Current Window From Which The Navigation Is Being Called</param>
        public void FormNavigations1(String stringRelatedComponent, String stringFormID, Window objWindow)
        {
            // Opens a CommonWindow built from stringFormID instead of looking up a class by
            // reflection. Apart from that, it follows the same connection check, reset of shared
            // selections and gateway-ownership rules as the reflective branch of FormNavigations.
            CommonWindow objForm1;
            Boolean boolIsTracking = false;

            try
            {
                // Without a working connection nothing opens. The finally block still restores the
                // cursor and calls ClearValues.
                if (ClientLibrary.CommonFunctions.VerifyConnection())
                {
                    // Resets the same shared dataset and selected customer and warehouse IDs as
                    // FormNavigations, so the new window starts without values from the last
                    // screen.
                    ClientLibrary.CommonFunctions.objDatasetTosave = null;


                    ClientLibrary.CommonFunctions.stringSelectedCustomerID = null;
                    ClientLibrary.CommonFunctions.stringSelectedWarehouseID = null;

                    objWindow.Cursor = Cursors.Wait;

                    // When the caller is the gateway and the gateway already owns a window, the
                    // new form is not opened. This is the same guard FormNavigations applies
                    // before creating a form by reflection.
                    if (ClientLibrary.CommonFunctions.objWindowGateway.OwnedWindows.Count > 0 && ClientLibrary.CommonFunctions.objWindowGateway == objWindow)
                    {
                        boolIsTracking = true;
                    }

                    if (!boolIsTracking)
                    {
                        // A caller other than the gateway is focused and closed, and the gateway
                        // is activated, so the CommonWindow opens over the gateway.
                        if (ClientLibrary.CommonFunctions.objWindowGateway != objWindow)
                        {
                            objWindow.Focus();
                            objWindow.Close();
                            ClientLibrary.CommonFunctions.objWindowGateway.Activate();
                        }


                        // The form ID is handed straight to the CommonWindow constructor. The
                        // window is then owned by the gateway, hidden from the taskbar and shown
                        // non-modally.
                        objForm1 = new CommonWindow(stringFormID);
                        objForm1.Owner = ClientLibrary.CommonFunctions.objWindowGateway;
                        objForm1.ShowInTaskbar = false;

                        objForm1.Show();

                        objForm1.BringIntoView();

                        Grid objGrid = ((Grid)objForm1.FindName("LayoutRoot"));
                    }

                    // Clears Topmost on the gateway so the newly opened form is not held behind
                    // it.
                    if (ClientLibrary.CommonFunctions.objWindowGateway is Window)
                    {
                        ClientLibrary.CommonFunctions.objWindowGateway.Topmost = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                // The error is reported, and the finally block still restores the cursor and
                // clears shared values.
                ClientLibrary.CommonFunctions.ShowException(Ex);
                Ex = null;
                objForm1 = null;
            }
            finally
            {
                // Unlike FormNavigations, this method calls ClearValues on every exit, whatever
                // form was opened.
                objWindow.Cursor = Cursors.Arrow;
                ClientLibrary.CommonFunctions.ClearValues();
                objForm1 = null;

            }
        }

        /// <summary>
        /// Used To Navigate Between Forms Of G8CL.
        /// </summary>
        /// <param name="stringRelatedComponent">Title Of The Component</param>
        /// <param name="objWindow">The Current Window From Which The Navigation Is Being Called</param>
        public void FormNavigations2(String stringRelatedComponent, String stringFormID, Window objWindow)
        {
        }

        /// <summary>
        /// Used To Navigate Between Forms Of G8CL.
        /// </summary>
        /// <param name="stringComponentID">ID Of The Component</param>
        /// <param name="objWindow">The Current Window From Which The Navigation Is Being Called</param>
        public Boolean FormNavigationsVer(String stringComponentID, Window objWindow)
        {

            // When the caller is not the gateway, it is focused and closed and the gateway is
            // activated. When the caller is the gateway, nothing is closed. In both cases Topmost
            // is cleared on the gateway.
            try
            {
                // The outer test only rules out the case where the caller is the gateway and owns
                // windows. The inner test already excludes every gateway caller, so in effect only
                // a non-gateway caller is ever closed here.
                if (!(ClientLibrary.CommonFunctions.objWindowGateway.OwnedWindows.Count > 0 && ClientLibrary.CommonFunctions.objWindowGateway == objWindow))
                {
                    if (ClientLibrary.CommonFunctions.objWindowGateway != objWindow)
                    {
                        objWindow.Focus();
                        objWindow.Close();

                        ClientLibrary.CommonFunctions.objWindowGateway.Activate();

                    }
                }


                if (ClientLibrary.CommonFunctions.objWindowGateway is Window)
                {
                    ClientLibrary.CommonFunctions.objWindowGateway.Topmost = false;
                }

                // The result is false on this path and on the exception path. A caller such as
                // FormNavigations therefore always goes on to its own dispatch after this method
                // has closed the calling window.
                return false;
            }
            catch (Exception Ex)
            {
                // An exception here is reported and false is returned, so the caller still
                // proceeds with its own navigation.
                ClientLibrary.CommonFunctions.ShowException(Ex);
                Ex = null;
                return false;

            }

        }

    }
}
