/*
 * Start page form that lists persons and then subgroups from their DACs in one list box. A
 * double-click or the calendar button opens the selected entry in the main form, and the modules
 * button opens a modal module chooser for it. The list is filled in OnLoad, and
 * ReloadCalendarResources can be called again to refresh it. Both open methods read the selected
 * item as a CalendarResourceEntity and return early when that cast gives null.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.UI
{
    /// <summary>
    /// Startseite des Trainingsstudios (geöffnet über die Startseiten-Aktion des Menübaums):
    /// Athleten und Gruppen, deren Trainingskalender geöffnet wird, und die Trainingsmodule.
    /// </summary>
    public class TrtStartPage : Form
    {
        private readonly ListBox _calendarResourceListBox = new ListBox();

        public TrtStartPage()
        {
            Text = "Startseite";
            Size = new System.Drawing.Size(700, 500);
            Label title = new Label { Text = "Trainingsstudio", Dock = DockStyle.Top, Height = 36, Font = new System.Drawing.Font("Arial", 16f, System.Drawing.FontStyle.Bold) };
            Label hint = new Label { Text = "Athleten und Gruppen (Doppelklick öffnet den Trainingskalender):", Dock = DockStyle.Top, Height = 20 };
            _calendarResourceListBox.Dock = DockStyle.Fill;
            // The double-click and the calendar button share OpenSelectedCalendar, so both paths
            // behave the same.
            _calendarResourceListBox.DoubleClick += (s, e) => OpenSelectedCalendar();

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            Button calendarButton = new Button { Text = "Kalender öffnen", AutoSize = true };
            calendarButton.Click += (s, e) => OpenSelectedCalendar();
            Button modulesButton = new Button { Text = "Trainingsmodule", AutoSize = true };
            modulesButton.Click += (s, e) => OpenTrainingModuleChoice();
            buttons.Controls.Add(calendarButton);
            buttons.Controls.Add(modulesButton);

            // Docking works in reverse order of addition. The title and hint, added last, take the
            // top, the button panel takes the bottom, and the list box, added first, fills the
            // space left over.
            Controls.Add(_calendarResourceListBox);
            Controls.Add(buttons);
            Controls.Add(hint);
            Controls.Add(title);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loading here, after base.OnLoad, runs the data access when the form first loads, not
            // when it is constructed.
            ReloadCalendarResources();
        }

        public void ReloadCalendarResources()
        {
            // The list is cleared first so that repeated reloads do not add entries twice.
            _calendarResourceListBox.Items.Clear();
            foreach (PersonEntity person in PersonDAC.Instance.FindAll())
                _calendarResourceListBox.Items.Add(person);
            foreach (SubGroupEntity subGroup in SubGroupDAC.Instance.FindAll())
                _calendarResourceListBox.Items.Add(subGroup);
            // The first entry is preselected so the buttons act on something at once. With an
            // empty list nothing is selected and both open methods return early.
            if (_calendarResourceListBox.Items.Count > 0) _calendarResourceListBox.SelectedIndex = 0;
        }

        /// <summary>Öffnet den Trainingskalender der gewählten Ressource.</summary>
        public MajorForm OpenSelectedCalendar()
        {
            CalendarResourceEntity calendarResource = _calendarResourceListBox.SelectedItem as CalendarResourceEntity;
            // Returns null when nothing is selected or the item is not a CalendarResourceEntity.
            if (calendarResource == null) return null;
            MajorForm majorForm = (MajorForm)FormManager.Instance.GetForm(typeof(MajorForm));
            // The selected entry is passed as it is; RealCalendarResource is not consulted here.
            majorForm.Show(calendarResource);
            return majorForm;
        }

        /// <summary>Öffnet die Auswahl der Trainingsmodule für die gewählte Ressource.</summary>
        public DialogResult OpenTrainingModuleChoice()
        {
            CalendarResourceEntity calendarResource = _calendarResourceListBox.SelectedItem as CalendarResourceEntity;
            // DialogResult.None tells the caller that no dialog was shown.
            if (calendarResource == null) return DialogResult.None;
            // A modal dialog, so not an MDI child of the main window.
            using (ChooseTrainingModule chooseTrainingModule = new ChooseTrainingModule())
            {
                // The using block disposes the dialog once ShowDialog returns.
                // RealCalendarResource takes precedence when it is set.
                return chooseTrainingModule.ShowDialog(calendarResource.RealCalendarResource ?? calendarResource);
            }
        }
    }
}
