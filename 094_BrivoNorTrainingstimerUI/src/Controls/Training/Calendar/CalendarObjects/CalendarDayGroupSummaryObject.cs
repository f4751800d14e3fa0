/*
 * A calendar cell that paints as a light grey box with a grey border and a bold "G" near its
 * top-left corner, and opens a day group summary window when clicked. It holds a date and a
 * calendar resource, and builds a window title from the date and a subtitle from the group name
 * when the resource is a SubGroupEntity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.UI.Forms.Other;
using BrivoNor.Trainingstimer.UI.Controls.Training;
using BrivoNor.Trainingstimer.UI.Properties;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
  public class CalendarDayGroupSummaryObject : AbstractCalenderObject
  {
    private DateTime _date = new DateTime();
    private CalendarResourceEntity _calendarResourceEntity = null;

    public CalendarDayGroupSummaryObject(CalendarControl parentControl)
      : base(parentControl)
    {
    }

    public DateTime Date
    {
      get { return _date; }
      set
      {
        _date = value;
      }
    }

    public CalendarResourceEntity CalendarResourceEntity
    {
      get { return _calendarResourceEntity; }
      set
      {
        _calendarResourceEntity = value;
      }
    }

    /// <summary>
    /// The fill comes before the outline so the one-pixel border stays visible; the "G" sits one
    /// pixel right of the cell's left edge.
    /// </summary>
    protected override void drawControl(System.Drawing.Graphics g)
    {
      Rectangle rect = base.Rectangle;

      using (SolidBrush brush = new SolidBrush(Color.WhiteSmoke))
      {
        g.FillRectangle(brush, rect);
      }

      using (Pen pen = new Pen(Brushes.Gray, 1.0F))
        g.DrawRectangle(pen, rect);

      using (Font font = new Font("Arial", 8F, FontStyle.Bold))
        g.DrawString("G", font, Brushes.Gray, (float)(rect.X + 1), (float)rect.Y);
    }

    /// <summary>
    /// The base handler runs first; each click then creates and shows a separate modeless form with
    /// this object as its owner.
    /// </summary>
    protected internal override void ParentCalendarControl_MouseClick(object sender, MouseEventArgs e)
    {
      base.ParentCalendarControl_MouseClick(sender, e);

      DayGroupSummaryForm form = new DayGroupSummaryForm();
      form.Show(this);
    }

    public string FormTitle
    {
      // The date part uses the current culture's short date format.
      get { return "Tagesübersicht (" + Date.ToShortDateString() + ")"; }
    }

    public string FormSubTitle
    {
      get
      {
        // The "as" cast yields null both for a missing resource and for any other entity type, so
        // either case gives an empty subtitle.
        if (CalendarResourceEntity as SubGroupEntity != null)
          return "Gruppe " + (CalendarResourceEntity as SubGroupEntity).Name;
        else
          return "";
      }
    }
  }
}
