using System;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders
{
    /// <summary>
    /// Navigationsbereich allgemeine Einstellungen der Entwicklungsanalyse: das Datum, zu dem
    /// der Graph springt (DateChanged), und die Skalierung der X-Achse (Tage, Tests, Wochen).
    /// </summary>
    public class GeneralSettingsExpander : NavigationControl
    {
        private MonthCalendar dateMonthCalendar;
        private ComboBox xAxisScalingComboBox;

        public GeneralSettingsExpander()
        {
            HeaderText = "Allgemein";
            dateMonthCalendar = new MonthCalendar { Name = "dateMonthCalendar", Dock = DockStyle.Top, MaxSelectionCount = 1 };
            // Mono's MonthCalendar draws its day names and numbers only in the 8 pt font (its day cells are too low for a line of the 8.25 pt default)
            dateMonthCalendar.Font = new System.Drawing.Font(dateMonthCalendar.Font.FontFamily, 8F);
            dateMonthCalendar.DateChanged += (s, e) => { if (DateChanged != null) DateChanged(this, e); };
            xAxisScalingComboBox = new ComboBox { Name = "xAxisScalingComboBox", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (DevelopmentGraphXAxisScaling scaling in Enum.GetValues(typeof(DevelopmentGraphXAxisScaling)))
                xAxisScalingComboBox.Items.Add(scaling);
            xAxisScalingComboBox.SelectedItem = DevelopmentGraphXAxisScaling.Linear;
            xAxisScalingComboBox.SelectedIndexChanged += (s, e) => { if (DevelopmentGraphXAxisScalingChanged != null) DevelopmentGraphXAxisScalingChanged(this, EventArgs.Empty); };
            ultraExpandableGroupBoxPanel1.Controls.Add(xAxisScalingComboBox);
            ultraExpandableGroupBoxPanel1.Controls.Add(dateMonthCalendar);
        }

        public event EventHandler<DateRangeEventArgs> DateChanged;
        public event EventHandler<EventArgs> DevelopmentGraphXAxisScalingChanged;

        public DateTime CurrentDate
        {
            get { return dateMonthCalendar.SelectionStart; }
            set { dateMonthCalendar.SetDate(value); }
        }

        public DevelopmentGraphXAxisScaling DevelopmentGraphXAxisScaling
        {
            get { return (DevelopmentGraphXAxisScaling)xAxisScalingComboBox.SelectedItem; }
            set { xAxisScalingComboBox.SelectedItem = value; }
        }
    }
}
