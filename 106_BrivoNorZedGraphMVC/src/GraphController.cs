/*
 * Abstract controller that binds a ZedGraphControl to an IGraphModel and keeps the x-axis
 * scrolling as a rolling window over the newest data. The constructor hooks the model's
 * ModelChanged event and the control's ZoomEvent to RePaint. It then builds the titles, the curves
 * and the first axis range once. RePaint may be called from any thread: it moves itself onto the
 * control's thread, pushes the x window ahead of the newest point, and shifts every band or label
 * added through drawBox and drawText by the same amount. Reset clears the data and rewinds the
 * window and those objects back to zero.
 */
using System;
using ZedGraph;
using System.Drawing;
using System.Threading;

namespace BrivoNor.ZedGraph.MVC
{
    public abstract class GraphController
    {

        /// <summary>
        /// Lets UpdateAxisSclaing pass adjustYAxis with its two arguments to Control.Invoke.
        /// </summary>
        private delegate void UpdateAxisScalingDelegate(double min, double max);

        private ZedGraphControl _view;
        private IGraphModel _model;

        /// <summary>
        /// Read once in initializeGraph during base construction, so overrides must not rely on
        /// fields that a derived constructor sets.
        /// </summary>
        protected abstract String graphTitle { get; }
        protected abstract String xAxisLabel { get; }
        protected abstract String yAxisLabel { get; }

        protected abstract String getCurveLabel(String curveName);


        /// <summary>
        /// The handlers are registered before initializeGraph runs, so a model event raised from
        /// then on already triggers RePaint.
        /// </summary>
        public GraphController(ZedGraphControl zedGraphControl ,IGraphModel graphModel)
        {
            _view = zedGraphControl;
            _view.ZoomEvent += new ZedGraphControl.ZoomEventHandler(_view_ZoomEvent);
            _model = graphModel;
            _model.ModelChanged +=new EventHandler(_model_ModelChanged);
            initializeGraph();
        }        

        private void _view_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
           RePaint();
        }

        private void _model_ModelChanged(object sender, EventArgs e)
        {
            RePaint();
        }

        /// <summary>
        /// Adds one blue curve per model entry, labelled through getCurveLabel. Each call appends
        /// new curves and leaves existing ones in place.
        /// </summary>
        protected virtual void refreshModel()
        {
            for (int i = 0; i < _model.Count; i++)
            {
                _view.GraphPane.AddCurve(getCurveLabel(_model.GetName(i)), _model[i], Color.Blue, SymbolType.None);
            }
        }

        /// <summary>
        /// Despite the parameter names, both values set the Y axis range.
        /// </summary>
        protected virtual void adjustYAxis(double xmin, double xmax) {
            _view.GraphPane.YAxis.Scale.Min = xmin;
            _view.GraphPane.YAxis.Scale.Max = xmax;
	    }

        public void UpdateAxisSclaing(double min, double max)
        {
            // Returns early when the range is unchanged, which saves a cross-thread Invoke and a
            // redraw.
            if (_view.GraphPane.YAxis.Scale.Min == min && _view.GraphPane.YAxis.Scale.Max == max)
                return;
            if (_view.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run the delegate, so
                // the scale is set before the invalidate is queued.
                _view.Invoke(new UpdateAxisScalingDelegate(this.adjustYAxis), new Object[] { min, max });
                _view.Invoke(new System.Windows.Forms.MethodInvoker(_view.Invalidate));
            }
            else
            {
                adjustYAxis(min, max);
                _view.Invalidate();
            }
        }

        protected virtual void initializeGraph()
        {
            GraphPane grahpPane = _view.GraphPane;          
            
            // Set the titles and axis labels
            grahpPane.Title.Text = graphTitle;
            grahpPane.XAxis.Title.Text = xAxisLabel;
            grahpPane.YAxis.Title.Text = yAxisLabel;

            refreshModel();
            
            grahpPane.XAxis.Scale.Min = 0;
            // The visible x width equals the model's RollingIntervall, for example 0..30 for
            // OneCurveGraphModel.
            grahpPane.XAxis.Scale.Max = _model.RollingIntervall;
            grahpPane.XAxis.Scale.MinorStep = 1;
            grahpPane.XAxis.Scale.MajorStep = 5;     

            // Tell ZedGraph to calculate the axis ranges
            _view.AxisChange();    
        }

