/*
 * Builds the WPF input controls for a report's parameters from DataRow metadata, checks report
 * selection and required input before a run, builds filter strings and updates the paging
 * controls. Each Create method reads one parameter row (ColumnName, displayName, FieldType,
 * dataType and optional ref_ or tag columns), puts a label and the control side by side in a
 * horizontal StackPanel, and shows any exception and returns null. EmptyVerification and
 * SearchCondition later walk the same nested panels held in objStackPanel, objStackPanel1 and
 * objStackPanel2, so they depend on that label-then-control layout. Filter text is left in the
 * shared fields stringExpression and stringRptExpression, and PageSettings derives page numbers
 * from intTotalRecord, intMaxRow and intRecordFrom.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.Browser
{
	public partial class FAD1302R1V1_ReportingTool : Window
	{

		#region Methods

		/// <summary>
		/// This function creates Gs text box dynamically based on the values of the row passed as a parameter
		/// </summary>
		/// <param name="objDataRow">Datarow as parameter, values of the parameter is used to create dynamic text box</param>
		/// <returns>StackPanel which contains Label and GsTextBox</returns>
		private StackPanel CreateGsTextBox(DataRow objDataRow)
		{
			try
			{
				Evtaren.UserControls.GsTextBox txtNew = new Evtaren.UserControls.GsTextBox();
				Evtaren.UserControls.GsTextBox txtNewDesc = null;
				double dblValue;
				double dblHeight;
				// Height from ref_4 is kept only when it parses to exactly 44; any other number, a
				// missing column or empty text gives the default height of 21.
				if (objDataRow.Table.Columns.Contains("ref_4") && objDataRow["ref_4"].ToString().Length > 0 && double.TryParse(objDataRow["ref_4"].ToString(), out dblHeight) && dblHeight == 44)
				{
					txtNew.Height = dblHeight;
				}
				else
				{
					txtNew.Height = 21;
				}
				// Width follows the same rule: only a ref_5 of exactly 382 is kept, and anything
				// else yields 150.
				if (objDataRow.Table.Columns.Contains("ref_5") && objDataRow["ref_5"].ToString().Length > 0 && double.TryParse(objDataRow["ref_5"].ToString(), out dblValue) && dblValue == 382)
				{
					txtNew.Width = dblValue;
				}
				else
				{
					txtNew.Width = 150;
				}
				// Tag carries the column name, and the tag checks further down (P_BEI_ID,
				// P_BECUS_ID, BEDC_ID and the rest) compare against it, not against displayName.
				txtNew.Tag = objDataRow["ColumnName"].ToString();
				txtNew.GsFieldName = objDataRow["displayName"].ToString();
				txtNew.GsDBConnection = false;
				// strName later forms the control name "txt" plus strName, which matches the "lbl"
				// name that CreateGsLable derives from the same displayName.
				string strName = GetStringName(objDataRow["displayName"].ToString());
				txtNew.BorderThickness = new Thickness(0.6);
				txtNew.SetValue(StyleProperty, (Style)FindResource("GSTextBoxStyle"));
				txtNew.SetValue(TextBox.FontSizeProperty, this.FontSize - 1);

				// FieldType is matched after ToUpper, so case does not matter; any other value
				// leaves the box in its default state. EmptyVerification later reads GsFieldType
				// and blocks only on Mandatory.
				if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
				{
					CommonFunctions.SetMandatory(txtNew);
				}
				else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
				{
					CommonFunctions.SetOptional(txtNew);
				}
				else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
				{
					CommonFunctions.SetReadOnly(txtNew);
				}
				else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
				{
					CommonFunctions.SetDescription(txtNew);
				}
				// This dataType comparison is case-sensitive, so only the exact text DECIMAL
				// right-aligns the value.
				if (objDataRow["dataType"].ToString() == "DECIMAL")
				{
					txtNew.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
				}
				txtNew.AllowDrop = false;
				// intCount is a shared field read here, so tab order follows whatever value the
				// caller has set before each call.
				txtNew.TabIndex = intCount;
				// Only STRING parameters with a non-empty fieldSource become list-of-values boxes.
				// They get upper-case input, no context menu, double-click and key-up handlers,
				// and optionally a second description box.
				if (objDataRow["dataType"].ToString() == "STRING" && objDataRow["fieldSource"].ToString().Length > 0)
				{
					txtNew.GsShowListValue = true;
					txtNew.AllowDrop = false;
					txtNew.ContextMenu = null;
					txtNew.CharacterCasing = CharacterCasing.Upper;
					txtNew.GsFieldSource = objDataRow["fieldSource"].ToString();
					if (objDataRow.Table.Columns.Contains("tag2") && objDataRow["tag2"].ToString().Length > 0)
					{
						// A non-empty tag2 adds a 230-wide description box named "txt" plus the
						// cleaned tag2. It sits right of the main box with a 4-unit left margin
						// and gets focus and key-up handlers but no double-click handler.
						txtNewDesc = new Evtaren.UserControls.GsTextBox();
						txtNewDesc.Height = 21;
						txtNewDesc.Width = 230;
						txtNewDesc.SetValue(TextBox.FontSizeProperty, this.FontSize - 1);
						txtNewDesc.BorderThickness = new Thickness(0.6);
						txtNewDesc.Tag = objDataRow["tag2"].ToString();
						txtNewDesc.GsFieldName = objDataRow["tag2"].ToString();
						CommonFunctions.SetDescription(txtNewDesc);
						txtNewDesc.AllowDrop = false;
						txtNewDesc.Margin = new Thickness(4, 0, 0, 0);
						txtNewDesc.Name = "txt" + GetStringName(objDataRow["tag2"].ToString());
						txtNewDesc.SetValue(StyleProperty, (Style)FindResource("GSTextBoxStyle"));
						txtNewDesc.AddHandler(TextBox.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
						txtNewDesc.AddHandler(TextBox.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
					}
					txtNew.AddHandler(TextBox.MouseDoubleClickEvent, new MouseButtonEventHandler(TextBox_MouseDoubleClick));
					// For these two columns, the box is pre-filled with the % wildcard when the
					// application name starts with G8CLSR1V21 and the selected report's reportId
					// starts with one of the listed prefixes. The selected item of datagridLevel1
					// is cast to DataRowView, so with no selection the access throws and the catch
					// below returns null.
					if (txtNew.Tag.ToString() == "P_BEI_ID" || txtNew.Tag.ToString() == "PRODUCT_ID")
					{
						if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21"))
						{
							if (((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RRP010104R1V1") ||
								((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RRP010105R1V1") ||
								((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL020202R1V1") ||
								((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RWM010102R1V1") ||
								((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120707R1V1") ||
								((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120708R1V1") ||
								((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL020301R1V1") || 
								((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120811R1V1"))
							{
								txtNew.Text = "%";
							}
						}
					}
					if (txtNew.Tag.ToString() == "P_BECUS_ID")
					{
						if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21")
							&& ((DataRowView)datagridLevel1.SelectedItem).Row["reportId"].ToString().StartsWith("RSL120810R1V1"))
						{
							txtNew.Text = "%";
						}
					}

					txtNew.AddHandler(TextBox.KeyUpEvent, new KeyEventHandler(TextBox_KeyUp));
					// A ref_6 of exactly "Y" pre-fills % and skips the lost-focus handler; any
					// other value attaches TextBox_PreviewLostKeyboardFocus instead.
					if (objDataRow.Table.Columns.Contains("ref_6") && objDataRow["ref_6"].ToString() != null && objDataRow["ref_6"].ToString().Length > 0 && objDataRow["ref_6"].ToString() == "Y")
					{
						txtNew.Text = "%";
					}
					else
					{
						txtNew.AddHandler(TextBox.PreviewLostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(TextBox_PreviewLostKeyboardFocus));
					}
				}

				txtNew.Name = "txt" + strName;
				// Assignments to Text run in order, and the last one wins: first the % defaults
				// above, then a non-empty tag4, then the user customer or stock-take warehouse for
				// the matching tags. For example, a P_BECUS_ID box with tag4 set still shows
				// stringUserCustomer when that value is non-empty.
				if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Length > 0)
				{
					txtNew.Text = objDataRow["tag4"].ToString();
				}

				if (txtNew.Tag != null)
				{
					if (txtNew.Tag.ToString() == "BECUS_ID" || txtNew.Tag.ToString() == "P_BECUS_ID")
					{
						if (CommonFunctions.stringUserCustomer != null && CommonFunctions.stringUserCustomer != "")
						{
							txtNew.Text = CommonFunctions.stringUserCustomer;
						}
					}
				}
				if (txtNew.Tag != null)
				{
					if (txtNew.Tag.ToString() == "BEDC_ID" || txtNew.Tag.ToString() == "P_BEDC_ID")
					{
						if (CommonFunctions.stringStockTakeWarehouse != null && CommonFunctions.stringStockTakeWarehouse != "")
						{
							txtNew.Text = CommonFunctions.stringStockTakeWarehouse;
						}
					}
				}
				StackPanel objStackPanel = new StackPanel();
				// A NaN width lets the panel size to its children. The label comes first, then the
				// box, then the optional description box, which is the layout EmptyVerification
				// walks.
				objStackPanel.Width = double.NaN;
				objStackPanel.Orientation = Orientation.Horizontal;
				objStackPanel.Children.Add(CreateGsLable(objDataRow));
				objStackPanel.Children.Add(txtNew);
				if (txtNewDesc != null)
				{
					objStackPanel.Children.Add(txtNewDesc);
				}
				return (objStackPanel);
			}
			catch (Exception e)
			{
				// Any failure is reported to the user and null is returned, so the caller gets no
				// panel for that row.
				CommonFunctions.ShowException(e);
				return (null);
			}
		}

		/// <summary>
		///  This function creates Gs DatePicker dynamically based on the values of the row passed as a parameter
		/// </summary>
		/// <param name="objDataRow">Datarow as parameter, values of the parameter is used to create dynamic datepicker</param>
		/// <returns>StackPanel which contains Label and GsDateTimePicker</returns>
		private StackPanel CreateGsDatePicker(DataRow objDataRow)
		{
			try
			{
				// Date pickers take a fixed 150 by 21 size, and no ref_ columns are read for them.
				Evtaren.UserControls.GsDateTimePicker dtpNew = new Evtaren.UserControls.GsDateTimePicker();
				dtpNew.Height = 21;
				dtpNew.Width = 150;
				string strName = GetStringName(objDataRow["displayName"].ToString());
				dtpNew.BorderThickness = new Thickness(0.6);
				dtpNew.SetValue(StyleProperty, (Style)FindResource("GsDateTimePickerStyle"));
				dtpNew.SetValue(ContentControl.FontSizeProperty, this.FontSize - 1);
				dtpNew.Name = "dtp" + strName;
				dtpNew.Tag = objDataRow["ColumnName"].ToString();
				dtpNew.GsFieldName = objDataRow["displayName"].ToString();
				dtpNew.TabIndex = intCount;
				if (objDataRow["FieldType"].ToString().ToUpper() == "MANDATORY")
				{
					CommonFunctions.SetMandatory(dtpNew);
				}
				else if (objDataRow["FieldType"].ToString().ToUpper() == "OPTIONAL")
				{
					CommonFunctions.SetOptional(dtpNew);
				}
				else if (objDataRow["FieldType"].ToString().ToUpper() == "READONLY")
				{
					CommonFunctions.SetReadOnly(dtpNew);
				}
				else if (objDataRow["FieldType"].ToString().ToUpper() == "DESCRIPTION")
				{
					CommonFunctions.SetDescription(dtpNew);
				}
				// A default date is set only when tag4 is non-empty. The number in tag4 is used as
				// a day offset only for fields other than From Date and To Date.
				if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Length > 0)
				{
					objListOfValues = new Evtaren.G8CLS.Proxy.ListOfValues.clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
					DateTimeFormatInfo DTFI;
					String StringShortDateFormat;
					CommonFunctions.DateTimeFormatInformation(out DTFI);
					StringShortDateFormat = DateTime.Now.Date.ToString(DTFI.ShortDatePattern, DTFI);
					// From Date gets the first day of the current month, keeping the current time
					// of day. On the 15th, AddDays(-15 + 1) moves back 14 days to the 1st.
					if (objDataRow["displayName"].ToString().Trim() == "From Date")
					{
						DateTime dateTime = Convert.ToDateTime(DateTime.Now);
						dtpNew.SelectDate = dateTime.AddDays(-Convert.ToDouble(DateTime.Now.Day) + 1);
					}
					else if (objDataRow["displayName"].ToString().Trim() == "To Date")
					{
						dtpNew.SelectDate = Convert.ToDateTime(DateTime.Now);
					}
					else
					{
						dtpNew.SelectDate = Convert.ToDateTime(DateTime.Now).AddDays(Convert.ToDouble(objDataRow["tag4"]));
					}
				}
				// This uses the same label-then-control layout as CreateGsTextBox, without setting
				// the panel width.
				StackPanel objStackPanel = new StackPanel()
				{
					Orientation = Orientation.Horizontal,
					Children =
					{
						CreateGsLable(objDataRow),
						dtpNew	
					}
				};
				return (objStackPanel);
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
				return (null);
			}
		}

		/// <summary>
		/// This function creates a Gs check box
		/// </summary>
		/// <param name="objDataRow">Datarow as parameter, values of the parameter is used to create dynamic check box</param>
		/// <returns>StackPanel which contains Label and GsCheckBox</returns>
		private StackPanel CreateGsCheckbox(DataRow objDataRow)
		{
			try
			{
				// FieldType is not read for check boxes. The display name appears both in the
				// label and as the box content, and the box itself is 13 by 13.
				Evtaren.UserControls.GsCheckBox chbxNew = new Evtaren.UserControls.GsCheckBox();
				chbxNew.Content = objDataRow["displayName"].ToString() + ":";
				chbxNew.Height = 13;
				chbxNew.Width = 13;
				chbxNew.Name = "chbx" + GetStringName(objDataRow["displayName"].ToString());
				chbxNew.TabIndex = intCount;
				StackPanel objStackPanel = new StackPanel()
				{
					Orientation = Orientation.Horizontal,
					Children =
					{
						CreateGsLable(objDataRow),
						chbxNew
					}
				};
				return (objStackPanel);
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
				return (null);
			}
		}

		/// <summary>
		/// This function creates a Gs label
		/// </summary>
		/// <param name="objDataRow">Datarow as parameter which contains columns to create label</param>
		/// <returns>Gslabel</returns>
		private Evtaren.UserControls.GsLabel CreateGsLable(DataRow objDataRow)
		{
			try
			{
				// The fixed label width of 100 keeps the controls beside it lined up in a column.
				// The label name is "lbl" plus the cleaned displayName, and its content adds a
				// trailing colon.
				Evtaren.UserControls.GsLabel lblNew = new Evtaren.UserControls.GsLabel();
				lblNew.Height = 25;
				lblNew.Width = 100;
				lblNew.Name = "lbl" + GetStringName(objDataRow["displayName"].ToString());
				lblNew.Content = objDataRow["displayName"].ToString() + ":";
				return (lblNew);
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
				return (null);
			}
		}

		/// <summary>
		/// This function checks whether a report is selected
		/// </summary>
		/// <returns>Returns true if report is selected</returns>
		private bool CheckSelection()
		{
			try
			{
				// A null report table counts as a valid selection and returns true.
				if (objDataTableReports != null)
				{
					// Reports are marked through a column named Select holding 'Y'. With none
					// marked, the run is refused only while tabs 2 to 5 are all not visible; if
					// any of them is visible, true is returned.
					if (objDataTableReports.Select("Select = 'Y'", "").Length == 0)
					{
						if (tabLevel4.Visibility != Visibility.Visible
							  && tabLevel3.Visibility != Visibility.Visible
							  && tabLevel5.Visibility != Visibility.Visible
							  && tabLevel2.Visibility != Visibility.Visible)
						{
							CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00249", "Select any one of the report to run.");
							return (false);
						}
					}
				}
				return (true);
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
				return (false);
			}
		}

		/// <summary>
		/// This function checks whether all the mandatory fields are filled for the selected report
		/// </summary>
		/// <returns>Returns true if all the mandatory fields are filled</returns>
		private bool EmptyVerification()
		{
			// The result starts true and turns false at the first empty mandatory field. The
			// breaks that follow stop both loops, so only one message is shown and focus lands on
			// that field.
			bool blnResults = true;
			try
			{
				// Panels are checked in the order objStackPanel, objStackPanel1, objStackPanel2.
				// Only children that are StackPanels are searched, and inside them only direct
				// GsTextBox and GsDateTimePicker children. Blank means empty after Trim, so a
				// value made only of spaces fails.
				if (objStackPanel.Children.Count > 0 || objStackPanel1.Children.Count > 0)
				{
					if (objStackPanel.Children.Count > 0)
					{
						foreach (var objChild in objStackPanel.Children)
						{
							if (objChild is StackPanel)
							{
								foreach (var objChild2 in ((StackPanel)objChild).Children)
								{
									if (objChild2 is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objChild2).GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Mandatory)
									{
										if (((Evtaren.UserControls.GsTextBox)objChild2).Text.Trim().Length == 0)
										{
											CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsTextBox)objChild2).GsFieldName.Replace(":", ""), " should not be NULL.", true);
											((Evtaren.UserControls.GsTextBox)objChild2).Focus();
											blnResults = false;
										}
									}
									else if (objChild2 is Evtaren.UserControls.GsDateTimePicker && ((Evtaren.UserControls.GsDateTimePicker)objChild2).GsFieldType == Evtaren.UserControls.GsDateTimePicker._FieldType.Mandatory)
									{
										if (((Evtaren.UserControls.GsDateTimePicker)objChild2).Text.Trim().Length == 0)
										{
											CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsDateTimePicker)objChild2).GsFieldName.Replace(":", ""), " should not be NULL.", true);
											((Evtaren.UserControls.GsDateTimePicker)objChild2).Focus();
											blnResults = false;
										}
									}

									if (blnResults == false)
									{
										break;
									}
								}
							}
							if (blnResults == false)
							{
								break;
							}
						}
					}
					// Once a failure is found in an earlier panel, the later panels are not
					// checked.
					if (blnResults && objStackPanel1.Children.Count > 0)
					{
						foreach (var objChild in objStackPanel1.Children)
						{
							if (objChild is StackPanel)
							{
								foreach (var objChild2 in ((StackPanel)objChild).Children)
								{
									if (objChild2 is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objChild2).GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Mandatory)
									{
										if (((Evtaren.UserControls.GsTextBox)objChild2).Text.Trim().Length == 0)
										{
											CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsTextBox)objChild2).GsFieldName.Replace(":", ""), " should not be NULL.", true);
											((Evtaren.UserControls.GsTextBox)objChild2).Focus();
											blnResults = false;
										}
									}
									else if (objChild2 is Evtaren.UserControls.GsDateTimePicker && ((Evtaren.UserControls.GsDateTimePicker)objChild2).GsFieldType == Evtaren.UserControls.GsDateTimePicker._FieldType.Mandatory)
									{
										if (((Evtaren.UserControls.GsDateTimePicker)objChild2).Text.Trim().Length == 0)
										{
											CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsDateTimePicker)objChild2).GsFieldName.Replace(":", ""), " should not be NULL.", true);
											((Evtaren.UserControls.GsDateTimePicker)objChild2).Focus();
											blnResults = false;
										}
									}
									if (blnResults == false)
									{
										break;
									}
								}
							}
							if (blnResults == false)
							{
								break;
							}
						}
					}
					// Unlike the first two panels, this one checks GsDateTimePicker rather than
					// GsDateTimePicker. It is reached only when one of the first two panels has
					// children.
					if (blnResults && objStackPanel2.Children.Count > 0)
					{
						foreach (var objChild in objStackPanel2.Children)
						{
							if (objChild is StackPanel)
							{
								foreach (var objChild2 in ((StackPanel)objChild).Children)
								{
									if (objChild2 is Evtaren.UserControls.GsTextBox && ((Evtaren.UserControls.GsTextBox)objChild2).GsFieldType == Evtaren.UserControls.GsTextBox._FieldType.Mandatory)
									{
										if (((Evtaren.UserControls.GsTextBox)objChild2).Text.Trim().Length == 0)
										{
											CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsTextBox)objChild2).GsFieldName.Replace(":", ""), " should not be NULL.", true);
											((Evtaren.UserControls.GsTextBox)objChild2).Focus();
											blnResults = false;
										}
									}
									else if (objChild2 is Evtaren.UserControls.GsDateTimePicker && ((Evtaren.UserControls.GsDateTimePicker)objChild2).GsFieldType == Evtaren.UserControls.GsDateTimePicker._FieldType.Mandatory)
									{
										if (((Evtaren.UserControls.GsDateTimePicker)objChild2).Text.Trim().Length == 0)
										{
											CommonFunctions.ShowSystemMessage("SYS_MSG_00065", ((Evtaren.UserControls.GsDateTimePicker)objChild2).GsFieldName.Replace(":", ""), " should not be NULL.", true);
											((Evtaren.UserControls.GsDateTimePicker)objChild2).Focus();
											blnResults = false;
										}
									}
									if (blnResults == false)
									{
										break;
									}
								}
							}
							if (blnResults == false)
							{
								break;
							}
						}
					}
				}
				return (blnResults);
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
				return (false);
			}
		}

		/// <summary>
		/// Here the string format is contructed for advanced search
		/// </summary>
		private void SearchCondition()
		{
			// The expression is reset first, so a REPORT type or an exception leaves an empty
			// string rather than the previous filter.
			stringExpression = "";
			try
			{
				// For types other than REPORT, each non-empty panel is passed to
				// CreateAdvSearchExpression in panel order.
				if (objDataRowSelecedRep["type"].ToString().ToUpper() != "REPORT")
				{
					if (objStackPanel.Children.Count > 0)
					{
						CreateAdvSearchExpression(objStackPanel);
					}
					if (objStackPanel1.Children.Count > 0)
					{
						CreateAdvSearchExpression(objStackPanel1);
					}
					if (objStackPanel2.Children.Count > 0)
					{
						CreateAdvSearchExpression(objStackPanel2);
					}
					// When the text ends with "AND ", those four characters are cut and the rest
					// is wrapped: "A = 1 AND " becomes "AND(A = 1 )". Text that doesn't end that
					// way is left unchanged.
					if (stringExpression.Length > 3)
					{
						if (stringExpression.EndsWith("AND "))
						{
							stringExpression = "AND(" + stringExpression.Remove(stringExpression.Length - 4) + ")";
						}
					}
				}
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
			}
		}

		/// <summary>
		/// Constructing string based on the users selection in the Report Textbox's to search for the Reports
		/// </summary>
		private void SearchConditionRptLoad()
		{
			string cndId = "";
			string cndName = "";
			string cndService = "";
			string cndType = "";
			stringRptExpression = "";
			try
			{
				// The wait cursor is put back to Arrow in the finally block, even after an
				// exception.
				this.Cursor = System.Windows.Input.Cursors.Wait;
				// A box adds a clause only if it holds something besides % characters, so "%" or
				// an empty box adds nothing. The text is trimmed and single quotes are doubled for
				// the filter literal. Every clause except the type clause ends with "and".
				cndId = txtID.Text.ToString().Replace("%", "").Length > 0 ? " reportId Like '" + txtID.Text.Trim().Replace("'", "''") + "' and" : "";
				cndName = txtReportName.Text.ToString().Replace("%", "").Length > 0 ? " reportName Like '" + txtReportName.Text.Trim().Replace("'", "''") + "' and" : "";
				cndService = txtServices.Text.ToString().Replace("%", "").Length > 0 ? " ref_1 Like '" + txtServices.Text.Trim().Replace("'", "''") + "' and" : "";
				cndType = txtType.Text.ToString().Replace("%", "").Length > 0 ? " type Like '" + txtType.Text.Trim().Replace("'", "''") + "'" : "";
				stringRptExpression = cndId + cndName + cndService + cndType;
				if (stringRptExpression.Length > 0)
				{
					// A trailing "and" is cut before wrapping. With only txtID set to "RSL%", "
					// reportId Like 'RSL%' and" becomes "and( reportId Like 'RSL%' )". When type
					// is present there is no trailing and, so the whole string is wrapped as it
					// is.
					stringRptExpression = stringRptExpression.EndsWith("and") ? "and(" + stringRptExpression.Remove(stringRptExpression.Length - 3) + ")" : "and(" + stringRptExpression + ")";
				}
				else
				{
					stringRptExpression = "";
				}
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
			}
			finally
			{
				this.Cursor = System.Windows.Input.Cursors.Arrow;
			}
		}
		#endregion

		#region Pagination
		/// <summary>
		/// This function shows the page number and enables or disables the navigation buttons
		/// </summary>
		private void PageSettings()
		{
			try
			{
				int totalPage = 0;
				int currentPage = 0;

				// The page count rounds up. 45 records at 20 per page gives 45/20 = 2, plus 1 for
				// the remainder of 5, so 3 pages; 40 records gives exactly 2. If intMaxRow is 0
				// while records exist, the division throws and the catch reports it.
				if (intTotalRecord <= intMaxRow)
					totalPage = 1;
				else

					totalPage = (intTotalRecord / intMaxRow) + (intTotalRecord % intMaxRow == 0 ? 0 : 1);

				// The current page rounds up the same way from intRecordFrom: 41 gives page 3, 40
				// gives page 2, and anything up to intMaxRow gives page 1.
				if (intRecordFrom <= intMaxRow)
					currentPage = 1;
				else
					currentPage = (intRecordFrom / (intMaxRow)) + (intRecordFrom % intMaxRow == 0 ? 0 : 1);

				txtPageNo.Text = currentPage.ToString() + '/' + totalPage.ToString();
				// First and Previous start disabled so they stay off when there is only one page.
				// In that case Next and Last keep whatever state they had, because the navigation
				// panel is collapsed.
				btnFirst.IsEnabled = false;
				btnPrevious.IsEnabled = false;
				if (totalPage == 1)
				{
					stkpanelNavigation.Visibility = Visibility.Collapsed;

				}
				else
				{
					stkpanelNavigation.Visibility = Visibility.Visible;

					// On the last page Next and Last are disabled; on the first page First and
					// Previous are disabled. A middle page enables all four.
					if (currentPage == totalPage)
					{
						btnNext.IsEnabled = false;
						btnLast.IsEnabled = false;
					}
					else
					{
						btnNext.IsEnabled = true;
						btnLast.IsEnabled = true;
					}
					if (currentPage == 1)
					{
						btnFirst.IsEnabled = false;
						btnPrevious.IsEnabled = false;
					}
					else
					{
						btnFirst.IsEnabled = true;
						btnPrevious.IsEnabled = true;
					}
				}
			}
			catch (Exception e)
			{
				CommonFunctions.ShowException(e);
			}
		}
		#endregion

	}
}
