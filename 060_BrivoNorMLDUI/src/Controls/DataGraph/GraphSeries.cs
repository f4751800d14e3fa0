using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects;
using ZedGraph;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using Infragistics.Win.UltraWinSchedule;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
	/// <summary>
	/// GraphSeries represents a single set of connected data points that share a common
	/// attribute.  E.g., a temperature plot would have a graph item with the location
	/// of all the temperature points, conntected in time sequence by lines.
	/// </summary>
	public class GraphSeries : GraphItem
	{
		/// <summary>
		/// If interpolated, whether it is VerticalSelection or HorizontalSelection.
		/// </summary>
		private CurveType _curveType;

		/// <summary>
		/// If interpolated, whether it is upper/right or lower/left
		/// </summary>
		private CurvePosition _curvePosition;

		/// <summary>
		/// Public access to the series' data.
		/// </summary>
		public PointPairList seriesData = new PointPairList();

		/// <summary>
		/// Default constructor.  Does nothing.
		/// </summary>
		public GraphSeries()
		{
		}

		/// <summary>
		/// Constructor for setting the title, color and whether the series should be interpolared or not.
		/// </summary>
		/// <param name="itemTitle"></param>
		/// <param name="itemColor"></param>
		/// <param name="isReferenceSeries">Is this a series that our Machine's Data is interpolated against.</param>
		/// <param name="curveType">If this is a reference series then what type.</param>
		public GraphSeries(string itemTitle, Color itemColor, bool isReferenceSeries, CurveType curveType)
			: base(itemTitle, itemColor)
		{
			// Both interpolation constructors start with the same line settings, so a change to
			// the defaults must be made in each of them.
			lineWidth = 2.0f;
			isAntiAlias = true;
			// Set through the property rather than the field so the dash style is set as well.
			// Constructing with false still overwrites whatever dash style the base constructor
			// left with Solid.
			IsReferenceSeries = isReferenceSeries;
			// Only the curve type is recorded here, so CurvePosition keeps its default value. Use
			// the other constructor, or set the property afterwards, when both are needed.
			_curveType = curveType;
		}

		/// <summary>
		/// Constructor for setting the title, color and whether the series should be interpolared or not.
		/// </summary>
		/// <param name="itemTitle"></param>
		/// <param name="itemColor"></param>
		/// <param name="isReferenceSeries"></param>
		/// <param name="curvePosition">If this is a reference series then what position.</param>
		public GraphSeries(string itemTitle, Color itemColor, bool isReferenceSeries, CurvePosition curvePosition)
			: base(itemTitle, itemColor)
		{
			lineWidth = 2.0f;
			isAntiAlias = true;
			IsReferenceSeries = isReferenceSeries;
			// Only the position is recorded here, so CurveType keeps its default value.
			_curvePosition = curvePosition;
		}

		/// <summary>
		/// Curve Type for interpolation.
		/// Vertical: Interpolation is in the X axis
		/// Horizontal: Interpolation is in the Y axis.
		/// </summary>
		public CurveType CurveType
		{
			get { return _curveType; }
			set { _curveType = value; }
		}

		/// <summary>
		/// Curve Position for interpolation.
		/// Upper/Right: identifies the upper/right graph item is the target for interpolation.
		/// Lower/Left : identifies the Lower/Left graph item is the target for interpolation.
		/// </summary>
		public CurvePosition CurvePosition
		{
			get { return _curvePosition; }
			set { _curvePosition = value; }
		}

		/// <summary>
		/// Get or set whether this graph series is a reference series. This is the type 
		/// series that is used for interpolations against.
		/// If set to true, the line dash apttern will be set to dotted to differentiate between the 
		/// data series.
		/// </summary>
		private bool _isReferenceSeries = false;
		public bool IsReferenceSeries
		{
			get { return _isReferenceSeries; }
			set
			{
				_isReferenceSeries = value;
				// Reference series are drawn dotted and data series solid, so this line is the
				// only place the dash style follows the flag. Any later direct write to dashStyle
				// is undone the next time IsReferenceSeries is set.
				this.dashStyle = _isReferenceSeries ? DashStyle.Dot : DashStyle.Solid;
			}
		}

		/// <summary>
		/// Add a point pair to the current <see cref="GraphSeries" />
		/// </summary>
		/// <param name="pair">A <see cref="PointPair" /> value.</param>
		public void AddPointPair(PointPair pair)
		{
			// Points are kept in the order they are added, with no sorting and no duplicate check,
			// so callers must add them in the order the line should connect them.
			seriesData.Add(pair);
		}

		/// <summary>
		/// Add a point pair to the current <see cref="GraphSeries" />.
		/// </summary>
		/// <param name="x">Data value.  Y is coordinate.</param>
		/// <param name="y">Data value.  Yx is coordinate.</param>
		public void AddPointPair(double x, double y)
		{
			AddPointPair(new PointPair(x, y));
		}
	}
}
