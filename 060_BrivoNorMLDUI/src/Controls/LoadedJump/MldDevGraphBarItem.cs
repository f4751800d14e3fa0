/*
 * Collects the settings for one bar series (its points, label text, fill type and colours) and
 * then adds that series to a ZedGraph pane in a single call. The properties are set first and
 * AddBarItem reads them at call time, so changing the colours or fill type after the call does not
 * reach bars already added.
 */
using System;
using System.Drawing;
using ZedGraph;

namespace BrivoNor.MLD.UI.Controls.LoadedJump
{
    // This class holds 
    // PointPairList
    // BarText
    // BarColor
    public class MldDevGraphBarItem
    {

        public PointPairList PointPairList
        {
            get
            {
                return _pointPairList;
            }
            set
            {
                _pointPairList = value;
            }
        }
        public Color BarBorderColor
        {
            get
            {
                return _barBorderColor;
            }
            set
            {
                _barBorderColor = value;
            }
        }
        public Color BarFillColor1
        {
            get
            {
                return _barFillColor1;
            }
            set
            {
                _barFillColor1 = value;
            }
        }
        public Color BarFillColor2
        {
            get
            {
                return _barFillColor2;
            }
            set
            {
                _barFillColor2 = value;
            }
        }
        public string BarLabelText
        {
            get
            {
                return _barLabelText;
            }
            set
            {
                _barLabelText = value;
            }
        }
        public FillType BarFillType
        {
            get
            {
                return _barFillType;
            }
            set
            {
                _barFillType = value;
            }
        }


        private PointPairList _pointPairList = null;
        private Color _barBorderColor = Color.Black;
        /// <summary>
        /// Defaults are white fill colours and GradientByX, used when the caller sets none of them.
        /// </summary>
        private Color _barFillColor1 = Color.White;
        private Color _barFillColor2 = Color.White;
        private string _barLabelText = null;
        private FillType _barFillType = FillType.GradientByX;


        /// <summary>
        /// Add Bars to the GraphPanel
        /// </summary>
        /// <param name="graphPane">Pointer to a ZedGraph.GraphPanel</param>
        /// <exception cref="System.Exception"></exception>
        public BarItem AddBarItem(GraphPane graphPane)
        {
            // A null pane is rejected with a plain Exception before anything is created.
            if (graphPane == null)
            {
                throw new Exception("AddBarItem(GraphPane graphPane): graphPane == null");
            }
            
            // AddBar builds the bar from the label, points and primary fill colour and attaches it
            // to the pane; the returned BarItem is what the remaining steps adjust.
            BarItem curBar = graphPane.AddBar(BarLabelText, PointPairList, BarFillColor1);
            // Fill type is assigned after creation, so it overrides whatever type AddBar chose.
            curBar.Bar.Fill.Type = BarFillType;
            if (_barFillColor2 != Color.White) // SecondaryValueGradientColor is default white. So only set it, if its changed
            {
               curBar.Bar.Fill.SecondaryValueGradientColor = _barFillColor2;
            }
            // The caller gets the same BarItem that now sits in the pane's curve list, so further
            // changes to it show on the pane.
            return curBar;
        }
    }
}
