/*
 * Turns jump test results, wellbeing entries and curve data from TrtDataConfiguration into bar and
 * line series for a development graph, then hands them to an MldDevGraphController. The Prepare
 * methods fill two dictionaries that map a bar or line item to a date-to-value series, either one
 * value per day (linear scaling) or one averaged or summed value per Monday (weekly scaling). Draw
 * then finds the overall date range of all series, expands each series into a gap-free ZedGraph
 * point list, sets the axes and calls DrawGraph. Series persist between calls, so the Prepare and
 * Clear methods must run before Draw, under the same scaling.
 */
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.UI.Controls.Analyse;
using System.Drawing;
using ZedGraph;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;

namespace BrivoNor.MLD.UI.Controls.DevGraphBasics
{
    /// <summary>
    /// Collects graph series across several Prepare calls and renders them in one Draw pass. Line
    /// series are found again by their LineLabelText, so two lines with the same label cannot both
    /// be managed.
    /// </summary>
    public class DevGraphDrawingFactory
    {
        /// <summary>
        /// Target of Draw: its bar and line lists are cleared and refilled, and its axis settings
        /// are overwritten on every Draw.
        /// </summary>
        MldDevGraphController _mldDevGraphController = null;
        /// <summary>
        /// Chooses both how the Prepare methods key their series (per day or per Monday) and how
        /// Draw expands them. Changing it requires calling the Prepare methods again before Draw.
        /// </summary>
        DevelopmentGraphXAxisScaling _developmentGraphXAxisScaling = DevelopmentGraphXAxisScaling.Linear;

        /// <summary>
        /// Starts at MaxValue and _maxDate at MinValue, so an empty range has min after max. Draw
        /// recomputes both from the series data.
        /// </summary>
        DateTime _minDate = DateTime.MaxValue;
        DateTime _maxDate = DateTime.MinValue;

        /// <summary>
        /// Line series keyed by item object. Injury risk, wellbeing and curve data lines share this
        /// dictionary and are told apart only by LineLabelText.
        /// </summary>
        Dictionary<MldDevGraphLineItem, Dictionary<DateTime, decimal>> _lineItems = new Dictionary<MldDevGraphLineItem, Dictionary<DateTime, decimal>>();
        /// <summary>
        /// Bar series. Each Prepare...JumpData call clears it before adding its own bars, so only
        /// the latest jump type's bars survive.
        /// </summary>
        Dictionary<MldDevGraphBarItem, Dictionary<DateTime, decimal>> _barItems = new Dictionary<MldDevGraphBarItem, Dictionary<DateTime, decimal>>();

        /// <summary>
        /// Label of the last line prepared by PrepareTrtResults; ClearTrtDataLine searches for it.
        /// It stays null until PrepareTrtResults runs.
        /// </summary>
        string _trtDataLabel = null;

        /// <summary>
        /// Recomputed by each Draw from whether any bar or line series is stored, so a value set
        /// through HasCurves lasts only until the next Draw.
        /// </summary>
        bool _hasCurves = false;

        /// <summary>
        /// The controller is required: the constructor dereferences it right away, so passing null
        /// throws here.
        /// </summary>
        public DevGraphDrawingFactory(MldDevGraphController MldDevGraphController, 
            DevelopmentGraphXAxisScaling DevelopmentGraphXAxisScaling)
        {
            _mldDevGraphController = MldDevGraphController;
            _developmentGraphXAxisScaling = DevelopmentGraphXAxisScaling;

            // Fixed here for every graph this factory draws; the controller reads this setting,
            // and this class never changes it afterwards.
            _mldDevGraphController.AmountOfTestsToDisplay = 10;
        }

        public bool HasCurves
        {
            get { return _hasCurves; }
            set { _hasCurves = value; }
        }

        /// <summary>
        /// Changing this only affects later Prepare calls and Draw; series prepared earlier keep
        /// the keys they were built with.
        /// </summary>
        public DevelopmentGraphXAxisScaling DevelopmentGraphXAxisScaling
        {
            get
            {
                return _developmentGraphXAxisScaling;
            }
            set
            {
                _developmentGraphXAxisScaling = value;
            }
        }

        public MldDevGraphController MldDevGraphController
        {
            get { return _mldDevGraphController; }
            set { _mldDevGraphController = value; }
        }

        /// <summary>
        /// Overwritten by Draw with the earliest key of all series, so a value set here before Draw
        /// is not used by the point builders.
        /// </summary>
        public DateTime MinDate
        {
            get { return _minDate; }
            set { _minDate = value; }
        }

        /// <summary>
        /// Overwritten by Draw with the latest key of all series; both point builders stop at this
        /// date.
        /// </summary>
        public DateTime MaxDate
        {
            get { return _maxDate; }
            set { _maxDate = value; }
        }

        /// <summary>
        /// Builds one point per calendar week from _minDate to _maxDate, with x counting 1, 2, 3
        /// and so on in the order entries are added. The week-label loop in Draw repeats the same
        /// stepping and gap logic, so the number of points equals the number of labels. Both loops
        /// must stay identical, or bars shift against their week labels.
        /// </summary>
        private PointPairList GetDrawingPointPairListWeekly(Dictionary<DateTime, decimal> Points)
        {
            PointPairList pointPairList = new PointPairList();
            // curWeek and curYear hold the week and year of the previous step; -1 marks the first
            // step, where all gap filling is skipped.
            int curWeek = -1;
            int curYear = -1;

            int yearLastDay = -1;
            // Running x position, one per entry added. It never resets, even at a year change.
            int x = 1;

            // Steps a week at a time from _minDate. In weekly mode, all Prepare methods key their
            // values by the Monday of the week, so d hits those keys as long as _minDate is such a
            // Monday. If nothing is stored, _minDate is MaxValue and the loop does not run, giving
            // an empty list.
            for(DateTime d = _minDate; d <= _maxDate; d = d.AddDays(7))
            {
                int year = -1;
                // The helper returns the week number and writes the year that week belongs to into
                // year, which can differ from d.Year around New Year.
                int week = WeekNumberHelper.GetCalendarWeek(d, ref year);

                // yearLastDay is only set once a year change is seen. It holds the week count of
                // the previous year, which the loop below uses as the end of that year.
                if(curYear != -1 && curYear < year)
                {
                    yearLastDay = WeekNumberHelper.GetWeeksPerYear(new DateTime(curYear, 12, 31));
                }

                // When the year changes, extra entries cover the weeks between the previous step
                // and the new one across the boundary. yearLastDay is the previous year's week
                // count.
                if (curYear != -1 && year > curYear)
                {
                    while(curYear < year)
                    {
                        // Fills entries up to the previous year's last week, each advancing x by
                        // one.
                        while (curWeek < yearLastDay)
                        {
                            if (Points.ContainsKey(d.Date))
                            {
                                pointPairList.Add(x, (double)Points[d.Date]);
                            }
                            else
                            {
                                pointPairList.Add(x, 0);
                            }
                            x++;
                            curWeek++;
                        }
                        // Restarts numbering at week 1 of the next year, then fills entries up to
                        // the week before the current one.
                        curWeek = 1;
                        curYear++;
                        while (curWeek < week)
                        {
                            if (Points.ContainsKey(d.Date))
                            {
                                pointPairList.Add(x, (double)Points[d.Date]);
                            }
                            else
                            {
                                pointPairList.Add(x, 0);
                            }
                            x++;
                            curWeek++;
                        }
                    }
                }

                // Within one year, adds an entry for every skipped week number when the week rises
                // by more than one between steps, so each calendar week keeps its own x slot.
                while (week > curWeek + 1 && curWeek != -1)
                {
                    curWeek++;
                    if (Points.ContainsKey(d.Date))
                    {
                        pointPairList.Add(x, (double)Points[d.Date]);
                    }
                    else
                    {
                        pointPairList.Add(x, 0);
                    }
                    x++;
                }
                // The entry for d itself: the stored value if its date is a key, otherwise 0. A
                // week without data still takes an x slot, at height zero.
                if (Points.ContainsKey(d.Date))
                {
                    pointPairList.Add(x, (double)Points[d.Date]);
                }
                else
                {
                    pointPairList.Add(x, 0);
                }
                x++;
                // Remembers this step so the next step can detect skipped weeks or a year change.
                curYear = year;
                curWeek = week;
            }

            return pointPairList;
        }

