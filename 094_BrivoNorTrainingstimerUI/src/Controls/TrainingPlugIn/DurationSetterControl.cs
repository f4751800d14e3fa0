/*
 * Lets the user set a duration in seconds, either by dragging a track bar or by typing into a
 * masked editor, and keeps both in step through CurrentValue. Its setter writes formatted text
 * into the editor, widens the track bar's maximum when needed, moves the thumb and raises
 * CurrentValueChanged. The getter instead parses the editor text back into seconds. The flags
 * _textChangingAllowed and _changeTextBoxValue stop the editor's TextChanged handler and the
 * setter from rewriting each other's work, and _roundMinutes makes slider-driven values show whole
 * minutes in hh:mm:ss mode. A hidden plain text box and masked text box have their own
 * parse-on-leave handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System.ComponentModel;
using System.Globalization;
using Infragistics.Win.UltraWinEditors;
using System.Text.RegularExpressions;

namespace BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn
{
    [DefaultBindingProperty("CurrentValue")]
    public partial class DurationSetterControl : UserControl
    {
        /// <summary>
        /// Maxima below one hour (3600 s) use the shorter mm:ss mask.
        /// </summary>
        const int HHMMSS_MMSS_LIMIT_IN_SECONDS = 60 * 60;
        const string HHMMSS_MASK = "{LOC}hh:mm:ss";
        const string MMSS_MASK = "{LOC}mm:ss";

        public int MaxValue
        {
            get { return setterUltraTrackBarEx.MaxValue; }
            set
            {
                setterUltraTrackBarEx.MaxValue = value;
                // Switches the editor mask and width by range: MaxValue 1800 gives mm:ss at width
                // 35, while 8400 gives hh:mm:ss at width 52.
                if (value < HHMMSS_MMSS_LIMIT_IN_SECONDS)
                {
                    ultraMaskedEdit1.InputMask = MMSS_MASK;
                    ultraMaskedEdit1.Size =  new Size(35, ultraMaskedEdit1.Height);
                }
                else
                {
                    ultraMaskedEdit1.InputMask = HHMMSS_MASK;
                    ultraMaskedEdit1.Size = new Size(52, ultraMaskedEdit1.Height);
                }
            }
        }

        public string DurationCaptionText
        {
            get { return durationStringLabel1.Text; }
            set { durationStringLabel1.Text = value; }
        }

        public int SmallChange
        {
            get { return setterUltraTrackBarEx.SmallChange; }
            set { setterUltraTrackBarEx.SmallChange = value; }
        }

        [Bindable(true)]
        public int CurrentValue
        {
            get
            {
                // Reads the editor text, not the track bar, and turns ticks since DateTime(0) into
                // whole seconds, so "01:02:03" gives 3723.
                DateTime dt = getDateTimeOfUltraMaskedEdited1();
                return (int)(dt.Ticks / TimeSpan.TicksPerSecond);
            }
            set
            {
                // Cleared while the editor's own TextChanged drives the change, so text the user
                // is typing is not overwritten.
                if (_changeTextBoxValue)
                {
                    if (ultraMaskedEdit1.InputMask == HHMMSS_MASK)
                    {
                        if (_roundMinutes)
                        {
                            // Rounds leftover seconds to minutes with Math.Round's default to-even
                            // rule, clamping 60 to 59: 7170 gives 1 hour, 3570 s, 59.5 rounds to
                            // 60 and is shown as "01:59:00".
                            string minutenString = Math.Round((double)(value % (60 * 60)) / 60).ToString("00");
                            if (minutenString == "60") minutenString = "59";
                            // Blocks changeTimeInUltraMaskedEdit while the assignment below raises
                            // TextChanged, so the text change does not feed back into
                            // CurrentValue.
                            _textChangingAllowed = false;
                            ultraMaskedEdit1.Text = (value / (HHMMSS_MMSS_LIMIT_IN_SECONDS)).ToString("00") + ":" + minutenString + ":00";
                            _textChangingAllowed = true;
                        }
                        else
                        {
                            _textChangingAllowed = false;
                            ultraMaskedEdit1.Text = (value / (HHMMSS_MMSS_LIMIT_IN_SECONDS)).ToString("00") + ":" + ((value % HHMMSS_MMSS_LIMIT_IN_SECONDS) / 60).ToString("00") + ":" + ((value % 60) % 60).ToString("00");
                            _textChangingAllowed = true;
                        }
                    }
                    else
                    {
                        _textChangingAllowed = false;
                        // The value % 3600 step drops whole hours, so only minutes and seconds fit
                        // the mm:ss mask.
                        ultraMaskedEdit1.Text  = ((value % HHMMSS_MMSS_LIMIT_IN_SECONDS) / 60).ToString("00") + ":" + ((value % 60) % 60).ToString("00");
                        _textChangingAllowed = true;
                    }
                }
                
                // Raises only the track bar's maximum, not the MaxValue property, so the editor
                // mask and width stay as they were while Value stays in range.
                if (value >= setterUltraTrackBarEx.MaxValue)
                {
                    setterUltraTrackBarEx.MaxValue = value;
                }
                setterUltraTrackBarEx.Value = value;

                OnCurrentValueChanged();
            }
        }

        public DurationSetterControl()
        {
            InitializeComponent();
        }

        public event EventHandler CurrentValueChanged;

        /// <summary>
        /// Raised on every setter call, including ones that leave the value unchanged.
        /// </summary>
        protected void OnCurrentValueChanged()
        {
            if (CurrentValueChanged != null)
                CurrentValueChanged(this, new EventArgs());
        }

        /// <summary>
        /// One static pen is shared by every instance for the paint handler.
        /// </summary>
        private static Pen redPen = new Pen(Brushes.Red, 5F);

        private void setterUltraTrackBarEx_Paint(object sender, PaintEventArgs e)
        {
            // Scales the value to the orientation panel's width: width 203, max 8400 and value
            // 4200 give x = 101. The red bar then runs from the panel's left edge to x at
            // mid-height, with a vertical tick at the start.
            int x = (int)((double)orientationPanel.Width / (double)setterUltraTrackBarEx.MaxValue * (double)setterUltraTrackBarEx.Value);
            
            e.Graphics.DrawLine(redPen, new Point(orientationPanel.Left, setterUltraTrackBarEx.Height / 2), new Point(orientationPanel.Left + x, setterUltraTrackBarEx.Height / 2));
            e.Graphics.DrawLine(redPen, new Point(orientationPanel.Left, 0), new Point(orientationPanel.Left, setterUltraTrackBarEx.Height));
        }

        private void setterUltraTrackBarEx_ValueChanged(object sender, EventArgs e)
        {
            // The first change only marks the value as loaded; later changes below the maximum
            // switch on minute rounding, which treats them as drags.
            if (setterUltraTrackBarEx.Value < setterUltraTrackBarEx.MaxValue && _valueWasLoaded)
                _roundMinutes = true;
            else
                _valueWasLoaded = true;

            CurrentValue = setterUltraTrackBarEx.Value;
        }

        private DateTime getDateTimeOfUltraMaskedEdited1()
        {
            // ":: " and ": " are the editor's empty text under the two masks, and both read as
            // zero. Otherwise the fields accumulate in base 60, so "05:30" gives 330.
            if (ultraMaskedEdit1.Text != ":: " && ultraMaskedEdit1.Text != ": ")
            {
                int seconds = 0;
                foreach (string part in ultraMaskedEdit1.Text.Split(':'))
                    seconds = seconds * 60 + parseTimeField(part);
                return new DateTime(0).AddSeconds(seconds);
            }
            else
                return new DateTime(0);
        }

        private static int parseTimeField(string field)
        {
            field = field.Trim();
            // A blank field counts as 0; non-numeric text throws a FormatException.
            return field.Length == 0 ? 0 : int.Parse(field, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Pushes the typed text into the value; in hh:mm:ss mode it then turns rounding off so
        /// typed seconds are kept.
        /// </summary>
        private void ultraMaskedEdit1_Leave(object sender, EventArgs e)
        {
            changeTimeInUltraMaskedEdit();

            if (ultraMaskedEdit1.InputMask == HHMMSS_MASK)
                _roundMinutes = false;
        }

        bool _changeTextBoxValue = true;

        private void ultraMaskedEdit1_TextChanged(object sender, EventArgs e)
        {
            _changeTextBoxValue = false;
            changeTimeInUltraMaskedEdit();
            _changeTextBoxValue = true;
        }

        bool _textChangingAllowed = true;

        bool _valueWasLoaded = false;

        /// <summary>
        /// The thumb is clamped to the maximum, but the unclamped x goes to CurrentValue, whose
        /// setter then widens the track bar maximum to fit. Rounding is forced off for that write
        /// and turned back on afterwards. Any parse exception is swallowed and nothing is applied.
        /// </summary>
        private void changeTimeInUltraMaskedEdit()
        {
            if (_textChangingAllowed)
            {
                try
                {
                    DateTime dt = getDateTimeOfUltraMaskedEdited1();
                    int x = (int)(dt.Ticks / TimeSpan.TicksPerSecond);
                    _roundMinutes = false;
                    if (x > setterUltraTrackBarEx.MaxValue)
                    {
                        setterUltraTrackBarEx.Value = setterUltraTrackBarEx.MaxValue;
                    }
                    else
                    {
                        setterUltraTrackBarEx.Value = x;
                    }

                    _roundMinutes = false;

                    CurrentValue = x;

                    _roundMinutes = true;
                }
                catch { }
            }
        }

        private void timeMaskedTextBox_Leave(object sender, EventArgs e)
        {
            DateTime t;
            // Accepts only mm:ss, so hours cannot be entered here. Unparsable text is reselected
            // for retyping.
            if (!DateTime.TryParseExact(timeMaskedtextBox.Text, "mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
            {
                timeMaskedtextBox.SelectAll();
                return;
            }
            int minuten = t.Minute * 60 + t.Second;
            
            // Out-of-range input shows a warning and is reselected, leaving CurrentValue
            // unchanged.
            if (minuten < 0 || minuten > MaxValue)
            {
                MessageBox.Show("Die Zeit muss zwischen 0 und " + (MaxValue / 60).ToString() + " Minuten liegen!", "Eingabe ungültig", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                timeMaskedtextBox.SelectAll();
            }
            else
                CurrentValue = t.Minute * 60 + t.Second;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // A single typed character becomes the last seconds digit of a "__:__:" template, with
            // the caret placed at its end.
            if (textBox.Text.Length == 1)
            {
                textBox.Text = "__:__:" + textBox.Text;
                textBox.Select(7, 0);
            }

            // Invalid text is reverted to the last accepted value, and the early return stops that
            // revert from being processed again.
            if (!checkTimeFormat(textBox.Text))
            {
                textBox.Text = _currentTextValue;
                return;
            }

            if (textBox.Text == _currentTextValue) return;

            _currentTextValue = textBox.Text;

            // As the fields fill from the right, the selection moves from seconds (6) to minutes
            // (3) to hours (0).
            Regex reg = new Regex(@"^__:__:__$");
            if (reg.IsMatch(textBox.Text))
            {
                textBox.Select(6, 2);
                _currentSelectedPos = 6;
            }
            
            reg = new Regex(@"^__:__:[0-9][0-9]$");
            if (reg.IsMatch(textBox.Text))
            {
                textBox.Select(3, 2);
                _currentSelectedPos = 3;
            }

            
            reg = new Regex(@"^__:[0-9][0-9]:[0-9][0-9]$");
            if (reg.IsMatch(textBox.Text))
            {
                textBox.Select(0, 2);
                _currentSelectedPos = 0;
            }


            // Once every field is filled, the selection cycles from 6 to 3 to 0 and back to 6,
            // tracked in _currentSelectedPos.
            reg = new Regex(@"^[0-9][0-9]:[0-9][0-9]:[0-9][0-9]$");
            if (reg.IsMatch(textBox.Text))
            {
                textBox.Select(6, 2);
                if (_currentSelectedPos == 6)
                {
                    textBox.Select(3, 2);
                    _currentSelectedPos = 3;
                }
                else if (_currentSelectedPos == 3)
                {
                    textBox.Select(0, 2);
                    _currentSelectedPos = 0;
                }
                else
                {
                    _currentSelectedPos = 6;
                }
            }
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            // Re-runs the text handler so the right field is selected when focus arrives.
            textBox_TextChanged(this, null);
        }

        string _currentTextValue = "";

        int _currentSelectedPos =0;

        bool _roundMinutes = false;

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private bool checkTimeFormat(string str)
        {
            // Requires three colon-separated groups of one or two characters, each a digit or '_'.
            // Text that is all placeholders passes; otherwise the remaining digits must parse as
            // an int.
            Regex reg = new Regex(@"^(_|[0-9])(_|[0-9])?:(_|[0-9])(_|[0-9])?:(_|[0-9])(_|[0-9])?$");

            if (!reg.IsMatch(str)) return false;

            int x;
            string comparedString = str.Replace(":", "").Replace("_","");
            if (comparedString.Length == 0) return true;

            return int.TryParse(comparedString, out x);
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            int x = 0;
            // Placeholders and blanks become zeros before summing, so "01:_5:30" becomes
            // "01:05:30", which is 3930 s. Parse failures are ignored and leave the value
            // unchanged.
            string[] xyz = textBox.Text.Split(':');
            
            try
            {
                for (int i = 0; i < xyz.Length; i++)
                {
                    xyz[i] = xyz[i].Replace('_', '0');
                    if (string.IsNullOrEmpty(xyz[i].Trim()))
                        xyz[i] = "00";
                }

                x += int.Parse(xyz[0]) * 60 * 60;
                x += int.Parse(xyz[1]) * 60;
                x += int.Parse(xyz[2]);

                CurrentValue = x;
            }
            catch { }
        }

        private void textBox_Click(object sender, EventArgs e)
        {
            // Snaps the selection to the two-character field that holds the caret.
            if (textBox.SelectionStart >= 0 && textBox.SelectionStart <= 2)
                textBox.Select(0, 2);

            if (textBox.SelectionStart >= 3 && textBox.SelectionStart <= 5)
                textBox.Select(3, 2);

            if (textBox.SelectionStart >= 6 && textBox.SelectionStart <= 8)
                textBox.Select(6, 2);
        }

        private void ultraMaskedEdit1_Click(object sender, EventArgs e)
        {
            if (ultraMaskedEdit1.SelectionStart >= 0 && ultraMaskedEdit1.SelectionStart <= 2)
                ultraMaskedEdit1.Select(0, 2);

            if (ultraMaskedEdit1.SelectionStart >= 3 && ultraMaskedEdit1.SelectionStart <= 5)
                ultraMaskedEdit1.Select(3, 2);

            if (ultraMaskedEdit1.SelectionStart >= 6 && ultraMaskedEdit1.SelectionStart <= 8)
                ultraMaskedEdit1.Select(6, 2);

            // Clears the selected field so the next keystroke replaces it.
            ultraMaskedEdit1.SelectedText = "";
        }

        private void DurationSetterControl_Load(object sender, EventArgs e)
        {

        }

        private void ultraMaskedEdit1_EnabledChanged(object sender, EventArgs e)
        {
            // Forces the editor's Enabled state back to the host control's whenever it changes on
            // its own.
            ultraMaskedEdit1.Enabled = this.Enabled;
        }

        private void setterUltraTrackBarEx_EnabledChanged(object sender, EventArgs e)
        {
            setterUltraTrackBarEx.Enabled = this.Enabled;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Passes the host's Enabled state to both inner controls before the base handler
            // raises EnabledChanged.
            ultraMaskedEdit1.Enabled = this.Enabled;
            setterUltraTrackBarEx.Enabled = this.Enabled;

            base.OnEnabledChanged(e);
        }
    }
}
