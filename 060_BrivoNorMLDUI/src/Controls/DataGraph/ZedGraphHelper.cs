/*
 * Renders ZedGraph charts as bitmaps for reports, and builds one such chart, a horizontal bar
 * chart of jumps, from executed-action data. GetGraphImageForBaseJump filters the actions and
 * builds its own control with two bar series and optional average lines. It then hands that
 * control to GetImageScaledAndPreparedForReport. That method restyles the pane through
 * prepareGraphPane, sizes it to the requested width and height, and returns GetImage() of the
 * pane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities;
using ZedGraph;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    public static class ZedGraphHelper
    {
        private static void prepareGraphPane(GraphPane pane, bool deleteGraphObs)
        {
            pane.Legend.IsVisible = false;
            pane.XAxis.Scale.FontSpec.IsBold = false;
            pane.YAxis.Scale.FontSpec.IsBold = false;
            pane.XAxis.Title.Text = "";
            pane.YAxis.Title.FontSpec.IsBold = false;
            pane.YAxis.Title.FontSpec.Family = "Microsoft Sans Serif";
            pane.YAxis.MajorGrid.IsVisible = false;
            pane.YAxis.MinorGrid.IsVisible = false;
            // When set, the pane gets a fresh empty list, so any lines or text added as graph
            // objects are dropped from the image.
            if (deleteGraphObs)
                pane.GraphObjList = new GraphObjList();
            foreach (CurveItem ci in pane.CurveList)
            {
                // Making the secondary gradient colour equal to the main colour turns any gradient
                // bar fill into a single flat colour.
                if (ci is BarItem)
                {
                    (ci as BarItem).Bar.Fill.SecondaryValueGradientColor = (ci as BarItem).Bar.Fill.Color;
                }
            }
            pane.Chart.Fill = new global::ZedGraph.Fill(System.Drawing.Color.White);
            pane.Border.IsVisible = false;

            // The white chart fill set above is hidden, so only the pane's own white fill shows
            // behind the chart.
            pane.Chart.Fill.IsVisible = false;
            pane.Fill = new global::ZedGraph.Fill(System.Drawing.Color.White);
        }

        public static Bitmap GetImageScaledAndPreparedForReport(this ZedGraphControl zedGraphControl, int width, int height)
        {
            return GetImageScaledAndPreparedForReport(zedGraphControl, width, height, true, true);
        }


        public static Bitmap GetImageScaledAndPreparedForReport(this ZedGraphControl zedGraphControl, int width, int height, bool prepareGraph, bool deleteGraphObjs)
        {
            // The copy made by DeepCopy<GraphPane>.Make is what gets restyled and resized, so the
            // control's own pane is not handed to prepareGraphPane.
            GraphPane gp = DeepCopy<GraphPane>.Make(zedGraphControl.GraphPane);
            if (prepareGraph)
            prepareGraphPane(gp, deleteGraphObjs);
            gp.Chart.Rect = new RectangleF(0, 0, width, height);
            gp.Rect = new RectangleF(0, 0, width, height);

            RectangleF rect;
            // CalcChartRect needs a Graphics to measure axis labels, and the control supplies one
            // for that.
            using (Graphics g = zedGraphControl.CreateGraphics())
                rect = gp.CalcChartRect(g);
            // With auto layout off, the rectangle set next is used as is and not recalculated when
            // the image is drawn.
            gp.Chart.IsRectAuto = false;
            // Only the measured X and width are kept; the chart starts 10 pixels down and is 40
            // pixels shorter than the image, e.g. height 300 gives a plot from y 10 to y 270.
            gp.Chart.Rect = new RectangleF(rect.X, 10, rect.Width, height - 40);
            return gp.GetImage();
        }

        static private List<ExecutedActionEntity> getValidBotLeggedJumps(List<ExecutedActionEntity> exActions)
        {
            // An action is kept only when its jump type ID is 1, it has an execution type, and it
            // is selected as valid.
            return exActions.Where(x => (x.ActionObj.JumpTypeID == 1 && x.ExecutionTypeID.HasValue && x.IsSelectedAsValid)).ToList();
        }

        static public Bitmap GetGraphImageForBaseJump(List<ExecutedActionEntity> exActions, int width, int height)
        {
            exActions = getValidBotLeggedJumps(exActions);

            // Both averages cover every filtered action, including ones the loop later skips. An
            // empty list or all-null values give null, and then no average line is drawn.
            decimal? powerAverage = exActions.Average(x => x.P66);
            decimal? rfdAverage = exActions.Average(x => x.P70);

            Color barColorPower = Color.DarkGray;
            Color barColorRfd = Color.DarkGoldenrod;

            ZedGraphControl zgc = new ZedGraphControl();

            zgc.GraphPane.Title.Text = "";
            // The value axis is fixed at -20 to 20 rather than fitted to the data.
            zgc.GraphPane.XAxis.Scale.Min = -20;
            zgc.GraphPane.XAxis.Scale.Max = 20;
            zgc.GraphPane.XAxis.Scale.MinorStepAuto = false;
            zgc.GraphPane.XAxis.Scale.MinorStep = 1;

            zgc.GraphPane.YAxis.Scale.Min = 0;
            zgc.GraphPane.YAxis.Type = AxisType.Text;
            zgc.GraphPane.YAxis.Title.Text = "";
            zgc.GraphPane.YAxis.IsAxisSegmentVisible = false;
            // The category axis runs top-down, so bar 1 is drawn at the top.
            zgc.GraphPane.YAxis.Scale.IsReverse = true;
            zgc.GraphPane.YAxis.Scale.IsLabelsInside = true;
            zgc.GraphPane.YAxis.MinorGrid.IsVisible = false;
            zgc.GraphPane.YAxis.MajorGrid.IsVisible = false;
            zgc.GraphPane.YAxis.MajorTic.IsOutside = false;
            zgc.GraphPane.YAxis.MajorTic.IsInside = false;
            // The category axis crosses the value axis at -3, which sets where its inside labels
            // sit on the chart.
            zgc.GraphPane.YAxis.Cross = -3;

            int barCounter = 1;

            List<string> labels = new List<string>();

            PointPairList temporaryPower = new PointPairList();
            PointPairList temporaryRfd = new PointPairList();

            // barCounter is both the number in each label and the bar's Y position. Three usable
            // actions, for example, get positions 1, 2 and 3 and leave barCounter at 4.
            foreach (ExecutedActionEntity ex in exActions.OrderBy(x => x.ExecutionTypeID))
            {
                decimal? power = ex.P66;
                decimal? rfd = ex.P70;

                // Actions missing either value, or with an execution type other than 1 or 2, get
                // no label and no bar, so numbering stays gapless.
                if (!power.HasValue || !rfd.HasValue)
                    continue;


                if (ex.ExecutionTypeID.Value == 2)
                    labels.Add(string.Concat(barCounter, ": ", LocalizationManager.Instance.Translate("stato")));
                else if (ex.ExecutionTypeID.Value == 1)
                    labels.Add(string.Concat(barCounter, ": ", LocalizationManager.Instance.Translate("elasto")));
                else
                    continue;

                temporaryPower.Add(Convert.ToDouble(power.Value), barCounter);
                temporaryRfd.Add(Convert.ToDouble(rfd.Value), barCounter);

                barCounter += 1;
            }

            // The axis maximum is one past the last bar, e.g. 4 for three bars.
            zgc.GraphPane.YAxis.Scale.Max = barCounter;

            zgc.GraphPane.YAxis.Scale.TextLabels = labels.ToArray();
            zgc.GraphPane.YAxis.Scale.FontSpec.Size = 18f;
            zgc.GraphPane.YAxis.Scale.FontSpec.IsItalic = true;
            zgc.GraphPane.YAxis.Scale.FontSpec.IsBold = true;

            // With bars based on the Y axis, the X value of each point is the bar's length, so the
            // bars run horizontally.
            zgc.GraphPane.BarSettings.Base = BarBase.Y;

            zgc.AxisChange();


            BarItem powerBar = zgc.GraphPane.AddBar("", temporaryPower, barColorPower);
            powerBar.Bar.Fill.SecondaryValueGradientColor = barColorPower;
            powerBar.Bar.Fill.Type = FillType.GradientByY;

            BarItem rfdBar = zgc.GraphPane.AddBar("", temporaryRfd, barColorRfd);
            rfdBar.Bar.Fill.SecondaryValueGradientColor = barColorRfd;
            rfdBar.Bar.Fill.Type = FillType.GradientByY;


            LineObj powerLineObj;
            // An average line is added only when the average lies strictly inside the fixed
            // -20..20 range; it is drawn as a vertical line across the whole Y range.
            if (powerAverage.HasValue && powerAverage.Value < Convert.ToDecimal(zgc.GraphPane.XAxis.Scale.Max) && powerAverage.Value > Convert.ToDecimal(zgc.GraphPane.XAxis.Scale.Min))
            {
                powerLineObj = new LineObj(barColorPower, Convert.ToDouble(powerAverage.Value), zgc.GraphPane.YAxis.Scale.Min,
                                                Convert.ToDouble(powerAverage.Value), zgc.GraphPane.YAxis.Scale.Max);
                zgc.GraphPane.GraphObjList.Add(powerLineObj);
            }  
            
            LineObj rfdLineObj;
            if (rfdAverage.HasValue && rfdAverage.Value < Convert.ToDecimal(zgc.GraphPane.XAxis.Scale.Max) && rfdAverage.Value > Convert.ToDecimal(zgc.GraphPane.XAxis.Scale.Min))
            {
                rfdLineObj = new LineObj(barColorRfd, Convert.ToDouble(rfdAverage.Value), zgc.GraphPane.YAxis.Scale.Min,
                                                Convert.ToDouble(rfdAverage.Value), zgc.GraphPane.YAxis.Scale.Max);
                zgc.GraphPane.GraphObjList.Add(rfdLineObj);
            } 

            // deleteGraphObjs is false here so that the average lines added above survive the
            // restyling step.
            Bitmap bmp = GetImageScaledAndPreparedForReport(zgc, width, height, true, false);
            zgc.Dispose();

            return bmp;
        }
    }
}