        /// <summary>
        /// Expands a daily series into one point per day from _minDate to _maxDate, with x as a
        /// ZedGraph XDate day number and 0 for days without a value. Because Draw computes the
        /// range over all series, every series covers the same days. It returns null for an empty
        /// series, and Draw then leaves that item out of the graph.
        /// </summary>
        private PointPairList GetDrawingPointPairListLinear(Dictionary<DateTime, decimal> Points)
        {
            if (Points.Count < 1) return null;

            PointPairList pointPairList = new PointPairList();

            // Starts one day before _minDate so that the first increment lands on _minDate.
            // _minDate is a real date here because Points is not empty and Draw took the minimum
            // over it.
            DateTime lastKey = _minDate.AddDays(-1).Date;
            double xValue = 0;

            // Keys are visited in the dictionary's enumeration order and lastKey only moves
            // forward, so gap filling relies on that order being ascending by date. Example: range
            // D..D+3, data {D: 5, D+2: 7} gives D→5, D+1→0, D+2→7, D+3→0.
            foreach (KeyValuePair<DateTime, decimal> pair in Points)
            {
                lastKey = lastKey.AddDays(1);

                // Adds zero points for every day between the previous key and this one, including
                // days before the first key when the series starts after _minDate.
                while (lastKey.Date < pair.Key.Date)
                {
                    xValue = new XDate(lastKey.Date).XLDate;
                    lastKey = lastKey.AddDays(1);

                    pointPairList.Add(xValue, 0);
                }

                // Continues from the key itself, so the next pass starts the day after it.
                lastKey = pair.Key;
                xValue = new XDate(pair.Key.Date).XLDate;

                pointPairList.Add(xValue, (double)pair.Value);
            }

            // Pads with zero points after the last key up to _maxDate, so shorter series still end
            // on the shared last day.
            while (lastKey < _maxDate)
            {
                lastKey = lastKey.AddDays(1);
                xValue = new XDate(lastKey.Date).XLDate;

                pointPairList.Add(xValue, 0);
            }

            return pointPairList;
        }
        /// <summary>
        /// Renders everything prepared so far: it resets the controller lists, derives the shared
        /// date range, converts each series with the builder for the current scaling, sets axis
        /// text and ranges, and calls DrawGraph. Stored series are kept, so calling Draw again
        /// without new Prepare calls redraws the same data.
        /// </summary>
        public void Draw()
        {
            // Clears before refilling; otherwise items from the previous Draw would remain in the
            // controller's lists next to the new ones.
            _mldDevGraphController.ClearGraph();

            _mldDevGraphController.MldBarItemLst.Clear();
            _mldDevGraphController.MldLineItemLst.Clear();

            // Counts a series as a curve even when its dictionary is empty or later yields no
            // points.
            if (_lineItems.Count > 0 || _barItems.Count > 0) _hasCurves = true;
            else _hasCurves = false;

            // Local sentinels; series with no entries are skipped, so they do not affect the
            // range.
            DateTime minDate = DateTime.MaxValue;
            DateTime maxDate = DateTime.MinValue;

            foreach(KeyValuePair<MldDevGraphLineItem, Dictionary<DateTime, decimal>> pair in _lineItems)
            {
                if(pair.Value.Count > 0)
                {
                    var tmpMin = pair.Value.Min(p => p.Key);
                    var tmpMax = pair.Value.Max(p => p.Key);

                    if (tmpMin < minDate) minDate = tmpMin;
                    if (tmpMax > maxDate) maxDate = tmpMax;
                }
            }

            foreach (KeyValuePair<MldDevGraphBarItem, Dictionary<DateTime, decimal>> pair in _barItems)
            {
                if (pair.Value.Count > 0)
                {
                    var tmpMin = pair.Value.Min(p => p.Key);
                    var tmpMax = pair.Value.Max(p => p.Key);

                    if (tmpMin < minDate) minDate = tmpMin;
                    if (tmpMax > maxDate) maxDate = tmpMax;
                }
            }

            // Both point builders read these fields, so this assignment must come before any
            // series is converted.
            _minDate = minDate;
            _maxDate = maxDate;

            // Bars are converted first and lines second, each list filled in dictionary order. An
            // item whose builder returned null (linear scaling, empty series) is left out.
            foreach (KeyValuePair<MldDevGraphBarItem, Dictionary<DateTime, decimal>> pair in _barItems)
            {
                if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                {
                    pair.Key.PointPairList = GetDrawingPointPairListLinear(pair.Value);
                }
                else if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
                {
                    pair.Key.PointPairList = GetDrawingPointPairListWeekly(pair.Value);
                }
                // Only the linear builder returns null. The weekly builder always returns a list,
                // possibly empty.
                if(pair.Key.PointPairList != null)
                {
                    _mldDevGraphController.MldBarItemLst.Add(pair.Key);
                }
            }

            foreach (KeyValuePair<MldDevGraphLineItem, Dictionary<DateTime, decimal>> pair in _lineItems)
            {
                if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                {
                    pair.Key.PointPairList = GetDrawingPointPairListLinear(pair.Value);
                }
                else if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
                {
                    pair.Key.PointPairList = GetDrawingPointPairListWeekly(pair.Value);
                }
                if (pair.Key.PointPairList != null)
                {
                    _mldDevGraphController.MldLineItemLst.Add(pair.Key);
                }
            }

            // Weekly scaling needs one text label per x slot, which this loop produces alongside
            // the weekly point builder.
            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
            {
                var labels = new List<string>();
                int curWeek = -1;
                int curYear = -1;

                int yearLastDay = -1;

                // Repeats the stepping, year-change and gap logic of
                // GetDrawingPointPairListWeekly, adding a label wherever that method adds a point,
                // so label i belongs to point x = i.
                for (DateTime d = _minDate; d <= _maxDate; d = d.AddDays(7))
                {
                    int year = -1;
                    int week = WeekNumberHelper.GetCalendarWeek(d, ref year);

                    if (curYear != -1 && curYear < year)
                    {
                        yearLastDay = WeekNumberHelper.GetWeeksPerYear(new DateTime(curYear, 12, 31));
                    }
                    // Label format is a two-digit week, a slash and the year: week 5 gives "05/"
                    // followed by the year the helper returned.
                    string weekToAdd = week.ToString("00") + "/" + year.ToString();

                    // At a year change, labels for the filler entries carry the previous year
                    // first, then the new year after curYear is incremented.
                    if (curYear != -1 && year > curYear)
                    {
                        while (curYear < year)
                        {
                            while (curWeek < yearLastDay)
                            {
                                labels.Add(curWeek.ToString("00") + "/" + curYear.ToString());
                                curWeek++;
                            }
                            curWeek = 1;
                            curYear++;
                            while(curWeek < week)
                            {
                                labels.Add(curWeek.ToString("00") + "/" + curYear.ToString());
                                curWeek++;
                            }
                        }
                    }

                    // Filler labels for skipped weeks in the same year, matching the filler
                    // points.
                    while (week > curWeek + 1 && curWeek != -1)
                    {
                        curWeek++;
                        labels.Add(curWeek.ToString("00") + "/" + year.ToString());
                    }

                    labels.Add(weekToAdd);
                    curYear = year;
                    curWeek = week;
                }
                // A text axis positions labels by ordinal, and the weekly x values start at 1, so
                // each point sits under its own week label.
                _mldDevGraphController.AxisType = AxisType.Text;
                _mldDevGraphController.XAxisLabels = labels.ToArray();
                _mldDevGraphController.XAxisLabel = LocalizationManager.Instance.Translate("Kalenderwoche");
            }
            else
            {
                // With DateAsOrdinal, ZedGraph spaces points by their order and shows the XDate
                // values from the linear builder as dates.
                _mldDevGraphController.AxisType = AxisType.DateAsOrdinal;

                _mldDevGraphController.XAxisLabel = LocalizationManager.Instance.Translate("Datum");
            }
            // Joins three translated names with "/", one for each kind of series that can share
            // the axis.
            _mldDevGraphController.YAxisLabel = LocalizationManager.Instance.Translate("Wohlbefinden") + "/"
                + WidgetDAC.Instance.GetTranslatedWidgetTwoName() + "/" + WidgetDAC.Instance.GetTranslatedWidgetOneName();
            // Fixed range 0..100. Wellbeing values come out between 20 and 100 for state IDs 0 to
            // 4.
            _mldDevGraphController.YMin = 0;
            _mldDevGraphController.YMax = 100;

            // Turns off horizontal zoom and turns on the custom context menu.
            _mldDevGraphController.AllowHZoom = false;
            _mldDevGraphController.UseCustomContextMenu = true;

            // Default limits come from the development-profile part of the default jump
            // configuration constants.
            _mldDevGraphController.YMinDefault = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMinAsInt;
            _mldDevGraphController.YMaxDefault = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMaxAsInt;

            // Must come last so the controller draws with the lists and axis settings set above.
            _mldDevGraphController.DrawGraph();
        }

