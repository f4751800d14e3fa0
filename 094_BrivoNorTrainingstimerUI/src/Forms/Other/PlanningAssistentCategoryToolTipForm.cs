/*
 * Keeps one reusable borderless tooltip that shows a sub-category's name, with its German
 * description on a second line when one exists. Callers take Instance, fill the label with
 * SetToolTipInformation and show it through the base class; moving the mouse over the label hides
 * it.
 */
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    /// <summary>
    /// Tooltip einer Unterkategorie im Planungsassistenten: Name und Beschreibung.
    /// </summary>
    public class PlanningAssistentCategoryToolTipForm : ToolTipBaseForm
    {
        private static PlanningAssistentCategoryToolTipForm _instance;

        private readonly Label _label = new Label();

        public static PlanningAssistentCategoryToolTipForm Instance
        {
            get
            {
                // A form that was never created or is already disposed is replaced, so Instance
                // always hands out a usable window.
                if (_instance == null || _instance.IsDisposed) _instance = new PlanningAssistentCategoryToolTipForm();
                return _instance;
            }
        }

        private PlanningAssistentCategoryToolTipForm()
        {
            BackColor = SystemColors.Info;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _label.AutoSize = true;
            // A height of 0 means no height limit, so long descriptions wrap at 300 pixels and the
            // label grows downward.
            _label.MaximumSize = new Size(300, 0);
            _label.Padding = new Padding(4);
            _label.MouseMove += ToolTipForm_MouseMove;
            Controls.Add(_label);
        }

        public void SetToolTipInformation(SubCategoryEntity subCategoryEntity)
        {
            // A null entity clears the text. A name X with an empty DescriptionDE gives just X;
            // otherwise the text is X, a line break, then the description.
            _label.Text = subCategoryEntity == null ? "" : subCategoryEntity.Name + (string.IsNullOrEmpty(subCategoryEntity.DescriptionDE) ? "" : "\r\n" + subCategoryEntity.DescriptionDE);
        }
    }
}
