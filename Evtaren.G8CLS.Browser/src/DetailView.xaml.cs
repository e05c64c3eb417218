using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    public partial class DetailView : Window
    {
        GridViewColumnCollection objGridviewColumnCollection;
        DataTable objDataTableSource;
        int intPosition;
        int intRowCount;
        Label objLabel;
        GsTextBox objGsTextBox;
        bool boolFirstRecord;
        bool boolLastRecord;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DetailView()
        {
            try
            {
                //  Initializing the Component
                InitializeComponent();

                //  Window Localization
                CommonFunctions.CommonWindowLocalization(this, LayoutRoot, this.Name);
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }
        #endregion Constructor

        #region Pass Datas

        /// <summary>
        /// Passing the pass Columns to the DetailView
        /// </summary>
        public GridViewColumnCollection _objGridViewColumnCollection
        {
            set { objGridviewColumnCollection = value; }
        }

        /// <summary>
        /// Passing the pass DataSet to the DetailView
        /// </summary>
        public DataTable objDataTable
        {
            set { objDataTableSource = value; }
        }

        /// <summary>
        /// Passing the pass Index to the DetailView
        /// </summary>
        public int intSelectedIndex
        {
            set { intPosition = value; }
        }

        #endregion Pass Datas

        #region Events

        #region Window Loaded

        /// <summary>
        /// Window loaded events
        /// </summary>
        /// <param name="sender">Contains the Sender value</param>
        /// <param name="e">Contain the Events value</param>
        private void wndDetailView_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //  Gets the Row Count
                intRowCount = objDataTableSource.Rows.Count;
                //  calling the Dynamic Controls Creation method
                DynamicControlsCreation();
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }

        #endregion Window Loaded

        #region Close Button

        /// <summary>
        /// Close button Click event
        /// </summary>
        /// <param name="sender">Contains the Sender value</param>
        /// <param name="e">Contain the Events value</param>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //  Closing the Window
                Close();

            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }

        #endregion Close Button

        #region First Button

        /// <summary>
        /// First button Click event
        /// </summary>
        /// <param name="sender">Contains the Sender value</param>
        /// <param name="e">Contain the Events value</param>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //  Validate the Button is pressed for the First time
                if (boolFirstRecord == false)
                {
                    //  Assigning the First Row Index
                    intPosition = 0;
                    //  Calling the Bind DataRow
                    BindDatarow(intPosition);
                    //  Assigning the Boolean value
                    boolFirstRecord = true;
                }
                else
                {
                    //  Display the System Message
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00053", "You are in first record.");
                }

            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }

        #endregion First Button

        #region Previous Button

        /// <summary>
        /// Previous button Click event
        /// </summary>
        /// <param name="sender">Contains the Sender value</param>
        /// <param name="e">Contain the Events value</param>
        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //  Decreasing the value
                intPosition -= 1;
                //  Calling the Bind DataRow
                BindDatarow(intPosition);
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }

        #endregion Previous Button

        #region Next Button

        /// <summary>
        /// Next button Click event
        /// </summary>
        /// <param name="sender">Contains the Sender value</param>
        /// <param name="e">Contain the Events value</param>
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //  Increasing the value
                intPosition += 1;
                //  Calling the Bind DataRow
                BindDatarow(intPosition);
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }

        #endregion Next Button

        #region Last Button

        /// <summary>
        /// Last button Click event
        /// </summary>
        /// <param name="sender">Contains the Sender value</param>
        /// <param name="e">Contain the Events value</param>
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //  Validate the Button is pressed for the First time
                if (boolLastRecord == false)
                {
                    //  Assigning the Last Index
                    intPosition = intRowCount - 1;
                    //  Calling the Bind DataRow
                    BindDatarow(intPosition);
                    //  Assigning the Boolean value
                    boolLastRecord = true;
                }
                else
                {
                    //  Display the System Message
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00054", "You are in last record.");
                }

            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }

        #endregion Last Button

        #region Help Button

        /// <summary>
        /// Help button Click event
        /// </summary>
        /// <param name="sender">Contains the Sender value</param>
        /// <param name="e">Contain the Events value</param>
        private void BtnHelp_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion Help Button

        #endregion Events

        #region User Defined Functions

        #region Dynamic Control Creation

        /// <summary>
        /// To Creates the Dynamic contorls
        /// </summary>
        private void DynamicControlsCreation()
        {
            DataRow drSelectedRow = default(DataRow);
            try
            {
                //  Gets the Particular DataRow to bind in the controls
                drSelectedRow = objDataTableSource.Rows[intPosition];
                foreach (GsGridViewColumn gcvColumn in objGridviewColumnCollection)
                {
                    //  Validate the height
                    if (grdOverall.Height > 500)
                    {
                        //  Increasing the Grid and StackPanel Heights
                        grdOverall.Height = grdOverall.Height + 23;
                        stkPnlLabel.Height = stkPnlLabel.Height + 23;
                        stkPnlTextbox.Height = stkPnlTextbox.Height + 23;
                    }

                    //  Label
                    objLabel = new Label();
                    objLabel.Content = gcvColumn.Header + ":";
                    objLabel.Width = 120;
                    objLabel.Height = 21;
                    objLabel.HorizontalAlignment = HorizontalAlignment.Stretch;
                    objLabel.VerticalAlignment = VerticalAlignment.Stretch;
                    objLabel.HorizontalContentAlignment = HorizontalAlignment.Left;
                    objLabel.VerticalContentAlignment = VerticalAlignment.Center;
                    objLabel.Margin = new Thickness(0, 0, 2.5, 2.5);
                    objLabel.Padding = new Thickness(0, 0, 0, 0);
                    objLabel.Name = "lbl" + gcvColumn.GsColumnName;
                    this.RegisterName(objLabel.Name, objLabel);
                    stkPnlLabel.Children.Add(objLabel);

                    //  Textbox
                    objGsTextBox = new GsTextBox();
                    objGsTextBox.Width = 200;
                    objGsTextBox.Height = 21;
                    objGsTextBox.Margin = new Thickness(0, 0, 2.6, 2.6);
                    objLabel.Padding = new Thickness(0, 0, 0, 0);
                    objGsTextBox.Text = drSelectedRow[gcvColumn.GsColumnName].ToString();
                    objGsTextBox.Tag = gcvColumn.GsColumnName;
                    objGsTextBox.Style = (System.Windows.Style)FindResource("GSTextBoxStyle");
                    objGsTextBox.GsFieldType = GsTextBox._FieldType.ANY_ASCII;
                    objGsTextBox.IsTabStop = false;
                    objGsTextBox.HorizontalAlignment = HorizontalAlignment.Stretch;
                    objGsTextBox.VerticalAlignment = VerticalAlignment.Stretch;
                    if (gcvColumn.HeaderContainerStyle == (System.Windows.Style)FindResource("GSGridViewColumnRightAlignmentStyle"))
                    {
                        objGsTextBox.HorizontalContentAlignment = HorizontalAlignment.Right;
                    }
                    objGsTextBox.VerticalContentAlignment = VerticalAlignment.Center;
                    objGsTextBox.Background = (System.Windows.Media.Brush)Application.Current.FindResource("GSReadOnlyTextBoxBrush");
                    objGsTextBox.Name = "txt" + gcvColumn.GsColumnName;
                    objGsTextBox.AllowDrop = false;
                    this.RegisterName(objGsTextBox.Name, objGsTextBox);
                    stkPnlTextbox.Children.Add(objGsTextBox);

                }
                //  Showing the Record Informations
                ShowRecordInformations(intPosition + 1);
            }
            catch (ResourceReferenceKeyNotFoundException objResourceReferenceKeyNotFoundException)
            {
                CommonFunctions.ShowException(objResourceReferenceKeyNotFoundException);
                objResourceReferenceKeyNotFoundException = null;
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                CommonFunctions.ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (Exception exceptionError)
            {
                //  To Exceptions
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
            finally
            {
                drSelectedRow = null;
            }
        }

        #endregion Dynamic Control Creation

        #region Bind DataRow

        /// <summary>
        /// To Bind the DataRow in the controls
        /// </summary>
        /// <param name="intIndex">Contains the Index value</param>
        private void BindDatarow(int intIndex)
        {
            DataRow drSelectedRow = default(DataRow);
            System.Windows.Controls.TextBox objTextBox = default(System.Windows.Controls.TextBox);
            try
            {
                //  Validates the Passing index is lesser than Zero
                if (intIndex >= 0)
                {
                    //  Validates the Passing index is lesser than Total row count
                    if (intIndex <= intRowCount)
                    {
                        //  Validates the Passing index is Total row count
                        if (intIndex == intRowCount)
                        {
                            //  Decreasing the value
                            intIndex -= 1;
                        }
                        drSelectedRow = objDataTableSource.Rows[intIndex];
                        //  Iterating the Text boxes 
                        foreach (FrameworkElement feChildrens in stkPnlTextbox.Children)
                        {
                            //  Validates that the GsTextBox or not
                            if (feChildrens is System.Windows.Controls.TextBox)
                            {
                                //  Casting the GsTextBox
                                objTextBox = feChildrens as System.Windows.Controls.TextBox;
                                //  Binding the DataRow
                                objTextBox.Text = drSelectedRow[objTextBox.Tag.ToString()].ToString();
                            }
                        }
                        //  Showing the Record Informations
                        ShowRecordInformations(intIndex + 1);
                        //  Initializing the First and Last Boolean Variables
                        boolFirstRecord = false;
                        boolLastRecord = false;
                    }
                    else
                    {
                        //  Display the System Message
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00054", "You are in last record");
                        //  Initializing the Last Boolean Variable
                        boolLastRecord = true;
                        intPosition = intRowCount;
                        //  Showing the Record Informations
                        ShowRecordInformations(intPosition);
                    }
                }
                else
                {
                    //  Display the System Message
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00053", "You are in first record");
                    intPosition = 0;
                    //  Initializing the First Boolean Variable
                    boolFirstRecord = true;
                }
            }
            catch (Exception exceptionError)
            {
                //  To Exceptions
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
            finally
            {
                drSelectedRow = null;
                objTextBox = null;
            }
        }

        #endregion Bind DataRow

        #region Show Record Information

        /// <summary>
        /// To Show the Record Information
        /// </summary>
        /// <param name="intPosition">Contans the Position value</param>
        private void ShowRecordInformations(int intPosition)
        {
            try
            {
                statusbaritemStatus.Content = "Record: " + intPosition + "/" + intRowCount;
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }
        #endregion Shoe Record Information
        #endregion  User Defined Functions
    }
}