        /// <summary>
        /// Groups tests by the Monday that starts their week, keyed at midnight, with groups in
        /// first-seen order. Example: a Thursday test goes to the Monday three days earlier, and a
        /// Sunday test to the Monday six days earlier.
        /// </summary>
        private Dictionary<DateTime, List<TestExecutedEntity>> getTestsGroupedByWeek(List<TestExecutedEntity> testsToGroup)
        {
            Dictionary<DateTime, List<TestExecutedEntity>> testsGroupedByWeek = new Dictionary<DateTime, List<TestExecutedEntity>>();

            DateTime currentDate;

            foreach (TestExecutedEntity test in testsToGroup)
            {
                currentDate = test.DateTime;

                // Steps back at most six days; a Monday test keeps its own date.
                while(currentDate.DayOfWeek != DayOfWeek.Monday)
                {
                    currentDate = currentDate.AddDays(-1);
                }

                // Keys use .Date, so tests at different times of the same week share one group.
                if (!testsGroupedByWeek.ContainsKey(currentDate.Date))
                {
                    testsGroupedByWeek.Add(currentDate.Date, new List<TestExecutedEntity>());
                }

                testsGroupedByWeek[currentDate.Date].Add(test);
            }

            return testsGroupedByWeek;
        }


        /// <summary>
        /// Adds or replaces a line, drawn against the Y2 axis, from TrtDataConfiguration curve
        /// data. In linear mode the curve data is used as is. In weekly mode positive values are
        /// summed per Monday. DrawAllCategories is passed straight to GetCurveData.
        /// </summary>
        public void PrepareTrtResults(bool DrawAllCategories, string YAxisLabel, string LineLabel)
        {
            Dictionary<DateTime, decimal> values = new Dictionary<DateTime, decimal>();

            MldDevGraphLineItem lineItem = new MldDevGraphLineItem();
            lineItem.LineColor = Color.MediumSpringGreen;
            // Draws against the secondary Y axis, whose label is set from YAxisLabel below.
            lineItem.IsY2Axis = true;
            lineItem.LineWidth = 3;
            lineItem.SymbolSize = 15;
            lineItem.SymbolFill = new Fill(Color.MediumSpringGreen);
            lineItem.Symbol = SymbolType.Circle;
            
            lineItem.LineLabelText = LineLabel;

            // A line with the same label as LineLabel is reused. FirstOrDefault on no match
            // returns a default KeyValuePair whose Key is null, so the null test below means no
            // such line exists.
            MldDevGraphLineItem wellbeingLine = _lineItems.Where(p => p.Key.LineLabelText == lineItem.LineLabelText).FirstOrDefault().Key;

            _mldDevGraphController.Y2AxisLabel = YAxisLabel;
            // Stored for ClearTrtDataLine, which finds this line by the same label.
            _trtDataLabel = LineLabel;


            Dictionary<DateTime, decimal> curveData = TrtDataConfiguration.Instance.GetCurveData(DrawAllCategories);

            if(curveData != null && curveData.Count > 0)
            {
                if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                {
                    // Daily values are used directly, with whatever keys GetCurveData returns.
                    values = curveData;
                }
                else if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
                {
                    DateTime currentDate;

                    foreach (KeyValuePair<DateTime, decimal> pair in curveData)
                    {
                        currentDate = pair.Key;
                        // Only positive values count, so a week whose values are all 0 or less
                        // gets no key. Example: Monday 10, Wednesday 5, Thursday 0 gives 15 for
                        // that Monday.
                        if (pair.Value > 0)
                        {
                            // Same Monday normalisation as getTestsGroupedByWeek, so these keys
                            // line up with the weekly point builder.
                            while (currentDate.DayOfWeek != DayOfWeek.Monday)
                            {
                                currentDate = currentDate.AddDays(-1);
                            }

                            if (!values.ContainsKey(currentDate.Date))
                            {
                                values.Add(currentDate.Date, 0);
                            }

                            values[currentDate.Date] += pair.Value;
                        }
                    }
                }
            }
            // An existing line gets the new series even when it is empty. A new line is only added
            // when there are values.
            if (wellbeingLine != null)
            {
                _lineItems[wellbeingLine] = values;
            }
            else
            {
                if(values.Count > 0)
                {
                    _lineItems.Add(lineItem, values);
                }
            }
            
        }

