using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Win.GdiControls;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Dies ist ein LegendObject für ein CalendarControl
    /// </summary>
    public class LegendObject : AbstractCalenderObject
    {

        #region Variablen
        // Variablen - Variablen - Variablen
        // ---------------------------------- 
        private Dictionary<AnalyseableParameterEnum, decimal> _valueUnitSum = 
            new Dictionary<AnalyseableParameterEnum, decimal>();

        private CategoryEntity _categoryEntity = null;
        private LegendToolTipForm _legendToolTipForm = null;
        private static readonly Pen LEGENDPEN = new Pen(Brushes.White, 1);
        private static readonly Font LEGENDFONT = new Font("Arial", 7);
        private static readonly int LEGENDTEXTSPACELEFT = 3;

        #endregion

        #region Properties
        // Properties - Properties - Properties
        // -------------------------------------
        public Dictionary<AnalyseableParameterEnum, decimal> ValueUnitSum
        {
            get {return _valueUnitSum;}
            set {_valueUnitSum = value;}
        }

        public CategoryEntity CategoryEntity
        {
          get { return _categoryEntity; }
          set { _categoryEntity = value; }
        }


        #endregion

        #region Konstruktoren
        // Konstruktoren - Konstruktoren - Konstruktoren
        // ----------------------------------------------
        /// <summary>
        /// Erstellt ein neues LegendObject
        /// </summary>
        /// <param name="categoryEntity">CategoryEntity</param>
        /// <param name="valueUnitSum">Wertebereich für 1 Stunde</param>
        /// <param name="parentControl">CalendarControl mit dem das LegendObject interagiert</param>
        public LegendObject(CategoryEntity categoryEntity, Dictionary<AnalyseableParameterEnum, Decimal> valueUnitSum, CalendarControl parentControl)
            : base(parentControl)
        {
            _categoryEntity = categoryEntity;
            _valueUnitSum = valueUnitSum; 
        }

        /// <summary>
        /// Zeichnet das Control
        /// </summary>
        /// <param name="g">Graphics, auf das gezeichnet werden soll</param>
        protected override void drawControl(Graphics g)
        {
            // FromArgb(int) reads the alpha from the stored value too, so a zero alpha gives a
            // transparent fill.
            using (SolidBrush colorBrush = new SolidBrush(Color.FromArgb(_categoryEntity.Color)))
            {
                // No smoothing, so the fill and the 1 px lines stay sharp on the pixel grid.
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                g.FillRectangle(colorBrush,_rectangle);
            }
            // Only the left, top and right edges get a white line; the bottom edge is left open.
            // The -1 keeps each line on the last filled pixel, e.g. X=10, Width=20 puts the right
            // edge at x=29.
            g.DrawLine(LEGENDPEN, _rectangle.Location, new Point(_rectangle.X, _rectangle.Y + _rectangle.Height - 1));
            g.DrawLine(LEGENDPEN, _rectangle.Location, new Point(_rectangle.X + _rectangle.Width - 1, _rectangle.Y));
            g.DrawLine(LEGENDPEN, new Point(_rectangle.X + _rectangle.Width - 1, _rectangle.Y), new Point(_rectangle.X + _rectangle.Width - 1, _rectangle.Y + _rectangle.Height - 1));

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Stays null if there is no Effort entry, and then no text is drawn.
            decimal? effortSum = null;
            foreach (var kvp in _valueUnitSum)
            {
                if (kvp.Key == AnalyseableParameterEnum.Effort) effortSum = kvp.Value;
            }
            if (effortSum != null)
            {
                // One decimal place in the current culture, e.g. 1234.56 becomes "1,234.6" under
                // en-US.
                string text = effortSum.Value.ToString("N1");
                using (SolidBrush blackBrush = new SolidBrush(Color.Black))
                {
                    // The string is cut to fit the width less the 3 px margin, and its x position
                    // uses the width of the cut text, so it ends 3 px inside the right edge. The
                    // y position centres the font height with integer division, e.g. Height 20 and
                    // font height 11 give Y+4.
                    g
                        .DrawString(GdiDrawingUtils.Instance.GetFittingString(
                          text, LEGENDFONT, _rectangle.Width - LEGENDTEXTSPACELEFT),
                        LEGENDFONT, blackBrush,
                        _rectangle.Right - (int)GdiDrawingUtils.Instance.GetTextWidth(GdiDrawingUtils.Instance.GetFittingString(
                          text, LEGENDFONT, _rectangle.Width - LEGENDTEXTSPACELEFT), LEGENDFONT) - LEGENDTEXTSPACELEFT,
                        _rectangle.Y + (_rectangle.Height - LEGENDFONT.Height) / 2);
                }
            }
        }
        #endregion

        #region Interaktionsfunktionen

        /// <summary>
        /// Liefert die LegendToolTipForm
        /// </summary>
        public LegendToolTipForm LegendToolTipForm
        {
          get
          {
            // The form is a shared instance, so this object's category and sums are loaded only on
            // the first access after a leave.
            if (_legendToolTipForm == null)
            {
              _legendToolTipForm = LegendToolTipForm.Instance;
              _legendToolTipForm.SetToolTipInformation(_categoryEntity, _valueUnitSum);
            }
            return _legendToolTipForm;
          }
        }

        /// <summary>
        /// Wird beim Mausbewegen aufgerufen
        /// </summary>
        /// <param name="sender">EventHandler</param>
        /// <param name="e">MouseEventArgs</param>
        protected internal override void ParentCalendarControl_MouseMove(object sender, MouseEventArgs e)
        {
            base.ParentCalendarControl_MouseMove(sender, e);
            // The point is one pixel right of and below the mouse, in screen coordinates.
            LegendToolTipForm.Show(
                _parentCalendarControl.PointToScreen(new Point(e.X + 1, e.Y + 1))
                );
        }

        /// <summary>
        /// Wird beim Verlassen der Maus aus dem Control aufgerufen
        /// </summary>
        /// <param name="sender">EventHandler</param>
        /// <param name="e">MouseEventArgs</param>
        protected internal override void ParentCalendarControl_MouseLeave(object sender, MouseEventArgs e)
        {
            if (_legendToolTipForm != null)
            {
                _legendToolTipForm.Hide();
                // Reset so the next hover loads this object's data again, even if another legend
                // object has used the shared form since.
                _legendToolTipForm = null;
            }
        }

        #endregion

    }
}