        /// <summary>
        /// Graphically draws a horizontal band between yMin and yMax across the visible x-range.
        /// </summary>
        protected virtual BoxObj drawBox(double yMin, double yMax)
        {
            // Create a box spanning the visible x-range from yMax down to yMin
            BoxObj box = new BoxObj( 
                this._view.GraphPane.XAxis.Scale.Min, 
                yMax, 
                this._view.GraphPane.XAxis.Scale.Max - this._view.GraphPane.XAxis.Scale.Min, 
                yMax-yMin,
                Color.Empty, 
                Color.FromArgb(150, Color.LightGreen));
            // Set the Fill to a gradient from white to light green
            box.Fill = new Fill(Color.White, Color.FromArgb(200, Color.LightGreen), 45F);
            // Set the ZOrder to put the box behind the data
            box.ZOrder = ZOrder.E_BehindCurves;
            // Add the box to the GraphPane
            this._view.GraphPane.GraphObjList.Add(box);

            return box;
        }

        /// <summary>
        /// Adds a text near the right edge at the given height
        /// </summary>
        protected virtual TextObj drawText(double y, string caption)
        {
            // Create a text label near the right edge of the visible x-range
            TextObj text = new TextObj(caption , this._view.GraphPane.XAxis.Scale.Max - 0.05 * (this._view.GraphPane.XAxis.Scale.Max - this._view.GraphPane.XAxis.Scale.Min), y, CoordType.AxisXYScale,
                            AlignH.Right, AlignV.Center);
            // Hide the border and the fill
            text.FontSpec.Fill.IsVisible = false;
            text.FontSpec.Border.IsVisible = false;
            
            text.FontSpec.IsBold = true;
            text.FontSpec.IsItalic = true;

            // Added to GraphObjList, so RePaint scrolls the label along with the window and Reset
            // moves it back. With Min 0 and Max 30, the label sits at x 28.5.
            this._view.GraphPane.GraphObjList.Add(text);

            return text;
        }

        public IGraphModel Model
        {
            get
            {
                return _model;
            }
        }

        public ZedGraphControl View
        {
            get
            {
                return _view;
            }
        }

        /// <summary>
        /// Takes each curve's last point as its largest X. It returns 0 when every curve is empty
        /// or all of those X values are below 0.
        /// </summary>
        public double getXMaxofModel()
        {
            double xMax = 0;
            for (int i = 0; i < Model.Count; i++)
            {
                if (Model[i].Count > 0 && Model[i][Model[i].Count - 1].X > xMax)
                    xMax = Model[i][Model[i].Count - 1].X;
            }
            return xMax;
        }

        public void RePaint()
        {
            if (_view == null)
                return;
            if (_view.InvokeRequired)
            {
                // Re-enters this method on the control's thread and then returns, so the body
                // below only ever runs on that thread.
                _view.Invoke(new System.Windows.Forms.MethodInvoker(RePaint));
                return;
            }
            try
            {
                // update x-Range
                Scale x = _view.GraphPane.XAxis.Scale;
                double xMaxModel = this.getXMaxofModel();
                double shift = 0;
                // Scrolls only once the newest point comes within one major step of the right
                // edge. Example: Max 30, MajorStep 5, newest X 27 gives shift 2, Max 32 and Min 2.
                if (xMaxModel > x.Max - x.MajorStep)
                {
                    shift = xMaxModel + x.MajorStep - x.Max;
                    x.Max = xMaxModel + x.MajorStep;
                    x.Min = x.Max - Model.RollingIntervall;
                }
                // Tell ZedGraph to calculate the axis ranges
                _view.AxisChange();
                // Moves bands and labels by the same shift so they stay fixed on screen relative
                // to the window. shift is 0 when no scroll happened.
                foreach (GraphObj thisObj in _view.GraphPane.GraphObjList)
                {
                    thisObj.Location.X = thisObj.Location.X + shift;
                }

                // Refresh the display
                _view.Invalidate();
                // Yields the rest of this thread's time slice.
                Thread.Sleep(0);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
        }
        /// <summary>
        /// Keeps the current window width but restarts it at 0. Then it moves every graph object
        /// left by the smallest object X, so objects at 40 and 60 end up at 0 and 20.
        /// </summary>
        public void Reset()
        {
            Model.Clear();

            // update x-Range
            double rollWidth = _view.GraphPane.XAxis.Scale.Max - _view.GraphPane.XAxis.Scale.Min;
            _view.GraphPane.XAxis.Scale.Min = 0;
            _view.GraphPane.XAxis.Scale.Max = rollWidth ;
            double xMinObj = double.MaxValue;
            foreach (GraphObj thisObj in _view.GraphPane.GraphObjList)
            {
                if (thisObj.Location.X < xMinObj)
                    xMinObj = thisObj.Location.X;
            }
            foreach (GraphObj thisObj in _view.GraphPane.GraphObjList)
            {
                thisObj.Location.X-= xMinObj;
            }
            // Refresh the display
            _view.Invalidate();
        }
     }
}
