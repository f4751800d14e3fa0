/*
 * Builds a dialog at runtime from a list of property names of a business object. Each name gets a
 * caption from a fixed table and either a date picker or a text box, chosen by the type of the
 * property's current value. The inputs are kept by property name, so the OK handler can write each
 * one back through SetPropertyValue and then call Save on the entry. Cancel closes the dialog
 * without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.UI.Forms.Major
{
    /// <summary>
    /// Eingabe eines Kalendereintrags (Periode, Periodentermin, Tagestext): je Feld eine
    /// Beschriftung und ein Eingabefeld (Text oder Datum); OK schreibt die Werte in den Eintrag und speichert ihn.
    /// Ein Datum behält seine Uhrzeit (eine Periode endet um 23:59:59 ihres letzten Tages).
    /// </summary>
    public class CalendarEntryForm : Form
    {
        /// <summary>
        /// Maps property names to their visible captions. A property name missing from this table
        /// makes the constructor throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> _labels = new Dictionary<string, string>
        {
            { "Name", "Name" }, { "Description", "Beschreibung" }, { "StartDate", "Beginn" }, { "EndDate", "Ende" }, { "Text", "Text" }
        };

        private readonly AbstractBusinessObject _entry;
        private readonly Dictionary<string, Control> _inputs = new Dictionary<string, Control>();

        public CalendarEntryForm(string title, AbstractBusinessObject entry, params string[] propertyNames)
        {
            _entry = entry;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(8) };
            foreach (string propertyName in propertyNames)
            {
                object value = entry.GetPropertyValue(propertyName);
                panel.Controls.Add(new Label { Text = _labels[propertyName], AutoSize = true });
                Control input;
                // The current value picks the editor. A DateTime gets a picker that shows only its
                // date. Any other value is cast to string, so a property that is neither a string
                // nor a date throws InvalidCastException. Only "Name" gets a single-line box; the
                // other text fields are multiline and 60 px tall.
                if (value is DateTime)
                    input = new DateTimePicker { Name = propertyName, Format = DateTimePickerFormat.Short, Value = ((DateTime)value).Date, Width = 260 };
                else
                    input = new TextBox { Name = propertyName, Text = (string)value, Width = 260, Multiline = propertyName != "Name", Height = propertyName != "Name" ? 60 : 20 };
                _inputs.Add(propertyName, input);
                panel.Controls.Add(input);
            }

            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            Button okButton = new Button { Text = "OK" };
            Button cancelButton = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so the dialog stays open until the handler sets
            // one after saving. Cancel closes the dialog through its DialogResult.
            okButton.Click += okButton_Click;
            buttons.Controls.Add(okButton);
            buttons.Controls.Add(cancelButton);
            panel.Controls.Add(buttons);
            Controls.Add(panel);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, Control> input in _inputs)
            {
                DateTimePicker picker = input.Value as DateTimePicker;
                if (picker != null)
                    _entry.SetPropertyValue(input.Key, picker.Value.Date + ((DateTime)_entry.GetPropertyValue(input.Key)).TimeOfDay);
                else
                    _entry.SetPropertyValue(input.Key, input.Value.Text);
            }
            // gespeichert, solange der Dialog offen ist: lehnt der Eintrag das Speichern ab (eine neue Periode ohne Namen), bleibt die Eingabe stehen
            _entry.Save();
            // Setting DialogResult closes the modal dialog and returns OK to the caller of
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
