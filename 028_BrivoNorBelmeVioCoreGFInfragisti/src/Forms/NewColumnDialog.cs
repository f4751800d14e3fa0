/*
 * Creates a new column in a grid band, or edits an existing one, from a form of name, caption,
 * format, width, alignment, flag and summary controls. The caller sets Band and Grid, and
 * EditColumn for an edit; the EditColumn setter copies the column's settings into the controls. Ok
 * runs CreateColumnHelper, which checks the input, adds or finds the column and applies the text
 * fields and flags. Alignment and summary handlers write straight to _editColumn whenever a
 * control changes, so an edited column changes before Ok. For a new column, CreateColumnHelper
 * points _editColumn at the column briefly and runs those handlers once. Cancel removes a column
 * this dialog added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager.FormulaBuilder;
using Infragistics.Win.UltraWinCalcManager;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls;
using System.Reflection;

namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Forms
{
	public partial class NewColumnDialog : System.Windows.Forms.Form
	{
		#region Code

		/// <summary>
		/// Read only by the IntelliSense handler, which needs a GFUltraGrid with binding info to
		/// suggest names.
		/// </summary>
		private UltraGrid _grid;
		/// <summary>
		/// Null while creating a new column; the alignment and summary handlers do nothing while it
		/// is null.
		/// </summary>
		private UltraGridColumn _editColumn;
		/// <summary>
		/// New columns are added to this band and their names checked against it; it must be set
		/// before Ok or the formula button is used.
		/// </summary>
		private UltraGridBand band;
		/// <summary>
		/// Holds the result: the edited column, or the one the dialog added or reused; Cancel
		/// resets it to null.
		/// </summary>
		private UltraGridColumn createdColumn;

		public NewColumnDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// base.OnLoad raises Load, which fills the type combo. The handlers are attached only
		/// after that, so a setter that checks controls before the form loads does not write back
		/// to the column.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// All three horizontal buttons share one handler, which reads every button rather than
			// the sender. A switch fires it for the unchecked and the checked button alike, and
			// both calls end with the same value.
			horizontalAlignLeftRadioButton.CheckedChanged += new EventHandler(horizontalAlignLeftRadioButton_CheckedChanged);
			horizontalAlignCenterRadioButton.CheckedChanged += new EventHandler(horizontalAlignLeftRadioButton_CheckedChanged);
			horizontalAlignRightRadioButton.CheckedChanged += new EventHandler(horizontalAlignLeftRadioButton_CheckedChanged);
			verticalAlignMiddleRadioButton.CheckedChanged += new EventHandler(verticalAlignBottomRadioButton_CheckedChanged);
			verticalAlignBottomRadioButton.CheckedChanged += new EventHandler(verticalAlignBottomRadioButton_CheckedChanged);
			verticalAlignTopRadioButton.CheckedChanged += new EventHandler(verticalAlignBottomRadioButton_CheckedChanged);

			summaryAverageUltraCheckEditor.CheckedChanged += new EventHandler(summaryAverageUltraCheckEditor_CheckedChanged);
			summaryCountUltraCheckEditor.CheckedChanged += new EventHandler(summaryCountUltraCheckEditor_CheckedChanged);
			summaryMaximumUltraCheckEditor.CheckedChanged += new EventHandler(summaryMaximumUltraCheckEditor_CheckedChanged);
			summaryMinimumUltraCheckEditor.CheckedChanged += new EventHandler(summaryMinimumUltraCheckEditor_CheckedChanged);
			summarySumUltraCheckEditor.CheckedChanged += new EventHandler(summarySumUltraCheckEditor_CheckedChanged);
		}

		public UltraGrid Grid
		{
			get { return _grid; }
			set { _grid = value; }
		}

		public UltraGridColumn EditColumn
		{
			get
			{
				return _editColumn;
			}
			// Use this setter before showing the dialog. Once the form has loaded, each control it
			// checks also runs that control's handler against the column.
			set
			{
				_editColumn = value;				
			
				// New Column
				if (_editColumn == null)
				{					
					// A new column only resets the flags and alignment; the name, caption, format
					// and summary boxes keep what they hold.
					allowGroupByUltraCheckEditor.Checked = true;
					allowRowFilteringUltraCheckEditor.Checked = true;
					multiLineUltraCheckEditor.Checked = false;
					horizontalAlignLeftRadioButton.Checked = true;
					verticalAlignMiddleRadioButton.Checked = true;
				}
				else // Edit Column
				{
					captionUltraTextEditor.Text = _editColumn.Header.Caption;					
					ultraTextEditorName.Text = _editColumn.Key;
					formatUltraTextEditor.Text = _editColumn.Format;
					widthUltraTextEditor.Text = _editColumn.Width.ToString();
					
					// DefaultableBoolean.Default counts as allowed, so only an explicit False
					// clears the box.
					if (_editColumn.AllowGroupBy == DefaultableBoolean.False)
						allowGroupByUltraCheckEditor.Checked = false;
					else					
						allowGroupByUltraCheckEditor.Checked = true;
					
					if (_editColumn.AllowRowFiltering == DefaultableBoolean.False)
						allowRowFilteringUltraCheckEditor.Checked = false;
					else					
						allowRowFilteringUltraCheckEditor.Checked = true;
					
					// The multiline box is only ever set here, never cleared.
					if (_editColumn.CellMultiLine == DefaultableBoolean.True)
						multiLineUltraCheckEditor.Checked = true;

					// A Default alignment matches no branch, so the designer's Left and Middle
					// stay checked.
					if (_editColumn.CellAppearance.TextHAlign == HAlign.Left)
						horizontalAlignLeftRadioButton.Checked = true;
					else if (_editColumn.CellAppearance.TextHAlign == HAlign.Center)
						horizontalAlignCenterRadioButton.Checked = true;
					else if (_editColumn.CellAppearance.TextHAlign == HAlign.Right)
						horizontalAlignRightRadioButton.Checked = true;

					if (_editColumn.CellAppearance.TextVAlign == VAlign.Top)
						verticalAlignTopRadioButton.Checked = true;
					else if (_editColumn.CellAppearance.TextVAlign == VAlign.Middle)
						verticalAlignMiddleRadioButton.Checked = true;
					else if (_editColumn.CellAppearance.TextVAlign == VAlign.Bottom)
						verticalAlignBottomRadioButton.Checked = true;

					// Summaries are found by the naming scheme the handlers use, column key plus
					// type name: a column "Price" with a sum has the summary "PriceSum".
					if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Average"))
						summaryAverageUltraCheckEditor.Checked = true;

					if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Count"))
						summaryCountUltraCheckEditor.Checked = true;

					if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Maximum"))
						summaryMaximumUltraCheckEditor.Checked = true;

					if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Minimum"))
						summaryMinimumUltraCheckEditor.Checked = true;

					if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Sum"))
						summarySumUltraCheckEditor.Checked = true;
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void NewColumnDialog_Load(object sender, System.EventArgs e)
		{
			LoadTypesCombo();
		}


		/// <summary>
		/// Types and display names alternate in the array, so the loop steps by two: index 0 holds
		/// typeof(string) and index 1 "Text".
		/// </summary>
		private void LoadTypesCombo()
		{
			object[] types = new object[] 
					{ 
						typeof(string),"Text", 
						typeof(bool), "Checkbox",
						typeof(decimal), "Currency", 
						typeof(int), "Whole Number", 
						typeof(double), "Real Number", 
						typeof(DateTime), "Date",
						typeof(Color), "Color"						
					};

            this.ultraComboEditorType.Items.Clear();
			for (int i = 0; i < types.Length; i += 2)
            {
                Type type = (Type)types[i];
                string text = types[i + 1].ToString();
                this.ultraComboEditorType.Items.Add(type, text);
            }

			// The value list belongs to the combo, so reaching it through the first item sets
			// display and sort for every item.
			ValueList valuesList  = this.ultraComboEditorType.Items[0].ValueList;
			valuesList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture;
			valuesList.SortStyle = ValueListSortStyle.Ascending;
			
			if ( ultraComboEditorType.Items.Count > 0 )			
				ultraComboEditorType.SelectedIndex = 0;						
		}


		public UltraGridBand Band
		{
			get { return band; }
			set { band = value; }
		}

		public UltraGridColumn CreatedColumn
		{
			get { return createdColumn; }
		}

		/// <summary>
		/// DialogResult is set only when CreateColumnHelper succeeds, so a failed check leaves the
		/// dialog open.
		/// </summary>
		private void ultraButtonOk_Click(object sender, System.EventArgs e)
		{
			bool ret = CreateColumnHelper();
			if ( ret )
				this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Returns false after a message box when a check fails. The formula button may also call
		/// it before Ok, so running it twice must not add a second column.
		/// </summary>
		private bool CreateColumnHelper()
		{
			// When editing, createdColumn is the edited column, so the later tests createdColumn
			// != EditColumn single out a column this dialog added.
			if ( EditColumn != null )
				createdColumn = EditColumn;

			string name = ultraTextEditorName.Text;
			if ( name != null)
				name = name.Trim();
			
			if ((name == null) || (name.Length <= 0))
			{
				MessageBox.Show(this, "Please enter a column name.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

			// On the first call for a new column both fields are null and this check is skipped; a
			// name in use is then reused below. After the formula button has added a column, a
			// different name that exists already is refused.
			if (createdColumn != EditColumn)
			{
				// check that the new column name isn't already in use
				if (band.Columns.Exists(name))
				{
					if (createdColumn == null || createdColumn.Key != name)
					{
						MessageBox.Show(this, "A column by this name already exists. Please enter a different name.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return false;
					}
				}
			}
		    ValueListItem selectedItem = this.ultraComboEditorType.SelectedItem;
        
            if (selectedItem == null)
			{
				MessageBox.Show(this, "Please select the type of column you want to add.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

			// Only empty text is refused; a caption of spaces passes.
			if (String.IsNullOrEmpty(captionUltraTextEditor.Text))
			{
				MessageBox.Show(this, "Please enter a caption!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			
			int width = 0;
			// Width must parse as an int, so "100" passes and "100px" is refused.
			if (!int.TryParse(widthUltraTextEditor.Text, out width))
			{
				MessageBox.Show(this, "Please enter a number for Width!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			
			bool added = false;
			// Runs for a new column: on the first call both are null, and on later calls
			// createdColumn is the column added earlier and is only renamed.
			if (createdColumn != EditColumn || (createdColumn == null && EditColumn == null))
			{
				if (createdColumn == null)
				{
					
					if (band.Columns.Exists(name))
					{
						// An existing column of that name is reused and shown in the column
						// chooser again.
						createdColumn = band.Columns[name];
						createdColumn.ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
						// Assigning EditColumn runs its setter, which refills the name, caption,
						// format and width boxes from this column before the lines below read
						// them. The column then counts as edited, so Cancel keeps it.
						EditColumn = createdColumn;
					}else
					{
						createdColumn = band.Columns.Add(name);
						added = true;
					}
				}
				else
				{
					createdColumn.Key = name;
				}
			}

			// for now, all columns will be strings.
			// Athough there's an entry in the combobox for data type, ignore it.
			if (added)
			{
				createdColumn.DataType = typeof(string);
				createdColumn.Formula = "";
			}
			
			createdColumn.Format = this.formatUltraTextEditor.Text;
			createdColumn.Width = width;
			createdColumn.Header.Caption = this.captionUltraTextEditor.Text;

			if (allowGroupByUltraCheckEditor.Checked)
				createdColumn.AllowGroupBy = DefaultableBoolean.True;
			else
				createdColumn.AllowGroupBy = DefaultableBoolean.False;

			if (allowRowFilteringUltraCheckEditor.Checked)
				createdColumn.AllowRowFiltering = DefaultableBoolean.True;
			else
				createdColumn.AllowRowFiltering = DefaultableBoolean.False;
			
			// Unchecking sets Default rather than False, leaving the choice to the band or layout.
			if (multiLineUltraCheckEditor.Checked)
				createdColumn.CellMultiLine = DefaultableBoolean.True;
			else
				createdColumn.CellMultiLine = DefaultableBoolean.Default;

			// A new column gets the alignment and summaries chosen before Ok through the same
			// handlers, which write to _editColumn.
			if (_editColumn == null)
			{
				_editColumn = createdColumn;
				horizontalAlignLeftRadioButton_CheckedChanged(this, EventArgs.Empty);
				verticalAlignBottomRadioButton_CheckedChanged(this, EventArgs.Empty);
				summaryAverageUltraCheckEditor_CheckedChanged(this, EventArgs.Empty);
				summaryCountUltraCheckEditor_CheckedChanged(this, EventArgs.Empty);
				summaryMaximumUltraCheckEditor_CheckedChanged(this, EventArgs.Empty);
				summaryMinimumUltraCheckEditor_CheckedChanged(this, EventArgs.Empty);
				summarySumUltraCheckEditor_CheckedChanged(this, EventArgs.Empty);
				// Resetting keeps the dialog in new-column mode, so a second call runs the
				// handlers again; they remove before adding, so no summary is doubled.
				_editColumn = null;
			}

			return true;
		}

		/// <summary>
		/// CreateColumnHelper runs first so the formula builder has a column to work on; if its
		/// checks fail and no column exists yet, nothing opens.
		/// </summary>
		private void ultraTextEditorFormula_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			this.CreateColumnHelper();

			if ( createdColumn == null )
				return;

			// A new UltraCalcManager is created and attached to the grid only when it has none,
			// because grid formulas are evaluated through one.
			if ( createdColumn.Layout.Grid.CalcManager == null )
				createdColumn.Layout.Grid.CalcManager = new UltraCalcManager();

			FormulaBuilderDialog f = new FormulaBuilderDialog(createdColumn, true);
			DialogResult r = f.ShowDialog(this);

			if ( r == DialogResult.OK )
				this.ultraTextEditorFormula.Text = f.Formula;				

			// The formula is written back even when the builder is cancelled, which puts the text
			// box's earlier formula on the column again.
			createdColumn.Formula = this.ultraTextEditorFormula.Text;
			f.Dispose();
		}

		private void ultraButtonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			
			// A column CreateColumnHelper added, rather than an edited one, is removed from the band, so a column
			// added through the formula button does not outlive a cancelled dialog.
			if(createdColumn != null && createdColumn != EditColumn)
				band.Columns.Remove(createdColumn);

			// Clearing it makes CreatedColumn return null to the caller after a cancel.
			createdColumn = null;
		}

		/// <summary>
		/// Lists the property names that may follow the typed path, starting from the bound type of
		/// the grid.
		/// </summary>
		private void ultraTextEditorName_RetrieveIntellisenseData(object sender, RetrieveIntellisenseDataEventArgs e)
		{
			GFUltraGrid grid = Grid as GFUltraGrid;
			if (grid == null)
				return;

			if (grid.BindingInfo == null)
				return;

			Type t = grid.BindingInfo.Type;

			// A child band is found as a property named after the band key on the bound type, and
			// its first generic argument is used: a List<Order> property gives Order. A missing
			// generic argument throws and is caught, so no list is offered.
			if (Band != grid.DisplayLayout.Bands[0])
			{
				try
				{
					PropertyInfo pi = t.GetProperty(Band.Key);
					if (pi == null)
						return;

					t = pi.PropertyType.GetGenericArguments()[0];					
				}
				catch 
				{
					return;
				}
			}


			// "Customer.Address.Ci" splits into three parts; the loop walks Customer and then
			// Address, and the last, half-typed part is left unresolved. Any unknown part ends the
			// search without a list.
			string[] properties = e.CurrentText.Split( new char[] { '.' });
			for (int i = 0; i < properties.Length - 1; i++)
			{
				string item = properties[i];
				PropertyInfo pi = t.GetProperty(item);
				if (pi == null)
					return;

				t = pi.PropertyType;
			}

			List<string> ret = new List<string>();
			// All public properties of the type the path ends on are offered, not only those
			// starting with the typed text.
			foreach (PropertyInfo pi in t.GetProperties())
				ret.Add(pi.Name);

			e.DataList = ret;
		}

		/// <summary>
		/// Alignment goes to the column as soon as a button is checked, not on Ok. A new column
		/// (_editColumn null) gets it in CreateColumnHelper.
		/// </summary>
		private void horizontalAlignLeftRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (_editColumn == null)
				return;

			if (horizontalAlignLeftRadioButton.Checked)
				_editColumn.CellAppearance.TextHAlign = HAlign.Left;
			else if (horizontalAlignCenterRadioButton.Checked)
				_editColumn.CellAppearance.TextHAlign = HAlign.Center;
			else if (horizontalAlignRightRadioButton.Checked)
				_editColumn.CellAppearance.TextHAlign = HAlign.Right;
		}

		private void verticalAlignBottomRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (_editColumn == null)
				return;

			if (verticalAlignTopRadioButton.Checked)
				_editColumn.CellAppearance.TextVAlign = VAlign.Top;
			else if (verticalAlignMiddleRadioButton.Checked)
				_editColumn.CellAppearance.TextVAlign = VAlign.Middle;
			else if (verticalAlignBottomRadioButton.Checked)
				_editColumn.CellAppearance.TextVAlign = VAlign.Bottom;
		}

		/// <summary>
		/// Each summary handler first removes the summary of its kind for this column, then adds it
		/// back only if the box is checked. This keeps at most one per kind, and unchecking only
		/// removes it.
		/// </summary>
		private void summaryAverageUltraCheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (_editColumn == null)
				return;

			if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Average"))
				_editColumn.Band.Summaries.RemoveAt(_editColumn.Band.Summaries.IndexOf(_editColumn.Key + "Average"));

			if (summaryAverageUltraCheckEditor.Checked)
				_editColumn.Band.Summaries.Add(_editColumn.Key + "Average", SummaryType.Average, _editColumn);
		}

		private void summaryCountUltraCheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (_editColumn == null)
				return;

			if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Count"))
				_editColumn.Band.Summaries.RemoveAt(_editColumn.Band.Summaries.IndexOf(_editColumn.Key + "Count"));

			if (summaryCountUltraCheckEditor.Checked)
				_editColumn.Band.Summaries.Add(_editColumn.Key + "Count", SummaryType.Count, _editColumn);
		}

		private void summaryMaximumUltraCheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (_editColumn == null)
				return;

			if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Maximum"))
				_editColumn.Band.Summaries.RemoveAt(_editColumn.Band.Summaries.IndexOf(_editColumn.Key + "Maximum"));

			if (summaryMaximumUltraCheckEditor.Checked)
				_editColumn.Band.Summaries.Add(_editColumn.Key + "Maximum", SummaryType.Maximum, _editColumn);
		}

		private void summaryMinimumUltraCheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (_editColumn == null)
				return;

			if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Minimum"))
				_editColumn.Band.Summaries.RemoveAt(_editColumn.Band.Summaries.IndexOf(_editColumn.Key + "Minimum"));

			if (summaryMinimumUltraCheckEditor.Checked)
				_editColumn.Band.Summaries.Add(_editColumn.Key + "Minimum", SummaryType.Minimum, _editColumn);
		}

		private void summarySumUltraCheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (_editColumn == null)
				return;

			if (_editColumn.Band.Summaries.Exists(_editColumn.Key + "Sum"))
				_editColumn.Band.Summaries.RemoveAt(_editColumn.Band.Summaries.IndexOf(_editColumn.Key + "Sum"));

			if (summarySumUltraCheckEditor.Checked)
				_editColumn.Band.Summaries.Add(_editColumn.Key + "Sum", SummaryType.Sum, _editColumn);
		}
		#endregion
	}
}
