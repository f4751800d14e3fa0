/*
 * Keeps a single shared tooltip form whose label shows a category's name and, under it, one line
 * per analysable parameter with its summed value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Other;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Tooltip einer Legendenzeile: Kategorie und die Summen ihrer auswertbaren Parameter.
    /// </summary>
    public class LegendToolTipForm : ToolTipBaseForm
    {
        private static LegendToolTipForm _instance;

        private readonly Label _label = new Label();

        public static LegendToolTipForm Instance
        {
            get
            {
                // A closed or disposed instance is replaced here, so the getter never hands out a
                // disposed form.
                if (_instance == null || _instance.IsDisposed) _instance = new LegendToolTipForm();
                return _instance;
            }
        }

        private LegendToolTipForm()
        {
            BackColor = SystemColors.Info;
            AutoSize = true;
            // GrowAndShrink together with the auto-sized label makes the form follow the size of
            // its text.
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _label.AutoSize = true;
            _label.Padding = new Padding(4);
            // Mouse moves over the label go to the same handler as mouse moves over the form.
            _label.MouseMove += ToolTipForm_MouseMove;
            Controls.Add(_label);
        }

        public void SetToolTipInformation(CategoryEntity categoryEntity, Dictionary<AnalyseableParameterEnum, decimal> valueUnitSum)
        {
            // A null category gives an empty first line; a null dictionary leaves only that line.
            string text = categoryEntity != null ? categoryEntity.Name : "";
            if (valueUnitSum != null)
                foreach (KeyValuePair<AnalyseableParameterEnum, decimal> pair in valueUnitSum)
                    text += Environment.NewLine + pair.Key + ": " + pair.Value.ToString("#,##0.##");
            _label.Text = text;
        }
    }
}
