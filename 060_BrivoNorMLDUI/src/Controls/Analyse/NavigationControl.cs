using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BrivoNor.MLD.UI.Controls.Analyse
{
    /// <summary>
    /// Grundlage der aufklappbaren Navigationsbereiche der Analyse: eine aufklappbare Gruppe
    /// (expandableGroupBox) mit ihrem Inhaltsbereich (ultraExpandableGroupBoxPanel1), in den die
    /// Unterklasse ihre Controls legt, und ein Auswahlkästchen im Kopf (IsChecked), das den
    /// Bereich in die Auswertung nimmt.
    /// </summary>
    public class NavigationControl : UserControl
    {
        protected UltraExpandableGroupBox expandableGroupBox;
        protected UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private CheckBox headerCheckBox;

        public NavigationControl()
        {
            expandableGroupBox = new UltraExpandableGroupBox();
            expandableGroupBox.Name = "expandableGroupBox";
            expandableGroupBox.Dock = DockStyle.Fill;

            ultraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            ultraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            expandableGroupBox.Controls.Add(ultraExpandableGroupBoxPanel1);

            headerCheckBox = new CheckBox();
            headerCheckBox.Name = "headerCheckBox";
            // das Kästchen liegt links im Kopf der Gruppe, nur so breit wie sein Text
            headerCheckBox.AutoSize = true;
            headerCheckBox.Location = new Point(2, 0);
            headerCheckBox.CheckedChanged += (s, e) => { if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty); };
            // Aufgeklappt wird über den Kopf der Gruppe neben dem Kästchen (ein CheckBox löst kein
            // DoubleClick aus); der Inhaltsbereich füllt die Gruppe unter ihrem Kopf, ein Klick auf
            // die Gruppe trifft also ihren Kopf.
            expandableGroupBox.Click += (s, e) => IsExpanded = !IsExpanded;

            Controls.Add(expandableGroupBox);
            Controls.Add(headerCheckBox);
            headerCheckBox.BringToFront();
        }

        /// <summary>Höhe des zugeklappten Bereichs: nur der Kopf der Gruppe.</summary>
        private const int HEADER_HEIGHT = 23;

        public event EventHandler<EventArgs> CheckedChanged;

        /// <summary>
        /// Übersetzt die Texte; Kinder werden nur bei Controls ohne eigenen Text besucht.
        /// </summary>
        protected void TranslateAllControls(Control control)
        {
            if (BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.Enabled == false) return;
            if (!String.IsNullOrEmpty(control.Text))
                control.Text = BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.Translate(control.Text);
            else
            {
                foreach (Control ctrl in control.Controls) TranslateAllControls(ctrl);
            }
        }
        public event EventHandler<EventArgs> ExpandedChanged;

        /// <summary>
        /// Überschrift des Bereichs.
        /// </summary>
        public string HeaderText
        {
            get { return headerCheckBox.Text; }
            set
            {
                headerCheckBox.Text = value;
                expandableGroupBox.Text = value;
            }
        }

        /// <summary>
        /// Ob das Auswahlkästchen im Kopf gezeigt wird.
        /// </summary>
        public bool ShowCheckBox
        {
            get { return headerCheckBox.Visible; }
            set { headerCheckBox.Visible = value; }
        }

        /// <summary>
        /// Der Bereich geht in die Auswertung ein; gesetzt meldet er CheckedChanged auch ohne Änderung
        /// (das Laden der Entwicklung setzt den im Designer schon angekreuzten Bereich, um die erste
        /// Auswertung zu starten).
        /// </summary>
        public bool IsChecked
        {
            get { return headerCheckBox.Checked; }
            set
            {
                if (headerCheckBox.Checked == value && CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
                headerCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Der Inhalt ist aufgeklappt.
        /// </summary>
        public bool IsExpanded
        {
            get { return expandableGroupBox.Expanded; }
            set
            {
                if (expandableGroupBox.Expanded == value) return;
                expandableGroupBox.Expanded = value;
                // Die Gruppe füllt den Bereich: der Bereich nimmt ihre Höhe an, zugeklappt die ihres
                // Kopfes, aufgeklappt ihre ExpandedSize oder die ihres Inhalts (SizeChanged rückt die
                // Bereiche darunter nach).
                Height = value ? expandedHeight() : HEADER_HEIGHT;
                if (ExpandedChanged != null) ExpandedChanged(this, EventArgs.Empty);
            }
        }

        private int expandedHeight()
        {
            if (expandableGroupBox.ExpandedSize.Height > 0) return expandableGroupBox.ExpandedSize.Height;
            int content = 0;
            foreach (Control c in ultraExpandableGroupBoxPanel1.Controls)
                content = c.Dock == DockStyle.Top ? content + c.Height : Math.Max(content, c.Bottom);
            return HEADER_HEIGHT + content + 6;
        }
    }
}
