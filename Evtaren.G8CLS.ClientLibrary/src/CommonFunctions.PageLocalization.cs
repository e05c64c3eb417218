/*
 * Builds the localized chrome of a window from shared static fields. PageLocalization copies the
 * page's visible component buttons and its service buttons into two stack panels, and moves any
 * extras into a " >> " overflow context menu. It then applies the font, toolbar visibility, the
 * transaction configuration, label localization and the access policy. The copied buttons route
 * clicks through objGsButton_Click and objGsButtonService_Click, which use reflection to call a
 * non-public handler on the page held in objPageCurrent. Localization binds tab grids, grid
 * headers, tab headers and the title label to the first row of the dataset table named after the
 * window's Tag. WindowLocalization and CommonWindowLocalization apply the same font and table
 * binding to secondary windows.
 */
using System;
using System.Data;
using System.Windows.Controls;
using System.Reflection;
using GsNewBabySecurity;
using Evtaren.UserControls;
using Evtaren.G8Proxy.Server;
using System.Windows;
using System.Windows.Media;
using System.Windows.Data;


namespace Evtaren.G8CLS.ClientLibrary
    
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Localises all controls that it gets
        /// </summary>
        /// <param name="objPagecurrent"></param>
        /// <param name="boolSeachWindow"></param>
        /// <param name="stringToshort"></param>
        public static void PageLocalization(Window objPagecurrent, bool boolSeachWindow, string stringToshort)
        {
            // Declared outside the try so the finally block can clear them whether or not an
            // exception occurred.
            ContentControl objcontentcontrolToolBar = null;
            GsButton gsButton;
            try
            {
                //Loading the Components in the ObjUIElementCollection in the Stack Panel
                ContextMenu objContextMenu = new ContextMenu();
                // A NaN width lets the menu size itself to its content. This one menu collects
                // every component button that does not fit inline.
                objContextMenu.Width = double.NaN;
                // If the window has no panel with this name, the whole component section is
                // skipped, including the overflow button.
                StackPanel stackpanelComponentTab = objPagecurrent.FindName("stackpanelComponent")
                       as StackPanel;
                if (stackpanelComponentTab != null)
                {
                    // Clearing first means a repeated call rebuilds the panel rather than
                    // appending duplicates.
                    stackpanelComponentTab.Children.Clear();


                        // Inline component buttons get consecutive tab indexes starting at 61.
                        // Overflow menu items get none.
                        int tabIndex = 61;
                        if (objUIElementCollection != null)
                        {
                            // objUIElementCollection is a shared field filled elsewhere. Only
                            // GsButtons that are neither Collapsed nor Hidden pass the filter
                            // below, and only when both tags are set and the button's tag differs
                            // from the page's own tag, so a button standing for the current page
                            // is not repeated.
                            foreach (FrameworkElement elementUIElement in objUIElementCollection)
                            {
                                //When one component is reused in different components in the same window then there arises main component name and button component name Tags are same hence checking is done not only for main component but also for button component

                                if (elementUIElement is GsButton &&
                                           (elementUIElement as GsButton).Visibility != Visibility.Collapsed &&
                                           (elementUIElement as GsButton).Visibility != Visibility.Hidden &&
                                           (elementUIElement is GsButton) &&
                                           (elementUIElement as GsButton).Tag != null &&
                                           objPagecurrent.Tag != null &&
                                          ((elementUIElement as GsButton).Tag.ToString() != objPagecurrent.Tag.ToString()))
                                {

                                    // The count is checked before adding, so "<= 6" admits seven
                                    // inline buttons (counts 0 through 6), and the eighth eligible
                                    // button goes to the menu. Pages whose tag starts with
                                    // FCL0504R1V19 are capped by the next branch instead.
                                    if (stackpanelComponentTab.Children.Count <= 6 && !(objPagecurrent.Tag.ToString().StartsWith("FCL0504R1V19")))//In casae of Tax Code we need to show require buttons only in the required panel as components check
                                    {
                                        GsButton objGsButton = new GsButton();
                                        // Remove(7) keeps only the first seven characters, and a
                                        // seven-character tag is left unchanged. A tag shorter
                                        // than seven characters throws, and the catch then ends
                                        // the whole method.
                                        objGsButton.Tag = (elementUIElement as GsButton).Tag.ToString().Remove(7);
                                        // WPF treats an underscore in content as an access-key
                                        // marker. Removing every underscore gives the plain
                                        // caption, which is used for both the content and the
                                        // tooltip.
                                        objGsButton.Content = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                        objGsButton.ToolTip = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                        // FindResource throws if the style key cannot be resolved
                                        // from the page, which aborts the rest of the method.
                                        objGsButton.Style = objPagecurrent.FindResource("GsButtonStyle13") as Style;
                                        // Name, Tag, GsCommonWnd and GsCommonWndID are copied so
                                        // the page handler invoked by the click receives a sender
                                        // that carries the original button's identifiers.
                                        objGsButton.Name = (elementUIElement as GsButton).Name;
                                        objGsButton.Margin = new Thickness(7.0, 0.0, 7.0, 0.0);
                                        objGsButton.Height = 28.0;
                                        objGsButton.Width = 108.0;
                                        // The tab index increments only for inline buttons, so tab
                                        // order follows the panel order.
                                        objGsButton.TabIndex = tabIndex++;
                                        objGsButton.GsCommonWnd = (elementUIElement as GsButton).GsCommonWnd;
                                        objGsButton.GsCommonWndID = (elementUIElement as GsButton).GsCommonWndID;
                                        objGsButton.IsEnabled = (elementUIElement as GsButton).IsEnabled;
                                        // GetBindingExpression returns null when the source button
                                        // has no binding on Localization_Value. The next line
                                        // would then throw, so every qualifying source button must
                                        // be bound.
                                        BindingExpression bindingExpressionContentControl = BindingOperations.GetBindingExpression((elementUIElement as GsButton), GsButton.Localization_Value);
                                        // The copy is bound to a "btnComponent" key. For example,
                                        // "btnSave" becomes "btnComponentSave", while
                                        // "btnComponentSave" is kept as is. Replace changes every
                                        // occurrence of "btn" in the path, not just the first.
                                        Binding bindingStackpanel = new Binding((bindingExpressionContentControl.ParentBinding.Path.Path.Contains("btnComponent")) ? bindingExpressionContentControl.ParentBinding.Path.Path : bindingExpressionContentControl.ParentBinding.Path.Path.Replace("btn", "btnComponent"));
                                        objGsButton.SetBinding(GsButton.Localization_Value, bindingStackpanel);
                                        // The shared static handler tells component clicks apart
                                        // from the overflow button by the button's content text.
                                        objGsButton.Click += new System.Windows.RoutedEventHandler(objGsButton_Click);
                                        stackpanelComponentTab.Children.Add(objGsButton);
                                    }

                                    else if (stackpanelComponentTab.Children.Count <= 3 && objPagecurrent.Tag.ToString().StartsWith("FCL0504R1V19"))
                                    {
                                        GsButton objGsButton = new GsButton();
                                        objGsButton.Tag = (elementUIElement as GsButton).Tag.ToString().Remove(7);
                                        objGsButton.Content = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                        objGsButton.ToolTip = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                        objGsButton.Style = objPagecurrent.FindResource("GsButtonStyle13") as Style;
                                        objGsButton.Name = (elementUIElement as GsButton).Name;
                                        objGsButton.Margin = new Thickness(7.0, 0.0, 7.0, 0.0);
                                        objGsButton.Height = 28.0;
                                        objGsButton.Width = 108.0;
                                        objGsButton.TabIndex = tabIndex++;
                                        objGsButton.GsCommonWnd = (elementUIElement as GsButton).GsCommonWnd;
                                        objGsButton.GsCommonWndID = (elementUIElement as GsButton).GsCommonWndID;
                                        objGsButton.IsEnabled = (elementUIElement as GsButton).IsEnabled;
                                        BindingExpression bindingExpressionContentControl = BindingOperations.GetBindingExpression((elementUIElement as GsButton), GsButton.Localization_Value);
                                        Binding bindingStackpanel = new Binding((bindingExpressionContentControl.ParentBinding.Path.Path.Contains("btnComponent")) ? bindingExpressionContentControl.ParentBinding.Path.Path : bindingExpressionContentControl.ParentBinding.Path.Path.Replace("btn", "btnComponent"));
                                        objGsButton.SetBinding(GsButton.Localization_Value, bindingStackpanel);
                                        objGsButton.Click += new System.Windows.RoutedEventHandler(objGsButton_Click);
                                        stackpanelComponentTab.Children.Add(objGsButton);
                                    }


                                    else
                                    {///Add Context Menu
                                        // Overflow items are shorter (21 high), auto-width and
                                        // left-aligned to suit a menu, and they get no tab index.
                                        GsButton objGsButton = new GsButton();
                                        objGsButton.Tag = (elementUIElement as GsButton).Tag.ToString().Remove(7);
                                        objGsButton.Content = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                        objGsButton.ToolTip = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                        objGsButton.HorizontalContentAlignment = HorizontalAlignment.Left;
                                        objGsButton.HorizontalAlignment = HorizontalAlignment.Left;
                                        objGsButton.VerticalContentAlignment = VerticalAlignment.Center;
                                        objGsButton.Style = objPagecurrent.FindResource("GsButtonStyle13") as Style;
                                        objGsButton.Name = (elementUIElement as GsButton).Name;
                                        objGsButton.Margin = new Thickness(7.0, 0.0, 7.0, 0.0);
                                        objGsButton.Height = 21.0;
                                        objGsButton.Width = double.NaN;
                                        objGsButton.GsCommonWnd = (elementUIElement as GsButton).GsCommonWnd;
                                        objGsButton.GsCommonWndID = (elementUIElement as GsButton).GsCommonWndID;
                                        objGsButton.IsEnabled = (elementUIElement as GsButton).IsEnabled; BindingExpression bindingExpressionContentControl = BindingOperations.GetBindingExpression((elementUIElement as GsButton), GsButton.Localization_Value);
                                        Binding bindingStackpanel = new Binding((bindingExpressionContentControl.ParentBinding.Path.Path.Contains("btnComponent")) ? bindingExpressionContentControl.ParentBinding.Path.Path : bindingExpressionContentControl.ParentBinding.Path.Path.Replace("btn", "btnComponent"));
                                        objGsButton.SetBinding(GsButton.Localization_Value, bindingStackpanel);
                                        objGsButton.Click += new System.Windows.RoutedEventHandler(objGsButton_Click);
                                        objContextMenu.Items.Add(objGsButton);
                                    }
                                }
                            }
                        }


                        // The overflow button is created only when at least one component did not
                        // fit inline.
                        if (objContextMenu.Items.Count > 0)
                        {
                            //Creating ">>" Button and Binding the ContectItem Menu to it
                            GsButton objGsButton = new GsButton();
                            // The exact string " >> ", spaces included, is what both click
                            // handlers compare against to decide whether to open the menu.
                            // Changing it here alone would make the button call the page handler
                            // instead.
                            objGsButton.Content = " >> ";
                            objGsButton.Style = objPagecurrent.FindResource("GsButtonStyle13") as Style;
                            objGsButton.Margin = new Thickness(7.0, 0.0, 0.0, 0.0);
                    
                            objGsButton.IsEnabled = true;
                            objContextMenu.HasDropShadow = true;
                            // The menu is attached to the button rather than opened here. The
                            // click handler sets IsOpen, and MousePoint placement shows the menu
                            // at the cursor.
                            objGsButton.ContextMenu = objContextMenu;
                            objGsButton.ContextMenu.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                            objGsButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.MousePoint;
                            objGsButton.Click += new System.Windows.RoutedEventHandler(objGsButton_Click);

                            // It is added after the loop, so it always sits to the right of the
                            // inline buttons.
                            stackpanelComponentTab.Children.Add(objGsButton);

                        }

                    }

                //Loading the Services in the ObjUIElementCollection in the Common Footer Stackpanel

                if (objUIElementCollectionService != null)
                {
                    // A fresh menu is created so service overflow items are not mixed with the
                    // component menu built above.
                    objContextMenu = new ContextMenu();
                    objContextMenu.Width = double.NaN;
                    // btnHome is fetched before the panel is cleared so it can be appended again
                    // after the rebuilt service buttons.
                    GsButton gsButtonHome = objPagecurrent.FindName("btnHome") as GsButton;
                    StackPanel stackpanelServicesTab = objPagecurrent.FindName("stackpanelServices") as StackPanel;
                    if (stackpanelServicesTab != null)
                    {
                        // Clearing also detaches btnHome if it sat in this panel. The Add after
                        // the loop puts it back as the last child.
                        stackpanelServicesTab.Children.Clear();
                       
                        {
                            // Service buttons get tab indexes starting at 111, after the component
                            // range.
                            int tabIndex = 111;
                            //Loading the Services in the Service Stack panel
                            foreach (FrameworkElement elementUIElement in objUIElementCollectionService)
                            {
                                // "<= 9" admits ten inline service buttons. Unlike components,
                                // nothing is filtered: every element is cast to GsButton and must
                                // be one, and visibility is copied rather than checked, so a
                                // hidden service still takes an inline slot.
                                if (stackpanelServicesTab.Children.Count <= 9)
                                {
                                    GsButton objGsButton = new GsButton();
                                    objGsButton.Content = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                    objGsButton.ToolTip = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                    // Inline service buttons use a different style, semibold text
                                    // and a 95 width. They copy no Tag or GsCommonWnd values.
                                    objGsButton.Style = objPagecurrent.FindResource("GsButtonStyle7") as Style;
                                    objGsButton.Name = (elementUIElement as GsButton).Name;
                                    objGsButton.FontWeight = FontWeights.SemiBold;
                                    objGsButton.Margin = new Thickness(3.5, 0, 3.5, 0);
                                    objGsButton.Height = 28.0;
                                    objGsButton.Width = 95.0;
                                    objGsButton.TabIndex = tabIndex++;
                                    objGsButton.IsEnabled = (elementUIElement as GsButton).IsEnabled;
                                    objGsButton.Visibility = (elementUIElement as GsButton).Visibility;
                                    BindingExpression bindingExpressionContentControl = BindingOperations.GetBindingExpression((elementUIElement as GsButton), GsButton.Localization_Value);
                                    // The service binding path is reused unchanged, with no
                                    // "btnComponent" rewrite.
                                    Binding bindingStackpanel = new Binding((bindingExpressionContentControl.ParentBinding.Path.Path));
                                    objGsButton.SetBinding(GsButton.Localization_Value, bindingStackpanel);
                                    // Service buttons use the separate service handler, which
                                    // calls BtnServices_Click on the page.
                                    objGsButton.Click += new System.Windows.RoutedEventHandler(objGsButtonService_Click);
                                    stackpanelServicesTab.Children.Add(objGsButton);
                                }
                                else
                                {
                                    // Overflow service items copy GsCommonWnd and GsCommonWndID,
                                    // which the inline service buttons do not.
                                    GsButton objGsButton = new GsButton();
                                    objGsButton.Content = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                    objGsButton.ToolTip = (elementUIElement as GsButton).Content.ToString().Replace("_", "");
                                    objGsButton.HorizontalContentAlignment = HorizontalAlignment.Left;
                                    objGsButton.HorizontalAlignment = HorizontalAlignment.Left;
                                    objGsButton.VerticalContentAlignment = VerticalAlignment.Center;
                                    objGsButton.Style = objPagecurrent.FindResource("GsButtonStyle13") as Style;
                                    objGsButton.Name = (elementUIElement as GsButton).Name;
                                    objGsButton.Margin = new Thickness(4.0, 0.0, 4.0, 0.0);
                                    objGsButton.Height = 21.0;
                                    objGsButton.Width = double.NaN;
                                    objGsButton.GsCommonWnd = (elementUIElement as GsButton).GsCommonWnd;
                                    objGsButton.GsCommonWndID = (elementUIElement as GsButton).GsCommonWndID;
                                    objGsButton.IsEnabled = (elementUIElement as GsButton).IsEnabled;
                                    BindingExpression bindingExpressionContentControl = BindingOperations.GetBindingExpression((elementUIElement as GsButton), GsButton.Localization_Value);
                                    Binding bindingStackpanel = new Binding((bindingExpressionContentControl.ParentBinding.Path.Path));
                                    objGsButton.SetBinding(GsButton.Localization_Value, bindingStackpanel);
                                    objGsButton.Click += new System.Windows.RoutedEventHandler(objGsButtonService_Click);
                                    objContextMenu.Items.Add(objGsButton);
                                }
                            }


                            // This overflow button has a 20 right margin, unlike the component
                            // one, which keeps space before btnHome, appended next.
                            if (objContextMenu.Items.Count > 0)
                            {
                                //Creating ">>" Button and Binding the ContectItem Menu to it
                                GsButton objGsButton = new GsButton();
                                objGsButton.Content = " >> ";
                                objGsButton.Style = objPagecurrent.FindResource("GsButtonStyle13") as Style;
                                 objGsButton.Margin = new Thickness(7.0, 0.0, 20.0, 0.0);
                    
                                objGsButton.IsEnabled = true;
                                objContextMenu.HasDropShadow = true;
                                objGsButton.ContextMenu = objContextMenu;
                                objGsButton.ContextMenu.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                                objGsButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.MousePoint;
                                objGsButton.Click += new System.Windows.RoutedEventHandler(objGsButtonService_Click);

                                stackpanelServicesTab.Children.Add(objGsButton);

                            }

                            // btnHome always ends up as the last child of the services panel.
                            stackpanelServicesTab.Children.Add(gsButtonHome);
                        }
                    }
                }
                //Setting Fonts to the Window
                if (stringFontName != null)
                {
                    // The shared font is applied only when a font name has been set, and
                    // doubleFontSize is applied with it.
                    objPagecurrent.FontFamily = new FontFamily(stringFontName);
                    objPagecurrent.FontSize = doubleFontSize;
                }

                //Localizing the Tool Bar
              
                objcontentcontrolToolBar =
                    (ContentControl)objPagecurrent.FindName("ContentControlToolBar");
                // The label button is hidden only when all of these hold: the application name
                // lacks G8CLSR1V23, a toolbar exists, the first row of the "Default Settings"
                // table has SysAdminGroup "N", and the page tag does not start with FST0102. The
                // page tag must be non-null here, and the table must have a row.
                if (!stringApplicationName.Contains("G8CLSR1V23") && objcontentcontrolToolBar != null && objDatasetSAP != null && objDatasetSAP.Tables["Default Settings"].Rows[0]["SysAdminGroup"].ToString() == "N" && !objPagecurrent.Tag.ToString().StartsWith("FST0102"))
                {
                    // The label button is a part of the toolbar's control template, so it is
                    // looked up in that template rather than in the window's name scope.
                    GsButton gsButtonLabel =
                                 objcontentcontrolToolBar.Template.FindName("btnLabel", objcontentcontrolToolBar) as GsButton;
                    gsButtonLabel.Visibility = System.Windows.Visibility.Collapsed;

                }
                AsssignWindowTitle(objPagecurrent);
              


                // objServerSettings is a shared field created here and set back to null in the
                // finally block, so it is valid only during this call.
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringTransConfig = objServerSettings.GetTransactionConfiguration(objPagecurrent.Tag.ToString(), out stringStatus, out stringResult);
                // Index 6 is the seventh entry, and "Length > 6" guards it. A five-element array,
                // a null array or an empty seventh entry all leave the decider null.
                if (stringTransConfig != null && stringTransConfig.Length > 6 && stringTransConfig[6] != null && stringTransConfig[6].Length > 0)
                {
                    stringLoadDetailOrListPageDecider = stringTransConfig[6];

                }
                else
                {
                    stringLoadDetailOrListPageDecider = null;
                }
                // The status is checked after the decider is assigned, so a failed lookup still
                // stores whatever array came back. The error is shown, and processing continues.
                if (stringStatus != "SUCCESS")
                {
                    ShowErrorMessage(stringResult);
                }
                //Localizing the Page
                if (objDatasetLocalization != null)
                {
                    // Labels are bound before the toolbar, and both steps run only when the
                    // localization dataset has been loaded.
                    Localization(objPagecurrent);
                    //Localizing the ToolBar Buttons
                    if (objcontentcontrolToolBar != null && !stringApplicationName.Contains("G8CLSR1V23") &&!(objPagecurrent.Tag.ToString().StartsWith("FST0102")) && !(objPagecurrent.Tag.ToString().StartsWith("FPS0101")))
                    {
                        // The toolbar's DataContext becomes the default view of the TOOLBAR table,
                        // so its button bindings resolve against that table.
                        ToolBar toolbarCommon = objcontentcontrolToolBar.Template.FindName("toolbarCommon", objcontentcontrolToolBar) as ToolBar;
                        toolbarCommon.DataContext = CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables["TOOLBAR"]);

                    }

                }

                //Restriction code for Datagrid
                if (objDatasetSAP != null && clsSecurity.SystemAccessPolicy(objDatasetSAP, objPagecurrent.Tag.ToString()))
                {
                    // These shared fields are updated only when the access policy grants the page.
                    // The click handlers and WindowLocalization read objPageCurrent, so after a
                    // denied page they still refer to the previously granted one.
                    boolSearch = boolSeachWindow;
                    stringSort = stringToshort;
                    objPageCurrent = objPagecurrent;

                    // This is a direct cast, so an element named datagridLevel1 that is not a
                    // DataGrid throws. A missing element just gives null.
                    objDataGridCurrent =
                        (DataGrid)objPageCurrent.FindName("datagridLevel1");


                    gsButton =
                        (GsButton)objPageCurrent.FindName("btnSearch");
                    if (gsButton != null)
                    {
                        // Search is shown and Find is hidden. Hidden keeps Find's layout space,
                        // whereas Collapsed would not.
                        gsButton.Visibility = Visibility.Visible;
                    }
                    gsButton =
                        (GsButton)objPageCurrent.FindName("btnFind");
                    if (gsButton != null)
                    {
                        gsButton.Visibility = Visibility.Hidden;
                    }
                    if (stringApplicationName.Contains("G8CLSR1V23"))
                    {
                        // Applications named G8CLSR1V23 use the tools variant of the policy, which
                        // takes no toolbar. All others pass the toolbar so its buttons can be
                        // restricted.
                        clsSecurity.SystemAccessPolicyForTools(objDatasetSAP, objPageCurrent.Tag.ToString());
                    }
                    else
                    {
                        clsSecurity.SystemAccessPolicy(objDatasetSAP, objcontentcontrolToolBar,
                                                       objPageCurrent.Tag.ToString());
                    }
                }
                if (objPagecurrent != null)
                {
                    // objCurrentWindow is set whether or not the access policy passed, unlike
                    // objPageCurrent.
                    objCurrentWindow = objPagecurrent;
                }
            }
            catch (Exception objexception)
            {
                // Any exception ends the method at that point, so every later step (fonts,
                // toolbar, configuration, labels, access policy) is skipped for this page.
                ShowException(objexception);
            }
            finally
            {
                // Clearing the shared objServerSettings here means no other method can rely on it
                // after this call.
                objServerSettings = null;
                objcontentcontrolToolBar = null;
                gsButton = null;
            }
        }
        ///<Summary>
        /// This Method calls the page's component click handler or opens the overflow menu
        ///</Summary>
        public static void objGsButton_Click(object sender, RoutedEventArgs e)
        {
            Type objTypeCurrent;
            MethodInfo objMethodInfo;
            try
            {
                // The overflow button is recognised only by its exact content " >> ". Every other
                // sender is treated as a copied component button.
                if ((sender as GsButton).Content.ToString() != " >> ")
                {
                    objTypeCurrent = objPageCurrent.GetType();
                    // The lookup needs a non-public instance method named BtnComponent_Click
                    // declared directly on the page's runtime class. A public or inherited method
                    // is not found.
                    objMethodInfo = objTypeCurrent.GetMethod("BtnComponent_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                    // If the page has no such method, the click does nothing.
                    if (objMethodInfo != null)
                    {
                        // The handler receives the copied button and the original event args. An
                        // exception thrown inside it arrives wrapped in TargetInvocationException
                        // and is reported by ShowException.
                        objMethodInfo.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
                else
                {
                    // The menu attached by PageLocalization is opened; it is never closed here.
                    ContextMenu contextMenu = (sender as GsButton).ContextMenu;
                    contextMenu.IsOpen = true;
                }
            }            
            catch (Exception objexception)
            {
                ShowException(objexception);
            }
            finally
            {
                objTypeCurrent = null;
                objMethodInfo = null;

            }
        }
        /// <summary>
        /// Handles the copied service buttons the same way objGsButton_Click handles component
        /// buttons: anything other than " &gt;&gt; " calls the page's non-public, directly declared
        /// BtnServices_Click through objPageCurrent, and " &gt;&gt; " opens the service overflow
        /// menu. Both handlers depend on PageLocalization having stored the current page, and
        /// exceptions are passed to ShowException.
        /// </summary>
        public static void objGsButtonService_Click(object sender, RoutedEventArgs e)
        {
            Type objTypeCurrent;
            MethodInfo objMethodInfo;
            try
            {
                if ((sender as GsButton).Content.ToString() != " >> ")
                {
                    objTypeCurrent = objPageCurrent.GetType();
                    objMethodInfo = objTypeCurrent.GetMethod("BtnServices_Click", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                    if (objMethodInfo != null)
                    {
                        objMethodInfo.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
                else
                {
                    ContextMenu contextMenu = (sender as GsButton).ContextMenu;
                    contextMenu.IsOpen = true;
                }
            }
            catch (Exception objexception)
            {
                ShowException(objexception);
            }
            finally
            {
                objTypeCurrent = null;
                objMethodInfo = null;

            }
        }
        /// <summary>
        /// Localises the Controls with in the window
        /// </summary>
        /// <param name="objWindow"></param>
        /// <param name="objGridLayout"></param>
        /// <param name="stringWindowTitle"></param>
        public static void WindowLocalization(Window objWindow, Grid objGridLayout, string stringWindowTitle)
        {
            
            
            try
            {
                //Setting Fonts to the Window
                if (stringFontName != null)
                {
                    objWindow.FontFamily = new FontFamily(stringFontName);
                    objWindow.FontSize = doubleFontSize;
                }
                if (objDatasetLocalization != null)
                {
                    // The table is chosen by objPageCurrent's Tag, not objWindow's, so the
                    // secondary window shows the labels of the page last registered by
                    // PageLocalization.
                    objGridLayout.DataContext = CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables[objPageCurrent.Tag.ToString()]);
                    // The title is taken from row 0 only when the named column exists; otherwise
                    // the title is left as is.
                    if (stringWindowTitle != null && objDatasetLocalization.Tables[objPageCurrent.Tag.ToString()].Columns.Contains(stringWindowTitle))
                    {
                        objWindow.Title = objDatasetLocalization.Tables[objPageCurrent.Tag.ToString()].Rows[0][stringWindowTitle].ToString();
                    }
                }
            }
            catch (Exception objexception)
            {
                ShowException(objexception);
            }
        }
        ///<Summary>
        /// This Method is used for Common Window Localization for the CLS and GSL windows
        ///</Summary>
        /// <param name="objWindow"></param>
        /// <param name="objGridLayout"></param>
        /// <param name="stringWindowTitle"></param>
        public static void CommonWindowLocalization(Window objWindow, Grid objGridLayout, string stringWindowTitle)
        {
            
           
            try
            {
                if (stringFontName != null)
                {
                    objWindow.FontFamily = new FontFamily(stringFontName);
                    objWindow.FontSize = doubleFontSize;

                }
                if (objDatasetLocalization != null)
                {
                    // HELPWINDOW is a single shared table used for these help-style windows,
                    // whatever the current page.
                    objGridLayout.DataContext = CollectionViewSource.GetDefaultView(objDatasetLocalization.Tables["HELPWINDOW"]);
                    if (stringWindowTitle != null)
                    {
                        // There is no column check here. A title column missing from HELPWINDOW
                        // makes the DataRow indexer throw, which ShowException reports after the
                        // grid's DataContext has already been set.
                        objWindow.Title = objDatasetLocalization.Tables["HELPWINDOW"].Rows[0][stringWindowTitle].ToString();
                    }
                }
            }
            catch (Exception objexception)
            {
                ShowException(objexception);
            }
        }
        ///<Summary>
        /// This Method is used for Localization of the Labels associated with the window
        ///</Summary>
        /// <param name="objPagecurrent"></param>
        public static void Localization(Window objPagecurrent)
        {
            // intRow counts tab items within the current tab control, starting at 1, and is reset
            // after each control.
            int intRow = 0;
            object fElement, tabControlObject, dataGridObject;
            string stringDatagridLevel;
            try
            {
                // Nothing is localized unless the dataset has a table named exactly after the
                // window's Tag. Every header value below is read from that table's first row.
                if (objDatasetLocalization != null && objDatasetLocalization.Tables.Contains(objPagecurrent.Tag.ToString()))
                {
                    // Tab controls are looked up as tabLevel1 to tabLevel8. A missing number just
                    // gives a non-TabControl result and is skipped, so gaps are allowed.
                    for (int intTabControl = 1; intTabControl <= 8; intTabControl++)
                    {
                        //This is for localizing the tab controls in the screens
                        fElement = objPagecurrent.FindName("tabLevel" + intTabControl.ToString());
                        if (fElement is TabControl)
                        {
                            //iterate through the tab items of each tab control
                            foreach (TabItem objTabItem in (fElement as TabControl).Items)
                            {
                                // Every element in Items is cast to TabItem by the foreach, so a
                                // tab control holding anything else throws and ends the
                                // localization.
                                intRow = intRow + 1;
                                //Localising the Grids inside the tab items
                                if (objTabItem.Content is Grid)
                                {
                                    // The labels grid is named from both numbers. For example, the
                                    // third tab of tabLevel2 looks for "grdLabels23".
                                    tabControlObject = (objTabItem.Content as Grid).FindName("grdLabels" + intTabControl.ToString() + intRow.ToString());
                                    //Mainly to support one tab consisting controls in different grids. in the older scenario could be all the controls were kept in to single grid
                                    if (tabControlObject is Grid)
                                    {
                                        (tabControlObject as Grid).DataContext = CollectionViewSource.
                                       GetDefaultView(objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()]);
                                        // For FWM02 and FSL0306 pages, grids holding a labels grid
                                        // also get their column headers localized. Other pages
                                        // localize headers only when no labels grid is found.
                                        if (objPagecurrent.Tag!=null && (objPagecurrent.Tag.ToString().StartsWith("FWM02")|| objPagecurrent.Tag.ToString().StartsWith("FSL0306")))
                                        {
                                            // For the first tab the data grid name is just the tab
                                            // control number; later tabs append intRow-1. So
                                            // tabLevel1 maps to datagridLevel1, datagridLevel11,
                                            // datagridLevel12 and so on.
                                            stringDatagridLevel = intTabControl.ToString() + (((intRow - 1) == 0) ? "" : (intRow - 1).ToString());
                                            dataGridObject = objPagecurrent.FindName("datagridLevel" + stringDatagridLevel);
                                            if (dataGridObject is DataGrid)
                                            {
                                                foreach (DataGridColumn objDataGridColumn in (dataGridObject as DataGrid).Columns)
                                                {
                                                    // The header key is "L", the tab control number, "_"
                                                    // and the SortMemberPath without spaces. For
                                                    // example, tab control 1 with path "Item Code" gives
                                                    // "L1_ItemCode". Columns without a matching key keep
                                                    // their header.
                                                    string columnHeaderName = "L" + intTabControl + "_" + objDataGridColumn.SortMemberPath.ToString().Replace(" ", "");
                                                    if (objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()].Columns.Contains(columnHeaderName))
                                                        objDataGridColumn.Header = objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()].Rows[0][columnHeaderName].ToString();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //This is for localising the data grid columns
                                        stringDatagridLevel = intTabControl.ToString() + (((intRow - 1) == 0) ? "" : (intRow - 1).ToString());
                                        dataGridObject = objPagecurrent.FindName("datagridLevel" + stringDatagridLevel);
                                        if (dataGridObject is DataGrid)
                                        {
                                            foreach (DataGridColumn objDataGridColumn in (dataGridObject as DataGrid).Columns)
                                            {
                                                string columnHeaderName = "L" + intTabControl + "_" + objDataGridColumn.SortMemberPath.ToString().Replace(" ", "");
                                                if (objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()].Columns.Contains(columnHeaderName))
                                                    objDataGridColumn.Header = objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()].Rows[0][columnHeaderName].ToString();
                                            }
                                        }
                                    }

                                }
                                //this is for localising the tab in tab control
                                if (objTabItem.Name.Length > 0 && objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()].Columns.Contains(objTabItem.Name))
                                {
                                    // A tab's header is replaced only when the tab has a name and
                                    // the table has a column of that name.
                                    objTabItem.Header = objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()].Rows[0][objTabItem.Name].ToString();
                                }
                            }
                        }
                        // Resetting here, outside the TabControl check, restarts numbering for
                        // each tab control, so grid and data grid names depend only on a tab's
                        // position within its own control.
                        intRow = 0;
                    }

                    if (objPagecurrent.Tag!=null && objPagecurrent.Tag.ToString().StartsWith("FWM02"))
                    {
                        // FWM02 pages also bind the context menus of datagridLevel1 to
                        // datagridLevel3. Context menus need this because they are not in the
                        // window's visual tree.
                        for (int intDataGrid = 1; intDataGrid <= 3; intDataGrid++)
                        {
                            dataGridObject = objPagecurrent.FindName("datagridLevel" + intDataGrid);
                            if (dataGridObject is DataGrid && (dataGridObject as DataGrid).ContextMenu!=null)
                            {
                                (dataGridObject as DataGrid).ContextMenu.DataContext = CollectionViewSource.
                                 GetDefaultView(objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()]); 
                            
                                if (stringFontName!=null)
                                      (dataGridObject as DataGrid).ContextMenu.FontFamily = new FontFamily(stringFontName);
                            }
                        }
                    }
                    // LayoutRoot must exist and be a Grid. Otherwise the cast gives null, the next
                    // statement throws, and the title label below is never set.
                    fElement = objPagecurrent.FindName("LayoutRoot");
                    //This is for localising the labels in the window

                    (fElement as Grid).DataContext = CollectionViewSource.
                                GetDefaultView(objDatasetLocalization.Tables[objPagecurrent.Tag.ToString()]);
                   
                    

                    //this is for localising the window title and adding the function name to the title
                    fElement = objPagecurrent.FindName("lblTitle");
                    // The title becomes the tag, " - ", then the SystemAccess title whose
                    // componentId equals the tag; for tag T with title X, the label reads "T - X".
                    // FRE0101 pages keep their own label. If no row matches, [0] throws and
                    // ShowException reports it.
                    if (fElement is GsLabel && !objPagecurrent.Tag.ToString().StartsWith("FRE0101"))
                    {
                        ( fElement as GsLabel).Content = objPagecurrent.Tag.ToString() + " - " + objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + objPagecurrent.Tag.ToString() + "'")[0]["title"].ToString();
                    }
                }
            }
            catch (Exception objexception)
            {
                ShowException(objexception);
            }
            finally
            {
                // Only locals are cleared here. No shared state is reset by this method.
                dataGridObject = null;
                fElement = null;

            }
        }
      


    }
}
