/*
 * Single-curve model that holds the most recent points in a rolling list. It raises ModelChanged
 * only on every RefreshIntervall-th added point, which limits how often a controller repaints.
 * Every name and every index maps to the same list.
 */
using System;
using ZedGraph;

namespace BrivoNor.ZedGraph.MVC
{
    public class OneCurveGraphModel : IGraphModel
    {
        private const double ROLLINGINTERVALL = 30.0;
        private const int MEASUREMENTDATACACHE = 400;
        // auxiliary variables
        private RollingPointPairList _pointList;
        private int _refreshIntervall = 10;
        private int _refreshCounter;

        public OneCurveGraphModel()
        {
            // With a capacity of 400, once the list is full each new point replaces the oldest
            // one.
            _pointList= new RollingPointPairList(MEASUREMENTDATACACHE);
        }

        public OneCurveGraphModel(int refreshIntervall) : this() 
        {
            _refreshIntervall = refreshIntervall;
        }

        public int RefreshIntervall
        {
            get { return _refreshIntervall; }
            set { _refreshIntervall = value; }
        }

        public void AddPointPair(double x, double y)
        {
            _pointList.Add(x, y);
            // The counter wraps by modulo. With an interval of 10, the event fires on the 1st,
            // 11th and 21st point, and so on.
            if (_refreshCounter == 0)
                onModelChanged();
            _refreshCounter = (_refreshCounter + 1) % _refreshIntervall;
        }

        #region IGraphModel Members

        public void Add(string name, IPointList pointList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Remove(string name)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IPointList this[string name]
        {
            // The name is ignored and the one list is returned.
            get { return _pointList; }
        }

        public IPointList this[int index]
        {
            // The index is ignored, which matches Count being 1.
            get { return _pointList; }
        }

        public string GetName(int index)
        {
            return "ONE";
        }

        public int Count
        {
            get { return 1; }
        }

        public double RollingIntervall
        {
            get { return ROLLINGINTERVALL; }
        }

        protected void onModelChanged()
        {
            if (ModelChanged != null)
                ModelChanged(this,new EventArgs());
        }

        #endregion


        /// <summary>
        /// Raises no ModelChanged. GraphController.Reset invalidates the control itself after
        /// calling this.
        /// </summary>
        public void Clear()
        {
            _pointList.Clear();
        }

        public event EventHandler ModelChanged;
    }
}
