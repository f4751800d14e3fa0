using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Eine Zeile der Lasttabelle: Last in Prozent des Körpergewichts und die Last in kg, die
    /// ihr beim aktuellen Körpergewicht entspricht (Update setzt das Körpergewicht).
    /// </summary>
    public class LoadTableSingleLine : Label
    {
        private readonly int _percent;

        public LoadTableSingleLine(int position, int percent)
        {
            _percent = percent;
            Dock = DockStyle.Top;
            Height = 20;
            TextAlign = ContentAlignment.MiddleLeft;
            Text = percent + " %";
        }

        public void Update(decimal bodyWeight)
        {
            Text = _percent + " %   " + Math.Round(bodyWeight * _percent / 100m, 1) + " kg";
        }
    }
}
