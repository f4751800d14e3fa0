/*
 * Shows one person's fitness factor for one day as a coloured calendar cell. The factor is read
 * from MldFitnessFactorHelper only in the constructor, and only for a non-empty person ID, so the
 * Date and PersonID setters change neither the cached value nor the drawing. A negative factor
 * means no value: the cell is transparent with a light grey border and no text, and clicks do
 * nothing. With a value, a left mouse-up opens a modal detail form at the click point, filled with
 * the factor, a widget and a comment text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.MLD.UI.Controls.Widgets;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.Other;
using BrivoNor.Trainingstimer.UI.Properties;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
  public class MldFitnessObject : AbstractCalenderObject
  {
    private DateTime _date = new DateTime();
    /// <summary>
    /// -1 marks "no factor"; every check below treats any negative value this way.
    /// </summary>
    private decimal _fFactor = -1M;
    private Guid _personID = Guid.Empty;
    private MldFitnessFactorForm _mldFitnessFactorForm = null;

    public MldFitnessObject(DateTime date, Guid PersonID, CalendarControl parentControl)
      : base(parentControl)
    {
      this._date = date;
      this._personID = PersonID;
      if (_personID != Guid.Empty)
      {
        _fFactor = MldFitnessFactorHelper.Instance.GetFitnessFactor(PersonID, date);
      }
    }

    public DateTime Date
    {
      get { return _date; }
      set
      {
        _date = value;
      }
    }

    public Guid PersonID
    {
      get { return _personID; }
      set
      {
        _personID = value;
      }
    }

    /// <summary>
    /// Below 100 the colour runs from red towards dark green, and the int cast truncates: 0 gives
    /// (255,0,0), 50 gives 63 and so (129,63,0), and 99 gives 125 and so (5,125,0). Any factor of
    /// 100 or more gives a fixed (0,127,0).
    /// </summary>
    private Color RectangleColor
    {
      get
      {
        if (_fFactor >= 0)
        {
          int green, red;

          if (_fFactor < 100)
          {
            red = 255 - 2 * ((int)(_fFactor * 1.27M));
            green = ((int)(_fFactor * 1.27M));
          }
          else
          {
            red = 0;
            green = 127;
          }
          return Color.FromArgb(red, green, 0);
        }
        else
          return Color.Transparent;
      }
    }

    /// <summary>
    /// With a factor the border is an opaque dark grey.
    /// </summary>
    private Color BorderColor
    {
      get
      {
        Color retval;
        if (_fFactor < 0)
        {
          retval = Color.LightGray;
        }
        else
        {
          retval = Color.FromArgb(255, 0x33, 0x33, 0x33);
        }

        return retval;
      }
    }

    protected override void drawControl(System.Drawing.Graphics g)
    {
      Rectangle rect = base.Rectangle;

      using (SolidBrush brush = new SolidBrush(RectangleColor))
      {
        g.FillRectangle(brush, rect);
      }

      using (Pen pen = new Pen(BorderColor, 1.0F))
        g.DrawRectangle(pen, rect);

      // The label is the factor rounded to a whole number, drawn one pixel below the cell's top
      // edge.
      if (_fFactor >= 0)
      {
        using (Font font = new Font("Arial", 6F))
        {
          SizeF sizeF = g.MeasureString(_fFactor.ToString("0"), font);
          using (SolidBrush brush = new SolidBrush(Color.Black))
            g.DrawString(_fFactor.ToString("0"), font, brush, (float)(rect.X), (float)(rect.Y + 1));
        }
      }
    }

    /// <summary>
    /// Created lazily on first use and then reused, so every click shows the same form instance.
    /// </summary>
    public MldFitnessFactorForm MldFitnessFactorForm
    {
      get
      {
        if (_mldFitnessFactorForm == null)
        {
          _mldFitnessFactorForm = new MldFitnessFactorForm();
        }
        return _mldFitnessFactorForm;
      }
      set
      {
        _mldFitnessFactorForm = value;
      }
    }

    /// <summary>
    /// The empty body means nothing from the base handler runs on mouse-down.
    /// </summary>
    protected internal override void ParentCalendarControl_MouseDown(object sender, MouseEventArgs e)
    {
    }

    protected internal override void ParentCalendarControl_MouseUp(object sender, MouseEventArgs e)
    {
      // Cells with no factor ignore clicks.
      if (e.Button == System.Windows.Forms.MouseButtons.Left && _fFactor >= 0)
      {
        // Converts the click from control coordinates to screen coordinates, then shifts the form
        // left by half its width to centre it on the click.
        MldFitnessFactorForm.Location = this._parentCalendarControl.PointToScreen(e.Location);
        MldFitnessFactorForm.Left -= MldFitnessFactorForm.Width / 2;
        MldFitnessFactorForm.mldWidget1.DefaultWidget = BrivoNor.MLD.UI.Controls.Widgets.MldWidget.DefaultWidgetEnum.DefaultWidget1;
        MldFitnessFactorForm.mldWidget1.Show(TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.LOADED_JUMP_TEST_SUITE));
        // The widget gets the truncated value, so 87.6 shows as 87 here, while the cell label
        // rounds it to 88.
        MldFitnessFactorForm.mldWidget1.CurrentValue = (int)_fFactor;
        MldFitnessFactorForm.WidgetComment = MldFitnessFactorHelper.Instance.GetFitnessText(this.PersonID, this.Date);
        MldFitnessFactorForm.Focus();

        // Blocks until the form is closed.
        MldFitnessFactorForm.ShowDialog();
      }
    }
  }
}
