namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Threading;
    using System.Windows.Forms;
    using BrivoNor.Trainingstimer.UI.Assistent;
    using BrivoNor.Trainingstimer.UI.Properties;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
    using BrivoNor.Trainingstimer.BusinessObjects.Custom;
    using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
    using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
    using System.Linq;
    using BrivoNor.Win.GdiControls;
    
    partial class CalendarControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CalendarControl
            // 
            this.Name = "CalendarControl";
            this.Size = new System.Drawing.Size(631, 350);
            this.ResumeLayout(false);
        }
        #endregion

        // Fields
        private const int BORDERTOPDAY = 5;
        internal const int BORDERTOPINFOBOX = 25;
        private const int MAXNUMDAYSPERWEEK = 7;
        private const int CATEGORYBOXHEIGHT = 62;
        private const int SYMBOLBOXSIZE = 13;
        private const int SCROLLBARWIDTH = 18;
        private const int WEEKMONTHSUMMARYWIDTH = 200;
        private const int DISPLAYED_DAYS_COUNT = 28;

        private int _numWeeks = 4;
        private int _numDaysPerWeek = MAXNUMDAYSPERWEEK;
        private System.DateTime _calendarStartDate = DateTime.Now;
        private int _weekBoxNumberRectWidth = 28;
        private int _weekBoxSpaceingBottom = 2;
        private SolidBrush _weekBoxBorderColor = new SolidBrush(Color.FromArgb(212, 208, 200));
        private SolidBrush _weekBoxFillColor = new SolidBrush(Color.FromArgb(244, 243, 242));
        private SolidBrush _weekBoxWeeknumberFontColor = new SolidBrush(Color.FromArgb(153, 153, 153));
        private Font _weekBoxWeeknumberFont = new Font("Arial", 10);
        private Font _weekBoxDateFont = new Font("Arial", 10);
        private SolidBrush _weekBoxDateFontColor = new SolidBrush(Color.Black);
        
        private int _infoBoxPadding = 2;
        private int _infoBoxHeight = 10;

        private Image _dayImage = null;
        private Rectangle _lastRectangle;
        
        private Image _calendarBgImage = new Bitmap(Resources.calendarBgImage);
        private CalendarResourceEntity _currentCalendarResource = null;

        private List<PeriodAppointmentObject> _periodAppointmentObjects = new List<PeriodAppointmentObject>();
        private PeriodAppointmentObject _selectedPeriodAppointmentObject = null;
        private bool _selectedPeriodAppointmentClicked = false;

        private AssistentMainControl _planningAssistent = null;

        public event CalendarActionEventHandler CalendarAction;

        public event EventHandler<CalendarObjectEventArgs> CalendarObjectDoubleClick;

        public event EventHandler<CalendarObjectEventArgs> CalenderObjectDropped;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public event EventHandler CalendarResized;

        public event System.EventHandler CalendarStartDateChanged;

        public event System.EventHandler<CalendarStartDateEventArgs> DataRequest;

        #region Properties
        internal System.Drawing.Graphics BufferedGraphics
        {
            get { return this._bufferedGraphics; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<CalendarObject> CalendarObjects
        {
            get { return this._calendarObjects; }
            set { this._calendarObjects = value; }
        }

        public EmptyCellObject SelectedEmptyCellObject
        {
            get
            {
                return _selectedEmptyCellObject;
            }
        }

        public AssistentMainControl PlanningAsssistent
        {
            get { return this._planningAssistent; }
            set { this._planningAssistent = value; }
        }

        public Image DayImage
        {
            get 
            {
                if (_dayImage == null)
                {
                    _dayImage = new Bitmap(Resources.day); 
                }
                return _dayImage; 
            }
        }

        public CalendarResourceEntity CurrentCalendarResource
        {
            get { return this._currentCalendarResource; }
            set { this._currentCalendarResource = value; this._categories = null; }
        }

        public PeriodAppointmentObject SelectedPeriodAppointmentObject
        {
            get
            {
                if (_selectedPeriodAppointmentObject == null)
                {
                    _selectedPeriodAppointmentObject = new PeriodAppointmentObject(Color.LightGray, this);
                }
                return _selectedPeriodAppointmentObject;
            }
        }

        public float RowHeight
        {
            get { return ((float)((this.DayImage.Height - 21.0f - 5.0f - this.InfoBoxHeight - 2.0f * this.InfoBoxPadding) / 4.0f)); }
        }

        public int NumWeeks
        {
            get
            {
                return this._numWeeks;
            }
            set
            {
                this._numWeeks = value;
            }
        }

        public Font WeekBoxWeeknumberFont
        {
            get { return this._weekBoxWeeknumberFont; }
            set { this._weekBoxWeeknumberFont = value; }
        }

        public Font WeekBoxDateFont
        {
            get { return this._weekBoxDateFont; }
            set { this._weekBoxDateFont = value; }
        }

        public SolidBrush WeekBoxDateFontColor
        {
            get { return this._weekBoxDateFontColor; }
            set { this._weekBoxDateFontColor = value; }
        }

        public int NumDaysPerWeek
        {
            get
            {
                return _numDaysPerWeek;
            }
            set
            {
                _numDaysPerWeek = value;
            }
        }

        public int WeekBoxNumberRectWidth
        {
            get
            {
                return this._weekBoxNumberRectWidth;
            }
            set
            {
                this._weekBoxNumberRectWidth = value;
            }
        }

        public int WeekBoxSpaceingBottom
        {
            get
            {
                return _weekBoxSpaceingBottom;
            }
            set
            {
                this._weekBoxSpaceingBottom = value;
            }
        }

        public int InfoBoxPadding
        {
            get { return this._infoBoxPadding; }
            set { this._infoBoxPadding = value; }
        }

        public SolidBrush WeekBoxBorderColor
        {
            get { return this._weekBoxBorderColor; }
            set { this._weekBoxBorderColor = value; }
        }

        public SolidBrush WeekBoxFillColor
        {
            get { return this._weekBoxFillColor; }
            set { this._weekBoxFillColor = value; }
        }

        public SolidBrush WeekBoxWeeknumberFontColor
        {
            get { return this._weekBoxWeeknumberFontColor; }
            set { this._weekBoxWeeknumberFontColor = value; }
        }

        public DateTime CalendarEndDate
        {
            get
            {
                return this.CalendarStartDate.AddDays(DISPLAYED_DAYS_COUNT);
            }
        }

        public DateTime CalendarStartDate
        {
            get
            {
                return _calendarStartDate.Date;
            }
            set
            {
                if (_calendarStartDate == value.Date) return;
                this._calendarStartDate = value.Date;
                while (_calendarStartDate.DayOfWeek != DayOfWeek.Monday) _calendarStartDate = _calendarStartDate.AddDays(-1).Date;

                this.propertyChanged("CalendarStartDate");
                this.RefreshData();
                this.onCalendarStartDateChanged();
            }
        }

        public int InfoBoxHeight
        {
            get { return this._infoBoxHeight; }
            set { this._infoBoxHeight = value; }
        }

        public bool SelectedPeriodAppointmentClicked
        {
            get { return _selectedPeriodAppointmentClicked; }
            set { _selectedPeriodAppointmentClicked = value; }
        }

        public Point CurrentMousePoint
        {
            get { return Control.MousePosition; }
        }

        private bool isPlanningVisible
        {
            get 
            {
                return this._controlForDragAndDrop != null &&
                    this._controlForDragAndDrop.Tag != null &&
                    this._controlForDragAndDrop.Tag.ToString() == "Draw";
            }
        }
        #endregion

        //Event handling

        public void onCalendarResized()
        {
            CalendarResizedEventArgs cre = new CalendarResizedEventArgs();
            cre.ScrollBarWidth = SCROLLBARWIDTH;
            cre.ScrollBarLeft = this.WeekBoxNumberRectWidth + 7 * this.DayImage.Width;
            cre.MonthChooserScrollbarHeight = _numWeeks * (this.calcDayImageHeight() + 5);
            if (CalendarResized != null) CalendarResized(this, cre);
        }

        protected void onCalendarStartDateChanged()
        {
            if (CalendarStartDateChanged != null) CalendarStartDateChanged(this, new EventArgs());
        }

        private void onDataRequest(CalendarStartDateEventArgs ca)
        {
            if (DataRequest != null) DataRequest(this, ca);
        }

        internal void OnCalendarObjectDropped(CalendarObjectEventArgs caoe)
        {
            if (CalenderObjectDropped != null) CalenderObjectDropped(this, caoe);
        }

        protected internal void OnCalendarAction(object sender, CalendarActionEventArg cae)
        {
            if (CalendarAction != null) CalendarAction(sender, cae);
        }

        protected void propertyChanged(string propertyname)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }

        protected virtual void onCalendarObjectDoubleClick(CalendarObjectEventArgs ca)
        {
            if (this.CalendarObjectDoubleClick != null) this.CalendarObjectDoubleClick(this, ca);
        }

        /// <summary>
        /// Calendar ist ready to draw
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            _emptyCalendar = null;
            base.OnResize(e);
            this.resizeDayImage();

            this.onCalendarResized();

            //Calculate size of calendar objects
            List<CalendarObject> cObjects = new List<CalendarObject>();
            Slot preSlot = new Slot();
            Slot entrySlot;
            foreach (CalendarObject calObj in this._calendarObjects)
            {
                entrySlot = this.GetSlot(calObj.StartDate);
                if (entrySlot.Position == preSlot.Position &&
                   entrySlot.DateTime.Date == preSlot.DateTime.Date
                   )
                {
                    cObjects.Add(calObj);
                }
                else
                {
                    cObjects.Clear();
                    cObjects.Add(calObj);
                }
                preSlot = entrySlot;

                double width = entrySlot.Rectangle.Width / cObjects.Count;

                for (int i = 0; i < cObjects.Count; i++)
                {
                    cObjects[i].Rectangle = new Rectangle((int)(entrySlot.Rectangle.X + (i * width)),
                        entrySlot.Rectangle.Y, (int)width, entrySlot.Rectangle.Height);
                }
            }
            if (_selectedEmptyCellObject != null)
            {
                this._selectedEmptyCellObject.Clear(null);
                
            }
            this.redrawImmediate();
            if (this.PlanningAsssistent != null)
            {
                if (this.PlanningAsssistent.IsVisible)
                {
                    this.ApplyPlanningAssistentSize();
                }
            }
        }

        private void CalendarControl_DoubleClick(object sender, EventArgs e)
        {
            AbstractCalenderObject calendarControl = this.findCalendarObject(new MouseEventArgs(MouseButtons.Left, 2, base.PointToClient(Control.MousePosition).X, base.PointToClient(Control.MousePosition).Y, 0));
            if (calendarControl == null) return;
            calendarControl.ParentCalendarControl_DoubleClick(sender, e);
        }

        private void CalendarControl_MouseLeave(object sender, EventArgs e)
        {
            if (_lastMouseMoveObject != null)
            {
                _lastMouseMoveObject.ParentCalendarControl_MouseLeave(this, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                this._lastMouseMoveObject = null;
            }
        }

        private void CalendarControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (this._mouseLockedObject == null) return;

            bool redraw = this._mouseLockedObject is CalendarObject && (this._mouseLockedObject as CalendarObject).ResizeState != ECalendarObjectResizeState.None;
            
            //Before doing a mouse up, how is the resize state?
            this._mouseLockedObject.ParentCalendarControl_MouseUp(this, e);

            this._mouseLockedObject = null;

            StopDragAndDrop();

            if (redraw) this.redrawImmediate();
        }

        private void CalendarControl_MouseDown(object sender, MouseEventArgs e)
        {
            this.Focus();
            AbstractCalenderObject p = this.findCalendarObject(e);
            if (p == null)
            {
                this.ClearSelectedTrainingModuleAppointmentObjects(false);
            }
            else
            {
                this._mouseLockedObject = p;
                p.ParentCalendarControl_MouseDown(this, e);
            }
        }

        private AbstractCalenderObject findCalendarObject(MouseEventArgs e)
        {
            List<AbstractCalenderObject> list = _abstractCalendarObjects.FindAll(
                delegate(AbstractCalenderObject ao)
                {
                    return ao.isMouseInControl(e);
                }
                );

            if (list.Count > 0)
            {
                return list[list.Count - 1];
            }

            return null;
        }

        private void CalendarControl_MouseClick(object sender, MouseEventArgs e)
        {
            AbstractCalenderObject p = this.findCalendarObject(e);
            if (p != null && !(p is EmptyCellObject))
            {
                p.ParentCalendarControl_MouseClick(sender, e);
            }
            else
            {
                Slot nearestSlot = GetNearestSlot(e.Location);
                if (nearestSlot.Rectangle.Contains(e.Location))
                {
                    if (_selectedEmptyCellObject == null)
                    {
                        _selectedEmptyCellObject = new EmptyCellObject(this);
                        this._calendarObjects.Add(_selectedEmptyCellObject);
                    }
                    Point lastPoint = this._selectedEmptyCellObject.Rectangle.Location;
                    this._selectedEmptyCellObject.Clear(this.BufferedGraphics);
                    this._selectedEmptyCellObject.Rectangle = nearestSlot.Rectangle;
                    this._selectedEmptyCellObject.StartDate = nearestSlot.DateTime;
                    this._selectedEmptyCellObject.Draw(this.BufferedGraphics);
                    this.DrawCurrentImage();
                }
            }
        }

        private void CalendarControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._mouseLockedObject == null)
            {
                AbstractCalenderObject p = this.findCalendarObject(e);
                if (p != null)
                {
                    this.callMouseMoveForControl(p, e);
                }
                else
                {
                    this.callMouseMoveForControl(null, e);
                    if (this.Cursor != Cursors.Default)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            else
            {
                this.callMouseMoveForControl(this._mouseLockedObject, e);
            }
        }

        private void callMouseMoveForControl(AbstractCalenderObject p, MouseEventArgs e)
        {
            if (p != null && this._mouseLockedObject == null)
            {
                this.Cursor = Cursors.Default;
                
                if (p.GetType() == typeof(CalendarDayFreeTextObject) ||
                    p.GetType() == typeof(CalendarDayGroupSummaryObject) ||
                    p.GetType() == typeof(WellBeingObject) ||
                    p.GetType() == typeof(WeekSummaryWellBeingObject) ||
                    p.GetType() == typeof(WeekSummaryMldObject) ||
                    p.GetType() == typeof(TrainingModuleCalendarControl) ||
                    p.GetType() == typeof(CategoryCalendarControl) ||
                    p.GetType() == typeof(PeriodAppointmentObject) ||
                    p.GetType() == typeof(LegendObject) ||
                    p.GetType() == typeof(MldFitnessObject) 
                    )
                    this.Cursor = Cursors.Hand;
                
            }
            if (p != this._lastMouseMoveObject && this._lastMouseMoveObject != null)
            {
                _lastMouseMoveObject.ParentCalendarControl_MouseLeave(this, e);
                this._lastMouseMoveObject = null;
            }
            if (p != null) p.ParentCalendarControl_MouseMove(this, e);
            _lastMouseMoveObject = p;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (e.Delta > 0)
                CalendarStartDate = CalendarStartDate.AddDays(-7);
            else
                CalendarStartDate = CalendarStartDate.AddDays(7);
            base.OnMouseWheel(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            CalendarObject calObj = this.findCalendarObject(new MouseEventArgs(MouseButtons.None,0,
                base.PointToClient(Control.MousePosition).X,
                base.PointToClient(Control.MousePosition).Y, 0)
                    ) as CalendarObject;
            if (calObj != null)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.onCalendarObjectDoubleClick(new CalendarObjectEventArgs(calObj));
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private bool mouseIsInPeriodLine(Point point)
        {
            for (int i = 0; i < NumWeeks; i++)
            {
                if (point.Y >= i * (DayImage.Height + WeekBoxSpaceingBottom + 5) + BORDERTOPINFOBOX + InfoBoxPadding &&
                    point.Y <= i * (DayImage.Height + WeekBoxSpaceingBottom + 5) + BORDERTOPINFOBOX + InfoBoxPadding + InfoBoxHeight &&
                    point.X >= this.WeekBoxNumberRectWidth &&
                    point.X <= this.WeekBoxNumberRectWidth + 7 * dayWidth)
                {
                    return true;
                }
            }
            return false;
        }

        private DateTime getDateUnderMouse(Point point)
        {

            int x = (int)((point.X - this.WeekBoxNumberRectWidth) / dayWidth);
            int y = (int)((point.Y - this.WeekBoxNumberRectWidth) / this.DayImage.Height);
            if (y >= NumWeeks) y = NumWeeks - 1;
            if (y < 0) y = 0;
            if (x < 0) x = 0;
            if (x >= 6) x = 7 - 1;
            return this.CalendarStartDate.AddDays(y * 7 + x);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (mouseIsInPeriodLine(e.Location)
                && (_planningAssistent == null || !_planningAssistent.IsVisible || !_planningAssistent.Bounds.Contains(e.Location))
                )
            {
                PeriodAppointmentObject paObject = this.periodAppointmentUnderMouse(this.getDateUnderMouse(base.PointToClient(Control.MousePosition)));
                if (paObject == null)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        _selectedPeriodAppointmentClicked = true;
                        SelectedPeriodAppointmentObject.PeriodAppointmentEntity.StartDate = this.getDateUnderMouse(base.PointToClient(Control.MousePosition));
                        SelectedPeriodAppointmentObject.PeriodAppointmentEntity.EndDate = this.getDateUnderMouse(base.PointToClient(Control.MousePosition));
                        this.RefreshData();
                    }
                }
                else
                {
                    CalendarActionEventArg cae = null;
                    if (e.Button == MouseButtons.Left)
                    {
                        cae = new CalendarActionEventArg(CalendarActionEnum.EditPeriodAppoimtment, paObject);
                    }
                    if (e.Button == MouseButtons.Right)
                    {
                        cae = new CalendarActionEventArg(CalendarActionEnum.DeletePeriodAppointment, paObject);
                    }
                    this.OnCalendarAction(this, cae);
                    this._mouseLockedObject = null;
                    this.Focus();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_selectedPeriodAppointmentClicked)
            {
                _selectedPeriodAppointmentClicked = false;
                CalendarActionEventArg cae = new CalendarActionEventArg(CalendarActionEnum.AddPeriodAppointment, this._selectedPeriodAppointmentObject);
                _selectedPeriodAppointmentObject = null;
                this.OnCalendarAction(this, cae);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_selectedPeriodAppointmentClicked)
            {
                DateTime curDate = this.getDateUnderMouse(base.PointToClient(Control.MousePosition));
                if (this._selectedPeriodAppointmentObject.PeriodAppointmentEntity.EndDate != curDate)
                {
                    if (curDate >= this._selectedPeriodAppointmentObject.PeriodAppointmentEntity.StartDate)
                    {
                        this._selectedPeriodAppointmentObject.PeriodAppointmentEntity.EndDate = this.getDateUnderMouse(base.PointToClient(Control.MousePosition));
                        this.redrawImmediate();
                    }
                }
            }
        }

        protected internal float dayWidth
        {
            get
            {
                return ((float)(base.Width - this.WeekBoxNumberRectWidth - WEEKMONTHSUMMARYWIDTH - SCROLLBARWIDTH - 5) / NumDaysPerWeek);
            }
        }

        private int calcDayImageHeight()
        {
            return (((base.Height - CATEGORYBOXHEIGHT) / this.NumWeeks) -
                (this.NumWeeks * this.WeekBoxSpaceingBottom) - 5);
        }

        private bool isToned = false;
        private Image _alternativeDay = null;

        private Image getDayImageColor(bool doTone)
        {
            if (doTone)
            {
                if (_alternativeDay == null)
                {
                    ImageAttributes imageAttributes = new ImageAttributes();
                    // create a color matrix object  
                    float[][] matrixItems =  {
                    new float[] {0.95f, 0, 0, 0, 0},
                    new float[] {0, 0.95f, 0, 0, 0},
                    new float[] {0, 0, 0.95f, 0, 0},
                    new float[] {0, 0, 0, 1, 0},
                    new float[] {0, 0, 0, 0, 1}
                };
                    ColorMatrix colorMatrix = new ColorMatrix(matrixItems);

                    imageAttributes.SetColorMatrix(
                       colorMatrix,
                       ColorMatrixFlag.Default,
                       ColorAdjustType.Bitmap);

                    Bitmap img = new Bitmap(DayImage.Width, DayImage.Height);
                    using (Graphics gi = Graphics.FromImage(img))
                    {
                        gi.DrawImage(DayImage, new Rectangle(0, 0, DayImage.Width, DayImage.Height), 0, 0,
                            DayImage.Width, DayImage.Height, GraphicsUnit.Pixel, imageAttributes);
                    }
                    _alternativeDay = img;
                }
                return _alternativeDay;
            }
            else
            {
                return _dayImage;
            }
        }

        private void resizeDayImage()
        {
            float width = this.dayWidth;
            int height = this.calcDayImageHeight();
            if (DayImage.Width != width)
            {
                this._dayImage = null;
                Bitmap pic = new Bitmap(DayImage, new Size((int)width, DayImage.Height));
                using (Graphics gr = Graphics.FromImage(pic))
                {
                    gr.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    int rimSize = 30;
                    //top                        
                    Rectangle topSource = new Rectangle(0, 0, 0, 0);
                    topSource.Width = rimSize;
                    topSource.Height = DayImage.Height;
                    topSource.X = 0;
                    topSource.Y = 0;

                    Rectangle topRightSource = (Rectangle)topSource;
                    topRightSource.X = (int)(width - rimSize);

                    Rectangle topDest = topSource;
                    topDest.X = DayImage.Width - rimSize;

                    Rectangle topMiddleSource = topDest;
                    topMiddleSource.X = topSource.Right;
                    topMiddleSource.Width = (int)(width) - (2 * rimSize);

                    Rectangle topMiddleDest = topRightSource;
                    topMiddleDest.X = DayImage.Width - (2 * topSource.Width);

                    gr.DrawImage(DayImage, topSource, topSource.X, topSource.Y, topSource.Width, topSource.Height, GraphicsUnit.Pixel);
                    gr.DrawImage(DayImage, topMiddleSource, topMiddleDest.X, topMiddleDest.Y, topMiddleDest.Width, topMiddleDest.Height, GraphicsUnit.Pixel);
                    gr.DrawImage(DayImage, topRightSource, topDest.X, topDest.Y, topDest.Width, topDest.Height, GraphicsUnit.Pixel);
                    this._dayImage = pic;
                    _alternativeDay = null;
                }
            }

            if (height != DayImage.Height)
            {
                Bitmap pic = new Bitmap(DayImage, new Size(DayImage.Width, height));
                using (Graphics gr = Graphics.FromImage(pic))
                {
                    
                    gr.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    int topSize = 40;
                    int bottomSize = 10;

                    //top
                    Rectangle topSource =
                        new Rectangle(0, 0, 0, 0) { Width = DayImage.Width, Height = topSize, X = 0, Y = 0 };

                    //bottom
                    Rectangle bottomSource =
                        new Rectangle(0, 0, 0, 0) { Width = DayImage.Width, Height = bottomSize, X = 0, Y = (height - bottomSize) };
                    Rectangle bottomDest = bottomSource;
                    bottomDest.Y = (DayImage.Height - bottomSize);

                    //mittig
                    Rectangle middleSource =
                       new Rectangle(0, 0, 0, 0) { Width = DayImage.Width, Height = (height - topSize - bottomSize), X = 0, Y = topSize };
                    Rectangle middleDest = middleSource;
                    middleDest.Height = 10;

                    gr.DrawImage(DayImage, topSource, topSource.X, topSource.Y, topSource.Width, topSource.Height, GraphicsUnit.Pixel);
                    gr.DrawImage(DayImage, middleSource, middleDest.X, middleDest.Y, middleDest.Width, middleDest.Height, GraphicsUnit.Pixel);
                    gr.DrawImage(DayImage, bottomSource, bottomDest.X, bottomDest.Y, bottomDest.Width, bottomDest.Height, GraphicsUnit.Pixel);

                    this._dayImage = pic;
                    _alternativeDay = null;
                }
            }

            Bitmap pic2 = new Bitmap(DayImage);
            using(Graphics gr = Graphics.FromImage(pic2))
            {
                gr.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                
                int lineY = 21 + InfoBoxHeight + 2 * InfoBoxPadding + 2 * (int)RowHeight + 1;
                using(Pen p = new Pen(Brushes.Black,1))
                    gr.DrawLine(p, new Point(0, lineY), new Point(this.DayImage.Width - 5, lineY));

                lineY = 21 + InfoBoxHeight + InfoBoxPadding;
                using (Pen p = new Pen(Brushes.LightGray, 1))
                    gr.DrawLine(p, new Point(1, lineY), new Point(this.DayImage.Width - 6, lineY));

                this._dayImage = pic2;
            }

        }

        private void DrawDay(DateTime date, int row, int column)
        {

            int x = WeekBoxNumberRectWidth + column * this.DayImage.Width;
            int y = row * (calcDayImageHeight() + WeekBoxSpaceingBottom + 5);
            if (date.Month % 2 == 1 && !isToned)
            {
                this.isToned = true;
            }
            
            if (date.Month % 2 == 0 && isToned)
            {
                this.isToned = false;
            }

            _bufferedGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
            _bufferedGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            _bufferedGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            _bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // with its source rectangle: libgdiplus (Mono) clears the whole bitmap around an image drawn by SourceCopy without one
            Image dayImage = this.getDayImageColor(this.isToned);
            _bufferedGraphics.DrawImage(dayImage, new Rectangle(x, y + 5, dayImage.Width, dayImage.Height), 0, 0, dayImage.Width, dayImage.Height, GraphicsUnit.Pixel);

            _bufferedGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            _bufferedGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            _bufferedGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            _bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            Font d = new Font(this.WeekBoxDateFont, ((date.Date == DateTime.Now.Date) ? FontStyle.Bold | FontStyle.Underline : FontStyle.Regular));
            
            int startRight = x + DayImage.Width - 8 - SYMBOLBOXSIZE;
            int symbolY = y + 9;
            addWellBeingControl(date, startRight, symbolY);

            startRight -= 14;
            this.addFreeTextBox(date, startRight, symbolY);

            if (MldLicence.Instance.IsAnalyseToolEnabled)
            {
                startRight -= 14;
                this.addMldFitnessControl(date, startRight, symbolY);
            }

            startRight -= 14;
            this.addDayGroupSummaryBox(date, startRight, symbolY);

            // Die Beschriftung steht links der Symbole (von rechts angelegt, das zuletzt angelegte liegt links): lassen sie dem längsten Wochentag
            // zu wenig Platz (das "G" einer Gruppe), stehen die Tage ohne Wochentag (die Spalten laufen von Montag bis Sonntag).
            float labelWidth = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames.Max(n => GdiDrawingUtils.Instance.GetTextWidth(n + ". " + date.ToString("dd.MM"), d));
            _bufferedGraphics.DrawString(date.ToString(x + 4 + labelWidth + 2 > _abstractCalendarObjects[_abstractCalendarObjects.Count - 1].Rectangle.X ? "dd.MM" : "ddd. dd.MM"), d, this.WeekBoxDateFontColor, new Point(x + 4, y + 4 + 5));
        }

        #region Add new symbol controls
        private void addDayGroupSummaryBox(DateTime date, int wbX, int wbY)
        {
            if (this.CurrentCalendarResource != null && this.CurrentCalendarResource.ResourceTypeID == (int)CalendarResourceTypes.SubGroup)
            {
                Rectangle symbolRectangle = new Rectangle(wbX, wbY, SYMBOLBOXSIZE - 1, SYMBOLBOXSIZE - 1);
                CalendarDayGroupSummaryObject cdgso = new CalendarDayGroupSummaryObject(this);
                cdgso.Rectangle = symbolRectangle;
                cdgso.Date = date;
                cdgso.CalendarResourceEntity = this.CurrentCalendarResource;
                this._calendarDayGroupSummaryObjects.Add(cdgso);
                this._abstractCalendarObjects.Add(cdgso);
            }
        }

        private void addFreeTextBox(DateTime date, int wbX, int wbY)
        {
            Rectangle symbolRectangle = new Rectangle(wbX, wbY, SYMBOLBOXSIZE - 1, SYMBOLBOXSIZE - 1);

            CalendarDayFreeTextObject t = this._usedCalendarDayFreeTextObjects.Find(
                delegate(CalendarDayFreeTextObject fto)
                {
                    return fto.CalendarDayFreeTextEntity.Date.Date == date.Date;
                }
                );

            if (t == null)
            {
                CalendarDayFreeTextEntity cdfto = new CalendarDayFreeTextEntity();
                cdfto.Date = date.Date;
                t = new CalendarDayFreeTextObject(cdfto, this);
            }
            if (t != null)
            {
                t.Rectangle = symbolRectangle;
                this._calendarDayFreeTextObjects.Add(t);
                this._abstractCalendarObjects.Add(t);
            }
        }

        private void addWellBeingControl(DateTime date, int wbX, int wbY)
        {
            Rectangle symbolRectangle = new Rectangle(wbX, wbY, SYMBOLBOXSIZE - 1, SYMBOLBOXSIZE - 1);

            WellBeingObject wbo = this._usedWellBeingEntities.Find(
                delegate(WellBeingObject w)
                {
                    return w.Date == date;
                }
                );

            if (wbo == null)
            {
                wbo = new WellBeingObject(date, null, this);
            }
            wbo.Rectangle = symbolRectangle;
            this._wellBeingEntities.Add(wbo);
            this._abstractCalendarObjects.Add(wbo);
        }

        private void addMldFitnessControl(DateTime date, int wbX, int wbY)
        {
            Rectangle symbolRectangle = new Rectangle(wbX, wbY, SYMBOLBOXSIZE - 1, SYMBOLBOXSIZE - 1);

            MldFitnessObject mfo = this._mldFitnessObjects.Find(
                delegate(MldFitnessObject m)
                {
                    return m.Date == date;
                }
                );

            if (mfo == null)
            {
                if (this._currentCalendarResource != null)
                    mfo = new MldFitnessObject(date, this._currentCalendarResource.CalendarResourceID, this);
                else
                    mfo = new MldFitnessObject(date, Guid.Empty, this);
            }

            mfo.Rectangle = symbolRectangle;
            this._abstractCalendarObjects.Add(mfo);
            this._mldFitnessObjects.Add(mfo);
        }
        #endregion

        private string GetWeekNumber(DateTime date)
        {
            System.Globalization.CultureInfo ciCurr = System.Globalization.CultureInfo.CurrentCulture;
            int weekNum = 0;
            return BrivoNor.MLD.UI.Controls.Analyse.WeekNumberHelper.GetCalendarWeek(date, ref weekNum).ToString();
        }

        private void DrawWeek(DateTime date, int row)
        {
            int y = calcDayImageHeight() + 5;
            int x = base.Width - 1;
            Rectangle weekRectangle = new Rectangle(0, row * (y + WeekBoxSpaceingBottom), x, y);
            using (Pen borderPen = new Pen(WeekBoxBorderColor))
                this._bufferedGraphics.DrawRectangle(borderPen, weekRectangle);
            _bufferedGraphics.DrawString(GetWeekNumber(date), WeekBoxWeeknumberFont, WeekBoxWeeknumberFontColor, 2, row * (y + WeekBoxSpaceingBottom) + 2, StringFormat.GenericTypographic);

            int ypos;
            using (Font drawFont = new Font(this.WeekBoxWeeknumberFont.FontFamily, 7))
            {                
                 ypos= this.GetSlot(date.Date.AddHours(10)).Rectangle.Top + 1;                
                    using(Pen p = new Pen(this.WeekBoxWeeknumberFontColor))
                        this._bufferedGraphics.DrawLine(p, this.WeekBoxNumberRectWidth - 1, ypos, this.WeekBoxNumberRectWidth, ypos);
                    _bufferedGraphics.DrawString("10", drawFont, WeekBoxWeeknumberFontColor, 15, ypos - 5);

                ypos = this.GetSlot(date.Date.AddHours(14)).Rectangle.Top + 1;
                    using (Pen p = new Pen(this.WeekBoxWeeknumberFontColor))
                        this._bufferedGraphics.DrawLine(p, this.WeekBoxNumberRectWidth - 1, ypos, this.WeekBoxNumberRectWidth, ypos);
                    _bufferedGraphics.DrawString("12", drawFont, WeekBoxWeeknumberFontColor, 15, ypos - 5);
                
                ypos = this.GetSlot(date.Date.AddHours(16)).Rectangle.Top + 1;
                    using (Pen p = new Pen(this.WeekBoxWeeknumberFontColor))
                        this._bufferedGraphics.DrawLine(p, this.WeekBoxNumberRectWidth - 1, ypos, this.WeekBoxNumberRectWidth, ypos);
                    _bufferedGraphics.DrawString("15", drawFont, WeekBoxWeeknumberFontColor, 15, ypos - 5);
            }


            //Delete border between two dates
            _bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            using(SolidBrush sb = new SolidBrush(this.BackColor))
            {                
                _bufferedGraphics.FillRectangle(sb, weekRectangle.X, weekRectangle.Y + weekRectangle.Height + 1, weekRectangle.Width + 1, 1);
                _bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            }

            
            for (int i = 0; i < NumDaysPerWeek; i++)
            {
                DrawDay(date.AddDays(i), row, i);
            }

            
            Rectangle weekSummaryRect = new Rectangle();
            weekSummaryRect.X = this.WeekBoxNumberRectWidth + SCROLLBARWIDTH + 7 * this.DayImage.Width;
            weekSummaryRect.Y = row * (calcDayImageHeight() + WeekBoxSpaceingBottom + 5) + 5;
            weekSummaryRect.Width = WEEKMONTHSUMMARYWIDTH;
            weekSummaryRect.Height = calcDayImageHeight()-5;


            AbstractWeekSummaryObject asso;
            if (_weekSummaryObjects.Count > row)
            {
                asso = _weekSummaryObjects[row];
                asso.SetConfiguration(weekSummaryRect, date);
                asso.Draw(this._bufferedGraphics);
                if (asso.GetType() == typeof(WeekSummaryCategoryObject))
                {
                    foreach (LegendObject lo in (asso as WeekSummaryCategoryObject).LegendObjectList)                        
                        this._abstractCalendarObjects.Add(lo);
                }
                this._abstractCalendarObjects.Add(asso);
            }
        }        

        private void DrawCalendar(System.DateTime startDate)
        {
            _abstractCalendarObjects.Clear();
            _wellBeingEntities.Clear();
            _calendarDayFreeTextObjects.Clear();
            _calendarDayGroupSummaryObjects.Clear();
            _mldFitnessObjects.Clear();
            #region Clear Background
            this._bufferedGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.Default;
            this._bufferedGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this._bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            _bufferedGraphics.Clear(WeekBoxFillColor.Color);

            _bufferedGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            _bufferedGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            _bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            #endregion
            int height = (calcDayImageHeight() + 5);
            int width = (int)(WeekBoxNumberRectWidth + NumDaysPerWeek * dayWidth);

            int h = NumWeeks * (height + WeekBoxSpaceingBottom);
            using (SolidBrush sb = new SolidBrush(this.BackColor))
            {
                _bufferedGraphics.FillRectangle(sb, 0, h,
                 base.Width, height);
                _bufferedGraphics.DrawImage(this._calendarBgImage, new Point(0, base.ClientRectangle.Bottom - this._calendarBgImage.Height));
            }

            for (int i = 0; i < NumWeeks; i++)
            {
                DrawWeek(startDate.AddDays(i * 7), i);
            }

            drawMonthSummary();

            
            //Symbole zeichnen
            foreach (WellBeingObject wbo in _wellBeingEntities)
            {
                wbo.Draw(_bufferedGraphics);
                this._abstractCalendarObjects.Add(wbo);
            }

            foreach (CalendarDayFreeTextObject cdfto in this._calendarDayFreeTextObjects)
            {
                cdfto.Draw(_bufferedGraphics);
                this._abstractCalendarObjects.Add(cdfto);
            }

            foreach (MldFitnessObject mfo in this._mldFitnessObjects)
            {
                mfo.Draw(_bufferedGraphics);
                this._abstractCalendarObjects.Add(mfo);
            }

            foreach (CalendarDayGroupSummaryObject cdgso in this._calendarDayGroupSummaryObjects)
            {
                cdgso.Draw(_bufferedGraphics);
                this._abstractCalendarObjects.Add(cdgso);
            }

            //Alle Periodenappointments durchgehen
            foreach (PeriodAppointmentObject pao in this._periodAppointmentObjects)
            {
                pao.DayImageHeight = this.DayImage.Height;
                pao.DayImageWidth = this.DayImage.Width;
                pao.CalendarStartDate = this.CalendarStartDate.Date;
                pao.Draw(_bufferedGraphics);
                this._abstractCalendarObjects.Add(pao);
            }
        }

        private void drawMonthSummary()
        {
            int y = calcDayImageHeight() + 5;
            
            if (this._monthSummaryObject != null)
            {
                this._monthSummaryObject.Rectangle = new Rectangle(this.WeekBoxNumberRectWidth + (int)(dayWidth) * 7 + SCROLLBARWIDTH,
                        (y + WeekBoxSpaceingBottom) * NumWeeks, WEEKMONTHSUMMARYWIDTH, base.Height - (y + WeekBoxSpaceingBottom) * NumWeeks);
                this._monthSummaryObject.Draw(this._bufferedGraphics);
                foreach (LegendObject lo in this._monthSummaryObject.LegendObjectList)
                        this._abstractCalendarObjects.Add(lo);
                this._abstractCalendarObjects.Add(this._monthSummaryObject);
            }
        }

        private PeriodAppointmentObject periodAppointmentUnderMouse(DateTime dateTime)
        {
            foreach (PeriodAppointmentObject pao in this._periodAppointmentObjects)
            {
                if (dateTime <= pao.PeriodAppointmentEntity.EndDate && dateTime >= pao.PeriodAppointmentEntity.StartDate)
                    return pao;
            }
            return null;
        }

        private WeekSummaryWellBeingObject getWeekSummaryWellBeingObjectUnderMouse(Point mousePoint)
        {
            foreach (AbstractWeekSummaryObject aso in this._weekSummaryObjects)
            {
                WeekSummaryWellBeingObject wswo = aso as WeekSummaryWellBeingObject;
                if (wswo != null)
                {
                    if (wswo.Rectangle.Contains(mousePoint)) return wswo;
                }
            }
            return null;
        }

        private CalendarDayFreeTextObject getCalendarFreeTextControlUnderMouse(MouseEventArgs e)
        {
            foreach (CalendarDayFreeTextObject cdfto in this._calendarDayFreeTextObjects)
            {
                if (cdfto.isMouseInControl(e)) return cdfto;
            }
            return null;
        }

        private WellBeingObject getWellBeingControlUnderMouse(MouseEventArgs e)
        {
            foreach (WellBeingObject cdfto in this._wellBeingEntities)
            {
                if (cdfto.isMouseInControl(e)) return cdfto;
            }
            return null;
        }

        private MldFitnessObject getMldFitnessObjectUnderMouse(MouseEventArgs e)
        {
            foreach (MldFitnessObject mfo in this._mldFitnessObjects)
            {
                if (mfo.isMouseInControl(e)) return mfo;
            }
            return null;
        }

        internal void RedrawImmediate(CalendarObject calendarObject)
        {
            calendarObject.Draw(this._bufferedGraphics);
            Rectangle uni = this._lastRectangle;
            if (this._lastRectangle.X > calendarObject.Rectangle.X)
                uni.X = calendarObject.Rectangle.X;
            if (this._lastRectangle.Y > calendarObject.Rectangle.Y)
                uni.Y = calendarObject.Rectangle.Y;
            if (this._lastRectangle.Bottom > calendarObject.Rectangle.Bottom)
                uni.Height = (this._lastRectangle.Bottom - calendarObject.Rectangle.Y);
            if (this._lastRectangle.Right > calendarObject.Rectangle.Right)
                uni.Width = (this._lastRectangle.Right - calendarObject.Rectangle.X);
            uni.X -= 10;
            uni.Y -= 10;
            uni.Width += 60;
            uni.Height += 60;
        }

        internal void RedrawImmediate()
        {
            base.redrawImmediate();
        }

        #region DoubleBufferControl Overrides
        public void DrawCurrentImage()
        {
            using (Graphics g = base.CreateGraphics())
            {
                g.DrawImage(_bufferedBitmap, 0, 0);
            }
        }

        public override void RedrawImage()
        {
            
            this.DrawCalendar(this.CalendarStartDate);
            
            
            if (this._emptyCalendar == null)
            {
                this._emptyCalndarBMP = new Bitmap(this._bufferedBitmap);
                this._emptyCalendar = Graphics.FromImage(_emptyCalndarBMP);           
            }
            foreach (CalendarObject calObj in this._calendarObjects)
            {
                calObj.Draw(this._bufferedGraphics);
                this._abstractCalendarObjects.Add(calObj);
            }

            

            if (_controlForDragAndDrop != null 
                && _controlForDragAndDrop.Parent != null
                && _controlScreenShot != null
                && _controlForDragAndDrop.IsHandleCreated
                && _controlForDragAndDrop.Tag == "Draw"
                )
                this._bufferedGraphics.DrawImage(_controlScreenShot.ScreenShotBitmap, this.PointToClient(this._controlForDragAndDrop.Parent.PointToScreen(this._controlForDragAndDrop.Location)));
            

            this._bufferedGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
            this._bufferedGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.Default;
            this._bufferedGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this._bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            this._emptyCalendar.DrawImageUnscaled(_bufferedBitmap, new Point());
            this._bufferedGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            this._bufferedGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            this._bufferedGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this._bufferedGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            
        }
        #endregion

        public void RefreshData()
        {
            CalendarStartDateEventArgs args = new CalendarStartDateEventArgs(_calendarStartDate, _calendarStartDate.AddDays(NumWeeks * 7));
            args.WeekSummaryEnum = _weekSummaryEnum;
            onDataRequest(args);

            foreach (CalendarObject calObj in this._calendarObjects)
            {
                calObj.Dispose();
            }

            List<TrainingModuleAppointmentEntity> selected = SelectedTrainingModuleAppointmentObjects.ConvertAll<TrainingModuleAppointmentEntity>(
                delegate(TrainingModuleCalendarControl t)
                {
                    return t.TrainingModuleAppointmentEntity;
                }
                );
            ClearSelectedTrainingModuleAppointmentObjects(false);

            this._calendarObjects.Clear();
            if (_selectedEmptyCellObject != null) 
            {
                Slot slot = this.GetSlot(this._selectedEmptyCellObject.StartDate);
                this._selectedEmptyCellObject.Clear(this.BufferedGraphics);
                this._selectedEmptyCellObject.Rectangle = slot.Rectangle;
                this._calendarObjects.Add(_selectedEmptyCellObject);
            }


            #region Kalibrierungsalgorithmus
            Dictionary<DateTime, List<TrainingModuleAppointmentEntity>> dict = new Dictionary<DateTime, List<TrainingModuleAppointmentEntity>>();
            foreach (TrainingModuleAppointmentEntity t in args.TrainingModules)
            {
                TrainingModuleAppointmentEntity trm = t;
                Slot trmSlot = this.GetSlot(trm.StartDate);
                if (!dict.ContainsKey(trmSlot.PeriodStart))
                {
                    dict.Add(trmSlot.PeriodStart, new List<TrainingModuleAppointmentEntity>());
                }
                dict[trmSlot.PeriodStart].Add(trm);
            }

            List<TrainingModuleAppointmentEntity> filteredTrm = new List<TrainingModuleAppointmentEntity>();
            //first we have to update the appointments in the session cache
            if (CopyPasteCacheContainer.Instance.TrainingModuleAppointmentCacheChanged.Count > 0)
            {
                filteredTrm = new List<TrainingModuleAppointmentEntity>(CopyPasteCacheContainer.Instance.TrainingModuleAppointmentCacheChanged);
                CopyPasteCacheContainer.Instance.TrainingModuleAppointmentCacheChanged.Clear();
            }
            else if (selected.Count > 0)
                filteredTrm = new List<TrainingModuleAppointmentEntity>(selected);
            else
                filteredTrm = new List<TrainingModuleAppointmentEntity>();

            //make a copy
            List<TrainingModuleAppointmentEntity> removeList = new List<TrainingModuleAppointmentEntity>(filteredTrm);
            //now iterate over all new loaded and filter out the old one.
            foreach (TrainingModuleAppointmentEntity trm in filteredTrm)
            {
                TrainingModuleAppointmentEntity tAo = trm as TrainingModuleAppointmentEntity;
                Slot trmSlot = this.GetSlot(tAo.StartDate);
                if (dict.ContainsKey(trmSlot.PeriodStart))
                {
                    DateTime maxStart = new DateTime(0);
                    DateTime maxEnd = new DateTime(0);
                    bool found = false;
                    foreach (TrainingModuleAppointmentEntity tei in dict[trmSlot.PeriodStart])
                    {
                        if (!removeList.Contains(tei))
                        {
                            if (tei.StartDate > maxStart) maxStart = tei.StartDate;
                            if (tei.EndDate > maxEnd) maxEnd = tei.EndDate;
                            if (tAo.StartDate == tei.StartDate) found = true;
                        }
                    }
                    if (found)
                    {
                        if (maxEnd < trmSlot.PeriodEnd.AddMinutes(-10))
                            tAo.StartDate = maxEnd;
                        else
                            if (maxStart.AddMinutes(5) < trmSlot.PeriodEnd.AddMinutes(-1))
                                tAo.StartDate = maxStart.AddMinutes(5);

                        if (tAo.StartDate.AddHours(1d) <= trmSlot.PeriodEnd)
                            tAo.EndDate = tAo.StartDate.AddHours(1d);
                        else
                            if (tAo.StartDate.AddMinutes(10) <= trmSlot.PeriodEnd)
                                tAo.EndDate = tAo.StartDate.AddMinutes(10);
                            else
                                tAo.EndDate = trmSlot.PeriodEnd.AddSeconds(-1d);

                        tAo.Save();
                    }
                    removeList.Remove(tAo);
                }
            }
            #endregion

            Slot preSlot = new Slot();
            List<TrainingModuleCalendarControl> cObjects = new List<TrainingModuleCalendarControl>();
            foreach (TrainingModuleAppointmentEntity trm in args.TrainingModules)
            {
                TrainingModuleAppointmentEntity tAo = trm as TrainingModuleAppointmentEntity;
                TrainingModuleCalendarControl cObject = new TrainingModuleCalendarControl(this, tAo);

                if (selected.Contains(tAo))
                {
                    cObject.IsSelected = true;
                    this._selectedTrainingModuleAppointmentObjects.Add(cObject);
                }

                Slot entrySlot = this.GetSlot(tAo.StartDate);
                if (entrySlot.Position == preSlot.Position
                    && entrySlot.DateTime.Date == preSlot.DateTime.Date)
                {
                    cObjects.Add(cObject);
                }
                else
                {
                    cObjects.Clear();
                    cObjects.Add(cObject);
                }
                preSlot = entrySlot;


                if (entrySlot.Visible)
                {
                    double width = entrySlot.Rectangle.Width / cObjects.Count;
                    cObjects.Sort(delegate(TrainingModuleCalendarControl t1, TrainingModuleCalendarControl t2)
                    {
                        return t1.DataEntity.StartDate.CompareTo(t2.DataEntity.StartDate);
                    });
                    for (int i = 0; i < cObjects.Count; i++)
                    {
                        cObjects[i].Rectangle = new Rectangle((int)(entrySlot.Rectangle.X + (i * width)),
                            entrySlot.Rectangle.Y, (int)width, entrySlot.Rectangle.Height);
                    }
                    this._calendarObjects.Add(cObject);
                }
            }

            this._usedWellBeingEntities.Clear();
            foreach (CalendarResourceWellBeingEntity cwb in args.CalendarResourceWellBeingEntities)
            {
                WellBeingObject wbo = new WellBeingObject(cwb.Date, cwb.WellBeingStateID, this);
                this._usedWellBeingEntities.Add(wbo);
            }

            this._usedCalendarDayFreeTextObjects.Clear();
            foreach (CalendarDayFreeTextEntity cdie in args.CalendarDayFreeTextEntities)
            {
                CalendarDayFreeTextObject cdfto = new CalendarDayFreeTextObject(cdie, this);
                this._usedCalendarDayFreeTextObjects.Add(cdfto);
            }

            this._periodAppointmentObjects.Clear();
            foreach (PeriodAppointmentEntity pae in args.PeriodAppointmentEntities)
            {                
                PeriodAppointmentObject pao = new PeriodAppointmentObject(pae, CalendarStartDate, DayImage.Width, DayImage.Height, this);
                this._periodAppointmentObjects.Add(pao);
            }
            if (this._selectedPeriodAppointmentObject != null)
            {
                this._periodAppointmentObjects.Add(this._selectedPeriodAppointmentObject);
            }

            
            this._weekSummaryObjects.Clear();
            foreach (WeekSummary ws in args.WeekSummaryEntities)
            {
                AbstractWeekSummaryObject aso = null;
                if (args.WeekSummaryEnum == WeekSummaryEnum.WeekSummaryCategory)
                {
                    aso = new WeekSummaryCategoryObject(ws, this);
                }
                else if (args.WeekSummaryEnum == WeekSummaryEnum.WeekSummaryWellBeing)
                {
                    aso = new WeekSummaryWellBeingObject(ws, this);
                }
                else if (args.WeekSummaryEnum == WeekSummaryEnum.WeekSummaryMld)
                {
                    aso = new WeekSummaryMldObject(ws, this) { TrainingModules = args.TrainingModules };
                }

                if (aso == null) throw new Exception("AbstractWeekSummaryObject could not be null! Is there a new derived class of AbstractWeekSummaryObject?");

                this._weekSummaryObjects.Add(aso);

            }

            if (args.MonthSummaryEntity != null) this._monthSummaryObject = new MonthSummaryObject(args.MonthSummaryEntity, this);

            this.redrawImmediate();
        }

        private static Dictionary<DateTime, Dictionary<CategoryEntity, int>> dict = new Dictionary<DateTime, Dictionary<CategoryEntity, int>>();

        internal void ClearOldPosition(Rectangle Rectangle)
        {
            Rectangle clearRect = Rectangle;

            clearRect.X -= 2;
            clearRect.Y -= 2;
            clearRect.Width += 4;
            clearRect.Height += 4;
            this._bufferedGraphics.DrawImage(this._emptyCalndarBMP, clearRect, clearRect, GraphicsUnit.Pixel);            
            this._lastRectangle = Rectangle;
        }

        internal Slot GetNearestSlot(Point point)
        {
            Slot slot = new Slot();
            int dayImageHeight = this.DayImage.Height + 5;
            int calendarWidth = (this.WeekBoxNumberRectWidth + this.NumDaysPerWeek * this.DayImage.Width);
            int x = (int)((point.X - this.WeekBoxNumberRectWidth) / dayWidth);
            int y = (int)((point.Y - this.WeekBoxNumberRectWidth) / this.DayImage.Height);
            if (y >= NumWeeks) y = NumWeeks - 1;
            if (isPlanningVisible && y > 1) y = 1;
            if (y < 0) y = 0;
            if (x < 0) x = 0;
            if (x >= 6) x = 7 - 1;
            int top = y * (dayImageHeight + this.WeekBoxSpaceingBottom) + 5 + (2 * this.InfoBoxPadding);
            Rectangle baseRectangle = new Rectangle(this.WeekBoxNumberRectWidth + x * this.DayImage.Width, top, (int)dayWidth, this.DayImage.Height);
            if (point.Y < baseRectangle.Y + BORDERTOPINFOBOX + this.InfoBoxPadding + this._infoBoxHeight-8)
            {
                slot.Rectangle = new Rectangle(baseRectangle.X, baseRectangle.Y + 
                    BORDERTOPINFOBOX + 2 * this.InfoBoxPadding + this._infoBoxHeight-8, 
                    (int)dayWidth - 5, (int)this.RowHeight);
                slot.DateTime = this.CalendarStartDate.AddDays(y * 7 + x);
                slot.Position = 0;
                return slot;
            }
            else
            {
                int pointInTarget = point.Y - baseRectangle.Y - BORDERTOPINFOBOX - this.InfoBoxPadding - this._infoBoxHeight+8;
                int pos = (int)(pointInTarget / this.RowHeight) + 1;
                if (pos > 4) pos = 4;
                slot.Rectangle = new Rectangle(baseRectangle.X, baseRectangle.Y + 
                    BORDERTOPINFOBOX + 2 * this.InfoBoxPadding + this._infoBoxHeight-8 + (int)this.RowHeight * (pos - 1), (int)dayWidth - 5, (int)this.RowHeight);
                slot.DateTime = this.CalendarStartDate.AddDays(y * 7 + x);
                switch (pos)
                {
                    case 1: slot.DateTime = slot.DateTime.AddHours(8); break;
                    case 2: slot.DateTime = slot.DateTime.AddHours(10); break;
                    case 3: slot.DateTime = slot.DateTime.AddHours(13); break;
                    case 4: slot.DateTime = slot.DateTime.AddHours(16); break;
                }

                slot.Position = pos;
                return slot;
            }
        }

        internal Slot GetSlot(DateTime dateTime)
        {
            TimeSpan ts = dateTime.Date - this.CalendarStartDate.Date;
            int day = (int)ts.TotalDays;
            int dayImageHeight = this.DayImage.Height + 5;
            int calendarWidth = (this.WeekBoxNumberRectWidth + this.NumDaysPerWeek * this.DayImage.Width);
            int row = day / this.NumDaysPerWeek;
            int col = day - (row * this.NumDaysPerWeek);
            Slot slot = new Slot();
            slot.PeriodStart = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
            slot.PeriodEnd = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);

            int top = (row * (dayImageHeight + this.WeekBoxSpaceingBottom)) + 5 + (2 * this.InfoBoxPadding);

            Rectangle baseRectangle = new Rectangle(this.WeekBoxNumberRectWidth + col * this.DayImage.Width, top, this.DayImage.Width, this.DayImage.Height);

            int pointInTarget = 0;
            if (dateTime.Hour <= 9)
            {
                pointInTarget = 1;
                slot.PeriodStart = slot.PeriodStart.AddHours(0);
                slot.PeriodEnd = slot.PeriodEnd.AddHours(10);
            }
            else if (dateTime.Hour > 9 && dateTime.Hour <= 12)
            {
                pointInTarget = 2;
                slot.PeriodStart = slot.PeriodStart.AddHours(10);
                slot.PeriodEnd = slot.PeriodEnd.AddHours(13);
            }
            else if (dateTime.Hour > 12 && dateTime.Hour <= 15)
            {
                pointInTarget = 3;
                slot.PeriodStart = slot.PeriodStart.AddHours(13);
                slot.PeriodEnd = slot.PeriodEnd.AddHours(16);
            }
            else if (dateTime.Hour > 15)
            {
                pointInTarget = 4;
                slot.PeriodStart = slot.PeriodStart.AddHours(16);
                slot.PeriodEnd = slot.PeriodEnd.AddHours(24);
            }
            slot.Rectangle = new Rectangle(baseRectangle.X + 1, baseRectangle.Y + 
                BORDERTOPINFOBOX + this.InfoBoxPadding * 2 + this._infoBoxHeight-8 + (int)this.RowHeight * (pointInTarget - 1), (int)dayWidth-7, (int)this.RowHeight);
            slot.DateTime = dateTime;
            slot.Position = pointInTarget;
            if (row < 0 || row >= this.NumWeeks || day < 0)
            {
                slot.Visible = false;
                return slot;
            }
            else
                return slot;
        }

        public void Remove(CalendarObject ca)
        {
            this._calendarObjects.Remove(ca);
        }

        #region TrainingModuleAppointment Selection
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TrainingModuleCalendarControl> SelectedTrainingModuleAppointmentObjects
        {
            get { return this._selectedTrainingModuleAppointmentObjects; }
            set { this._selectedTrainingModuleAppointmentObjects = value; }
        }

        internal void ClearSelectedTrainingModuleAppointmentObjects(bool forceToClear)
        {
            if (!forceToClear && ((ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift))
                return;
            foreach (CalendarObject co in this._selectedTrainingModuleAppointmentObjects)
            {
                co.IsSelected = false;
                co.Draw(this._bufferedGraphics);
            }
            this._selectedTrainingModuleAppointmentObjects.Clear();
            this.DrawCurrentImage();
        }
	    
        public void ClearEmptySelection()
        {
            if (this._selectedEmptyCellObject != null)
            {
                this._calendarObjects.Remove(this._selectedEmptyCellObject);
                this._selectedEmptyCellObject.Dispose();
                this._selectedEmptyCellObject = null;
            }
        }
        
        /// <summary>
        /// Beim rechten Mausklick soll das Fenster nicht deselektiert werden
        /// </summary>
        /// <param name="trainingModuleAppointmentObject"></param>        
        /// <param name="isRightMouse"></param>
        internal void AddSelectedTrainingModuleAppointmentObject(TrainingModuleCalendarControl trainingModuleAppointmentObject, bool isRightMouse)
        {
            if (trainingModuleAppointmentObject.IsSelected && isRightMouse)
                return;

            if (_selectedEmptyCellObject != null)
            {
                _selectedEmptyCellObject.Clear(this.BufferedGraphics);
                this._calendarObjects.Remove(this._selectedEmptyCellObject);
                this._selectedEmptyCellObject.Dispose();
                this._selectedEmptyCellObject = null;
            }
            
            this.ClearSelectedTrainingModuleAppointmentObjects(false);

            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                if (this._selectedTrainingModuleAppointmentObjects.Count > 0)
                {
                    TrainingModuleCalendarControl start = this._selectedTrainingModuleAppointmentObjects[0];
                    TrainingModuleCalendarControl end = trainingModuleAppointmentObject;
                    if (start.StartDate > trainingModuleAppointmentObject.StartDate)
                    {
                        start = trainingModuleAppointmentObject;
                        end = this._selectedTrainingModuleAppointmentObjects[0];
                    }

                    foreach (TrainingModuleCalendarControl tmco in this._calendarObjects)
                    {
                        if (tmco == null)
                        {
                            continue;
                        }
                        if (tmco != start && tmco != end &&
                            (tmco.StartDate >= start.StartDate && tmco.StartDate <= end.StartDate))
                        {
                            tmco.IsSelected = true;
                            this._selectedTrainingModuleAppointmentObjects.Add(tmco);
                            tmco.Draw(this._bufferedGraphics);
                        }
                    }
                }
            }

           
            if (trainingModuleAppointmentObject.IsSelected)
            {
                this._selectedTrainingModuleAppointmentObjects.Remove(trainingModuleAppointmentObject);
                trainingModuleAppointmentObject.IsSelected = false;
            }
            else
            {
                this._selectedTrainingModuleAppointmentObjects.Add(trainingModuleAppointmentObject);
                trainingModuleAppointmentObject.IsSelected = true;
            }
            trainingModuleAppointmentObject.Draw(this._bufferedGraphics);
            if (base.FindForm().ActiveControl != this)
                base.Focus();
            this.DrawCurrentImage();            
        }
        #endregion
        #region Drag and Drop
        private ControlScreenShot _controlScreenShot = null;


        /// <summary>
        /// Das Control dass beim Drag und Drop verschoben wird.
        /// </summary>
        private Control _controlForDragAndDrop = null;
        public Control ControlForDragAndDrop
        {
            get { return _controlForDragAndDrop; }
            set
            {
                if (_controlScreenShot != null) _controlScreenShot.Dispose();
                _controlForDragAndDrop = value;
                if (_controlForDragAndDrop != null)
                    _controlScreenShot = new ControlScreenShot(_controlForDragAndDrop);
            }
        }

        public void StartDragAndDrop()
        {
            this._controlScreenShot.Refresh();
            _controlForDragAndDrop.Tag = "Draw";
            redrawImmediate();
            _controlForDragAndDrop.Visible = false;            
        }

        public void CreateNewTrainingModule(TrainingModuleAppointmentEntity trmCommon)
        {
            CalendarActionEventArg caea = new CalendarActionEventArg(CalendarActionEnum.NewTrainingModuleAppointment, trmCommon);
            OnCalendarAction(this, caea);

            trmCommon = caea.Arg as TrainingModuleAppointmentEntity;
                        
            Thread t = new Thread(delegate(object data)
            {
                //wait for make sure Application.DoEvents are done
                System.Windows.Forms.Application.DoEvents();//this forces the running thread out of the loop it gets in when i attempt to drop.
                System.Threading.Thread.Sleep(1);

                try
                {
                    this.Invoke(new ParameterizedThreadStart(this.execMouseDownAndCreateWorkItem), new object[] { data });
                }
                catch (Exception ex)
                {
                    this.Invoke(new MethodInvoker(
                            delegate()
                            {
                                BrivoNor.BelmeVioCore.UI.Initialization.MainUIBootstrapper.Application_ThreadException(this, new ThreadExceptionEventArgs(ex));
                            }
                        ));
                }
            }
                );
            t.Start(trmCommon);
        }

        private void execMouseDownAndCreateWorkItem(object data)
        {

            TrainingModuleAppointmentEntity trmCommon = data as TrainingModuleAppointmentEntity;

            TrainingModuleCalendarControl wi = new TrainingModuleCalendarControl(this, trmCommon);
                        
            Point p = this.PointToClient(Control.MousePosition);                        
            p.X = p.X - wi.Rectangle.Width / 2;
            p.Y = p.Y - wi.Rectangle.Height / 2;
            wi.Rectangle = new Rectangle(p,wi.Rectangle.Size);
            p.X = p.X + wi.Rectangle.Width / 2;
            p.Y = p.Y + wi.Rectangle.Height / 2;
            this.CalendarObjects.Add(wi);
            this.StartDragAndDrop();

            CalendarControl.SendClick(this, p);
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int SendMessage(IntPtr handle, UInt32 message, int wParam, int lParam);

        private const UInt32 WM_LBUTTONDOWN = 0x0201;
        private const UInt32 WM_LBUTTONUP = 0x0202;
        
        public static void SendClick(Control receiver, Point point)
        {
            if (receiver != null)
            {
                int lParam = (point.Y << 16) | point.X;
                // the message handed to the control's window procedure as SendMessage does (user32 is Windows-only)
                Message message = Message.Create(receiver.Handle, (int)WM_LBUTTONDOWN, IntPtr.Zero, (IntPtr)lParam);
                receiver.WindowTarget.OnMessage(ref message);
            }
        }

        public void StopDragAndDrop()
        {
            if (this._controlForDragAndDrop != null)
            {
                if (this._controlForDragAndDrop.Tag != null && this._controlForDragAndDrop.Tag.ToString() == "Draw")
                {
                    this._controlForDragAndDrop.Tag = null;
                    this._controlForDragAndDrop.Visible = true;
                }
            }
        }
        #endregion

        #region Planningassistent
        /// <summary>
        /// Die SizeMethode ist so, dass direkt über das Calendar Control ein Feld geht und die 2-te
        /// Wochenspalte abdeckt.
        /// </summary>
        private void ApplyPlanningAssistentSize()
        {
            this.PlanningAsssistent.Width = 7*this.DayImage.Width + 2;
            this.PlanningAsssistent.Height = base.Height - ((this.calcDayImageHeight() + 5) * 2) + (2 * this.WeekBoxSpaceingBottom) + 1;           
            this.PlanningAsssistent.Top = base.Height - PlanningAsssistent.Height+3;
            this.PlanningAsssistent.Left = this.WeekBoxNumberRectWidth-3;
        }

        private void planningAsssistent_TabActivated(object sender, BrivoNor.MLD.UI.Controls.Tab.MldTabMinorActivatedEventArgs e)
        {
            ChangeAssistentVisibility();
        }

        private List<CategoryEntity> _categories = null;

        private List<CategoryEntity> getCategories()
        {
            if (_categories == null)
            {
                _categories = BrivoNor.Trainingstimer.BusinessObjects.DAC.CategoryDAC.Instance.FindByCalendarResource(_currentCalendarResource);
            }
            return _categories;
        }
        public void ChangeAssistentVisibility()
        {
            bool isNew = false;
            if (this.PlanningAsssistent == null)
            {
                isNew = true;
                PlanningAsssistent = new AssistentMainControl(this);
                PlanningAsssistent.Visible = false;                
                PlanningAsssistent.IsVisible = false;
                Controls.Add(PlanningAsssistent);
                this.ControlForDragAndDrop = PlanningAsssistent;
                ApplyPlanningAssistentSize();
            }

            if (this.PlanningAsssistent.Visible)
            {
                PlanningAsssistent.IsVisible = false;
                PlanningAsssistent.Hide();                                
            }
            else
            {
                PlanningAsssistent.ReloadDataSource = isNew;
                PlanningAsssistent.IsVisible = true;
                PlanningAsssistent.CurrentCalendarResource = this._currentCalendarResource;
                List<CategoryEntity> categoryList = getCategories();
                //Leistung soll immer da stehen!
                CategoryEntity powerEntity = categoryList.FirstOrDefault(p => p.CategoryID == CategoryEntity.POWER_CATEGORY_ID);
                if (powerEntity != null)
                {
                    categoryList.Remove(powerEntity);
                    categoryList.Insert(0, powerEntity);
                }
                PlanningAsssistent.FilterTabControl.CreateTabs(categoryList);
                PlanningAsssistent.Show();

                PlanningAsssistent.ReloadDataSource = true;
                this.ClearSelectedTrainingModuleAppointmentObjects(true);
            }
        }
        #endregion
    }
}
