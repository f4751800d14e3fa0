/*
 * Shows a week's training focuses in a modal table: one row per focus with its title, five load
 * shares and its text. ShowDialog first refills the rows from the given list and then opens the
 * dialog. The table is rebuilt on every call.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    /// <summary>
    /// Die MLD-Trainingsschwerpunkte einer Woche: Titel, Text und Belastungsanteile je Stufe.
    /// </summary>
    public class MldWeeklySummaryTrainingsFocusForm : Form
    {
        private readonly ListView _listView = new ListView();

        public MldWeeklySummaryTrainingsFocusForm()
        {
            Text = "MLD-Trainingsschwerpunkte der Woche";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(560, 220);
            _listView.Dock = DockStyle.Fill;
            _listView.View = View.Details;
            _listView.FullRowSelect = true;
            _listView.Columns.Add("Schwerpunkt", 160);
            _listView.Columns.Add("100 %", 60);
            _listView.Columns.Add("120 %", 60);
            _listView.Columns.Add("140 %", 60);
            _listView.Columns.Add("160 %", 60);
            _listView.Columns.Add("180 %", 60);
            // The columns must stay in the same order as the SubItems added to each row below.
            _listView.Columns.Add("Text", 200);
            Controls.Add(_listView);
        }

        public DialogResult ShowDialog(List<TrainingsFocusEntity> trainingsFocusEntities)
        {
            _listView.Items.Clear();
            // A null list shows an empty table instead of failing.
            if (trainingsFocusEntities != null)
            {
                foreach (TrainingsFocusEntity focus in trainingsFocusEntities)
                {
                    ListViewItem item = new ListViewItem(focus.FocusTitle);
                    // The "0" format drops decimals, so a fractional share such as 37.6 is shown
                    // as 38.
                    item.SubItems.Add(focus.LoadFocus100.ToString("0"));
                    item.SubItems.Add(focus.LoadFocus120.ToString("0"));
                    item.SubItems.Add(focus.LoadFocus140.ToString("0"));
                    item.SubItems.Add(focus.LoadFocus160.ToString("0"));
                    item.SubItems.Add(focus.LoadFocus180.ToString("0"));
                    item.SubItems.Add(focus.FocusText);
                    _listView.Items.Add(item);
                }
            }
            return ShowDialog();
        }
    }
}
