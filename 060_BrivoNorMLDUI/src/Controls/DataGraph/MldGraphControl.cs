/*
 * Draws a GraphConfig onto the ZedGraph pane: shown series become curves without symbols, markers
 * become vertical lines with a caption, and LoadData either adds to or replaces what is already
 * drawn.
 */
using System.Drawing;
using BrivoNor.MLD.UI.Controls.DataGraph;
using global::ZedGraph;

namespace ZedGraphSample
{
    /// <summary>
    /// Kurvengraph der Messung: zeichnet eine GraphConfig (Kurven als Linien, Marker als
    /// senkrechte Linien mit Beschriftung).
    /// </summary>
    public class MldGraphControl : ZedGraphControl
    {
        /// <summary>
        /// Ohne Daten bleiben die Titel leer (ZedGraph setzt "Title", "X Axis", "Y Axis").
        /// </summary>
        public MldGraphControl()
        {
            GraphPane.Title.Text = GraphPane.XAxis.Title.Text = GraphPane.YAxis.Title.Text = "";
        }

        /// <summary>
        /// Zeichnet die Kurven und Marker der Einstellung neu; resetAxis passt die Achsen an.
        /// </summary>
        public void LoadData(GraphConfig graphConfig, bool clear, bool resetAxis)
        {
            GraphPane pane = GraphPane;
            // Without clear, new curves and markers pile up on top of earlier ones.
            if (clear)
            {
                pane.CurveList.Clear();
                pane.GraphObjList.Clear();
            }
            pane.Title.Text = graphConfig.graphTitle ?? "";
            pane.XAxis.Title.Text = graphConfig.xAxisTitle ?? "";
            pane.YAxis.Title.Text = graphConfig.yAxisTitle ?? "";

            foreach (GraphItem item in graphConfig.GraphItems)
            {
                var series = item as GraphSeries;
                if (series != null)
                {
                    // Series the config hides are not added at all.
                    if (!graphConfig.IsShown(series)) continue;
                    LineItem line = pane.AddCurve(series.itemTitle, series.seriesData, series.itemColor, SymbolType.None);
                    line.Line.Style = series.dashStyle;
                    if (series.lineWidth > 0) line.Line.Width = series.lineWidth;
                    continue;
                }
                var marker = item as GraphMarker;
                if (marker != null)
                {
                    // X is the marker value in data units, while Y runs from 0 to 1 as a chart
                    // fraction, so the line spans the full height at any Y scale.
                    var markerLine = new LineObj(marker.itemColor, marker.markerValue, 0, marker.markerValue, 1);
                    markerLine.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
                    pane.GraphObjList.Add(markerLine);
                    // Chart fraction 0 is the top, so 0.05 puts the caption near the top and 0.95,
                    // when inverted, near the bottom.
                    var text = new TextObj(marker.itemTitle, marker.markerValue, graphConfig.invertMarkerBoxes ? 0.95 : 0.05, CoordType.XScaleYChartFraction);
                    // An empty font colour falls back to the marker colour.
                    text.FontSpec.FontColor = marker.textFontColor.IsEmpty ? marker.itemColor : marker.textFontColor;
                    text.FontSpec.IsBold = marker.textIsBold;
                    pane.GraphObjList.Add(text);
                }
            }
            // Without AxisChange the old scale stays, so new data may fall outside it.
            if (resetAxis) AxisChange();
            Invalidate();
        }
    }
}
