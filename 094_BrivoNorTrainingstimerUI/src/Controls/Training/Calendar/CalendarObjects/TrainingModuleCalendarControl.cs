/*
 * Renders one training-module appointment as a coloured block inside a parent calendar control and
 * turns mouse activity over that block into tooltips, selection and repaints. drawControl paints
 * several layers in order: a gradient taken from the module's category, a progress strip along the
 * top, the category picture, a row or stack of small lettered circles at the lower right, the
 * module name cut to fit, and a border when the block is selected. While painting, the symbol
 * rectangles are stored in fields and _groupSymbolDrawn is set. The mouse handlers hit-test those
 * stored rectangles, so tooltips follow the most recent paint. MouseDown registers the block as
 * selected, MouseUp repaints when the group state no longer matches the drawn state, and a failed
 * drop puts the block back in its previous slot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using System.Drawing.Drawing2D;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects {
    /// <summary>
    /// CalendarObject, das ein Objekt vom Type TrainingModuleAppointmentEntity
    /// graphisch darstellt.
    /// </summary>
    public class TrainingModuleCalendarControl : CalendarObject {

        /// <summary>
        /// Grösse des Info Symbols, das in der Ecke unten rechts angezeigt wird
        /// </summary>
        const int SYMBOLCYCLESIZE = 12;
        

        /// <summary>
        /// Distance between two symbols in an line on the lower right.
        /// </summary>
        const int SYMBOLDISTANCE = 2;

        /// <summary>
        /// Hoehe des Rechteckes in der oberen Zelle des Termins, das
        /// den Erledigungsstand darstellt.
        /// </summary>
        const int DONERECTANGLEHEIGHT = 5;

        
        /// <summary>
        /// Appointment being drawn. It is null for blocks made with the position constructor, and
        /// also when DataEntity is given a value of another type. The drawing code checks for null
        /// before each use.
        /// </summary>
        TrainingModuleAppointmentEntity _trainingModuleAppointmentEntity = null;

        /// <summary>
        /// if <code>true</code>, if a Symbol for a Group was already drawn. 
        /// </summary>
        bool _groupSymbolDrawn = false;

        /// <summary>
        /// Rectangle for the Symbol for groups.
        /// </summary>
        Rectangle _gSymbolRec = new Rectangle();

        /// <summary>
        /// Rectangle for the Symbol for Compares.
        /// </summary>
        Rectangle _wSymbolRec = new Rectangle();

        /// <summary>
        /// Rectangle for the Symbol for diagnosis-trainingModules.
        /// </summary>
        Rectangle _dSymbolRec = new Rectangle();

        /// <summary>
        /// Hit area of the C circle, stored when that circle is drawn. A default Rectangle has zero
        /// size, so Contains returns false until the first paint stores a real area.
        /// </summary>
        Rectangle _cSymbolRect = new Rectangle();

        /// <summary>
        /// Static, so every instance shares one bold 6pt font for the single letters inside the
        /// symbol circles.
        /// </summary>
        static Font _symbolFont = new Font("Arial", 6.0F, FontStyle.Bold);

        static Font _iFOnt = new Font("Arial", 7.0F, FontStyle.Bold);

        #region Konstruktoren

        /// <summary>
        /// Initialisiert dieses CalendarObject mit den übergebenen Werten.
        /// calendarControl: Parent-CalendarControl
        /// trainingModuleAppointmentEntity: zu zeichnender Termin des Trainingsmoduls (Entity)
        /// </summary>
        public TrainingModuleCalendarControl(CalendarControl calendarControl,
            TrainingModuleAppointmentEntity trainingModuleAppointmentEntity)
            : base(calendarControl) {
            // The entity is stored as given, with no null check. drawControl falls back to the
            // "(NEU)" placeholder when it is null.
            _trainingModuleAppointmentEntity = trainingModuleAppointmentEntity;

            // The block starts at the origin, one day wide (dayWidth truncated to int) and 30 px
            // high. With that height, drawControl lays out its extra symbols in a row beside the
            // info circle.
            _rectangle.X = 0;
            _rectangle.Y = 0;

            _rectangle.Width = (int)_parentCalendarControl.dayWidth;
            _rectangle.Height = 30;

            // This sets the size of a single shared tooltip form, so every new block resets it to
            // 116 x 38.
            SimpleTextToolTipForm.Instance.Width = 116;
            SimpleTextToolTipForm.Instance.Height = 38;
        }

        /// <summary>
        /// Initialisiert dieses CalendarObject mit Werten zum visuellen Darstellen.
        /// calendarControl: Parent-CalendarControl
        /// pos:             Position in das oberer Eck vom des Termins
        /// </summary>
        public TrainingModuleCalendarControl(CalendarControl calendarControl, int pos)
            : base(calendarControl) {
            // Both X and Y come from pos. No entity is attached here; until DataEntity is set,
            // drawing shows the "(NEU)" placeholder.
            _rectangle.X = pos;
            _rectangle.Y = pos;

            _rectangle.Width = (int)_parentCalendarControl.dayWidth;
            _rectangle.Height = 30;
          
            SimpleTextToolTipForm.Instance.Width = 116;
            SimpleTextToolTipForm.Instance.Height = 38;
        }

        #endregion Konstruktoren

        #region Funktionen

        /// <summary>
        /// Rendern des Termins auf einem übergebenen GDI Objekt.
        /// </summary>
        protected override void drawControl(Graphics g) {
            // High-quality settings make the gradient, the ellipses and the letters render
            // smoothly. They stay set on g for the rest of the method.
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;

            #region Farbe fuer das Zeichenobjekt bestimmen

            // Semi-transparent aqua, alpha 150, is used when there is no module to take a category
            // colour from.
            Color c = Color.FromArgb(150, Color.Aqua);
            // The gradient runs from the 0.7 colour at the top to the 1.0 colour at the bottom.
            // Without an entity or module, the "(NEU)" placeholder is filled with c.
            Color e = c;
            Color m = c;
            if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.TrainingModuleObj != null)
            {
                // Both colours come from the category, using factor 0.7 for the top and 1 for the
                // bottom, and they vary with the diagnostic flag. The exact shading is defined by
                // getModifiedColor.
                e = _trainingModuleAppointmentEntity.TrainingModuleObj.CategoryObj.getModifiedColor(0.7, _trainingModuleAppointmentEntity.TrainingModuleObj.IsDiagnosticModule);

                m = _trainingModuleAppointmentEntity.TrainingModuleObj.CategoryObj.getModifiedColor(1, _trainingModuleAppointmentEntity.TrainingModuleObj.IsDiagnosticModule);
            }

            #endregion Farbe fuer das Zeichenobjekt bestimmen

            #region Falls Zeichenobjekt in der Bearbeitung ist: quasi durchsichtig


            // While the block is being resized or dragged, alpha 150 replaces the alpha of both
            // colours, so the calendar behind the block shows through.
            if (this._resizeState != ECalendarObjectResizeState.None) {
                e = Color.FromArgb(150, e);
                m = Color.FromArgb(150, m);
            }
            #endregion

            #region Falls das Object selektiert ist, die Farben entsprechend anpassen

            // Selection runs both colours through the base class's getAdjustedColor. This happens
            // after the transparency step, so a selected block that is being dragged gets both
            // changes.
            if (IsSelected) {
                e = getAdjustedColor(e);
                m = getAdjustedColor(m);

            }
            #endregion

            #region Hintergrundfarbverlauf draufzeichnen

            // A vertical gradient over the whole block, from e at the top to m at the bottom.
            // Everything drawn later sits on top of it.
            using (var gb = new LinearGradientBrush(this.Rectangle, e, m, LinearGradientMode.Vertical)) g.FillRectangle(gb, this.Rectangle);

            #endregion Hintergrundfarbverlauf draufzeichnen

            #region Fortschrittsbalken des Trainingsmoduls zeichnen
            //rechteck unter die Zeile
            using (System.Drawing.SolidBrush backColorCorrectBrush = new System.Drawing.SolidBrush(Color.LightGray))
            {
                // The light-gray strip, DONERECTANGLEHEIGHT (5 px) high, is painted first as the
                // track of the progress bar. Any coloured part drawn next covers it from the left.
                g.FillRectangle(backColorCorrectBrush, Rectangle.X, Rectangle.Y, Rectangle.Width, DONERECTANGLEHEIGHT);
            }

            //Status Bestanden
            if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.TrainingModuleStateEnum == TrainingModuleStateEnum.Done)
            {
                // A done appointment gets a dark-blue bar with a length proportional to
                // PercentageDone, capped at 100. Example: width 120 and 45 % gives 120 / 100 * 45
                // = 54 px. When ValueUnitSumDone is 0, the width stays 0 and only the gray track
                // is visible.
                decimal percentage = 0;
                int width = 0;

                //Wenn Wert != 0
                if (_trainingModuleAppointmentEntity.ValueUnitSumDone != 0)
                {
                    percentage = _trainingModuleAppointmentEntity.PercentageDone;
                    percentage = percentage > 100 ? 100 : percentage;
                    width = (int)(((decimal)Rectangle.Width / 100) * percentage);
                }

                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.DarkBlue))
                {
                    g.FillRectangle(brush, Rectangle.X, Rectangle.Y, width, DONERECTANGLEHEIGHT);
                }
            }
            else if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.TrainingModuleStateEnum == TrainingModuleStateEnum.Planned)
            {
                // A planned appointment uses PercentageToDo, capped at 100 for the length.
                // Example: width 120 and 130 % gives the full 120 px.
                decimal percentage = 0;
                int width = 0;
                //Wenn Wert != 0
                if (_trainingModuleAppointmentEntity.PercentageToDo != 0)
                {
                    percentage = _trainingModuleAppointmentEntity.PercentageToDo;
                    percentage = percentage > 100 ? 100 : percentage;
                    width = (int)(((decimal)Rectangle.Width / 100) * percentage);
                }

                Color backColor = new Color();

                // The colour depends on the uncapped value: above 100 is light green, below 100 is
                // dark green, and exactly 100 is transparent. At exactly 100 the bar therefore
                // leaves the gray track showing.
                if (_trainingModuleAppointmentEntity.PercentageToDo > (decimal)100.00)
                    backColor = Color.LightGreen;
                else if (_trainingModuleAppointmentEntity.PercentageToDo < (decimal)100.00)
                    backColor = Color.DarkGreen;
                else
                    backColor = Color.Transparent;

                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(backColor))
                {
                    g.FillRectangle(brush, Rectangle.X, Rectangle.Y, width, DONERECTANGLEHEIGHT);
                }
            }

            #endregion

            #region Image of the category draw...

            // plus is 0, so rec is a square just below the strip with side Height - 5. At the
            // default height of 30 this is 25 x 25 at (X, Y + 5). The name text later starts at
            // rec.Right.
            int plus = 0;
            Rectangle rec = new Rectangle(Rectangle.X + plus, Rectangle.Y + DONERECTANGLEHEIGHT + plus, Rectangle.Height - DONERECTANGLEHEIGHT - 2 * plus, Rectangle.Height - DONERECTANGLEHEIGHT - 2 * plus);
            if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.TrainingModuleObj != null
                && _trainingModuleAppointmentEntity.TrainingModuleObj.CategoryObj != null
                && _trainingModuleAppointmentEntity.TrainingModuleObj.CategoryObj.CategoryPicture != null)
            {
                // The category picture is scaled into rec. If any link in the chain is null, the
                // square stays empty, but text still starts at rec.Right.
                g.DrawImage(_trainingModuleAppointmentEntity.TrainingModuleObj.CategoryObj.CategoryPicture, rec);
            }
            #endregion

            #region Symbole

            // These local flags only affect where the later symbols in this paint are placed. Only
            // the D section sets the _groupSymbolDrawn field.
            bool hasBottomSymbol = false;
            bool groupSymbolDrawn = false;
            bool CoachSymbolDrawn = false;
            bool WSymbolDrawn = false;

            // hasBottomSymbol is true when Height - 4 <= 30, that is for heights up to 34.
            // Example: the default 30 gives 26, which is not greater than 30, so the symbols line
            // up in a row to the left of the info circle. Taller blocks stack the G circle above
            // it.
            if (!(Rectangle.Height - 4 > 30))
                hasBottomSymbol = true;

            #region Draw Info-Symbol in der Ecke unten rechts

            // The info circle is 12 px across and inset 2 px from the bottom-right corner, so it
            // covers Right-14..Right-2 and Bottom-14..Bottom-2.
            Rectangle infoRect = new Rectangle(Rectangle.Right - 2 - SYMBOLCYCLESIZE,
                            Rectangle.Bottom - 2 - SYMBOLCYCLESIZE, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);

            using(System.Drawing.SolidBrush infoColorbrush = new System.Drawing.SolidBrush(Color.FromArgb(0, 102, 153)))
            {
                g.FillEllipse(infoColorbrush, infoRect);
            }
            // A white 1.5 px dot from getInfoRectangle and a short white vertical line from
            // Bottom-9 to Bottom-5 at Right-8 together draw an "i" inside the circle.
            g.FillEllipse(Brushes.White, getInfoRectangle());
            using (System.Drawing.Pen whitePen = new System.Drawing.Pen(Color.White, 1))
            {
                g.DrawLine(whitePen, new Point(Rectangle.Right - 5 - 3, Rectangle.Bottom - 6 - 3), new Point(Rectangle.Right - 5 - 3, Rectangle.Bottom - 2 - 3));
            }

            #endregion


            #region G Symbol (steht für Gruppe)
            // The G circle appears when the calendar resource is a SubGroup, or when the
            // appointment has a parent appointment. The same condition is checked again in
            // ParentCalendarControl_MouseUp.
            if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.CalendarResourceObj != null)
            {
                if (_trainingModuleAppointmentEntity.CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup ||
                    _trainingModuleAppointmentEntity.ParentTrainingModuleAppointmentObj != null)
                {
                    Rectangle secondSymbolRec;
                    // In a tall block the G circle sits 2 px above the info circle (Bottom - 28).
                    // In a short block it sits 2 px to the left of it (Right - 28).
                    if (!hasBottomSymbol)
                        secondSymbolRec = new Rectangle(Rectangle.Right - 2 - SYMBOLCYCLESIZE,
                                  Rectangle.Bottom - 4 - (SYMBOLCYCLESIZE * 2), SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);
                    else
                    {
                        secondSymbolRec = new Rectangle(Rectangle.Right - 4 - (SYMBOLCYCLESIZE * 2),
                                  Rectangle.Bottom - 2 - SYMBOLCYCLESIZE, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);
                    }
                    
                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.FromArgb(0, 102, 153))) 
                    {
                        g.FillEllipse(brush, secondSymbolRec);
                    }

                    g.FillEllipse(Brushes.White, getInfoRectangle());

                    // The fractional offsets place the letter roughly in the centre of the 12 px
                    // circle. Each letter has its own offsets because the glyph widths differ.
                    g.DrawString("G", _symbolFont, Brushes.White, secondSymbolRec.Left + 2.5F,
                                 secondSymbolRec.Top + 1.4F);
                    groupSymbolDrawn = true;
                    // Stored for isMouseInGSymbol, so the "Gruppenplanung" tooltip reacts to this
                    // area.
                    _gSymbolRec = secondSymbolRec;
                }
            }

            #endregion


            #region C Symbol (steht fuer Cheftrainereinheit)
            // The C circle is drawn only for a chief-trainer module when the appointment is still
            // new.
            if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.TrainingModuleObj != null && _trainingModuleAppointmentEntity.TrainingModuleObj.IsChiefTrainer && _trainingModuleAppointmentEntity.IsNew)
            {
                int additionalSpace = 0;
                int upSpace = 0;
                // additionalSpace = 12 * 2 + 2 * 2 = 28, so both branches put the circle at Right
                // - 28, Bottom - 14, whatever the value of hasBottomSymbol.
                additionalSpace = (SYMBOLCYCLESIZE * 2) + SYMBOLDISTANCE * 2;

                Rectangle symbolRec;
                if (!hasBottomSymbol)
                    symbolRec = new Rectangle(Rectangle.Right - additionalSpace,
                            Rectangle.Bottom - SYMBOLCYCLESIZE - 2 + upSpace, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);
                else
                    symbolRec = new Rectangle(Rectangle.Right - additionalSpace,
                            Rectangle.Bottom - SYMBOLCYCLESIZE - 2 + upSpace, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);

                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.FromArgb(0, 102, 153)))
                {
                    g.FillEllipse(brush, symbolRec);
                }
                g.FillEllipse(Brushes.White, getInfoRectangle());
                g.DrawString("C", _symbolFont, Brushes.White, symbolRec.Left + 2.16F,
                    symbolRec.Top + 1.4F);
                // CoachSymbolDrawn makes the W circle below move one step further left in the
                // bottom row.
                CoachSymbolDrawn = true;

                _cSymbolRect = symbolRec;
            }
            #endregion

            #region W Symbol

            if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.CalendarResourceObj != null)
            {
                // The W circle marks competitions.
                if (_trainingModuleAppointmentEntity.IsCompetition)
                {
                    int additionalSpace = 0;
                    int upSpace = 0;
                    // In the bottom row, when G or C was drawn, the offset is 12 * 3 + 2 * 3 = 42,
                    // so x = Right - 42. Otherwise it is 12 * 2 + 2 + 2 = 28, the slot next to the
                    // info circle.
                    if (hasBottomSymbol && (groupSymbolDrawn || CoachSymbolDrawn))
                        additionalSpace = (SYMBOLCYCLESIZE * 3) + SYMBOLDISTANCE * 3;
                    else
                        additionalSpace = (SYMBOLCYCLESIZE * 2) + SYMBOLDISTANCE * 1 + 2;

                    Rectangle secondSymbolRec;
                    if (!hasBottomSymbol)
                        secondSymbolRec = new Rectangle(Rectangle.Right - additionalSpace,
                                Rectangle.Bottom - SYMBOLCYCLESIZE - 2 + upSpace, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);
                    else
                        secondSymbolRec = new Rectangle(Rectangle.Right - additionalSpace,
                                Rectangle.Bottom - SYMBOLCYCLESIZE - 2 + upSpace, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);

                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.FromArgb(0, 102, 153)))
                    {
                        g.FillEllipse(brush, secondSymbolRec);
                    }

                    g.FillEllipse(Brushes.White, getInfoRectangle());
                    g.DrawString("W", _symbolFont, Brushes.White, secondSymbolRec.Left + 1.1F,
                                 secondSymbolRec.Top + 1.5F);
                    // WSymbolDrawn pushes the D circle one more slot to the left.
                    WSymbolDrawn = true;
                    _wSymbolRec = secondSymbolRec;
                }
            }
            #endregion W Symbol

            #region D Symbol

            if (_trainingModuleAppointmentEntity != null && _trainingModuleAppointmentEntity.CalendarResourceObj != null)
            {
                // The D circle marks diagnostic appointments. Its offset is 42 in a short block
                // after G, otherwise 28, plus 14 when W was drawn. Example: short block with G and
                // W gives 42 + 14 = 56, so x = Right - 56.
                if (_trainingModuleAppointmentEntity.IsDiagnosticModule)
                {
                    int additionalSpace = 0;
                    int upSpace = 0;
                    if (hasBottomSymbol && groupSymbolDrawn)
                        additionalSpace = (SYMBOLCYCLESIZE * 3) + SYMBOLDISTANCE * 3;
                    else
                        additionalSpace = (SYMBOLCYCLESIZE * 2) + SYMBOLDISTANCE * 2;

                    if (WSymbolDrawn)
                        additionalSpace += SYMBOLCYCLESIZE + SYMBOLDISTANCE;

                    Rectangle symbolRectangle;
                    if (!hasBottomSymbol)
                        symbolRectangle = new Rectangle(Rectangle.Right - additionalSpace ,
                                Rectangle.Bottom - SYMBOLCYCLESIZE - 2 + upSpace, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);
                    else
                        symbolRectangle = new Rectangle(Rectangle.Right - additionalSpace,
                                Rectangle.Bottom - SYMBOLCYCLESIZE - 2 + upSpace, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE);

                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.FromArgb(0, 102, 153)))
                    {
                        g.FillEllipse(brush, symbolRectangle);
                    }

                    g.FillEllipse(Brushes.White, getInfoRectangle());
                    g.DrawString("D", _symbolFont, Brushes.White, symbolRectangle.Left + 2.1F, symbolRectangle.Top + 1.5F);

                    // This is the field, not the local flag. ParentCalendarControl_MouseUp
                    // compares it with the group condition to decide whether to repaint.
                    _groupSymbolDrawn = true;
                    // Stored for isMouseInDSymbol, so the "Diagnose" tooltip reacts to this area.
                    _dSymbolRec = symbolRectangle;
                }
            }
            #endregion

            #endregion

            #region Text rechts neben die Abkuerzung drucken
            // Text is drawn only when GlobalDBEnvironment lists at least one database environment.
            // Otherwise the block shows no label.
            if (BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                // Without an entity or module, a gray "(NEU)" is shown to the right of the picture
                // square. It is placed 8 px above the vertical middle, so 8pt text sits roughly
                // centred.
                if (this._trainingModuleAppointmentEntity == null
                    || this._trainingModuleAppointmentEntity.TrainingModuleObj == null)
                {
                    using (Font font = new Font("Arial", 8.0F, FontStyle.Regular))
                    {
                        using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.FromArgb(102, 102, 102)))
                        {
                            g.DrawString("(NEU)", font,
                                brush, new Point(rec.Right, Rectangle.Top + Rectangle.Height / 2 - 8));
                        }
                    }
                }
                else
                {
                    using (Font font = new Font("Arial", 8.0F, FontStyle.Regular))
                    {
                        // The name is cut from the end until its measured width plus rec.Right
                        // plus a 10 px margin fits within Rectangle.Right. Each pass removes one
                        // character from textRoll and appends "…".
                        string textRunning = this._trainingModuleAppointmentEntity.TrainingModuleObj.Name;
                        string textRoll = textRunning;
                        int s = 10;

                        // The loop always ends. Either the text fits, or textRoll becomes empty,
                        // in which case only "…" is drawn. Each pass calls MeasureString once, so
                        // the work grows with the length of the name.
                        while (true)
                        {
                            SizeF sizeF = g.MeasureString(textRunning, font);
                            if (sizeF.Width + rec.Right + s <= Rectangle.Right)
                            {
                                break;
                            }
                            else
                            {
                                if (textRoll.Length > 0)
                                {
                                    textRoll = textRoll.Remove((textRoll.Length - 1), 1);
                                    textRunning = textRoll + "…";
                                }
                                else
                                    break;
                            }
                        }

                        using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.FromArgb(0, 0, 0)))
                        {
                            g.DrawString(textRunning, font,
                            brush, new Point(rec.Right, Rectangle.Top + Rectangle.Height / 2 - 8));
                        }
                    }

                }                
            }
            #endregion

            #region falls selektiert, dann drumherum extra markieren
            // The selection border is a 2 px light-green pen on the rectangle shrunk by 1 px per
            // side. Because the stroke is centred on that line, it lies within the block's bounds.
            if (IsSelected)
            {              
                using (System.Drawing.Pen linePen = new System.Drawing.Pen(Color.LightGreen, 2))
                {
                    g.DrawRectangle(linePen, Rectangle.Inflate(this.Rectangle, -1, -1));
                }
            }
            #endregion

        }

        /// <summary>
        /// This is the position of the "i" dot. It is redrawn after each symbol circle.
        /// </summary>
        private RectangleF getInfoRectangle()
        {
            return new RectangleF((float)(Rectangle.Right - 5.75 - 3), Rectangle.Bottom - 9F - 3, 1.5F, 1.5F);
        }

        /// <summary>
        /// Returns if the Mouseposition is within CSymbol.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool IsMouseInCSymbol(Point p)
        {
            // This public wrapper lets the parent control test the C circle from outside, for
            // example when handling a click.
            return this.isMouseInCSymbol(p);
        }

        /// <summary>
        /// This public wrapper exposes the info-circle hit test.
        /// </summary>
        public bool IsMouseInInfoImage(Point p)
        {
            return this.isMouseInInfoImage(p);
        }

        #region isMouseIn-Functions for tooltips

        private bool isMouseInInfoImage(Point p)
        {
            // The hit area Right-14, Bottom-14, 12 x 12 matches exactly the info circle drawn in
            // drawControl.
            return new Rectangle(Rectangle.Right - 11 - 3, Rectangle.Bottom - 11 - 3, SYMBOLCYCLESIZE, SYMBOLCYCLESIZE).Contains(p);
        }

        private bool isMouseInDoneStateImage(Point p)
        {
            // The progress strip hit area covers the full width and the top 5 px, matching the
            // drawn bar track.
            return new Rectangle(Rectangle.Left, Rectangle.Top, Rectangle.Width, DONERECTANGLEHEIGHT).Contains(p);
        }

        /// <summary>
        /// Returns if the coordinates in <code>point</code> are included 
        /// into the Symbol for diagnostic-modules.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private bool isMouseInDSymbol(Point point)
        {
            // This, like the other symbol tests, uses the rectangle saved during the last
            // drawControl call.
            return _dSymbolRec.Contains(point);
        }

        /// <summary>
        /// Returns if the coordinates in <code>point</code> are included
        /// into the Symbol for compares.
        /// </summary>
        private bool isMouseInWSymbol(Point point)
        {
            return this._wSymbolRec.Contains(point);
        }

        /// <summary>
        /// Returns true if the mouse position of <code>point</code>
        /// is within the G-Symbol.
        /// </summary>
        /// <param name="point">The mouse position</param>
        /// <returns></returns>
        private bool isMouseInGSymbol(Point point)
        {
            return _gSymbolRec.Contains(point);
        }

        /// <summary>
        /// Returns if the mouse position of <code>point</code> is within
        /// CSymbol.
        /// </summary>
        private bool isMouseInCSymbol(Point point)
        {
            return _cSymbolRect.Contains(point);
        }

        #endregion

        #endregion Funktionen

        #region Properties

        /// <summary>
        /// The setter uses as, so an ICalendarObject that is not a TrainingModuleAppointmentEntity
        /// is stored as null. The block then draws as "(NEU)".
        /// </summary>
        public override ICalendarObject DataEntity
        {
            set { this._trainingModuleAppointmentEntity = value as TrainingModuleAppointmentEntity; }
            get { return this._trainingModuleAppointmentEntity; }
        }

        public TrainingModuleAppointmentEntity TrainingModuleAppointmentEntity
        {
            get { return this._trainingModuleAppointmentEntity; }
        }

        #endregion Properties

        #region Eventhandler

        /// <summary>
        /// Wenn die Maus ueber einem Objekt deiser Klasse ist.
        /// </summary>
        protected internal override void ParentCalendarControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The base handler runs first. After that the checks form a priority chain: the info
            // circle shows the module tooltip; otherwise the progress strip shows the done-state
            // tooltip; otherwise the G, W, D and C areas show a short German label, tested in that
            // order.
            base.ParentCalendarControl_MouseMove(sender, e);

            #region Show TrainingModuleToolTipForm
            // The module tooltip appears only while no resize or drag is in progress. It is shown
            // 1 px below-right of the cursor, converted to screen coordinates.
            if (this.isMouseInInfoImage(e.Location) && this._resizeState == ECalendarObjectResizeState.None)
            {
                TrainingModuleToolTipForm.Instance.Show(this._parentCalendarControl.PointToScreen(new Point(e.X + 1, e.Y + 1)), this._trainingModuleAppointmentEntity);
            }
            else
            {
                // The module tooltip is hidden only when it is visible and either the mouse is
                // inside this block or the tooltip belongs to this block's entity. This keeps one
                // block from hiding another block's tooltip.
                if (TrainingModuleToolTipForm.Instance.Visible &&
                    (isMouseInControl(e) || TrainingModuleToolTipForm.Instance.TrainingModuleAppointmentEntity == this._trainingModuleAppointmentEntity))
                {
                    TrainingModuleToolTipForm.Instance.Hide();
                }

                #region Show DoneStateToolTipForm
                if (this.isMouseInDoneStateImage(e.Location) && this._resizeState == ECalendarObjectResizeState.None)
                {
                    DoneStateToolTipForm.Instance.Show(this._parentCalendarControl.PointToScreen(new Point(e.X + 1, e.Y + 1)), this._trainingModuleAppointmentEntity);
                }
                else
                {
                    if (DoneStateToolTipForm.Instance.Visible &&
                        (isMouseInControl(e) || TrainingModuleToolTipForm.Instance.TrainingModuleAppointmentEntity == this._trainingModuleAppointmentEntity))
                    {
                        DoneStateToolTipForm.Instance.Hide();
                    }

                    #region Show SimpleTextToolTipForm
                    // If G overlaps another circle, as it can with C at Right - 28, G wins because
                    // it is tested first.
                    if (this.isMouseInGSymbol(e.Location))
                    {
                        SimpleTextToolTipForm.Instance.Show(this._parentCalendarControl.PointToScreen(new Point(e.X + 1, e.Y + 1)), "Gruppenplanung");
                    }
                    else if (this.isMouseInWSymbol(e.Location))
                    {
                        SimpleTextToolTipForm.Instance.Show(this._parentCalendarControl.PointToScreen(new Point(e.X + 1, e.Y + 1)), "Wettbewerb");
                    }
                    else if (this.isMouseInDSymbol(e.Location))
                    {
                        SimpleTextToolTipForm.Instance.Show(this._parentCalendarControl.PointToScreen(new Point(e.X + 1, e.Y + 1)), "Diagnose");
                    }
                    else if (this.isMouseInCSymbol(e.Location))
                    {
                        SimpleTextToolTipForm.Instance.Show(this._parentCalendarControl.PointToScreen(new Point(e.X + 1, e.Y + 1)), "Cheftrainereinheit");
                    }
                    else
                    {
                        // When the mouse is on none of the four circles, the shared text tooltip
                        // is hidden if it is showing.
                        if (SimpleTextToolTipForm.Instance.Visible)
                        {
                            SimpleTextToolTipForm.Instance.Hide();
                        }
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Wenn das ParentCalendarControl verlassen wird
        /// </summary>
        protected internal override void ParentCalendarControl_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the whole calendar hides both the module tooltip and the done-state tooltip
            // of this kind.
            TrainingModuleToolTipForm.Instance.Hide();
            DoneStateToolTipForm.Instance.Hide();
        }

        /// <summary>
        /// Eventhandler für das MouseUp Ereignis
        /// </summary>
        protected internal override void ParentCalendarControl_MouseUp(object sender, MouseEventArgs e)
        {
            // The base handler runs first. Then the group condition used for the G circle is
            // evaluated again and compared with the drawn flag. A mismatch means the lower-right
            // symbols are out of date.
            base.ParentCalendarControl_MouseUp(sender, e);

            //Wenn sich der Status zu diesem Zeitpunkt verändert hat
            //neu zeichnen wegen der Symbole unten rechts
            if (((_trainingModuleAppointmentEntity.CalendarResourceObj != null && (_trainingModuleAppointmentEntity.CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup ||
                _trainingModuleAppointmentEntity.ParentTrainingModuleAppointmentObj != null)) != _groupSymbolDrawn))
            {
                // The block is repainted into the parent's buffered graphics, and DrawCurrentImage
                // then brings that buffer to the screen.
                this.drawControl(this._parentCalendarControl.BufferedGraphics);
                _parentCalendarControl.DrawCurrentImage();
            }
        }

        /// <summary>
        /// Set this TrainingModuleCalendarControl object into
        /// Parents selected objects.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal override void ParentCalendarControl_MouseDown(object sender, MouseEventArgs e)
        {
            base.ParentCalendarControl_MouseDown(sender, e);
            // The block registers itself with the parent as selected. The second argument is true
            // only for the right mouse button.
            _parentCalendarControl.AddSelectedTrainingModuleAppointmentObject(this, (e.Button == MouseButtons.Right));
        }

        #endregion Eventhandler

        #region ICalendarObject Overrides

        protected override void onItemDropped(System.Windows.Forms.MouseEventArgs e)
        {
            // A failed drop resets both the rectangle and the start to _oldSlot. The block is then
            // redrawn at once, before listeners are told.
            base.Rectangle = _oldSlot.Rectangle;
            this.DataEntity.StartDate = _oldSlot.DateTime;

            //in den Grundzustand zurueckstzen, falls das Andocken an dieser stelle nicht moeglich war
            _parentCalendarControl.RedrawImmediate(this);
            _parentCalendarControl.DrawCurrentImage();

            // The args hold this object, so listeners see the dates as they are when the event is
            // raised.
            CalendarObjectEventArgs args = new CalendarObjectEventArgs(this);

            // The end time is always set to one hour after the restored start. Example: an old
            // slot at 09:00 gives 09:00 to 10:00.
            this.DataEntity.StartDate = _oldSlot.DateTime;
            this.DataEntity.EndDate = this.DataEntity.StartDate.AddHours(1);

            //Anderung wird gezeigt
            _parentCalendarControl.OnCalendarObjectDropped(args);
        }

        #endregion ICalendarObject Overrides
    }
}
