/*
 * Lists one group day's training units in a modeless window. Show takes the day object, sets the
 * title and subtitle from it and clears the list. It then loads that resource's appointments for
 * the day through the DAC, adds one row per appointment and shows the form.
 */
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    /// <summary>
    /// Tagesübersicht einer Gruppe: die Trainingseinheiten des Tages mit Kategorie, Status und Dauer.
    /// </summary>
    public class DayGroupSummaryForm : Form
    {
        private readonly Label _subTitleLabel = new Label();
        private readonly ListView _listView = new ListView();

        public DayGroupSummaryForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(420, 260);
            _subTitleLabel.Dock = DockStyle.Top;
            _subTitleLabel.Height = 22;
            _listView.Dock = DockStyle.Fill;
            _listView.View = View.Details;
            _listView.FullRowSelect = true;
            _listView.Columns.Add("Trainingseinheit", 200);
            _listView.Columns.Add("Kategorie", 110);
            _listView.Columns.Add("Dauer", 80);
            // The list is added before the label. WinForms docks the last-added control first, so
            // the label takes its top strip and the list fills the rest.
            Controls.Add(_listView);
            Controls.Add(_subTitleLabel);
        }

        public void Show(CalendarDayGroupSummaryObject dayGroupSummary)
        {
            Text = dayGroupSummary.FormTitle;
            _subTitleLabel.Text = dayGroupSummary.FormSubTitle;
            _listView.Items.Clear();
            if (dayGroupSummary.CalendarResourceEntity != null)
            {
                // The day runs from its midnight to the next midnight. A day object without a
                // resource leaves the list empty, but the form is still shown.
                foreach (TrainingModuleAppointmentEntity tma in TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(dayGroupSummary.CalendarResourceEntity, dayGroupSummary.Date.Date, dayGroupSummary.Date.Date.AddDays(1)))
                {
                    // A missing module or category shows as an empty cell instead of throwing.
                    ListViewItem item = new ListViewItem(tma.TrainingModuleFromCommonObj != null ? tma.TrainingModuleFromCommonObj.Name : "");
                    item.SubItems.Add(tma.CategoryFromCommonObj != null ? tma.CategoryFromCommonObj.Name : "");
                    item.SubItems.Add(tma.DurationSumString);
                    _listView.Items.Add(item);
                }
            }
            Show();
        }
    }
}
