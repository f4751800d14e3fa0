/*
 * Stores display settings for one ZedGraph line series and applies them in AddLineItem. That
 * method adds a curve to a given pane and copies the settings onto it. Callers set the properties
 * first, because each call uses whatever values are current.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace BrivoNor.MLD.UI.Controls.LoadedJump
{
	public class MldDevGraphLineItem
	{
        #region Fields

        #region Point display

        /// <summary>
        /// Stays null until the PointPairList property is set, and is passed straight to AddCurve.
        /// </summary>
        private PointPairList _pointPairList = null;

        #endregion

        #region Line display

        private bool _isY2Axis = false;

        private Color _lineColor = Color.Black;

        private string _lineLabelText = null;

        private DashStyle _dashStyle = DashStyle.Solid;

        private bool _isLineVisible = true;

        private int _lineWidth = 2;

        #endregion

        #region Symbol display

        private float _symbolSize = 7f;

        private SymbolType _symbol = SymbolType.Square;

        /// <summary>
        /// The transparent default leaves symbols hollow, so only their border shows.
        /// </summary>
        private Fill _symbolFill = new Fill(Color.Transparent);

        /// <summary>
        /// No property sets this field, so symbol borders are always black.
        /// </summary>
        private Color _symbolBorderColor = Color.Black;

        #endregion

        #endregion

        #region Properties

        public PointPairList PointPairList
        {
            get { return _pointPairList; }
            set { _pointPairList = value; }
        }

        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; }
        }

        public string LineLabelText
        {
            get { return _lineLabelText; }
            set { _lineLabelText = value; }
        }

        public bool IsY2Axis
        {
            get { return _isY2Axis; }
            set { _isY2Axis = value; }
        }

        public DashStyle DashStyle
        {
            get { return _dashStyle; }
            set { _dashStyle = value; }
        }

        public bool IsLineVisible
        {
            get { return _isLineVisible; }
            set { _isLineVisible = value; }
        }

        public int LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; }
        }

        public SymbolType Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        public float SymbolSize
        {
            get { return _symbolSize; }
            set { _symbolSize = value; }
        }

        public Fill SymbolFill
        {
            get { return _symbolFill; }
            set { _symbolFill = value; }
        }

        #endregion

        public LineItem AddLineItem(GraphPane graphPane)
        {
            // A null pane throws a plain Exception before anything is added.
            if (graphPane == null)
            {
                throw new Exception("AddBarItem(GraphPane graphPane): graphPane == null");
            }

            // AddCurve adds the curve to the pane's curve list, and the remaining settings are
            // then applied to the LineItem it returns.
            LineItem lItem = graphPane.AddCurve(LineLabelText, PointPairList, LineColor);

            lItem.Line.Width = _lineWidth;

            lItem.Symbol.Type = _symbol;
            lItem.Symbol.Size = _symbolSize;
            lItem.Symbol.Fill = _symbolFill;

            lItem.Line.Style = _dashStyle;
            
            lItem.Symbol.Border.Color = _symbolBorderColor;
            // The border width is fixed at 2 and cannot be configured through this class.
            lItem.Symbol.Border.Width = 2;

            // When set, the curve is plotted against the pane's second Y axis instead of the
            // primary one.
            lItem.IsY2Axis = _isY2Axis;
            lItem.Line.IsVisible = _isLineVisible;

            return lItem;
        }
	}
}