        /// <summary>
        /// Adds or replaces the wellbeing line: black down-triangles with no connecting line. Each
        /// entry's WellBeingStateID is mapped to (ID + 1) * 20. Weekly mode averages those mapped
        /// values per Monday.
        /// </summary>
        public void PrepareWellBeingResults(List<CalendarResourceWellBeingEntity> WellBeingLst)
        {
            Dictionary<DateTime, decimal> values = new Dictionary<DateTime, decimal>();

            MldDevGraphLineItem lineItem = new MldDevGraphLineItem();
            lineItem.LineColor = Color.Black;
            // This translated label is also how ClearWellbeingLine and later calls find the line
            // again, so the same text must be used in all of them.
            lineItem.LineLabelText = LocalizationManager.Instance.Translate("Wohlbefinden");
            lineItem.Symbol = SymbolType.TriangleDown;
            lineItem.SymbolFill = new Fill(Color.Black);
            lineItem.SymbolSize = 12;
            // Only symbols are drawn, so days or weeks with value 0 from the point builders show
            // no connecting line.
            lineItem.IsLineVisible = false;

            MldDevGraphLineItem wellbeingLine = _lineItems.Where(p => p.Key.LineLabelText == lineItem.LineLabelText).FirstOrDefault().Key;

            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                foreach (CalendarResourceWellBeingEntity entity in WellBeingLst)
                {
                    // ID 0 gives 20 and ID 4 gives 100. Several entries on the same key leave only
                    // the last one.
                    values[entity.Date] = (entity.WellBeingStateID + 1) * 20;
                }
            }
            else if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
            {
                Dictionary<DateTime, List<decimal>> valueList = new Dictionary<DateTime, List<decimal>>();
                DateTime currentDate;

                foreach (CalendarResourceWellBeingEntity entity in WellBeingLst)
                {
                    currentDate = entity.Date;
                    while (currentDate.DayOfWeek != DayOfWeek.Monday)
                    {
                        currentDate = currentDate.AddDays(-1);
                    }

                    if (!valueList.ContainsKey(currentDate.Date))
                    {
                        valueList.Add(currentDate.Date, new List<decimal>());
                    }

                    // Raw IDs are collected here; the mapping to 20..100 is applied when
                    // averaging.
                    valueList[currentDate.Date].Add(entity.WellBeingStateID);
                }

                foreach (KeyValuePair<DateTime, List<decimal>> pair in valueList)
                {
                    // Equals the mean of (ID + 1) * 20 over the week. Example: IDs 1 and 3 give
                    // ((4 + 2) * 20) / 2 = 60, the mean of 40 and 80.
                    values[pair.Key.Date] = (((pair.Value.Sum() + pair.Value.Count) * 20) / pair.Value.Count);
                }
            }

            // An empty list leaves any existing wellbeing line and its old series unchanged.
            if(values.Count > 0)
            {
                if (wellbeingLine != null)
                {
                    _lineItems[wellbeingLine] = values;
                }
                else
                {
                    _lineItems.Add(lineItem, values);
                }
            }
        }


        /// <summary>
        /// Removes the line whose label equals the translated wellbeing label. If there is none,
        /// nothing changes.
        /// </summary>
        public void ClearWellbeingLine()
        {
            // A default KeyValuePair has a null Key, so no match gives null and skips the removal.
            MldDevGraphLineItem wellbeingLine = _lineItems.Where(p => p.Key.LineLabelText == LocalizationManager.Instance.Translate("Wohlbefinden"))
                .FirstOrDefault().Key;

            if(wellbeingLine != null)
            {
                _lineItems.Remove(wellbeingLine);
            }
        }

        /// <summary>
        /// Removes the line labelled with the last LineLabel passed to PrepareTrtResults. Before
        /// that call _trtDataLabel is null, so only a line with a null label would match.
        /// </summary>
        public void ClearTrtDataLine()
        {
            MldDevGraphLineItem trtLine = _lineItems.Where(p => p.Key.LineLabelText == _trtDataLabel)
                .FirstOrDefault().Key;

            if (trtLine != null)
            {
                _lineItems.Remove(trtLine);
            }

        }

        /// <summary>
        /// Drops every bar and the injury risk line, found by the widget-two label. The wellbeing
        /// and curve data lines stay.
        /// </summary>
        public void ClearAllCurves()
        {
            _barItems.Clear();
            MldDevGraphLineItem injuryRiskLine = _lineItems.Where(l => l.Key.LineLabelText == WidgetDAC.Instance.GetTranslatedWidgetTwoName())
                .FirstOrDefault().Key;

            if (injuryRiskLine != null)
            {
                _lineItems.Remove(injuryRiskLine);
            }
        }

        /// <summary>
        /// Builds loaded-jump series for one parameter: bars for the base elasto and stato actions
        /// and for the load pair ElastoStatoPairLoad, an injury risk line and a fitness factor bar.
        /// LinesToDraw selects which of these are stored. Linear mode keeps one value per test
        /// date, and weekly mode averages per Monday. All bars prepared earlier are discarded.
        /// </summary>
        public void PrepareLoadedJumpData(List<TestExecutedEntity> TestExecutedLst, ParameterEntity currentParameter, ElastoStatoActionPair ElastoStatoPairLoad, MldLineDrawing LinesToDraw)
        {
            Dictionary<DateTime, decimal> elastoValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> statoValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> elastoLoadValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> statoLoadValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> fitnessFactorValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> injuryRiskValues = new Dictionary<DateTime, decimal>();

            // Linear: a test without the parameter adds no action values, but its injury risk and
            // fitness factor are still stored.
            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                foreach (TestExecutedEntity test in TestExecutedLst)
                {
                    // Action values are scaled by 100 before storing. A missing action stores 0
                    // for that date. Two tests on the same date leave the later one's values.
                    if (test.ScaledActionValuesGroupedByParameter.ContainsKey(currentParameter.ParameterID))
                    {
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(TestSuiteEntity.ElastoStatoActionPairBase.ElastoAction))
                        {
                            // The base elasto and stato actions come from the static
                            // TestSuiteEntity.ElastoStatoActionPairBase; the load actions come
                            // from the ElastoStatoPairLoad argument.
                            elastoValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][TestSuiteEntity.ElastoStatoActionPairBase.ElastoAction] * 100;
                        }
                        else
                        {
                            elastoValues[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(TestSuiteEntity.ElastoStatoActionPairBase.StatoAction))
                        {
                            statoValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][TestSuiteEntity.ElastoStatoActionPairBase.StatoAction] * 100;
                        }
                        else
                        {
                            statoValues[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(ElastoStatoPairLoad.ElastoAction))
                        {
                            elastoLoadValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][ElastoStatoPairLoad.ElastoAction] * 100;
                        }
                        else
                        {
                            elastoLoadValues[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(ElastoStatoPairLoad.StatoAction))
                        {
                            statoLoadValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][ElastoStatoPairLoad.StatoAction] * 100;
                        }
                        else
                        {
                            statoLoadValues[test.DateTime.Date] = 0;
                        }
                    }

