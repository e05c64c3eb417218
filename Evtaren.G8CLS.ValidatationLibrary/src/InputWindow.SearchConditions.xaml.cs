/*
 * Builds and maintains the rows of a dynamic search-condition editor. Three parallel stack panels
 * hold, at the same child index, a column-name combo box, a condition combo box and a value
 * control. LoadContent fills the condition combos with eight operators and the column combos with
 * the selection grid's columns. Choosing a column makes SetDataType look up the column's .NET type
 * in the first table of objDataSetToSelect, drop or restore LIKE, and have DynamicDatePicker swap
 * in a text box or date picker; choosing a condition makes LoadConditionCombboox swap the value
 * control, with a null/not null combo for "is". The methods share the window's stringDataType
 * field and rely on the three panels staying index-aligned, and each shows its errors through
 * CommonFunctions.ShowException instead of throwing.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
	using Evtaren.UserControls;
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;

	public partial class InputWindow : Window
	{
		/// <summary>
		/// Every condition combo gets the same eight operators, and every column-name combo gets
		/// its own list built from the selection grid's columns; SetDataType later treats a count
		/// of eight as meaning LIKE is still present.
		/// </summary>
		private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
		{
			try
			{
				foreach (ComboBox objCount in objCmbbxCondition)
				{
					objCount.Items.Add(new ComboBoxItem() { Content = "LIKE" });
					objCount.Items.Add(new ComboBoxItem() { Content = "=" });
					objCount.Items.Add(new ComboBoxItem() { Content = "<>" });
					objCount.Items.Add(new ComboBoxItem() { Content = ">" });
					objCount.Items.Add(new ComboBoxItem() { Content = "<" });
					objCount.Items.Add(new ComboBoxItem() { Content = ">=" });
					objCount.Items.Add(new ComboBoxItem() { Content = "<=" });
					objCount.Items.Add(new ComboBoxItem() { Content = "is" });
					// Index 0 is LIKE, so each row starts as a pattern match.
					objCount.SelectedIndex = 0;
				}

				foreach (ComboBox objCombbox in objCmbbxColumnName)
				{
					foreach (DataGridColumn objColumn in datagridSelection.Columns)
					{
						if (objColumn.SortMemberPath != null)
						{
							// Columns with no header, and those bound to DOCUMENT_ATTACHED or
							// Select, never become searchable; columns without a SortMemberPath
							// were already skipped, since the item's Name is taken from it.
							if (objColumn.SortMemberPath != "DOCUMENT_ATTACHED" && objColumn.Header != null && objColumn.SortMemberPath != "Select")
							{
								// For the UOM table only the ID and DESCRIPTION columns are
								// offered, while every other table offers all remaining columns.
								if (stringDBTableName == "UOM")
								{
									if (objColumn.SortMemberPath == "ID" || objColumn.SortMemberPath == "DESCRIPTION")
									{
										objComboBoxItem = new ComboBoxItem();
										// Name carries the bound field name, which
										// LoadConditionCombboox uses for the type lookup, while
										// Content carries the header text, which SetDataType
										// matches against grid headers; objComboBoxItem is a
										// window field reused for each item.
										objComboBoxItem.Name = objColumn.SortMemberPath;
										objComboBoxItem.Content = objColumn.Header.ToString();
										objCombbox.Items.Add(objComboBoxItem);
									}
								}
								else
								{
									objComboBoxItem = new ComboBoxItem();
									objComboBoxItem.Name = objColumn.SortMemberPath;
									objComboBoxItem.Content = objColumn.Header.ToString();
									objCombbox.Items.Add(objComboBoxItem);
								}
							}
						}
					}
					// Sorting the items view on Content lists columns alphabetically by header
					// whatever the grid order, so index 0 below picks the first header in that
					// sorted order.
					objCombbox.Items.SortDescriptions.Add(new SortDescription("Content", ListSortDirection.Ascending));
					// An empty list, such as a UOM grid lacking both ID and DESCRIPTION, leaves
					// the combo with no selection.
					if (objCombbox.Items.Count > 0)
					{
						objCombbox.SelectedIndex = 0;
					}
				}
			}
			catch (Exception e)
			{
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e);
			}
		}

		#region Methods
		/// <summary>
		/// This method loads the Dynamic Condition Combo box for Condition to be selected for various criterias
		/// </summary>
		private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
		{
			ComboBox objCmbbx = sender as ComboBox;
			ComboBox objCMB;
			GsTextBox objTextBox;
			GsDateTimePicker objGsDateTimepicker;
			DateTimeFormatInfo objFormat;
			string stringName = "";
			try
			{
				// This one index is used in all three panels, so they must keep their children in
				// the same order; if sender is not in the condition panel, IndexOf gives -1 and
				// the indexer throws into the catch below.
				int intChildIndex = objStackpanelCondition.Children.IndexOf(objCmbbx);
				if ((objStackPanelColumnName.Children[intChildIndex] as ComboBox).SelectedItem != null)
				{
					stringName = ((objStackPanelColumnName.Children[intChildIndex] as ComboBox).SelectedItem as ComboBoxItem).Name;
					// stringDataType is only updated when the selected column exists in the data
					// set, otherwise the type from the previous lookup stays in force.
					if (objDataSetToSelect.Tables[0].Columns.Contains(stringName))
						stringDataType = objDataSetToSelect.Tables[0].Columns[stringName].DataType.Name;
				}
				// Condition items may be ComboBoxItems or plain objects, so the text is read
				// either way; choosing "is" puts a null/not null combo in the value slot unless a
				// ComboBox is already there.
				if ((objCmbbx.SelectedItem is ComboBoxItem ? (objCmbbx.SelectedItem as ComboBoxItem).Content.ToString() : objCmbbx.SelectedItem.ToString()) == "is" && !(objStackpanelValue.Children[intChildIndex] is ComboBox))
				{
					objCMB = new ComboBox();
					objCMB.Width = 133;
					objCMB.Height = 21;
					// Generated value controls share the "objValue" plus intGblCount name and take
					// a TabIndex one past the condition combo, so tabbing goes from condition to
					// value.
					objCMB.Name = "objValue" + intGblCount;
					objCMB.Style = this.FindResource("GSComboBoxStyle") as Style;
					objCMB.TabIndex = objCmbbx.TabIndex + 1;
					objCMB.BorderBrush = Brushes.Black;
					objCMB.BorderThickness = new Thickness(0.75);
					objCMB.Margin = new Thickness(1);
					objCMB.Items.Add("null");
					objCMB.Items.Add("not null");
					objCMB.SelectedIndex = 0;
					objStackpanelValue.Children.RemoveAt(intChildIndex);
					objStackpanelValue.Children.Insert(intChildIndex, objCMB);
				}
				else
				{
					// A non-date column gets a new text box only if the slot holds none, so
					// switching between comparison operators keeps the typed value; a date column
					// falls to the next branch, which builds a new picker each time, even over an
					// existing one.
					if (!(objStackpanelValue.Children[intChildIndex] is GsTextBox) && stringDataType != "DateTime")
					{
						objTextBox = new GsTextBox();
						objTextBox.Width = 133;
						objTextBox.Height = 21;
						objTextBox.Name = "objValue" + intGblCount;
						objTextBox.MaxLength = 128;
						objTextBox.Text = "";
						objTextBox.Style = this.FindResource("GSTextBoxStyle") as Style;
						objTextBox.TabIndex = objCmbbx.TabIndex + 1;
						objTextBox.BorderBrush = Brushes.Black;
						objTextBox.BorderThickness = new Thickness(0.6);
						objTextBox.Margin = new Thickness(1);
						objTextBox.GsFieldName = "Value";
						objTextBox.AllowDrop = false;
						objTextBox.VerticalContentAlignment = VerticalAlignment.Center;
						// Only String and Decimal/Double choose a validation type; other types,
						// such as integers, leave GsDataType at the text box's default.
						if (stringDataType != null)
						{
							if (stringDataType == "String")
							{
								objTextBox.GsDataType = GsTextBox.ValidationTypes.Default;
							}
							else if (stringDataType == "Decimal" || stringDataType == "Double")
							{
								objTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
							}
						}
						// Text boxes get the focus and key handlers; date pickers below get only
						// the two focus handlers.
						objTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
						objTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
						objTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
						objStackpanelValue.Children.RemoveAt(intChildIndex);
						objStackpanelValue.Children.Insert(intChildIndex, objTextBox);

					}
					else if (stringDataType == "DateTime")
					{
						objGsDateTimepicker = new GsDateTimePicker();
						objGsDateTimepicker.Width = 133;
						objGsDateTimepicker.Height = 21;
						objGsDateTimepicker.Name = "objValue" + intGblCount;
						objGsDateTimepicker.Style = this.FindResource("GsDateTimePickerStyle") as Style;
						objGsDateTimepicker.TabIndex = objCmbbx.TabIndex + 1;
						objGsDateTimepicker.BorderBrush = Brushes.Black;
                        objGsDateTimepicker.AllowDrop = false;
						objGsDateTimepicker.BorderThickness = new Thickness(0.75);
						objGsDateTimepicker.Margin = new Thickness(1);
						// The picker starts at today's date, converted with the format information
						// returned by CommonFunctions.DateTimeFormatInformation.
						Evtaren.G8CLS.ClientLibrary.CommonFunctions.DateTimeFormatInformation(out objFormat);
						objGsDateTimepicker.SelectDate = Convert.ToDateTime(DateTime.Today, objFormat);
						objGsDateTimepicker.GsFieldName = "Value";
						objGsDateTimepicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
						objGsDateTimepicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
						objStackpanelValue.Children.RemoveAt(intChildIndex);
						objStackpanelValue.Children.Insert(intChildIndex, objGsDateTimepicker);
					}
				}

			}
			catch (Exception e)
			{
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e);
			}
			finally
			{
				objCmbbx = null;
				objCMB = null;
				objTextBox = null;
				objGsDateTimepicker = null;
				stringName = null;
			}
		}

		/// <summary>
		/// Reacts to a column change: sender is the column-name combo, and its index in
		/// objStkpnlColumnName picks that row's condition combo and value control.
		/// </summary>
		private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
		{
			int intChildIndex = 0;
			GsTextBox objTextBox = null;
			ComboBox objcmbBoxCondition;
			try
			{
				// IndexOf gives -1 when sender is not in the column panel, and the method then
				// does nothing.
				intChildIndex = objStkpnlColumnName.Children.IndexOf(sender as ComboBox);
				if (intChildIndex >= 0)
				{
					foreach (DataGridColumn objColumn in datagridSelection.Columns)
					{
						if (objColumn.Header != null)
						{
							// The grid column is found by comparing its header with the selected
							// item's Content, ignoring case; the first match ends the loop through
							// the break below, whether or not a type was found.
							if ((sender as ComboBox).SelectedItem != null && objColumn.Header.ToString().ToUpper() == ((sender as ComboBox).SelectedItem as ComboBoxItem).Content.ToString().ToUpper())
							{
								if ((objStkpnlValue.Children[intChildIndex] is GsTextBox) || (objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) || (objStkpnlValue.Children[intChildIndex] is ComboBox))
								{
									objcmbBoxCondition = objStkpnlCondition.Children[intChildIndex] as ComboBox;
									if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
									{
										objTextBox = objStkpnlValue.Children[intChildIndex] as GsTextBox;
										// Changing the column clears text typed for the previous
										// column; a date picker or null combo keeps its state.
										objTextBox.Text = "";
									}
									if (objDataSetToSelect.Tables[0].Columns.Contains(objColumn.SortMemberPath))
									{
										// A type not named in the switch, for example Int32,
										// updates stringDataType but leaves the condition list and
										// value control as they were.
										stringDataType = objDataSetToSelect.Tables[0].Columns[objColumn.SortMemberPath].DataType.Name;
										switch (stringDataType)
										{
											case "String":
												if (objTextBox != null)
												{
													objTextBox.GsDataType = GsTextBox.ValidationTypes.Default;
												}
												// A count of seven means LIKE was removed for an
												// earlier numeric or date column, so it is put back
												// at the top for text columns.
												if (objcmbBoxCondition.Items.Count == 7)
												{
													(objcmbBoxCondition.Items).Insert(0, new ComboBoxItem() { Content = "LIKE" });
												}
												DynamicDatePicker(objcmbBoxCondition, objStkpnlValue, intChildIndex, "String");
												break;
											case "Decimal":
												if (objTextBox != null)
												{
													objTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
												}
												// With eight items LIKE is still first; removing it
												// leaves seven and index 0 then selects "=", as LIKE
												// is not offered for numbers.
												if (objcmbBoxCondition.Items.Count == 8)
												{
													objcmbBoxCondition.Items.RemoveAt(0);
													objcmbBoxCondition.SelectedIndex = 0;
												}
												DynamicDatePicker(objcmbBoxCondition, objStkpnlValue, intChildIndex, "Decimal");
												break;
											case "Double":
												if (objTextBox != null)
												{
													objTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
												}
												if (objcmbBoxCondition.Items.Count == 8)
												{
													objcmbBoxCondition.Items.RemoveAt(0);
													objcmbBoxCondition.SelectedIndex = 0;
												}
												DynamicDatePicker(objcmbBoxCondition, objStkpnlValue, intChildIndex, "Double");
												break;
											case "DateTime":
												// Dates drop LIKE as numbers do, and passing null
												// tells DynamicDatePicker to build a date picker
												// instead of a text box.
												if (objcmbBoxCondition.Items.Count == 8)
												{
													objcmbBoxCondition.Items.RemoveAt(0);
													objcmbBoxCondition.SelectedIndex = 0;
												}
												DynamicDatePicker(objcmbBoxCondition, objStkpnlValue, intChildIndex, null);
												break;
										}
										break;
									}
								}
								break;
							}
						}
					}
				}

			}
			catch (Exception e)
			{
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e);
			}
			finally
			{
				objTextBox = null;
				objcmbBoxCondition = null;
			}
		}

		/// <summary>
		/// Creating Date time Picker Dynamically.
		/// </summary>
		/// <param name="objComboBox"> Condition ComboBox. </param>
		/// <param name="objStkpnlValue"> Panel holding the value control to be replaced or updated. </param>
		/// <param name="intChildIndex">index of the added controls in the panel.</param>
		private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
		{
			// The stringDataType parameter hides the window field of the same name; null asks for
			// a date picker, any other value for a text box validated by that type name.
			GsDateTimePicker objGsDateTimepicker;
			GsTextBox objTextBox;
			try
			{

				if (stringDataType == null)
				{

					//Date Control
					if (!(objStkpnlValue.Children[intChildIndex] is GsDateTimePicker) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
					{
						// An existing picker is kept, and so is a ComboBox, so a null/not null
						// combo chosen through "is" survives a change to a date column.
						objGsDateTimepicker = new GsDateTimePicker();
						objGsDateTimepicker.Width = 133;
						objGsDateTimepicker.Height = 21;
						objGsDateTimepicker.Name = "objValue" + intGblCount;
						objGsDateTimepicker.Style = this.FindResource("GsDateTimePickerStyle") as Style;
						objGsDateTimepicker.TabIndex = objComboBox.TabIndex + 1;
						objGsDateTimepicker.BorderBrush = Brushes.Black;
						objGsDateTimepicker.BorderThickness = new Thickness(0.75);
                        objGsDateTimepicker.AllowDrop = false;
                        objGsDateTimepicker.Margin = new Thickness(1);
						objGsDateTimepicker.GsFieldName = "Value";
						DateTimeFormatInfo objFormat;
						Evtaren.G8CLS.ClientLibrary.CommonFunctions.DateTimeFormatInformation(out objFormat);
						objGsDateTimepicker.SelectDate = Convert.ToDateTime(DateTime.Today, objFormat);
						objGsDateTimepicker.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
						objGsDateTimepicker.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
						objStkpnlValue.Children.RemoveAt(intChildIndex);
						objStkpnlValue.Children.Insert(intChildIndex, objGsDateTimepicker);
					}

				}
				else
				{
					//Textbox
					if (!(objStkpnlValue.Children[intChildIndex] is GsTextBox) && !(objStkpnlValue.Children[intChildIndex] is ComboBox))
					{
						// A text box is built only when the slot holds neither a text box nor a
						// ComboBox, for example when it still holds a picker from an earlier date
						// column.
						objTextBox = new GsTextBox();
						objTextBox.Width = 133;
						objTextBox.Height = 21;
						objTextBox.Name = "objValue" + intGblCount;
						objTextBox.MaxLength = 128;
						objTextBox.Text = "";
						objTextBox.Style = this.FindResource("GSTextBoxStyle") as Style;
						objTextBox.TabIndex = objComboBox.TabIndex + 1;
						objTextBox.BorderBrush = Brushes.Black;
						objTextBox.BorderThickness = new Thickness(0.6);
						objTextBox.Margin = new Thickness(1);
                        objTextBox.GsFieldName = "Value";
						objTextBox.AllowDrop = false;
						objTextBox.VerticalContentAlignment = VerticalAlignment.Center;
						if (stringDataType == "String")
						{
							objTextBox.GsDataType = GsTextBox.ValidationTypes.Default;
						}
						else if (stringDataType == "Decimal" || stringDataType == "Double")
						{
							objTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
						}
						objTextBox.GotFocus += new RoutedEventHandler(TxtValue_GotFocus);
						objTextBox.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(TxtValue_PreviewLostKeyboardFocus);
						objTextBox.KeyDown += new KeyEventHandler(Common_KeyDown);
						objStkpnlValue.Children.RemoveAt(intChildIndex);
						objStkpnlValue.Children.Insert(intChildIndex, objTextBox);

					}
					else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
					{
						// An existing text box is kept with its text, and only its validation is
						// switched, e.g. from Default to Decimal when moving from a String column
						// to a Double column.
						objTextBox = objStkpnlValue.Children[intChildIndex] as GsTextBox;
						objTextBox.GsFieldName = "Value";
						if (stringDataType == "String")
						{
							objTextBox.GsDataType = GsTextBox.ValidationTypes.Default;
						}
						else if (stringDataType == "Decimal" || stringDataType == "Double")
						{
							objTextBox.GsDataType = GsTextBox.ValidationTypes.Decimal;
						}
					}
				}
			}
			catch (Exception e)
			{
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(e);
			}
			finally
			{
				objGsDateTimepicker = null;
				objTextBox = null;
			}
		}

		#endregion Methods
	}
}
