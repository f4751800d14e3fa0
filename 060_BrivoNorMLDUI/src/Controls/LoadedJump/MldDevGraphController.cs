using System;
using System.Collections.Generic;
using global::ZedGraph;

namespace BrivoNor.MLD.UI.Controls.LoadedJump
{
    /// <summary>
    /// Steuert den Entwicklungsgraphen: Balken (MldBarItemLst) und Linien (MldLineItemLst) über
    /// den Tests, ein Zeitfenster von AmountOfTestsToDisplay Tests ab CurrentTestIndex, das sich
    /// verschieben lässt (ShiftTimeWindow), und die Y-Skala YMin..YMax.
    /// </summary>
    public class MldDevGraphController
    {
        private readonly ZedGraphControl _graphControl;
        private readonly List<MldDevGraphBarItem> _mldBarItemLst = new List<MldDevGraphBarItem>();
        private readonly List<MldDevGraphLineItem> _mldLineItemLst = new List<MldDevGraphLineItem>();
        private int _currentTestIndex;

        public MldDevGraphController(ZedGraphControl graphControl)
        {
            _graphControl = graphControl;
            AxisType = AxisType.Linear;
            AmountOfTestsToDisplay = 10;
            YMinDefault = 0;
            YMaxDefault = 100;
            YMin = YMinDefault;
            YMax = YMaxDefault;
            AllowHZoom = true;
            // ZedGraph reckons the steps of the axis labels only in AxisChange, by the graph's size then:
            // a graph drawn before its window was laid out kept a step as high as its range (only "0")
            _graphControl.SizeChanged += (sender, e) => _graphControl.AxisChange();
        }

        /// <summary>
        /// Das Fenster oder die Skalierung der X-Achse hat sich geändert.
        /// </summary>
        public event EventHandler XAxisScalingChanged;

        public GraphPane CurrentGraphPane
        {
            get { return _graphControl.GraphPane; }
        }

        public List<MldDevGraphBarItem> MldBarItemLst
        {
            get { return _mldBarItemLst; }
        }

        public List<MldDevGraphLineItem> MldLineItemLst
        {
            get { return _mldLineItemLst; }
        }

        public AxisType AxisType { get; set; }
        public string XAxisLabel { get; set; }
        public string YAxisLabel { get; set; }
        public string Y2AxisLabel { get; set; }

        /// <summary>
        /// Beschriftungen der X-Achse bei einer Textachse.
        /// </summary>
        public string[] XAxisLabels { get; set; }

        public double YMin { get; set; }
        public double YMax { get; set; }
        public double YMinDefault { get; set; }
        public double YMaxDefault { get; set; }

        /// <summary>
        /// Wie viele Tests (Punkte der X-Achse) das Fenster zeigt.
        /// </summary>
        public int AmountOfTestsToDisplay { get; set; }

        /// <summary>
        /// Erster gezeigter Test (Index auf der X-Achse).
        /// </summary>
        public int CurrentTestIndex
        {
            get { return _currentTestIndex; }
        }

        /// <summary>
        /// Beim nächsten DrawGraph das Fenster an das Ende der Daten setzen.
        /// </summary>
        public bool ResetXAxisScale { get; set; }

        public bool AllowHZoom
        {
            get { return _graphControl.IsEnableHZoom; }
            set { _graphControl.IsEnableHZoom = value; }
        }

        public bool UseCustomContextMenu
        {
            get { return !_graphControl.IsShowContextMenu; }
            set { _graphControl.IsShowContextMenu = !value; }
        }

        private int maxX()
        {
            int max = 0;
            foreach (MldDevGraphBarItem bar in _mldBarItemLst)
                if (bar.PointPairList != null && bar.PointPairList.Count > 0) max = Math.Max(max, AxisType == AxisType.DateAsOrdinal ? bar.PointPairList.Count : (int)bar.PointPairList[bar.PointPairList.Count - 1].X);
            foreach (MldDevGraphLineItem line in _mldLineItemLst)
                if (line.PointPairList != null && line.PointPairList.Count > 0) max = Math.Max(max, AxisType == AxisType.DateAsOrdinal ? line.PointPairList.Count : (int)line.PointPairList[line.PointPairList.Count - 1].X);
            return max;
        }

        /// <summary>
        /// Leert den Graphen (Kurven und Objekte).
        /// </summary>
        public void ClearGraph()
        {
            CurrentGraphPane.CurveList.Clear();
            CurrentGraphPane.GraphObjList.Clear();
            _graphControl.Invalidate();
        }

        /// <summary>
        /// Zeichnet Balken und Linien neu und setzt Achsen und Fenster.
        /// </summary>
        public void DrawGraph()
        {
            GraphPane pane = CurrentGraphPane;
            ClearGraph();
            pane.XAxis.Type = AxisType;
            pane.XAxis.Title.Text = XAxisLabel ?? "";
            pane.YAxis.Title.Text = YAxisLabel ?? "";
            pane.Y2Axis.Title.Text = Y2AxisLabel ?? "";
            if (XAxisLabels != null && AxisType == AxisType.Text) pane.XAxis.Scale.TextLabels = XAxisLabels;

            foreach (MldDevGraphBarItem bar in _mldBarItemLst) bar.AddBarItem(pane);
            bool hasY2 = false;
            foreach (MldDevGraphLineItem line in _mldLineItemLst)
            {
                line.AddLineItem(pane);
                hasY2 |= line.IsY2Axis;
            }
            pane.Y2Axis.IsVisible = hasY2;

            pane.YAxis.Scale.Min = YMin;
            pane.YAxis.Scale.Max = YMax;
            if (ResetXAxisScale)
            {
                _currentTestIndex = Math.Max(0, maxX() - AmountOfTestsToDisplay + 1);
                ResetXAxisScale = false;
            }
            applyWindow();
            _graphControl.AxisChange();
            _graphControl.Invalidate();
        }

        private void applyWindow()
        {
            GraphPane pane = CurrentGraphPane;
            pane.XAxis.Scale.Min = _currentTestIndex - 0.5;
            pane.XAxis.Scale.Max = _currentTestIndex + AmountOfTestsToDisplay - 0.5;
        }

        /// <summary>
        /// Verschiebt das Fenster um steps Tests; false, wenn es schon am Rand liegt.
        /// </summary>
        public bool ShiftTimeWindow(int steps)
        {
            int newIndex = Math.Max(0, Math.Min(_currentTestIndex + steps, Math.Max(0, maxX() - AmountOfTestsToDisplay + 1)));
            if (newIndex == _currentTestIndex) return false;
            _currentTestIndex = newIndex;
            applyWindow();
            _graphControl.AxisChange();
            _graphControl.Invalidate();
            if (XAxisScalingChanged != null) XAxisScalingChanged(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Schiebt das Fenster so, dass der Test an der Stelle index zu sehen ist.
        /// </summary>
        public void ShowTest(int index)
        {
            if (index >= _currentTestIndex && index < _currentTestIndex + AmountOfTestsToDisplay) return;
            ShiftTimeWindow(index - _currentTestIndex - AmountOfTestsToDisplay / 2);
        }
    }
}