                    // A failing read is logged and stored as 0. Here the date is stored even when
                    // the result is 0, unlike the reactive and base methods.
                    decimal result = 0;
                    try
                    {
                        result = test.FormulaResultInjuryRisk;
                    }
                    catch(Exception ex)
                    {
                        DBExceptionLogger.LogException(ex);
                    }
                    injuryRiskValues[test.DateTime.Date] = result;

                    result = 0;
                    try
                    {
                        result = test.FormulaResultFitnessFactor;
                    }
                    catch (Exception ex)
                    {
                        DBExceptionLogger.LogException(ex);
                    }
                    fitnessFactorValues[test.DateTime.Date] = result;
                }
            }

            // Weekly: each series averages only the tests that contributed to it, so a test
            // missing an action does not pull the mean down. Example: elasto 0.8 and 0.6 give a
            // total of 140 over a count of 2, so 70.
            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
            {
                Dictionary<DateTime, List<TestExecutedEntity>> testsGroupedByWeek = getTestsGroupedByWeek(TestExecutedLst);

                foreach(KeyValuePair<DateTime, List<TestExecutedEntity>> testsInWeek in testsGroupedByWeek)
                {
                    decimal elastoWeekTotal = 0.0M;
                    decimal statoWeekTotal = 0.0M;
                    decimal elastoLoadWeekTotal = 0.0M;
                    decimal statoLoadWeekTotal = 0.0M;
                    decimal fitnessFactorWeekTotal = 0.0M;
                    decimal injuryRiskTotal = 0.0M;

                    int elastoCount = 0;
                    int statoCount = 0;
                    int elastoLoadCount = 0;
                    int statoLoadCount = 0;
                    int fitnessFactorCount = 0;
                    int injuryRiskCount = 0;

                    foreach(TestExecutedEntity entity in testsInWeek.Value)
                    {
                        if (entity.ScaledActionValuesGroupedByParameter.ContainsKey(currentParameter.ParameterID))
                        {
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(TestSuiteEntity.ElastoStatoActionPairBase.ElastoAction))
                            {
                                elastoWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][TestSuiteEntity.ElastoStatoActionPairBase.ElastoAction] * 100;
                                elastoCount++;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(TestSuiteEntity.ElastoStatoActionPairBase.StatoAction))
                            {
                                statoWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][TestSuiteEntity.ElastoStatoActionPairBase.StatoAction] * 100;
                                statoCount++;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(ElastoStatoPairLoad.ElastoAction))
                            {
                                elastoLoadWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][ElastoStatoPairLoad.ElastoAction] * 100;
                                elastoLoadCount++;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(ElastoStatoPairLoad.StatoAction))
                            {
                                statoLoadWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][ElastoStatoPairLoad.StatoAction] * 100;
                                statoLoadCount++;
                            }
                        }

                        // Fitness factor and injury risk only count positive results, and failing
                        // reads are logged and ignored.
                        decimal result = 0;
                        try
                        {
                            result = entity.FormulaResultFitnessFactor;
                        }
                        catch (Exception ex)
                        {
                            DBExceptionLogger.LogException(ex);
                        }
                        if (result > 0)
                        {
                            fitnessFactorWeekTotal += result;
                            fitnessFactorCount++;
                        }

                        result = 0;
                        try
                        {
                            result = entity.FormulaResultInjuryRisk;
                        }
                        catch (Exception ex)
                        {
                            DBExceptionLogger.LogException(ex);
                        }
                        if (result > 0)
                        {
                            injuryRiskTotal += result;
                            injuryRiskCount++;
                        }
                    }
                    // A week whose total is exactly 0 gets no key, so the count is never 0 when
                    // dividing. The point builders still show 0 for that week.
                    if (elastoWeekTotal != 0)
                    {
                        elastoValues[testsInWeek.Key] = elastoWeekTotal / elastoCount;
                    }
                    if (elastoLoadWeekTotal != 0)
                    {
                        elastoLoadValues[testsInWeek.Key] = elastoLoadWeekTotal / elastoLoadCount;
                    }
                    if (statoWeekTotal != 0)
                    {
                        statoValues[testsInWeek.Key] = statoWeekTotal / statoCount;
                    }
                    if (statoLoadWeekTotal != 0)
                    {
                        statoLoadValues[testsInWeek.Key] = statoLoadWeekTotal / statoLoadCount;
                    }
                    if (injuryRiskTotal != 0)
                    {
                        injuryRiskValues[testsInWeek.Key] = injuryRiskTotal / injuryRiskCount;
                    }
                    if (fitnessFactorWeekTotal != 0)
                    {
                        fitnessFactorValues[testsInWeek.Key] = fitnessFactorWeekTotal / fitnessFactorCount;
                    }
                }
            }

            // Clearing here means bars from an earlier Prepare...JumpData call never mix with
            // these.
            _barItems.Clear();

            // The fitness bar and the test-result bars exclude each other: no single LinesToDraw
            // value checked here selects both.
            if ((LinesToDraw == MldLineDrawing.Fitness || LinesToDraw == MldLineDrawing.FitnessAndInjuryRisk)
                && fitnessFactorValues.Count > 0)
            {
                MldDevGraphBarItem fitnessFactorBarItem = new MldDevGraphBarItem();
                fitnessFactorBarItem.BarLabelText = WidgetDAC.Instance.GetTranslatedWidgetOneName();
                fitnessFactorBarItem.BarFillColor1 = Color.Blue;
                fitnessFactorBarItem.BarFillColor2 = Color.Orange;

                _barItems.Add(fitnessFactorBarItem, fitnessFactorValues);
            }

            // A new item is only stored when no injury risk line exists yet. The existing one
            // otherwise keeps its object and just gets the new series.
            MldDevGraphLineItem injuryRiskLineItem = new MldDevGraphLineItem();
            injuryRiskLineItem.LineLabelText = WidgetDAC.Instance.GetTranslatedWidgetTwoName();
            injuryRiskLineItem.LineColor = Color.Red;
            injuryRiskLineItem.LineWidth = 3;
            injuryRiskLineItem.Symbol = SymbolType.Diamond;
            injuryRiskLineItem.SymbolSize = 15;
            injuryRiskLineItem.SymbolFill = new Fill(Color.Red);
            injuryRiskLineItem.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Found by the translated widget-two label, which ClearAllCurves also uses to remove
            // this line.
            MldDevGraphLineItem existingInjuryRiskLine = _lineItems.Where(p => p.Key.LineLabelText == injuryRiskLineItem.LineLabelText).FirstOrDefault().Key;

            // Adds or updates the line only when requested and there is data. Otherwise any
            // earlier injury risk line is removed, so it cannot outlive the selection.
            if ((LinesToDraw == MldLineDrawing.InjuryRisk || LinesToDraw == MldLineDrawing.FitnessAndInjuryRisk
                || LinesToDraw == MldLineDrawing.TestResultsAndInjuryRisk) && injuryRiskValues.Count > 0)
            {
                if (existingInjuryRiskLine != null && _lineItems.ContainsKey(existingInjuryRiskLine))
                {
                    _lineItems[existingInjuryRiskLine] = injuryRiskValues;
                }
                else
                {
                    _lineItems.Add(injuryRiskLineItem, injuryRiskValues);
                }
            }
            else
            {
                if(existingInjuryRiskLine != null && _lineItems.ContainsKey(existingInjuryRiskLine))
                {
                    _lineItems.Remove(existingInjuryRiskLine);
                }
            }


            // Each bar is added only if its series has values. Add order sets the order of the
            // bars in the controller's list at Draw.
            if (LinesToDraw == MldLineDrawing.TestResults || LinesToDraw == MldLineDrawing.TestResultsAndInjuryRisk)
            {
                MldDevGraphBarItem barElasto = new MldDevGraphBarItem();
                barElasto.BarFillColor1 = Color.Blue;
                barElasto.BarLabelText = "elasto 100%";
                barElasto.BarFillType = FillType.Solid;


                MldDevGraphBarItem barStato = new MldDevGraphBarItem();
                barStato.BarFillColor1 = Color.Orange;
                barStato.BarLabelText = "stato 100%";
                barStato.BarFillType = FillType.Solid;

                MldDevGraphBarItem barElastoLoad = new MldDevGraphBarItem();
                barElastoLoad.BarFillColor1 = Color.Blue;
                barElastoLoad.BarLabelText = "elasto load";

                MldDevGraphBarItem barStatoLoad = new MldDevGraphBarItem();
                barStatoLoad.BarFillColor1 = Color.Orange;
                barStatoLoad.BarLabelText = "stato load";

                if(elastoValues.Count > 0)
                {
                    _barItems.Add(barElasto, elastoValues);
                }
                if (statoValues.Count > 0)
                {
                    _barItems.Add(barStato, statoValues);
                }
                if(elastoLoadValues.Count > 0)
                {
                    _barItems.Add(barElastoLoad, elastoLoadValues);
                }
                if(statoLoadValues.Count > 0)
                {
                    _barItems.Add(barStatoLoad, statoLoadValues);
                }
            }
        }



        /// <summary>
        /// Builds reactive-jump series for one parameter from the first three actions of
        /// TestSuiteEntity.ReactiveJumpActionList, plus injury risk and fitness factor. It handles
        /// selection and storage the same way as PrepareLoadedJumpData, but averages weeks
        /// differently and skips zero results.
        /// </summary>
        public void PrepareReactiveJumpData(List<TestExecutedEntity> TestExecutedLst, ParameterEntity currentParameter, MldLineDrawing LinesToDraw)
        {
            Dictionary<DateTime, decimal> jump20Values = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> jump40Values = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> jump60Values = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> injuryRiskValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> fitnessFactorValues = new Dictionary<DateTime, decimal>();

            List<ActionEntity> reactiveJumpActions = TestSuiteEntity.ReactiveJumpActionList;

            // Needs at least three entries in the list; the indices set which bar gets which
            // action.
            ActionEntity reactive20 = reactiveJumpActions[0];
            ActionEntity reactive40 = reactiveJumpActions[1];
            ActionEntity reactive60 = reactiveJumpActions[2];

            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                foreach (TestExecutedEntity test in TestExecutedLst)
                {

                    if (test.ScaledActionValuesGroupedByParameter.ContainsKey(currentParameter.ParameterID))
                    {
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(reactive20))
                        {
                            jump20Values[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][reactive20] * 100;
                        }
                        else
                        {
                            jump20Values[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(reactive40))
                        {
                            jump40Values[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][reactive40] * 100;
                        }
                        else
                        {
                            jump40Values[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(reactive60))
                        {
                            jump60Values[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][reactive60] * 100;
                        }
                        else
                        {
                            jump60Values[test.DateTime.Date] = 0;
                        }
                    }

                    decimal result = 0;
                    try
                    {
                        result = test.FormulaResultInjuryRisk;
                    }
                    catch (Exception ex)
                    {
                        DBExceptionLogger.LogException(ex);
                    }
                    // Unlike the loaded-jump method, zero or failed results are not stored, so
                    // that date has no key.
                    if(result != 0)
                    {
                        injuryRiskValues[test.DateTime.Date] = result;
                    }
                    
                    result = 0;
                    try
                    {
                        result = test.FormulaResultFitnessFactor;
                    }
                    catch (Exception ex)
                    {
                        DBExceptionLogger.LogException(ex);
                    }
                    if(result != 0)
                    {
                        fitnessFactorValues[test.DateTime.Date] = result;
                    }

                }
            }

            // Weekly totals are divided by the number of tests in the week, not by how many had
            // the value. Example: three tests, two with 0.5 and 0.7, give 120 / 3 = 40.
            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
            {
                Dictionary<DateTime, List<TestExecutedEntity>> testsGroupedByWeek = getTestsGroupedByWeek(TestExecutedLst);

                foreach (KeyValuePair<DateTime, List<TestExecutedEntity>> testsInWeek in testsGroupedByWeek)
                {
                    decimal jump20WeekTotal = 0.0M;
                    decimal jump40WeekTotal = 0.0M;
                    decimal jump60WeekTotal = 0.0M;
                    decimal fitnessFactorWeekTotal = 0.0M;
                    decimal injuryRiskTotal = 0.0M;

                    foreach (TestExecutedEntity entity in testsInWeek.Value)
                    {
                        if (entity.ScaledActionValuesGroupedByParameter.ContainsKey(currentParameter.ParameterID))
                        {
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(reactive20))
                            {
                                jump20WeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][reactive20] * 100;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(reactive40))
                            {
                                jump40WeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][reactive40] * 100;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(reactive60))
                            {
                                jump60WeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][reactive60] * 100;
                            }
                        }

                        // These reads have no try/catch here, so an exception from either property
                        // ends this method before any series is stored.
                        fitnessFactorWeekTotal += entity.FormulaResultFitnessFactor;
                        injuryRiskTotal += entity.FormulaResultInjuryRisk;
                    }
                    // Zero totals get no key, matching the weekly handling in the other Prepare
                    // methods.
                    if (jump20WeekTotal != 0)
                    {
                        jump20Values[testsInWeek.Key] = jump20WeekTotal / testsInWeek.Value.Count;
                    }
                    if (jump40WeekTotal != 0)
                    {
                        jump40Values[testsInWeek.Key] = jump40WeekTotal / testsInWeek.Value.Count;
                    }
                    if (jump60WeekTotal != 0)
                    {
                        jump60Values[testsInWeek.Key] = jump60WeekTotal / testsInWeek.Value.Count;
                    }
                    if (injuryRiskTotal != 0)
                    {
                        injuryRiskValues[testsInWeek.Key] = injuryRiskTotal / testsInWeek.Value.Count;
                    }
                    if (fitnessFactorWeekTotal != 0)
                    {
                        fitnessFactorValues[testsInWeek.Key] = fitnessFactorWeekTotal / testsInWeek.Value.Count;
                    }
                }
            }

            // Discards bars from any earlier Prepare...JumpData call before adding this method's
            // bars.
            _barItems.Clear();

            if ((LinesToDraw == MldLineDrawing.Fitness || LinesToDraw == MldLineDrawing.FitnessAndInjuryRisk)
                && fitnessFactorValues.Count > 0)
            {
                MldDevGraphBarItem fitnessFactorBarItem = new MldDevGraphBarItem();
                fitnessFactorBarItem.BarLabelText = WidgetDAC.Instance.GetTranslatedWidgetOneName();
                fitnessFactorBarItem.BarFillColor1 = Color.Blue;
                fitnessFactorBarItem.BarFillColor2 = Color.Orange;

                _barItems.Add(fitnessFactorBarItem, fitnessFactorValues);
            }

            MldDevGraphLineItem injuryRiskLineItem = new MldDevGraphLineItem();
            injuryRiskLineItem.LineLabelText = WidgetDAC.Instance.GetTranslatedWidgetTwoName();
            injuryRiskLineItem.LineColor = Color.Red;
            injuryRiskLineItem.LineWidth = 3;
            injuryRiskLineItem.Symbol = SymbolType.Diamond;
            injuryRiskLineItem.SymbolSize = 15;
            injuryRiskLineItem.SymbolFill = new Fill(Color.Red);
            injuryRiskLineItem.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Same reuse-or-add and remove-when-unselected rule for the injury risk line as in
            // PrepareLoadedJumpData.
            MldDevGraphLineItem existingInjuryRiskLine = _lineItems.Where(p => p.Key.LineLabelText == injuryRiskLineItem.LineLabelText).FirstOrDefault().Key;

            if ((LinesToDraw == MldLineDrawing.InjuryRisk || LinesToDraw == MldLineDrawing.FitnessAndInjuryRisk
                || LinesToDraw == MldLineDrawing.TestResultsAndInjuryRisk) && injuryRiskValues.Count > 0)
            {
                if(existingInjuryRiskLine != null)
                {
                    _lineItems[existingInjuryRiskLine] = injuryRiskValues;
                }
                else
                {
                    _lineItems.Add(injuryRiskLineItem, injuryRiskValues);
                }
            }
            else
            {
                if(existingInjuryRiskLine != null)
                {
                    _lineItems.Remove(existingInjuryRiskLine);
                }
            }


            // Colours come from MldConstants; each bar is stored only when its series has values.
            if (LinesToDraw == MldLineDrawing.TestResults || LinesToDraw == MldLineDrawing.TestResultsAndInjuryRisk)
            {
                MldDevGraphBarItem barReactive20 = new MldDevGraphBarItem();
                barReactive20.BarFillColor1 = MldConstants.MldColors.REACTIVE20_JUMP_COLOR;
                barReactive20.BarLabelText = "Reactive Jump 20cm";


                MldDevGraphBarItem barReactive40 = new MldDevGraphBarItem();
                barReactive40.BarFillColor1 = MldConstants.MldColors.REACTIVE40_JUMP_COLOR;
                barReactive40.BarLabelText = "Reactive Jump 40cm";

                MldDevGraphBarItem barReactive60 = new MldDevGraphBarItem();
                barReactive60.BarFillColor1 = MldConstants.MldColors.REACTIVE60_JUMP_COLOR;
                barReactive60.BarLabelText = "Reactive Jump 60cm";

                if(jump20Values.Count > 0)
                {
                    _barItems.Add(barReactive20, jump20Values);
                }
                if (jump40Values.Count > 0)
                {
                    _barItems.Add(barReactive40, jump40Values);
                }
                if (jump60Values.Count > 0)
                {
                    _barItems.Add(barReactive60, jump60Values);
                }
            }
        }


        
        /// <summary>
        /// Builds base-jump series for one parameter from the first four actions of
        /// TestSuiteEntity.BaseJumpActionList, plus injury risk and fitness factor. It follows the
        /// same linear and weekly rules as PrepareReactiveJumpData, including dividing weekly
        /// totals by the week's test count.
        /// </summary>
        public void PrepareBaseJumpData(List<TestExecutedEntity> TestExecutedLst, ParameterEntity currentParameter, MldLineDrawing LinesToDraw)
        {
            Dictionary<DateTime, decimal> fitnessFactorValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> injuryRiskValues = new Dictionary<DateTime, decimal>();

            List<ActionEntity> baseJumpActions = TestSuiteEntity.BaseJumpActionList;

            // Needs at least four entries. The indices fix which action feeds the elasto, stato,
            // left and right bars.
            ActionEntity elastoJump = baseJumpActions[0];
            ActionEntity statoJump = baseJumpActions[1];
            ActionEntity loadLeft = baseJumpActions[2];
            ActionEntity loadRight = baseJumpActions[3];

            Dictionary<DateTime, decimal> elastoValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> statoValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> loadLeftValues = new Dictionary<DateTime, decimal>();
            Dictionary<DateTime, decimal> loadRightValues = new Dictionary<DateTime, decimal>();

            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                foreach (TestExecutedEntity test in TestExecutedLst)
                {

                    if (test.ScaledActionValuesGroupedByParameter.ContainsKey(currentParameter.ParameterID))
                    {
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(elastoJump))
                        {
                            elastoValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][elastoJump] * 100;
                        }
                        else
                        {
                            elastoValues[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(statoJump))
                        {
                            statoValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][statoJump] * 100;
                        }
                        else
                        {
                            statoValues[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(loadLeft))
                        {
                            loadLeftValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][loadLeft] * 100;
                        }
                        else
                        {
                            loadLeftValues[test.DateTime.Date] = 0;
                        }
                        if (test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(loadRight))
                        {
                            loadRightValues[test.DateTime.Date] = test.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][loadRight] * 100;
                        }
                        else
                        {
                            loadRightValues[test.DateTime.Date] = 0;
                        }
                    }

                    decimal result = 0;
                    try
                    {
                        result = test.FormulaResultInjuryRisk;
                    }
                    catch (Exception ex)
                    {
                        DBExceptionLogger.LogException(ex);
                    }
                    // Zero or failed results leave no key for that date.
                    if(result != 0)
                    {
                        injuryRiskValues[test.DateTime.Date] = result;
                    }
                    result = 0;
                    try
                    {
                        result = test.FormulaResultFitnessFactor;
                    }
                    catch (Exception ex)
                    {
                        DBExceptionLogger.LogException(ex);
                    }
                    if(result != 0)
                    {
                        fitnessFactorValues[test.DateTime.Date] = result;
                    }
                    
                }
            }

            if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
            {
                Dictionary<DateTime, List<TestExecutedEntity>> testsGroupedByWeek = getTestsGroupedByWeek(TestExecutedLst);
                foreach (KeyValuePair<DateTime, List<TestExecutedEntity>> testsInWeek in testsGroupedByWeek)
                {
                    decimal elastoWeekTotal = 0.0M;
                    decimal statoWeekTotal = 0.0M;
                    decimal loadLeftWeekTotal = 0.0M;
                    decimal loadRightWeekTotal = 0.0M;
                    decimal fitnessFactorWeekTotal = 0.0M;
                    decimal injuryRiskTotal = 0.0M;

                    foreach (TestExecutedEntity entity in testsInWeek.Value)
                    {
                        if (entity.ScaledActionValuesGroupedByParameter.ContainsKey(currentParameter.ParameterID))
                        {
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(elastoJump))
                            {
                                elastoWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][elastoJump] * 100;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(statoJump))
                            {
                                statoWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][statoJump] * 100;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(loadLeft))
                            {
                                loadLeftWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][loadLeft] * 100;
                            }
                            if (entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID].ContainsKey(loadRight))
                            {
                                loadRightWeekTotal += entity.ScaledActionValuesGroupedByParameter[currentParameter.ParameterID][loadRight] * 100;
                            }
                        }

                        // As in the reactive method, these weekly reads are not guarded, so an
                        // exception from either property ends this method.
                        fitnessFactorWeekTotal += entity.FormulaResultFitnessFactor;
                        injuryRiskTotal += entity.FormulaResultInjuryRisk;
                    }

                    // Each average divides by the whole week's test count and is stored only for a
                    // non-zero total.
                    if (elastoWeekTotal != 0)
                    {
                        elastoValues[testsInWeek.Key] = elastoWeekTotal / testsInWeek.Value.Count;
                    }
                    if (loadLeftWeekTotal != 0)
                    {
                        loadLeftValues[testsInWeek.Key] = loadLeftWeekTotal / testsInWeek.Value.Count;
                    }
                    if (statoWeekTotal != 0)
                    {
                        statoValues[testsInWeek.Key] = statoWeekTotal / testsInWeek.Value.Count;
                    }
                    if (loadRightWeekTotal != 0)
                    {
                        loadRightValues[testsInWeek.Key] = loadRightWeekTotal / testsInWeek.Value.Count;
                    }
                    if (injuryRiskTotal != 0)
                    {
                        injuryRiskValues[testsInWeek.Key] = injuryRiskTotal / testsInWeek.Value.Count;
                    }
                    if (fitnessFactorWeekTotal != 0)
                    {
                        fitnessFactorValues[testsInWeek.Key] = fitnessFactorWeekTotal / testsInWeek.Value.Count;
                    }
                }
            }

            // Clears all bars, including ones from other jump types, before adding this method's
            // bars.
            _barItems.Clear();

            // The fitness bar is created every time but only stored when LinesToDraw selects it
            // and there is data.
            MldDevGraphBarItem fitnessFactorBarItem = new MldDevGraphBarItem();
            fitnessFactorBarItem.BarLabelText = WidgetDAC.Instance.GetTranslatedWidgetOneName();
            fitnessFactorBarItem.BarFillColor1 = Color.Blue;
            fitnessFactorBarItem.BarFillColor2 = Color.Orange;

            if ((LinesToDraw == MldLineDrawing.Fitness || LinesToDraw == MldLineDrawing.FitnessAndInjuryRisk)
                && fitnessFactorValues.Count > 0)
            {
                _barItems.Add(fitnessFactorBarItem, fitnessFactorValues);
            }

            
            MldDevGraphLineItem injuryRiskLineItem = new MldDevGraphLineItem();
            injuryRiskLineItem.LineLabelText = WidgetDAC.Instance.GetTranslatedWidgetTwoName();
            injuryRiskLineItem.LineColor = Color.Red;
            injuryRiskLineItem.LineWidth = 3;
            injuryRiskLineItem.Symbol = SymbolType.Diamond;
            injuryRiskLineItem.SymbolSize = 15;
            injuryRiskLineItem.SymbolFill = new Fill(Color.Red);
            injuryRiskLineItem.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // The injury risk line is reused, replaced or removed the same way as in the other
            // Prepare...JumpData methods.
            MldDevGraphLineItem existingInjuryRiskLine = _lineItems.Where(p => p.Key.LineLabelText == injuryRiskLineItem.LineLabelText).FirstOrDefault().Key;

            if ((LinesToDraw == MldLineDrawing.InjuryRisk || LinesToDraw == MldLineDrawing.FitnessAndInjuryRisk
                || LinesToDraw == MldLineDrawing.TestResultsAndInjuryRisk) && injuryRiskValues.Count > 0)
            {
                if (existingInjuryRiskLine != null)
                {
                    _lineItems[existingInjuryRiskLine] = injuryRiskValues;
                }
                else
                {
                    _lineItems.Add(injuryRiskLineItem, injuryRiskValues);
                }
            }
            else
            {
                if (existingInjuryRiskLine != null)
                {
                    _lineItems.Remove(existingInjuryRiskLine);
                }
            }

            // The right-leg bar is added before the left-leg bar, so it comes first in the bar
            // list at Draw.
            if (LinesToDraw == MldLineDrawing.TestResultsAndInjuryRisk || LinesToDraw == MldLineDrawing.TestResults)
            {
                MldDevGraphBarItem barElastoJump = new MldDevGraphBarItem();
                barElastoJump.BarFillColor1 = MldConstants.MldColors.ELASTO_JUMP_COLOR;
                barElastoJump.BarLabelText = "Elastojump";

                MldDevGraphBarItem barStatoJump = new MldDevGraphBarItem();
                barStatoJump.BarFillColor1 = MldConstants.MldColors.STATO_JUMP_COLOR;
                barStatoJump.BarLabelText = "Statojump";

                MldDevGraphBarItem barLoadLeft = new MldDevGraphBarItem();
                barLoadLeft.BarFillColor1 = MldConstants.MldColors.LEFT_JUMP_COLOR;
                barLoadLeft.BarLabelText = LocalizationManager.Instance.Translate("einbeinig links");

                MldDevGraphBarItem barLoadRight = new MldDevGraphBarItem();
                barLoadRight.BarFillColor1 = MldConstants.MldColors.RIGHT_JUMP_COLOR;
                barLoadRight.BarLabelText = LocalizationManager.Instance.Translate("einbeinig rechts");

                if(elastoValues.Count > 0)
                {
                    _barItems.Add(barElastoJump, elastoValues);
                }
                if (statoValues.Count > 0)
                {
                    _barItems.Add(barStatoJump, statoValues);
                }
                if (loadRightValues.Count > 0)
                {
                    _barItems.Add(barLoadRight, loadRightValues);
                }
                if (loadLeftValues.Count > 0)
                {
                    _barItems.Add(barLoadLeft, loadLeftValues);
                }
            }
        }

    }
}
