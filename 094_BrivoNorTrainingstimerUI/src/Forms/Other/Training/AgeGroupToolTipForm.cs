/*
 * Keeps one reusable tooltip that shows an age group's tooltip text, or "Keine Altersangabe" when
 * no group is given. The three-argument Show fills the label, then positions and shows the form
 * through the base class.
 */
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    /// <summary>
    /// Tooltip einer Altersgruppe (Name und Altersbereich, "Keine Altersangabe" ohne Gruppe).
    /// </summary>
    public class AgeGroupToolTipForm : ToolTipBaseForm
    {
        private static AgeGroupToolTipForm _instance;

        private readonly Label _label = new Label();

        public static AgeGroupToolTipForm Instance
        {
            get
            {
                // A disposed or missing form is recreated on access.
                if (_instance == null || _instance.IsDisposed) _instance = new AgeGroupToolTipForm();
                return _instance;
            }
        }

        private AgeGroupToolTipForm()
        {
            BackColor = SystemColors.Info;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _label.AutoSize = true;
            _label.Padding = new Padding(4);
            _label.MouseMove += ToolTipForm_MouseMove;
            Controls.Add(_label);
        }

        public void Show(Form parentForm, Point p, AgeGroupEntity ageGroupEntity)
        {
            // Null stands for "no age given". The text is set first, so an already visible tooltip
            // is only moved and relabelled by the base Show.
            _label.Text = ageGroupEntity == null ? "Keine Altersangabe" : ageGroupEntity.ToolTipText;
            Show(parentForm, p);
        }
    }
}
