/*
 * Builds the curves of the loaded-jump detail graph on a ZedGraph pane, with load on the X axis
 * and an absolute or relative parameter value on the Y axis. Each data source gives one elasto
 * curve and one stato curve. The current measurements and the reference test each give one
 * averaged point per jump action, and the group means come from GroupMeanValuesDict under a fixed
 * performance filter. For every curve the code computes the percentage drop from its first to its
 * last point, stores it on the test-executed objects and shows it in the curve label. The shared
 * field _detailGraphYAxisScaling chooses absolute or relative Y values in all three builders, and
 * clearDetailGraph resets the pane, adds the group means and redraws it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

using ZedGraph;
using System.Drawing;


using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using System.Data.SqlServerCe;
using BrivoNor.MLD.UI.Controls.LoadedJump;

namespace BrivoNor.MLD.UI.Controls
{
    public partial class MldLoadedJumpControl : BrivoNor.MLD.UI.Controls.Base.JumpControlBase
    {
        #region DetailGraphYAxisScaling
        // Responsibility: Vertikalskalierung des Detail-Graph (Absolut- oder Releativwerte)


        #region add movement points from current measurement

        private void addCurrentTestExecutedCurves(GraphPane myPane)
        {
            // The three parameter lookups happen once per call, before the loops. Their Number
            // values are the keys passed to GetParameterValue for every execution.
            ParameterEntity parameterEntity_ABSLast =
                ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);

            ParameterEntity parameterEntity_relLast =
                ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);

            ParameterEntity parameterEntity_Weight =
                ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_LOADPERCENT_GUID);

            // X and Y lists run in parallel: index i in an x list and index i in the matching y
            // list form one point. Elasto and stato points go to separate lists, so each becomes
            // its own curve.
            List<double> xlistElastoCMG = new List<double>();
            List<double> xlistStatoCMG = new List<double>();

            List<double> ylistElastoCMG = new List<double>();
            List<double> ylistStatoCMG = new List<double>();

            // One list is reused for every action and cleared at the top of each pass, so
            // executions from the previous action never leak into the next average.
            List<ExecutedActionEntity> executedActionForSameAction = new List<ExecutedActionEntity>();

            // Points are added in the order jumpActionDict enumerates its actions. That order
            // decides which points count as first and last in the gradient below.
            foreach (KeyValuePair<UltraButton, ActionEntity> kvp in jumpActionDict)
            {
                executedActionForSameAction.Clear();
                // find ExecutedActions of the same action
                foreach (ExecutedActionEntity executedActionObj in _executedActionBindingSource)
                {
                    // An execution is gathered only if it belongs to this action and is selected
                    // as valid.
                    if (executedActionObj.ActionObj.ActionID == kvp.Value.ActionID && executedActionObj.IsSelectedAsValid)
                    {
                        executedActionForSameAction.Add(executedActionObj);
                    }
                }

                // Each value has its own sum and count because an execution may carry some values
                // and not others. A missing relative value therefore does not pull down the
                // absolute average.
                double sumParameterValueAbsolute = 0;
                double sumParameterValueRelative = 0;

                double sumLoadWeight = 0;

                int countAbsolute = 0;
                int countRelative = 0;
                int countLoadWeight = 0;

                foreach (ExecutedActionEntity executedActionObj in executedActionForSameAction)
                {
                    // This check repeats the filter already applied while gathering, so every
                    // execution in the list passes it.
                    if (executedActionObj.IsSelectedAsValid)
                    {
                        // Executions without a weight are skipped, and each value counts only
                        // where it is present.
                        if (executedActionObj.Weight != null)
                        {
                            // Absoluter Wert
                            if (executedActionObj.GetParameterValue(parameterEntity_ABSLast.Number) != null)
                            {
                                // GetParameterValue is called again to read .Value after the null
                                // check. The cast assumes the stored value converts to double.
                                sumParameterValueAbsolute +=
                                    (double)executedActionObj.GetParameterValue(parameterEntity_ABSLast.Number).Value;
                                countAbsolute++;
                            }

                            // Relativer Wert
                            if (executedActionObj.GetParameterValue
                                (parameterEntity_relLast.Number) != null)
                            {
                                sumParameterValueRelative +=
                                    (double)executedActionObj.GetParameterValue(parameterEntity_relLast.Number).Value;
                                countRelative++;
                            }

                            // Tatsächliche Last
                            if (executedActionObj.GetParameterValue(parameterEntity_Weight.Number) != null)
                            {
                                sumLoadWeight +=
                                    (double)executedActionObj.GetParameterValue(parameterEntity_Weight.Number).Value;
                                countLoadWeight++;
                            }
                        }
                    }
                }

                    // Points are added only when the action has at least one gathered execution,
                    // so actions with no valid executions leave no gap and no zero point in the
                    // curve.
                    if (executedActionForSameAction.Count != 0)
                    {
                        // Execution types other than Elasto and Stato add no point. Scaling values
                        // other than Absolute and Relative also add nothing.
                        if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.Elasto)
                        {
                            // Both branches use the same averaged load for X and differ only in
                            // which sum feeds Y. Math.Max keeps each divisor at 1 or more, so a
                            // value present in no execution averages to 0 rather than dividing by
                            // zero. Example: loads 100 and 120 with absolute values 40 and 44 give
                            // the point (110, 42).
                            if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                            {
                                // One averaged point per action. Each average divides by the
                                // number of values that were summed.
                                xlistElastoCMG.Add(sumLoadWeight / Math.Max(countLoadWeight, 1));
                                ylistElastoCMG.Add(sumParameterValueAbsolute / Math.Max(countAbsolute, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text =
                                        CurrentDetailGraphParameter.LocalizedName;
                            }
                            else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                            {
                                xlistElastoCMG.Add(sumLoadWeight / Math.Max(countLoadWeight, 1));
                                ylistElastoCMG.Add(sumParameterValueRelative / Math.Max(countRelative, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text =
                                    CurrentDetailGraphParameter.LocalizedName;
                            }
                        }
                        else if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.Stato)
                        {
                            if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                            {
                                // Stato points follow the same rules as the elasto branch but go
                                // to the stato lists.
                                xlistStatoCMG.Add(sumLoadWeight / Math.Max(countLoadWeight, 1));
                                ylistStatoCMG.Add(sumParameterValueAbsolute / Math.Max(countAbsolute, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text =
                                        CurrentDetailGraphParameter.LocalizedName;
                            }
                            else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                            {
                                xlistStatoCMG.Add(sumLoadWeight / Math.Max(countLoadWeight, 1));
                                ylistStatoCMG.Add(sumParameterValueRelative / Math.Max(countRelative, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text =
                                        CurrentDetailGraphParameter.LocalizedName;
                            }
                        }
                    }
            }

            // Berechnung der Steigung
            double gradientElastoCMG = 0;

            // Height is the first Y minus the last Y, and gradient is that height as a percentage
            // of the first Y. Example: first 40, last 30 gives height 10 and gradient 10 * 100 /
            // 40 = 25.
            double heightElastoCMG = 0;

            // With fewer than two points there is no first-to-last change, so the gradient stays
            // 0.
            if (xlistElastoCMG.Count >= 2)
            {
                heightElastoCMG = ylistElastoCMG[0] - ylistElastoCMG[ylistElastoCMG.Count - 1];
                gradientElastoCMG = heightElastoCMG * 100 / ylistElastoCMG[0];
            }
            else
            {
                gradientElastoCMG = 0;
            }

            // One LineItem variable serves both curves. Each AddCurve call returns a new item,
            // which is styled before the variable is reused.
            LineItem myLine1;

            //Elasto
            if (CurrentTestExecuted != null)
            {
                // The gradient is stored on the current test only when one is loaded, but the
                // curve is drawn either way.
                CurrentTestExecuted.CurveGradientElasto = gradientElastoCMG;
            }
            
            // The label is the translated curve name followed by the gradient in brackets with no
            // decimals, for example "[25%]". ToString("F0") rounds and uses the current culture.
            myLine1 = myPane.AddCurve(LocalizationManager.Instance.Translate("elastodynamisch ") +
                @"[" + gradientElastoCMG.ToString("F0") + @"%]", xlistElastoCMG.ToArray(), ylistElastoCMG.ToArray(), Color.Blue);

            // The current test's curves use filled circles with a black border and a solid line.
            // The reference curves use white, dotted styling, which keeps the two apart.
            myLine1.Symbol.Type = SymbolType.Circle;
            myLine1.Symbol.Fill = new Fill(Color.Blue);
            myLine1.Symbol.Size = 12;
            myLine1.Symbol.Border.Width = 2.0F;
            myLine1.Symbol.Border.Color = Color.Black;
            myLine1.Line.Width = 2.0F;

            // Berechnung der Steigung
            double gradientStatoCMG = 0;
            double heightStatoCMG = 0;

            if (xlistStatoCMG.Count >= 2)
            {
                heightStatoCMG = ylistStatoCMG[0] - ylistStatoCMG[ylistStatoCMG.Count - 1];
                gradientStatoCMG = heightStatoCMG * 100 / ylistStatoCMG[0];
            }
            else
            {
                gradientStatoCMG = 0;
            }
            
            //Stato
            if (CurrentTestExecuted != null)
            {
                CurrentTestExecuted.CurveGradientStato = gradientStatoCMG;
            }
            
            // Same steps as the elasto curve, in orange, with the stato gradient stored as
            // CurveGradientStato.
            myLine1 = myPane.AddCurve(LocalizationManager.Instance.Translate("statodynamisch ") +
                @"[" + gradientStatoCMG.ToString("F0") + @"%]", xlistStatoCMG.ToArray(), ylistStatoCMG.ToArray(), Color.Orange);

            myLine1.Symbol.Type = SymbolType.Circle;
            myLine1.Symbol.Fill = new Fill(Color.Orange);
            myLine1.Symbol.Size = 12;
            myLine1.Symbol.Border.Width = 2.0F;
            myLine1.Symbol.Border.Color = Color.Black;
            myLine1.Line.Width = 2.0F;
        }

        /// <summary>
        /// Parameter whose name is written into the Y axis title when points are added.
        /// </summary>
        public ParameterEntity CurrentDetailGraphParameter
        {
            get
            {
                // Loaded lazily on first read and defaulted to the relative-position parameter.
                // Setting it to null makes the next read load that default again.
                if (_currentDetailGraphParameter == null)
                {
                    _currentDetailGraphParameter =
                        ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
                }

                return _currentDetailGraphParameter;
            }
            set
            {
                _currentDetailGraphParameter = value;
            }
        }

        /// <summary>
        /// Builds the reference test's elasto and stato curves on the given pane, averaging per
        /// action like the current-test curves but with stricter rules for including an execution.
        /// </summary>
        private void addReferenceTestExecutedCurves(GraphPane myPane)
        {
            // Without a reference test nothing is added to the pane and no reference gradients are
            // updated.
            if (CurrentReferenceTestExecuted == null)
            {
                return;
            }

            // X for the reference points is the load-percent parameter. The absolute and relative
            // parameters are looked up again inside the loop for each execution.
            ParameterEntity parameterEntity_Last =
                ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_LOADPERCENT_GUID);

            List<double> xlistElasto = new List<double>();
            List<double> xlistStato = new List<double>();

            List<double> ylistElasto = new List<double>();
            List<double> ylistStato = new List<double>();

            // Reused and cleared for each action, as in the current-test method, but filled from
            // the reference test's own executed-action list.
            List<ExecutedActionEntity> referenceExecutedActionForSameAction = new List<ExecutedActionEntity>();

            foreach (KeyValuePair<UltraButton, ActionEntity> kvp in jumpActionDict)
            {
                referenceExecutedActionForSameAction.Clear();
                // find ExecutedActions of the same action
                foreach (ExecutedActionEntity executedActionObj in CurrentReferenceTestExecuted.ExecutedActionLstObj)
                {
                    // The Weight property is not checked here, unlike the current-test method.
                    // Only the selection flag and the action match decide membership.
                    if (executedActionObj.ActionObj.ActionID == kvp.Value.ActionID && executedActionObj.IsSelectedAsValid)
                    {
                        referenceExecutedActionForSameAction.Add(executedActionObj);
                    }
                }

                // All three sums share one count because an execution contributes to all of them
                // or to none.
                double sum_y1 = 0;
                double sumRelative = 0;
                double sumLoadRelativeLast = 0;
                int validReferenceCount = 0;

                foreach (ExecutedActionEntity executedActionObj in referenceExecutedActionForSameAction)
                {
                    // A reference execution adds to the sums only when the absolute, relative and
                    // load values are all present. The divisor counts only those executions.
                    if (executedActionObj.GetParameterValue(ParameterDAC.Instance.FindByParameterID
                        (ParameterEntity.PARAMETER_PPOS_ABS_GUID).Number) != null
                        && executedActionObj.GetParameterValue(ParameterDAC.Instance.FindByParameterID
                        (ParameterEntity.PARAMETER_PPOS_REL_GUID).Number) != null
                        && executedActionObj.GetParameterValue(parameterEntity_Last.Number) != null)
                    {
                        // Absoluter Wert
                        sum_y1 += (double)executedActionObj.GetParameterValue(ParameterDAC.Instance.FindByParameterID
                            (ParameterEntity.PARAMETER_PPOS_ABS_GUID).Number).Value;

                        // Relativer Wert
                        sumRelative += (double)executedActionObj.GetParameterValue
                            (ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID).Number).Value;

                        // Example: two complete executions with loads 100 and 140 and relative
                        // values 0.8 and 0.6 give validReferenceCount 2 and the point (120, 0.7).
                        sumLoadRelativeLast += (double)executedActionObj.GetParameterValue(parameterEntity_Last.Number).Value;
                        validReferenceCount++;
                    }
                }

                // The check is on gathered executions, not complete ones. If none of them has all
                // three values, the point is (0, 0) because the divisor is held at 1.
                if (referenceExecutedActionForSameAction.Count != 0)
                {
                    // Unlike the current-test curves, the Y axis title here uses the parameter's
                    // Name, not its LocalizedName. Whichever method runs last sets the title.
                    if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.Elasto)
                        {
                            if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                            {
                                // One averaged point per action, taken over the selected reference
                                // executions of that action that have all three values.
                                xlistElasto.Add(sumLoadRelativeLast / Math.Max(validReferenceCount, 1));
                                ylistElasto.Add(sum_y1 / Math.Max(validReferenceCount, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text =
                                        CurrentDetailGraphParameter.Name;
                            }
                            else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                            {
                                xlistElasto.Add(sumLoadRelativeLast / Math.Max(validReferenceCount, 1));
                                ylistElasto.Add(sumRelative / Math.Max(validReferenceCount, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text =
                                    CurrentDetailGraphParameter.Name;
                            }
                        }
                        else if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.Stato)
                        {
                            if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                            {
                                xlistStato.Add(sumLoadRelativeLast / Math.Max(validReferenceCount, 1));
                                ylistStato.Add(sum_y1 / Math.Max(validReferenceCount, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text =
                                        CurrentDetailGraphParameter.Name;
                            }
                            else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                            {
                                xlistStato.Add(sumLoadRelativeLast / Math.Max(validReferenceCount, 1));
                                ylistStato.Add(sumRelative / Math.Max(validReferenceCount, 1));

                                ((global::ZedGraph.Label)myPane.YAxis.Title).Text = CurrentDetailGraphParameter.Name;
                            }
                        }
                }
            }

            // Same first-minus-last gradient as the current-test curves, computed over the
            // reference points.
            double gradientElasto = 0;
            double heightElasto = 0;

            // Berechnung der Steigung
            if (xlistElasto.Count >= 2)
            {
                heightElasto = ylistElasto[0] - ylistElasto[ylistElasto.Count - 1];
                gradientElasto = heightElasto * 100 / ylistElasto[0];
            }
            else
            {
                gradientElasto = 0;
            }

            LineItem myLine1;

            // Elasto
            if (CurrentTestExecuted != null && CurrentReferenceTestExecuted != null)
            {
                // The gradient is written onto the current test's ReferenceTestExecutedObj, not
                // onto CurrentReferenceTestExecuted itself. It is written only when both tests are
                // present.
                CurrentTestExecuted.ReferenceTestExecutedObj.CurveGradientElasto = gradientElasto;
            }
            
            // The blue colour matches the current elasto curve. The dotted line and white fill
            // mark it as the reference.
            myLine1 = myPane.AddCurve(
                LocalizationManager.Instance.Translate("Elasto-Referenz ") +
                @"[" + gradientElasto.ToString("F0") + @"%]",
                xlistElasto.ToArray(), ylistElasto.ToArray(), Color.Blue);

            // No border colour is set here, so the symbol border keeps ZedGraph's default for this
            // curve.
            myLine1.Symbol.Type = SymbolType.Circle;

            //Elasto dotted
            myLine1.Symbol.Fill = new Fill(Color.White);
            myLine1.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            myLine1.Symbol.Size = 12;
            myLine1.Symbol.Border.Width = 2.0f;
            myLine1.Line.Width = 2.0F;

            double gradientStato = 0;
            double heightStato = 0;

            // Berechnung der Steigung
            if (xlistStato.Count >= 2)
            {
                heightStato = ylistStato[0] - ylistStato[ylistStato.Count - 1];
                gradientStato = heightStato * 100 / ylistStato[0];
            }
            else
            {
                gradientStato = 0;
            }

            //Stato
            if (CurrentTestExecuted != null && CurrentReferenceTestExecuted != null)
            {
                CurrentTestExecuted.ReferenceTestExecutedObj.CurveGradientStato = gradientStato;
            }
            
            // The orange colour matches the current stato curve. It is styled dotted like the
            // elasto reference.
            myLine1 = myPane.AddCurve(LocalizationManager.Instance.Translate("Stato-Referenz ") +
            @"[" + gradientStato.ToString("F0") + @"%]", xlistStato.ToArray(), ylistStato.ToArray(), Color.Orange);

            myLine1.Symbol.Type = SymbolType.Circle;

            //Stato dotted
            myLine1.Symbol.Fill = new Fill(Color.White);
            myLine1.Symbol.Border.Width = 2.0f;
            
            myLine1.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            myLine1.Symbol.Size = 12;
            myLine1.Line.Width = 2.0F;
        }
        #endregion

        /// <summary>
        /// Adds the group mean points for the elasto and stato action of every pair in the full
        /// loaded-jump pair list. It reads from GroupMeanValuesDict, indexed by parameter, then
        /// performance filter, then action.
        /// </summary>
        private void addGroupAverageValuesToDetailGraph()
        {
            // Unlike the other two builders, this method fetches the pane from the detail graph
            // control itself.
            GraphPane myPane = mldLoadedJumpDetailGraphControl1.MldGraphControl.GraphPane;

            PointPairList xyListPointList_Elasto = new PointPairList();
            PointPairList xyListPointList_Stato = new PointPairList();

            // X for group means is the position-load-percent parameter, a different parameter from
            // the load-percent one used for the current and reference points.
            ParameterEntity parameterEntity_X =
                ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_LOAD_PERCENT_GUID);

            ParameterEntity parameterEntity_PPOS_ABS_GUID =
                ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);

            ParameterEntity parameterEntity_PPOS_REL_GUID =
                ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);

            // Y follows the same absolute or relative choice as the other curves. With any other
            // scaling value it stays null.
            ParameterEntity parameterEntity_Y = null;

            if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
            {
                parameterEntity_Y = parameterEntity_PPOS_ABS_GUID;
            }
            else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
            {
                parameterEntity_Y = parameterEntity_PPOS_REL_GUID;
            }

            // add group averagedata
            PerformanceFilterEntity performanceFilterEntity_PerfectlyFit =
                PerformanceFilterDAC.Instance.FindByPerformanceFilterID
                (PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID);

            // Each pair gives up to one elasto point and one stato point. Points are added in list
            // order, which sets the first and last points for the gradient.
            foreach (ElastoStatoActionPair elastoStatoActionPair in 
                TestSuiteEntity.LoadedJumpElastoStatoActionPairListFull)
            {
                // A point is added only when both the X mean and the Y mean exist for that action
                // under the perfectly-fit filter, so a half-filled entry adds nothing.
                if (this.GroupMeanValuesDict[parameterEntity_X][performanceFilterEntity_PerfectlyFit].ContainsKey
                    (elastoStatoActionPair.ElastoAction) &&
                    this.GroupMeanValuesDict[parameterEntity_Y][performanceFilterEntity_PerfectlyFit].ContainsKey
                    (elastoStatoActionPair.ElastoAction))
                {
                    // The stored means are cast to double for the PointPairList.
                    xyListPointList_Elasto.Add
                        (
                        (double)GroupMeanValuesDict[parameterEntity_X][performanceFilterEntity_PerfectlyFit][elastoStatoActionPair.ElastoAction],
                        (double)GroupMeanValuesDict[parameterEntity_Y][performanceFilterEntity_PerfectlyFit][elastoStatoActionPair.ElastoAction]
                        );
                }

                if (this.GroupMeanValuesDict[parameterEntity_X][performanceFilterEntity_PerfectlyFit].ContainsKey
                    (elastoStatoActionPair.StatoAction) &&
                    this.GroupMeanValuesDict[parameterEntity_Y][performanceFilterEntity_PerfectlyFit].ContainsKey
                    (elastoStatoActionPair.StatoAction))
                {
                    // Same rule for the stato action of the pair, into its own list.
                    xyListPointList_Stato.Add(
                        (double)GroupMeanValuesDict[parameterEntity_X][performanceFilterEntity_PerfectlyFit][elastoStatoActionPair.StatoAction]
                        , (double)GroupMeanValuesDict[parameterEntity_Y][performanceFilterEntity_PerfectlyFit][elastoStatoActionPair.StatoAction]
                        );
                }
            }

            double gradientElastoGroup = 0;
            double heightElastoGroup = 0;

            // Berechnung der Steigung
            if (xyListPointList_Elasto.Count >= 2)
            {
                // Same first-minus-last percentage as the other curves, read from the PointPair Y
                // values.
                heightElastoGroup = xyListPointList_Elasto[0].Y - xyListPointList_Elasto[xyListPointList_Elasto.Count - 1].Y;
                gradientElastoGroup = heightElastoGroup * 100 / xyListPointList_Elasto[0].Y;
            }
            else
            {
                gradientElastoGroup = 0;
            }

            //Elasto
            if (CurrentTestExecuted != null)
            {
                // Stored as the group gradient on the current test, only if one is loaded.
                CurrentTestExecuted.CurveGradientElastoGroup = gradientElastoGroup;
            }

            // Both group curves share the label text "Gruppenmittelwert" and differ only in the
            // bracketed gradient and colour.
            LineItem lineItem2 = myPane.AddCurve(
                LocalizationManager.Instance.Translate("Gruppenmittelwert") +
                " [" + gradientElastoGroup.ToString("F0") + "%]",
                xyListPointList_Elasto, Color.Blue);

            // Square symbols tell group means apart from the circles of test data.
            lineItem2.Symbol.Type = SymbolType.Square;
            lineItem2.Symbol.Fill = new Fill(Color.Blue);
            // With the line hidden, group means show as separate markers. The gradient in the
            // label is still taken from the first and last points.
            lineItem2.Line.IsVisible = false;
            lineItem2.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;

            double gradientStatoGroup = 0;
            double heightStatoGroup = 0;

            // Berechnung der Steigung
            if (xyListPointList_Stato.Count >= 2)
            {
                heightStatoGroup = xyListPointList_Stato[0].Y - xyListPointList_Stato[xyListPointList_Stato.Count - 1].Y;
                gradientStatoGroup = heightStatoGroup * 100 / xyListPointList_Stato[0].Y;
            }
            else
            {
                gradientStatoGroup = 0;
            }

            //Stato
            if (CurrentTestExecuted != null)
            {
                CurrentTestExecuted.CurveGradientStatoGroup = gradientStatoGroup;
            }
            
            lineItem2 = myPane.AddCurve(
                LocalizationManager.Instance.Translate("Gruppenmittelwert") +
                " [" + gradientStatoGroup.ToString("F0") + "%]",
                xyListPointList_Stato, Color.Orange);

            lineItem2.Symbol.Type = SymbolType.Square;
            lineItem2.Symbol.Fill = new Fill(Color.Orange);
            lineItem2.Line.IsVisible = false;
            lineItem2.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;
        }

        /// <summary>
        /// Resets the detail graph to its empty state, with group means only, and redraws it.
        /// </summary>
        private void clearDetailGraph()
        {
            GraphPane myPane = mldLoadedJumpDetailGraphControl1.MldGraphControl.GraphPane;
            // Removes both graph objects and curves, so no curve from an earlier build stays on
            // the pane.
            myPane.GraphObjList.Clear();
            myPane.CurveList.Clear();

            myPane.Title.Text = " ";

            // The X axis title is the translated word for load followed by "in %". The Y title
            // "Parameter" is a placeholder that the current and reference builders replace when
            // they add a point.
            myPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Last") + " in %";
            myPane.YAxis.Title.Text = "Parameter";

            // Three-colour gradient background for the chart area at angle 0.
            myPane.Chart.Fill = new Fill(Color.PaleGreen, Color.LightGoldenrodYellow,
                      Color.Moccasin, 0.0F);

            // add group averagedata
            this.addGroupAverageValuesToDetailGraph();

            // Fixes the visible X range at 90 to 190, on the load-percent axis named above,
            // however wide the data is.
            myPane.XAxis.Scale.Min = 90;
            myPane.XAxis.Scale.Max = 190;

            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;

            // AxisChange recalculates axis scaling for the curves now on the pane and must run
            // after they are added. Refresh then repaints the control.
            myPane.AxisChange();

            mldLoadedJumpDetailGraphControl1.MldGraphControl.Refresh();
        }
        #endregion
    }
}
