/*
 * Shows one exercise as a fixed row of fields and highlights it when the user touches it. Click
 * and Enter handlers are attached recursively to the control and its children, so activity
 * anywhere in the row sets IsActive. Activation turns the background gray and raises
 * ControlWasActivated. ShowExercise rebuilds the dropdown button's popup menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using Infragistics.Win;
using BrivoNor.BelmeVioCore.GF.Formatter;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.MLD.BusinessObjects;
using Infragistics.Win.Misc;

namespace BrivoNor.Trainingstimer.UI.Controls.Training
{
    /// <summary>
    /// Steuerelement zur Darstellung von Trainingsübungen.
    /// </summary>
    public partial class ExerciseTableControl : UserControl
    {
        private bool _isActive;

        /// <summary>
        /// Tritt ein, wenn das Steuerelement aktiv wird.
        /// </summary>
        public event EventHandler ControlWasActivated;

        /// <summary>
        /// Gibt an ob das Steuerelement Aktiv ist.
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // Only a real change is acted on, so repeated Enter or Click events on an active
                // row neither repaint nor raise the event again.
                if (_isActive != value)
                {
                    _isActive = value;

                    if (IsActive)
                    {
                        BackColor = Color.Gray;
                    }
                    else
                    {
                        BackColor = Color.Transparent;
                    }

                    // The event is raised only when the row becomes active, never when it is
                    // deactivated.
                    if (_isActive) onControlWasActivated();
                }
            }
        }

        /// <summary>
        /// Löst das Ereignis ControlWasActivated aus.
        /// </summary>
        protected void onControlWasActivated()
        {
            if (ControlWasActivated != null) ControlWasActivated(this, new EventArgs());
        }

        public ExerciseTableControl()
        {
            InitializeComponent();
            // _isActive already starts false, so this assignment changes nothing and BackColor
            // keeps its designer value.
            IsActive = false;
            // Runs after InitializeComponent so that the designer's child controls exist; controls
            // added later get no handlers.
            registerControlEvents(this);
        }

        private void fillSubCategoryDropdown()
        {
            if (_menu == null)
            {
                _menu = new PopupMenuTool("menu1");
            }

            // Clearing removes the designer's "PopupMenuTool" tool as well; the same _menu
            // instance is added back on every call.
            ultraToolbarsManager1.Tools.Clear();
            ultraToolbarsManager1.Tools.Add(_menu);
            this.ultraDropDownButton1.PopupItem = _menu;
        }


        void registerControlEvents(Control control)
        {
            control.Click += control_Click;
            control.Enter += control_Enter;

            foreach (Control childControl in control.Controls)
            {
                registerControlEvents(childControl);
            }
        }

        void control_Enter(object sender, EventArgs e)
        {
            IsActive = true;
        }


        void control_Click(object sender, EventArgs e)
        {
            // A click activates the row the same way Enter does, then moves focus to the clicked
            // control.
            control_Enter(sender, e);


            var control = sender as Control;
            if (control != null)
            {
                control.Focus();
            }
        }




        public void ShowExercise()
        {
            fillSubCategoryDropdown();
        }
    }
}
