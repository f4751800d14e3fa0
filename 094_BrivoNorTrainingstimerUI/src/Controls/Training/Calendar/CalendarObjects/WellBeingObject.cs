/*
 * Draws one date's well-being state as a calendar cell and lets the user change or remove it. The
 * stored state ID drives both the fill color and the border color. With no ID the cell is
 * transparent with a light gray border. With an ID it takes the state's color and gets a dark
 * border. A left click in adapt mode opens a setter dialog and, on OK, raises a save action
 * through the parent calendar control. A right click raises a delete action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.Major;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    public class WellBeingObject : AbstractCalenderObject
    {
        public WellBeingObject(DateTime date, int? wellBeingStateID, CalendarControl parentControl)
            : base(parentControl)
        {
            this._date = date;
            this._wellBeingStateID = wellBeingStateID;
        }

        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private int? _wellBeingStateID = null;
        public int? WellBeingStateID
        {
            get { return _wellBeingStateID; }
            set { _wellBeingStateID = value; }
        }

        private Color RectangleColor
        {
            get
            {
                if (!_wellBeingStateID.HasValue)
                    return Color.Transparent;

                // The fill color is looked up again on every paint, so a changed state ID shows at
                // the next redraw.
                WellBeingStateEntity wellBeingStateEntity = BrivoNor.Trainingstimer.BusinessObjects.DAC.WellBeingStateDAC.Instance.FindByWellBeingStateID(_wellBeingStateID.Value);

                // FromArgb(int) reads the stored value as packed ARGB, so a value whose top byte
                // is zero paints fully transparent.
                return Color.FromArgb(wellBeingStateEntity.Color);
            }
        }

        private Color BorderColor
        {
            get
            {
                if (!_wellBeingStateID.HasValue)
                    return Color.LightGray;

                return Color.FromArgb(255, 51, 51, 51);
            }
        }


        /// <summary>
        /// The border and the small triangle share BorderColor, so both turn light gray when no
        /// state is set.
        /// </summary>
        protected override void drawControl(Graphics g)
        {
            Rectangle r = this.Rectangle;

            using (SolidBrush b = new SolidBrush(RectangleColor))
                g.FillRectangle(b, this.Rectangle);

            using (Pen p = new Pen(BorderColor,1f))
                g.DrawRectangle(p, this.Rectangle);


            using (SolidBrush b = new SolidBrush(BorderColor))
            {
                // Relative to the cell's top-left corner, the points (2,12), (6,7) and (11,12)
                // make an upward triangle 9 px wide and 5 px high.
                Point a = new Point(r.X+2, r.Y + 12);
                Point c = new Point(r.X+6, r.Y + 7);
                Point d = new Point(r.X + 11, r.Y +12);

                g.FillPolygon(b, new Point[]{a,c,d});
            }
        }

        /// <summary>
        /// The dialog is built on first use with the state ID current at that moment, then kept for
        /// all later clicks on this cell.
        /// </summary>
        private WellBeeingSetterForm _wellBeingSetterForm = null;
        public WellBeeingSetterForm WellBeingSetterForm
        {
            get
            {
                if (_wellBeingSetterForm == null)
                {
                    _wellBeingSetterForm = new WellBeeingSetterForm(this.WellBeingStateID);
                }

                return _wellBeingSetterForm;
            }
        }

        protected internal override void ParentCalendarControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Left clicks change nothing unless the hosting major form is in adapt mode.
                if ((_parentCalendarControl.FindForm() as MajorForm).MajorFormConfiguration.TrainingModuleStateEnum == TrainingModuleStateEnum.AdaptMode)
                {
                    this.WellBeingSetterForm.Location = _parentCalendarControl.PointToScreen(e.Location);
                    // Shifting left by half the width centers the dialog on the click; a 200 px
                    // wide form moves 100 px left.
                    this.WellBeingSetterForm.Left -= WellBeingSetterForm.Width / 2;

                    bool b = WellBeingSetterForm.ShowDialog() == DialogResult.OK;

                    if (b)
                    {
                        // The ID is copied before the save action is raised, so handlers of that
                        // action see the new value on this object.
                        this.WellBeingStateID = this.WellBeingSetterForm.WellBeingStateID;

                        CalendarActionEventArg arg = new CalendarActionEventArg(CalendarActionEnum.SaveWellBeingState, this);
                        _parentCalendarControl.OnCalendarAction(this, arg);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Unlike the left button, a right click raises the delete action in any mode.
                CalendarActionEventArg arg = new CalendarActionEventArg(CalendarActionEnum.DeleteWellBeingState, this);
                _parentCalendarControl.OnCalendarAction(this, arg);
            }
        }
    }
}
