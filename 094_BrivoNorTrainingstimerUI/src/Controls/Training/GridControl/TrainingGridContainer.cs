/*
 * Shows exercise parameters from a BindingSource as a vertical stack of row controls in a
 * scrolling panel, and lets the user select rows and drag them into a new order. ListChanged keeps
 * the entity-to-row dictionary and the stacked rows in step with the source. Selection flows both
 * ways: entering a row sets the source position, and CurrentChanged marks the matching row. A left
 * press records the grab point and hooks move and up handlers; moving lifts the row onto the form
 * and shows a thin marker where it would land, and releasing drops it back and renumbers
 * SequenceNr by vertical position.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Drawing;

using System.Linq;


using System.Windows.Forms;

using BrivoNor.BelmeVioCore.BaseUI;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;

using BrivoNor.Trainingstimer.UI.Controls.Training;

using System.Resources;


using BrivoNor.Trainingstimer.BusinessObjects.Custom;


namespace BrivoNor.Trainingstimer.UI.Controls.Training.GridControl
{
	public partial class TrainingGridContainer : UserControl
	{
		/// <summary>
		/// When false, a press only hooks MouseUp and not MouseMove, so rows can still be selected
		/// but never dragged.
		/// </summary>
		private bool _allowChangeExerciseOrder = true;

		public TrainingGridContainer()
		{
			InitializeComponent();
			this.AllowDrop = true;
		}

		/// <summary>
		/// The main panel is docked to fill, so after a resize each row is stretched to the panel's
		/// new width.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			foreach (Control c in mainpanel.Controls)
			{
				c.Width = mainpanel.Width;
			}
		}

		private BindingSource _bindingSource = null;
		[RefreshProperties(RefreshProperties.Repaint)]
		[Browsable(true)]
		[DefaultValue("")]
		[Category("TrainingGridContainer")]
		[AttributeProvider(typeof(IListSource))]
		public BindingSource BindingSource
		{
			get
			{
				return _bindingSource;
			}
			// Subscribes to the source's events; a null value would throw here.
			set
			{
				_bindingSource = value;
				_bindingSource.ListChanged += new ListChangedEventHandler(_bindingSource_ListChanged);
				_bindingSource.CurrentChanged += new EventHandler(_bindingSource_CurrentChanged);
			}
		}

		/// <summary>
		/// Finds the row whose entity is the source's current item and selects it; if no row
		/// matches, row_Enter with a null sender clears the selection.
		/// </summary>
		private void _bindingSource_CurrentChanged(object sender, EventArgs e)
		{
			foreach (Control control in mainpanel.Controls)
			{
				if (control is TrainingGridRow && ((TrainingGridRow)control).ExerciseParameterEntity == _bindingSource.Current)
				{
					this.row_Enter(control, new EventArgs());
					return;
				}
			}

			this.row_Enter(null, new EventArgs());
		}

		/// <summary>
		/// Reconciles rows with the source in two passes. First, rows whose entity left the list
		/// are unhooked, removed and disposed. Each row lying lower moves up by its own height to
		/// close the gap. Second, entities without a row get one, appended in SequenceNr order.
		/// Rows that already exist keep their place even if their SequenceNr changed.
		/// </summary>
		private void _bindingSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Removals are collected first because _dictExPar cannot be modified while it is being
			// enumerated.
			List<ExerciseParameterEntity> listToRemove = new List<ExerciseParameterEntity>();
			foreach (KeyValuePair<ExerciseParameterEntity, Control> pair in _dictExPar)
			{
				if (!_bindingSource.Contains(pair.Key))
					listToRemove.Add(pair.Key);
			}

			foreach (ExerciseParameterEntity exPar in listToRemove)
			{
				unregisterMouseDownAndMouseEnter(_dictExPar[exPar] as TrainingGridRow, _dictExPar[exPar]);
				foreach (Control control in mainpanel.Controls)
				{
					if (control.Top > _dictExPar[exPar].Top)
						control.Top -= control.Height;
				}
				Control removedRow = _dictExPar[exPar];
				mainpanel.Controls.Remove(removedRow);
				_dictExPar.Remove(exPar);
				// Dispose comes after the dictionary entry is removed, since the lookups above
				// still read the row's Top.
				removedRow.Dispose();
			}

			List<ExerciseParameterEntity> lstEx = new List<ExerciseParameterEntity>();
			foreach (ExerciseParameterEntity exPar in _bindingSource)
			{
				lstEx.Add(exPar);
			}

			lstEx.Sort(delegate(ExerciseParameterEntity ex1, ExerciseParameterEntity ex2)
			{
				return ex1.SequenceNr.CompareTo(ex2.SequenceNr);
			});

			foreach (ExerciseParameterEntity exPar in lstEx)
			{
				if (!_dictExPar.ContainsKey(exPar))
				{
					_dictExPar[exPar] = AddNewRow(exPar);
				}
			}
		}

		private void unregisterMouseDownAndMouseEnter(TrainingGridRow row, Control control)
		{
			control.MouseDown -= new MouseEventHandler(row_MouseDown);
			control.Enter -= new EventHandler(row_Enter);
			
			foreach (Control c in control.Controls)
			{
				if (c is Label || c is Panel || c is PictureBox || c is UserControl)
					unregisterMouseDownAndMouseEnter(row, c);
			}
		}

		/// <summary>
		/// Maps each bound entity to its row; its keys are what ListChanged compares against the
		/// source.
		/// </summary>
		private Dictionary<ExerciseParameterEntity, Control> _dictExPar = new Dictionary<ExerciseParameterEntity, Control>();

		/// <summary>
		/// Protected and virtual so a derived container can supply a derived row type.
		/// </summary>
		protected virtual TrainingGridRow createNewTrainingGridRow()
		{
			return new TrainingGridRow();
		}
		/// <summary>
		/// Places the new row below the lowest existing row. Its Left is the smallest Left seen,
		/// capped at 0; for example rows at Left 0 and Bottom 30 and 60 give a new row at (0, 60).
		/// An empty panel leaves the row at its default location.
		/// </summary>
		public Control AddNewRow(ExerciseParameterEntity exPar)
		{
			TrainingGridRow row = createNewTrainingGridRow();
			row.ExerciseParameterEntity = exPar;
			row.Cursor = Cursors.Hand;
			row.Width = mainpanel.Width;
			
			if (mainpanel.Controls.Count != 0)
			{
				int bottom = 0;
				int left = 0;
				foreach (Control c  in mainpanel.Controls)
				{
					if (bottom < c.Bottom)
						bottom = c.Bottom;
					if (left > c.Left)
						left = c.Left;
				}

				row.Left = left;
				row.Top = bottom;
			}

			mainpanel.Controls.Add(row);

			registerMouseDownAndMouseEnter(row, row);

			return row;
		}

		/// <summary>
		/// Hooks the row and, recursively, its labels, panels, picture boxes and user controls, so
		/// a press on any part reaches the same handlers. Tag on each hooked control points back to
		/// the row.
		/// </summary>
		private void registerMouseDownAndMouseEnter(TrainingGridRow row, Control control)
		{
			control.MouseDown += new MouseEventHandler(row_MouseDown);
			control.Enter += new EventHandler(row_Enter);
			control.Tag = row;

			foreach (Control c in control.Controls)
			{
				if (c is Label || c is Panel || c is PictureBox || c is UserControl)
					registerMouseDownAndMouseEnter(row, c);
			}
		}

		private void link_MouseDownEvent(Control c)
		{
		}

		private TrainingGridRow _selectedRow = null;
		/// <summary>
		/// Clears the previous row's highlight and then selects the row that the sender's Tag
		/// names, moving the source position to its entity; a null sender only clears.
		/// </summary>
		private void row_Enter(object sender, EventArgs e)
		{
			if (_selectedRow != null)
				_selectedRow.IsSelected = false;

			if (sender == null)
				_selectedRow = null;
			else
			{
				_selectedRow = (TrainingGridRow)((Control)sender).Tag;
				_selectedRow.IsSelected = true;

				_bindingSource.Position = _bindingSource.IndexOf(_selectedRow.ExerciseParameterEntity);
			}
		}

		/// <summary>
		/// Grab point in the row's client coordinates, kept for the whole drag so the row follows
		/// the mouse with the same offset.
		/// </summary>
		private Point _originMousePosition;

		/// <summary>
		/// A right press opens the template menu, but only when the row has an entity and the user
		/// is not a BasicUser. It does not change the selection, so the menu command acts on
		/// _selectedRow. A left press selects the row, records the grab point and hooks the drag
		/// handlers.
		/// </summary>
		private void row_MouseDown(object sender, MouseEventArgs e)
		{
			Control control = (Control)sender;
			TrainingGridRow row = control.Tag as TrainingGridRow;

			if (e.Button == MouseButtons.Right)
			{
				if (row.ExerciseParameterEntity != null && TrtUserRightsManager.Instance.GetUserType() != EUserType.BasicUser)
					saveExerciseAsTemplateContextMenuStrip.Show(Control.MousePosition);
				return;
			}

			if (_selectedRow != row)
				row_Enter(control, new EventArgs());

			// e.Location is relative to whichever child was pressed, so it is mapped through
			// screen coordinates into the row's own coordinates.
			_originMousePosition = row.PointToClient(control.PointToScreen(e.Location));
			registerMouseMoveAndMouseUp(row, row);
		}

		private void registerMouseMoveAndMouseUp(TrainingGridRow row, Control control)
		{
			if (_allowChangeExerciseOrder)
			{
				control.MouseMove += new MouseEventHandler(trt_MouseMove);
			}
			control.MouseUp += new MouseEventHandler(trt_MouseUp);
			foreach (Control c in control.Controls)
			{
				if (c is Label || c is Panel || c is PictureBox || c is UserControl)
					registerMouseMoveAndMouseUp(row, c);
			}
		}

		/// <summary>
		/// Acts only if the row was lifted out of the panel by MouseMove; otherwise the press ends
		/// as a plain selection.
		/// </summary>
		private void trt_MouseUp(object sender, MouseEventArgs e)
		{
			Control control = (Control)sender;
			TrainingGridRow row = control.Tag as TrainingGridRow;

			try
			{
				if (row.Parent != mainpanel)
				{
					Control northernMost = null;
					Control southernMost = null;
					Control insertAfter = null;
					foreach (Control c in mainpanel.Controls)
					{
						// Despite the names, northernMost ends as the control with the largest Top
						// (lowest on screen) and southernMost as the one with the smallest Top.
						if (northernMost == null || northernMost.Top < c.Top)
							northernMost = c;

						if (southernMost == null || southernMost.Top > c.Top)
							southernMost = c;

						// Hit test in form coordinates: a row is hit when the grab point lies
						// within half its height of its Top. For example, a row at form Y 100 and
						// height 30 covers (85, 115], so a grab point at row Y 80 plus offset 10
						// gives 90 and hits.
						Point containerPosition = FindForm().PointToClient(mainpanel.PointToScreen(c.Location));
                        // if in this row or half into this row, put it on this position
                        if (containerPosition.Y - c.Height / 2 < row.Location.Y + _originMousePosition.Y && containerPosition.Y + c.Height / 2 >= row.Location.Y + _originMousePosition.Y)
						{
							insertpanel.Top = this.PointToClient(mainpanel.PointToScreen(c.Location)).Y - 1;
							northernMost = null;
							insertAfter = c;
							break;
						}
					}

					Point position;
					// No row was hit, so a row remains in the panel: dropping above the top row
					// takes its slot, otherwise the row goes below the bottom row.
					if (northernMost != null)
					{
						Point southernPoint = FindForm().PointToClient(mainpanel.PointToScreen(southernMost.Location));
						if (row.Location.Y < southernPoint.Y)
						{
							insertAfter = southernMost;
							position = new Point(0, insertAfter.Top);
						}
						else
						{
							insertAfter = northernMost;
							position = new Point(0, insertAfter.Bottom);
						}
					}
					else if (insertAfter == null)
					{
						// leave here -> no resorting
						row.Parent = null;
						row.Location = new Point();
						mainpanel.Controls.Add(row);

						return;
					}
					else
					{
						position = insertAfter.Location;
					}

					// Makes room by moving every row at or below the drop point down by its own
					// height, and aligns X to the smallest Left present.
					foreach (Control control2 in mainpanel.Controls)
					{
						if (control2.Left < position.X)
							position.X = control2.Left;
						if (control2.Top >= position.Y)
							control2.Top += control2.Height;
					}

					row.Parent = null;
					row.Location = position;
					mainpanel.Controls.Add(row);

					row_Enter(row, new EventArgs());
					
					// Bringing the panel to the front hides the insert marker behind it.
					this.Controls.SetChildIndex(mainpanel, 0);

					updateSequenceNumbers();
				}
			}
			finally
			{
				// Runs on every path, including the early return, so move and up handlers never
				// pile up across presses; removing a handler that was never added has no effect.
				unregisterMouseMoveAndMouseUp(row, row);
			}
		}

		private void unregisterMouseMoveAndMouseUp(TrainingGridRow row, Control control)
		{
			control.MouseMove -= new MouseEventHandler(trt_MouseMove);
			control.MouseUp -= new MouseEventHandler(trt_MouseUp);
			foreach (Control c in control.Controls)
			{
				if (c is Label || c is Panel || c is PictureBox || c is UserControl)
					unregisterMouseMoveAndMouseUp(row, c);
			}
		}

		/// <summary>
		/// Orders rows by Top and numbers them 0, 1, 2 and so on, writing SequenceNr only where it
		/// differs.
		/// </summary>
		private void updateSequenceNumbers()
		{
			List<TrainingGridRow> lstRows = new List<TrainingGridRow>();
			TrainingGridRow tgRow;
			foreach (Control c in mainpanel.Controls)
			{
				tgRow = c as TrainingGridRow;
				if (tgRow != null)
					lstRows.Add(tgRow);
			}

			lstRows.Sort(delegate(TrainingGridRow r1, TrainingGridRow r2)
			{
				return r1.Top.CompareTo(r2.Top);
			});

			int seqNr = 0;
			foreach (TrainingGridRow r in lstRows)
			{
                if (r.ExerciseParameterEntity.SequenceNr != seqNr)
                    r.ExerciseParameterEntity.SequenceNr = seqNr;
                seqNr++;
			}
		}

		/// <summary>
		/// Ignores moves smaller than 2 pixels on both axes before the row is lifted. The first
		/// larger move closes the gap in the panel, moves the row onto the form at the same screen
		/// spot, captures the mouse and shows the marker there. Later moves shift the row by the
		/// mouse delta and place the marker with the same hit test as MouseUp.
		/// </summary>
		private void trt_MouseMove(object sender, MouseEventArgs e)
		{
			Control control = (Control)sender;
			TrainingGridRow row = control.Tag as TrainingGridRow;
			Point newOriginMousePosition = row.PointToClient(control.PointToScreen(e.Location));

			if (row.Parent == mainpanel && (Math.Abs(newOriginMousePosition.X - _originMousePosition.X) < 2 &&
										Math.Abs(newOriginMousePosition.Y - _originMousePosition.Y) < 2))
				return;

			if (row.Parent == mainpanel)
			{
                Point containerPosition = row.Parent.PointToScreen(row.Location);
                Point oldRowPosition = row.Location;

				foreach (Control c in mainpanel.Controls)
				{
					if (c.Top > row.Top)
					{
						c.Top -= c.Height;
					}
				}

				row.Parent = null;
				row.Cursor = Cursors.Hand;

                Form form = this.FindForm();
                
				row.Location = form.PointToClient(containerPosition);
				// Capture keeps mouse events flowing to the row after it leaves the panel.
				row.Capture = true;
				form.Controls.Add(row);

				form.Controls.SetChildIndex(row, 0);
				row.Focus();

				
				insertpanel.Top = this.PointToClient(form.PointToScreen(row.Location)).Y - 1;
				this.Controls.SetChildIndex(insertpanel, 0);
			}
			else
			{
				Point point = new Point(row.Location.X + (newOriginMousePosition.X - _originMousePosition.X), row.Location.Y + (newOriginMousePosition.Y - _originMousePosition.Y));
				if (row.Location.X == point.X && row.Location.Y == point.Y)
					return;

				row.Location = point;
				

				Control northernMost = null;
				Control southernMost = null;
				foreach (Control c in mainpanel.Controls)
				{
					if (northernMost == null || northernMost.Top < c.Top)
						northernMost = c;

					if (southernMost == null || southernMost.Top > c.Top)
						southernMost = c;

					Point containerPosition = FindForm().PointToClient(mainpanel.PointToScreen(c.Location));
					if (containerPosition.Y - c.Height / 2 < row.Location.Y + _originMousePosition.Y && containerPosition.Y + c.Height / 2 >= row.Location.Y + _originMousePosition.Y)
					{
						insertpanel.Top = this.PointToClient(mainpanel.PointToScreen(c.Location)).Y - 1;
						this.Controls.SetChildIndex(insertpanel, 0);
						northernMost = null;
						southernMost = null;
						break;
					}
				}

				// No row was hit: the marker goes above the top row when the dragged row is higher
				// than it, otherwise just below the bottom row.
				if (northernMost != null)
				{
					Point southernPoint = FindForm().PointToClient(mainpanel.PointToScreen(southernMost.Location));
					if (row.Location.Y < southernPoint.Y)
					{
						insertpanel.Top = this.PointToClient(mainpanel.PointToScreen(southernMost.Location)).Y - 1;
						this.Controls.SetChildIndex(insertpanel, 0);
					} 
					else
					{
						insertpanel.Top = this.PointToClient(mainpanel.PointToScreen(northernMost.Location)).Y + northernMost.Height - 1;
						this.Controls.SetChildIndex(insertpanel, 0);
					} 
				} 
			}
		}

        #region saveExerciseAsTemplateContextMenuStrip
        /// <summary>
        /// Needs a selected row whose entity has a sub category. It saves the entity's
        /// RealExerciseParameter through a dialog preset to its category, and on OK links the newly
        /// created exercise to it.
        /// </summary>
        private void saveExerciseAsTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_selectedRow != null && _selectedRow.ExerciseParameterEntity != null && _selectedRow.ExerciseParameterEntity.SubCategoryObj != null)
            {
                ExerciseParameterEntity exPar = _selectedRow.ExerciseParameterEntity.RealExerciseParameter;
                using (BrivoNor.Trainingstimer.UI.Forms.Other.Training.SaveAsExerciseParameterTemplateForm form = new Forms.Other.Training.SaveAsExerciseParameterTemplateForm())
                {
                    form.Category = exPar.SubCategoryObj.CategoryObj;

                    if (form.ShowDialog(exPar) == DialogResult.OK)
                    {
                        exPar.UsedExerciseObj = form.NewCreatedExerciseObj;
                    }
                }
            }
        }
        #endregion saveExerciseAsTemplateContextMenuStrip
	}


}
