/*
 * Keeps one or more MldJumpBarControl graphs showing a bar for each executed jump of the parameter
 * that control displays, plus a second series for reference jumps. AddBarGraph and
 * AddReferenceBarGraph store actions, turn them into per-parameter point lists through
 * createOrAddExecutedActionToRollingPointPairLists and addExecutedActionToRollingPointPairList,
 * and then rebuild the curves of each control. All registered controls share two modes: the X axis
 * shows jump numbers or jump time, and the Y axis shows raw values or values as a percent of a
 * reference jump. Toggling either mode on one control copies it to the others and rebuilds point
 * lists, and controls that show the same parameter share one point list. A click on a real bar
 * raises ExecutedActionSelected, and a change to a real action's validity recolours its bar.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using ZedGraph;

#endregion

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    public class MldSeriesJumpBarGraphController
    {
        /// <summary>
        /// Supplies the fixed Y bounds for reference-scaled mode and the test duration used as the
        /// X maximum in time mode; it may be null, and then both axes fall back to automatic
        /// scaling.
        /// </summary>
        public JumpConfigurationEntity JumpConfiguration
        {
            get { return _jumpConfiguration; }
            set { _jumpConfiguration = value; }
        }

        private JumpConfigurationEntity _jumpConfiguration = null;

        /// <summary>
        /// Bars are coloured by source and validity: dark blue and dodger blue for valid and
        /// invalid real jumps, red and tomato for valid and invalid reference jumps.
        /// </summary>
        private static readonly Color VALID_COLOR_REAL = Color.DarkBlue;
        private static readonly Color INVALID_COLOR_REAL = Color.DodgerBlue;
        private static readonly Color VALID_COLOR_REFERENCE = Color.Red;
        private static readonly Color INVALID_COLOR_REFERENCE = Color.Tomato;

        /// <summary>
        /// Maps each registered control to the parameter it currently plots; every redraw, rescale
        /// and mode change iterates this key set.
        /// </summary>
        private Dictionary<MldJumpBarControl, ParameterEntity> _mldJumpBarControls = new Dictionary<MldJumpBarControl, ParameterEntity>();
        /// <summary>
        /// Shared X-axis mode: true places bars at jump positions 1, 2, 3 and so on, false at each
        /// jump's time in seconds. The first registered control sets it.
        /// </summary>
        private bool _scaledViaJumpNumer = false;
        /// <summary>
        /// Shared Y-axis mode: true divides each value by the matching value of the test's
        /// reference action and shows a percent. It starts true but the first registered control
        /// overwrites it.
        /// </summary>
        private bool _scaledByReferenceJump = true;
        /// <summary>
        /// Point lists per parameter for real and reference jumps. A list is built once per
        /// parameter, every control showing that parameter uses it, and it is rebuilt when its
        /// point count no longer fits the action list.
        /// </summary>
        private Dictionary<ParameterEntity, MultiColoredRollingPointPairList> _realValidRollingPointPairLists = new Dictionary<ParameterEntity, MultiColoredRollingPointPairList>();
        private Dictionary<ParameterEntity, MultiColoredRollingPointPairList> _refValidRollingPointPairLists = new Dictionary<ParameterEntity, MultiColoredRollingPointPairList>();
        /// <summary>
        /// Holds all real jumps added since the last clear, in arrival order; plottedRealEntities
        /// filters this order to map bar indices back to jumps.
        /// </summary>
        private List<ExecutedActionEntity> _realExecutedActionEntites = new List<ExecutedActionEntity>();
        /// <summary>
        /// Reference jumps are kept apart so that ClearReferenceBarGraphs can drop them on their
        /// own.
        /// </summary>
        private List<ExecutedActionEntity> _referenceExecutedActionEntites = new List<ExecutedActionEntity>();

        public MldSeriesJumpBarGraphController(JumpConfigurationEntity jumpConfiguration) {
            this._jumpConfiguration = jumpConfiguration;
        }

        /// <summary>
        /// Fügt einen Graphen hinzu, der gesteuert werden soll
        /// </summary>
        /// <param name="mldJumpBarControl"></param>
        public void RegisterGraph(MldJumpBarControl mldJumpBarControl) {
            // Registers the control with the parameter it shows right now; that parameter must be
            // non-null because the two-argument overload reads its name.
            RegisterGraph(mldJumpBarControl, mldJumpBarControl.CurrentParameter);
        }

        public void RegisterGraph(MldJumpBarControl mldJumpBarControl, ParameterEntity parameter) {
            // Registering the same control twice is ignored, so its events are never subscribed
            // twice.
            if (!_mldJumpBarControls.ContainsKey(mldJumpBarControl)) {
                // A later control adopts the checkbox states of the first registered control,
                // which keeps the shared modes consistent; only the first control seeds the
                // controller's own mode flags.
                if (_mldJumpBarControls.Count > 0) {
                    mldJumpBarControl.JumpNumberChecked = _mldJumpBarControls.First().Key.JumpNumberChecked;
                    mldJumpBarControl.ScaleByReferenceChecked = _mldJumpBarControls.First().Key.ScaleByReferenceChecked;
                }
                else {
                    _scaledViaJumpNumer = mldJumpBarControl.JumpNumberChecked;
                    _scaledByReferenceJump = mldJumpBarControl.ScaleByReferenceChecked;
                }
                _mldJumpBarControls.Add(mldJumpBarControl, parameter);
                // Makes one bar cluster one X unit wide, matching the step of 1 between jump
                // numbers.
                mldJumpBarControl.MldGraphControl.GraphPane.BarSettings.ClusterScaleWidth = 1.0;
                mldJumpBarControl.MldGraphControl.GraphPane.Title.Text = "";
                scaleXAxis(mldJumpBarControl, mldJumpBarControl.JumpNumberChecked);
                setYAxisScaleValues(mldJumpBarControl);
                mldJumpBarControl.MldGraphControl.GraphPane.YAxis.Title.Text = parameter.FormattedParamNameScaledByMax;
                // AxisChange recomputes any automatic scale ranges before Invalidate queues the
                // repaint.
                mldJumpBarControl.MldGraphControl.AxisChange();
                mldJumpBarControl.MldGraphControl.Invalidate();
                mldJumpBarControl.ParameterChanged += mldJumpBarControl_ParameterChanged;
                mldJumpBarControl.JumpNumberChanged += mldJumpBarControl_JumpNumberChanged;
                mldJumpBarControl.ScaleByReferenceChanged += mldJumpBarControl_ScaleByReferenceChanged;
                mldJumpBarControl.GraphMouseClick += mldJumpBarControl_GraphMouseClick;
                mldJumpBarControl.Disposed += mldJumpBarControl_Disposed;
                // Registering any control clears the curves of all registered controls and empties
                // both action lists, so jumps added earlier are no longer kept; the per-parameter
                // point lists are left as they are.
                ClearAllBarGraphs();
            }
        }

        /// <summary>
        /// Reference-scaled mode pins the Y range to the configured bounds because the values are
        /// then percentages; raw mode, or a missing configuration, lets ZedGraph pick the range.
        /// </summary>
        private void setYAxisScaleValues(MldJumpBarControl mldJumpBarControl) {
            if (this.JumpConfiguration != null && _scaledByReferenceJump) {
                mldJumpBarControl.MldGraphControl.GraphPane.YAxis.Scale.Min = JumpConfiguration.MaxPerformanceYMinAsInt;
                mldJumpBarControl.MldGraphControl.GraphPane.YAxis.Scale.Max = JumpConfiguration.MaxPerformanceYMaxAsInt;
            }
            else {
                mldJumpBarControl.MldGraphControl.GraphPane.YAxis.Scale.MinAuto = true;
                mldJumpBarControl.MldGraphControl.GraphPane.YAxis.Scale.MaxAuto = true;
            }
        }

        private void scaleXAxis(MldJumpBarControl mldJumpBarControl, bool scaleByJumpNumber) {
            mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.Min = 0;
            if (scaleByJumpNumber) {
                // Jump-number mode shows at least ten slots and one slot past the longer list; for
                // example, 14 real and 9 reference jumps give max(10, 15, 10) = 15.
                int maxX = 10;
                if (this._realExecutedActionEntites != null) {
                    maxX = Math.Max(maxX, this._realExecutedActionEntites.Count + 1);
                    if (this._referenceExecutedActionEntites != null)
                        maxX = Math.Max(maxX, this._referenceExecutedActionEntites.Count + 1);
                }
                // Fixed steps of 1 put a tick and a label on every jump number.
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.MinorStepAuto = false;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.MinorStep = 1;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.MajorStepAuto = false;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.MajorStep = 1;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.Max = maxX;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Sprung");
            }
            else {
                // Time mode ends the axis at the configured test duration when one is set;
                // otherwise ZedGraph chooses the end.
                if (this.JumpConfiguration != null && this.JumpConfiguration.TestDuration.HasValue) {
                    mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.Max = (double) this.JumpConfiguration.TestDuration.Value;
                }
                else
                    mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.MaxAuto = true;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.MinorStepAuto = true;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Scale.MajorStepAuto = true;
                mldJumpBarControl.MldGraphControl.GraphPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Zeit [s]");
            }
        }

        /// <summary>
        /// A disposed control is dropped, so the controller no longer touches it or keeps its
        /// handlers attached.
        /// </summary>
        private void mldJumpBarControl_Disposed(object sender, EventArgs e) {
            UnregisterGraph((MldJumpBarControl) sender);
        }

        /// <summary>
        /// Time lines and bars are cleared before the controls are unregistered because both clear
        /// methods only reach controls that are still registered; the point lists are dropped last,
        /// so later data starts from empty lists.
        /// </summary>
        public void Clear() {
            ClearTimeLines();
            ClearAllBarGraphs();
            UnregisterAllGraphs();
            this._realValidRollingPointPairLists.Clear();
            this._refValidRollingPointPairLists.Clear();
        }

        /// <summary>
        /// Detaches every handler that RegisterGraph attached; used both for one control and when
        /// all controls are unregistered.
        /// </summary>
        internal void UnregisterAllGraphEvents(MldJumpBarControl mldJumpBarControl) {
            mldJumpBarControl.ParameterChanged -= mldJumpBarControl_ParameterChanged;
            mldJumpBarControl.JumpNumberChanged -= mldJumpBarControl_JumpNumberChanged;
            mldJumpBarControl.ScaleByReferenceChanged -= mldJumpBarControl_ScaleByReferenceChanged;
            mldJumpBarControl.GraphMouseClick -= mldJumpBarControl_GraphMouseClick;
            mldJumpBarControl.Disposed -= mldJumpBarControl_Disposed;
        }

        internal void UnregisterGraph(MldJumpBarControl mldJumpBarControl) {
            // Unknown controls are ignored, so a second Disposed or a call after Clear does
            // nothing.
            if (_mldJumpBarControls.ContainsKey(mldJumpBarControl)) {
                UnregisterAllGraphEvents(mldJumpBarControl);
                _mldJumpBarControls.Remove(mldJumpBarControl);
            }
        }

        internal void UnregisterAllGraphs() {
            foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> registeredPair in _mldJumpBarControls) {
                UnregisterAllGraphEvents(registeredPair.Key);
            }
            // The dictionary is emptied after the loop because removing entries while enumerating
            // it would throw.
            _mldJumpBarControls.Clear();
        }

        /// <summary>
        /// A parameter switch on one control updates only that control: its mapping, Y title and
        /// curves. It uses that control's own checkbox states, and with a null action the list
        /// builder only creates a missing list or rebuilds one whose count no longer fits.
        /// </summary>
        private void mldJumpBarControl_ParameterChanged(object sender, EventArgs e) {
            ParameterEntity parameter = ((MldJumpBarControl) sender).CurrentParameter;
            _mldJumpBarControls[(MldJumpBarControl) sender] = parameter;
            ((MldJumpBarControl) sender).MldGraphControl.GraphPane.YAxis.Title.Text = parameter.FormattedParamNameScaledByMax;
            createOrAddExecutedActionToRollingPointPairLists(this._realExecutedActionEntites,
                this._realValidRollingPointPairLists, ((MldJumpBarControl) sender).CurrentParameter, null,
                ((MldJumpBarControl) sender).JumpNumberChecked, false,
                ((MldJumpBarControl) sender).ScaleByReferenceChecked);
            createOrAddExecutedActionToRollingPointPairLists(this._referenceExecutedActionEntites,
                this._refValidRollingPointPairLists, ((MldJumpBarControl) sender).CurrentParameter, null,
                ((MldJumpBarControl) sender).JumpNumberChecked, true, ((MldJumpBarControl) sender).ScaleByReferenceChecked);
            // The first call covers the case with no reference points, where the second call
            // returns without drawing; otherwise the second call redraws the real bars again and
            // adds the reference curve.
            readdBarsAndRedrawGraph((MldJumpBarControl) sender, ((MldJumpBarControl) sender).CurrentParameter);
            readdReferenceBarsAndRedrawGraph((MldJumpBarControl) sender, ((MldJumpBarControl) sender).CurrentParameter);
        }

        private void mldJumpBarControl_ScaleByReferenceChanged(object sender, EventArgs e) {
            // A control without a parameter neither changes the shared mode nor redraws.
            if (((MldJumpBarControl) sender).CurrentParameter == null) return;
            bool newScaleByReferenceJump = ((MldJumpBarControl) sender).ScaleByReferenceChecked;
            // Acts only on a real change of the shared flag, so setting the other controls'
            // checkboxes below cannot lead to a second recomputation even if those setters raise
            // this event.
            if (this._scaledByReferenceJump != newScaleByReferenceJump) {
                this._scaledByReferenceJump = newScaleByReferenceJump;
                foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> pair in _mldJumpBarControls) {
                    pair.Key.ScaleByReferenceChecked = newScaleByReferenceJump;
                    // Every control gets the new Y range, but only the sender gets a new title and
                    // recalculated bars below.
                    setYAxisScaleValues(pair.Key);
                }
                ((MldJumpBarControl) sender).MldGraphControl.GraphPane.YAxis.Title.Text = this._scaledByReferenceJump ? ((MldJumpBarControl) sender).CurrentParameter.FormattedParamNameScaledByMax : ((MldJumpBarControl) sender).CurrentParameter.LocalizedName;
                // Y values depend on the reference scaling, so the sender's point lists are
                // rebuilt from all stored actions.
                deleteExecutedActionsAndRedraw(sender);
            }
        }

        /// <summary>
        /// The jump-number mode is shared across controls, and every control's X axis and bars
        /// are redrawn.
        /// </summary>
        private void mldJumpBarControl_JumpNumberChanged(object sender, EventArgs e) {
            // Ignored for a control without a parameter, and nothing happens unless the shared
            // flag actually changes.
            if (((MldJumpBarControl) sender).CurrentParameter == null) return;
            bool newScaleViaJumpNumber = ((MldJumpBarControl) sender).JumpNumberChecked;
            if (this._scaledViaJumpNumer != newScaleViaJumpNumber) {
                this._scaledViaJumpNumer = newScaleViaJumpNumber;
                // X values switch between jump number and time, so the lists of every control with
                // a parameter are rebuilt. Controls that share a parameter rebuild the same list
                // in turn, and after the loop the sender is rescaled and rebuilt once more.
                foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> pair in _mldJumpBarControls) {
                    pair.Key.JumpNumberChecked = newScaleViaJumpNumber;
                    scaleXAxis(pair.Key, newScaleViaJumpNumber);
                    if (pair.Key.CurrentParameter != null) deleteExecutedActionsAndRedraw(pair.Key);
                }
                scaleXAxis((MldJumpBarControl) sender, newScaleViaJumpNumber);
                deleteExecutedActionsAndRedraw(sender);
            }
        }

        /// <summary>
        /// Rebuilds the sender's real and reference point lists from scratch with the shared flags
        /// and redraws only the sender. The sender's parameter must be non-null because
        /// Dictionary.ContainsKey throws on a null key; every caller checks this first.
        /// </summary>
        private void deleteExecutedActionsAndRedraw(object sender) {
            //Neuberechnung notwendig
            if (this._realValidRollingPointPairLists.ContainsKey(((MldJumpBarControl) sender).CurrentParameter)) {
                // Removing the key makes the builder take its branch for a missing list, which
                // replays every stored action with the current modes.
                this._realValidRollingPointPairLists.Remove(((MldJumpBarControl) sender).CurrentParameter);
            }
            createOrAddExecutedActionToRollingPointPairLists(this._realExecutedActionEntites,
                this._realValidRollingPointPairLists, ((MldJumpBarControl) sender).CurrentParameter, null,
                this._scaledViaJumpNumer, false,
                this._scaledByReferenceJump);

            //Neuberechnung notwendig
            if (this._refValidRollingPointPairLists.ContainsKey(((MldJumpBarControl) sender).CurrentParameter)) {
                this._refValidRollingPointPairLists.Remove(((MldJumpBarControl) sender).CurrentParameter);
            }
            createOrAddExecutedActionToRollingPointPairLists(this._referenceExecutedActionEntites,
                this._refValidRollingPointPairLists, ((MldJumpBarControl) sender).CurrentParameter, null,
                this._scaledViaJumpNumer, true, this._scaledByReferenceJump);

            readdBarsAndRedrawGraph((MldJumpBarControl) sender, ((MldJumpBarControl) sender).CurrentParameter);
            readdReferenceBarsAndRedrawGraph((MldJumpBarControl) sender, ((MldJumpBarControl) sender).CurrentParameter);
        }

        /// <summary>
        /// Brings the point list for one parameter up to date with executedActionEntities, which
        /// the callers have already extended by the new action when there is one. A null parameter
        /// is skipped, which also avoids a null dictionary key.
        /// </summary>
        private void createOrAddExecutedActionToRollingPointPairLists(
            List<ExecutedActionEntity> executedActionEntities,
            Dictionary<ParameterEntity, MultiColoredRollingPointPairList> rollingPointPairLists, ParameterEntity parameterEntity, ExecutedActionEntity executedActionEntity, bool scaleByJumpNumber, bool isReference, bool scaleByReference) {
            if (parameterEntity == null) return;
            if (!rollingPointPairLists.ContainsKey(parameterEntity)) {
                // Each new list is created with a capacity of 100 points.
                rollingPointPairLists.Add(parameterEntity, new MultiColoredRollingPointPairList(100));
                //Neuberechnung notwendig, parametereintrag wurde noch nicht vorher angelegt, auch bisher aufgelaufene Säulendaten fehlen
                //Falls der Key schon vorhanden ist, enthält er diese Daten schon

                foreach (ExecutedActionEntity eae in executedActionEntities)
                    addExecutedActionToRollingPointPairList(rollingPointPairLists[parameterEntity], parameterEntity, eae,
                        scaleByJumpNumber, isReference, scaleByReference);
            }
            else if (rollingPointPairLists[parameterEntity].Count + 1 != executedActionEntities.Count) {
                // Just after a new action is appended, an up-to-date list has exactly one point
                // fewer than the action list. Any other count means a rebuild from all actions,
                // for example 4 points against 6 actions, or 4 against 4 when no new action is
                // passed. An action without a value or time adds no point, so it also leads to
                // later rebuilds.
                rollingPointPairLists[parameterEntity].Clear();
                foreach (ExecutedActionEntity eae in executedActionEntities)
                    addExecutedActionToRollingPointPairList(rollingPointPairLists[parameterEntity], parameterEntity, eae,
                        scaleByJumpNumber, isReference, scaleByReference);
            }
            else if (executedActionEntity != null) {
                // The counts fit, so only the new action is appended; with a null action and
                // fitting counts nothing changes.
                addExecutedActionToRollingPointPairList(rollingPointPairLists[parameterEntity], parameterEntity,
                    executedActionEntity, scaleByJumpNumber, isReference, scaleByReference);
            }
        }

        /// <summary>
        /// Draws a green vertical marker at X = x on every control, spanning the Y range as it
        /// stands now. It first empties the whole GraphObjList, so any other graph objects on the
        /// panes are removed as well.
        /// </summary>
        public void RedrawTimeLine(double x) {
            LineObj line;
            foreach (MldJumpBarControl control in this._mldJumpBarControls.Keys) {
                control.MldGraphControl.GraphPane.GraphObjList.Clear();
                line = new LineObj(Color.Green, x,
                    control.MldGraphControl.GraphPane.YAxis.Scale.Min, x,
                    control.MldGraphControl.GraphPane.YAxis.Scale.Max);
                control.MldGraphControl.GraphPane.GraphObjList.Add(line);
                control.MldGraphControl.Invalidate();
            }
        }

        public void ClearTimeLines() {
            foreach (MldJumpBarControl control in this._mldJumpBarControls.Keys) {
                control.MldGraphControl.GraphPane.GraphObjList.Clear();
                // The marker is replaced by a zero-length line at the origin rather than removed.
                control.MldGraphControl.GraphPane.GraphObjList.Add(new LineObj(0, 0, 0, 0));
                control.MldGraphControl.Invalidate();
            }
        }

        /// <summary>
        /// Replaces all curves with one bar item over the parameter's real point list, which keeps
        /// the real bars at CurveList[0]; the click and validity handlers depend on that position.
        /// If no real list exists for the parameter, the graph is left unchanged.
        /// </summary>
        private void readdBarsAndRedrawGraph(MldJumpBarControl mldJumpBarControl, ParameterEntity parameterEntity) {
            if (!this._realValidRollingPointPairLists.ContainsKey(parameterEntity)) return;

            mldJumpBarControl.MldGraphControl.GraphPane.CurveList.Clear();
            MultiColoredBarItem barItem = new MultiColoredBarItem("", this._realValidRollingPointPairLists[parameterEntity]);
            mldJumpBarControl.MldGraphControl.GraphPane.CurveList.Add(barItem);
            mldJumpBarControl.MldGraphControl.AxisChange();
            mldJumpBarControl.MldGraphControl.Invalidate();
        }

        private void readdReferenceBarsAndRedrawGraph(MldJumpBarControl mldJumpBarControl, ParameterEntity parameterEntity) {
            // With no reference points for the parameter it returns without touching the graph.
            if (!this._refValidRollingPointPairLists.ContainsKey(parameterEntity) || this._refValidRollingPointPairLists[parameterEntity].Count == 0) return;
            // The real bars are redrawn first, so the reference curve is added after them.
            readdBarsAndRedrawGraph(mldJumpBarControl, parameterEntity);
            // In jump-number mode reference jumps appear as a second bar series; in time mode they
            // appear as a red line with symbols across their jump times.
            if (this._scaledViaJumpNumer) {
                MultiColoredBarItem barItem = new MultiColoredBarItem("", this._refValidRollingPointPairLists[parameterEntity]);
                mldJumpBarControl.MldGraphControl.GraphPane.CurveList.Add(barItem);
            }
            else {
                // The line item is created on its own and added to the list once below.
                LineItem gItem = new LineItem("", this._refValidRollingPointPairLists[parameterEntity], Color.Red, SymbolType.Default);
                mldJumpBarControl.MldGraphControl.GraphPane.CurveList.Add(gItem);
            }
            mldJumpBarControl.MldGraphControl.AxisChange();
            mldJumpBarControl.MldGraphControl.Invalidate();
        }

        /// <summary>
        /// Turns one action into at most one point, coloured by its validity and by whether the
        /// list holds reference jumps.
        /// </summary>
        private void addExecutedActionToRollingPointPairList(MultiColoredRollingPointPairList rollingPointPairList, ParameterEntity parameterEntity,
            ExecutedActionEntity exeuctedActionEntity, bool scaleByJumpNumber, bool isReference, bool scaleByReference) {
            // This is dereferenced only when scaling by reference and a reference action exists.
            ExecutedActionEntity referenceAction = exeuctedActionEntity.TestExecutedObj.ReferenceExecutedActionEntityForScaling;
            // The reference caption of every control is set from the action's test, so the caption
            // follows the last processed action.
            foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> pair in _mldJumpBarControls) {
                //Jede Graph-Control den gleichen String zuweisen
                pair.Key.ReferenceJumpText = exeuctedActionEntity.TestExecutedObj.ReferenceExecutedActionEntityReportString;
            }
            // A reference value is used as the divisor only in reference-scaled mode and only when
            // a reference action exists; otherwise the divisor falls back to 100.
            decimal? referenceValue = scaleByReference && referenceAction != null ? referenceAction.GetParameterValue(parameterEntity.Number) : null;

            decimal? myValue = exeuctedActionEntity.GetParameterValue(parameterEntity.Number);
            // A point is added only when the action has both a value for the parameter and a jump
            // time. X is the point's 1-based position in the list in jump-number mode, or the jump
            // time in seconds otherwise.
            if (myValue != null && exeuctedActionEntity.JumpedTimeSec != null) {
                if (exeuctedActionEntity.IsSelectedAsValid) {
                    // Y is the value as a percent of the reference value: 42 against a reference
                    // of 60 gives 70. With no reference value the divisor 100 and the factor 100
                    // cancel, so 42 stays 42. A reference value of zero gives an infinite or NaN
                    // Y, because this is double division.
                    rollingPointPairList.Add(isReference ? VALID_COLOR_REFERENCE : VALID_COLOR_REAL,
                        scaleByJumpNumber ? rollingPointPairList.Count + 1 : (double)exeuctedActionEntity.JumpedTimeSec.Value,
                        (double) myValue.Value/(double) (referenceValue ?? 100)*100);
                }
                else {
                    rollingPointPairList.Add(isReference ? INVALID_COLOR_REFERENCE : INVALID_COLOR_REAL,
                        scaleByJumpNumber ? rollingPointPairList.Count + 1 : (double)exeuctedActionEntity.JumpedTimeSec.Value,
                        (double) myValue.Value/(double) (referenceValue ?? 100)*100);
                }
            }
        }

        /// <summary>
        /// Resets the caption, graph objects and curves of every control and repaints at once with
        /// Refresh, then forgets all stored actions. The per-parameter point lists survive; Clear
        /// removes them.
        /// </summary>
        public void ClearAllBarGraphs() {
            foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> pair in _mldJumpBarControls) {
                pair.Key.ReferenceJumpText = "";
                pair.Key.MldGraphControl.GraphPane.GraphObjList.Clear();
                pair.Key.MldGraphControl.GraphPane.CurveList.Clear();
                pair.Key.MldGraphControl.Refresh();
            }
            // Handlers must come off before the list is cleared, because afterwards the controller
            // no longer knows which actions it subscribed to.
            unregisterAllPropertyChangedEvents();
            _realExecutedActionEntites.Clear();
            _referenceExecutedActionEntites.Clear();
        }

        private void unregisterAllPropertyChangedEvents() {
            // Only real actions are subscribed, in AddBarGraph, so reference actions need no
            // detaching.
            foreach (ExecutedActionEntity eae in _realExecutedActionEntites) {
                eae.PropertyChanged -= executedActionEntity_PropertyChanged;
            }
        }

        /// <summary>
        /// Löscht alle Daten der vergangenen Sprünge im Graphen
        /// </summary>
        public void ClearReferenceBarGraphs() {
            // The graphs are not redrawn here, so the old reference curve stays visible until a
            // later redraw replaces the curves.
            _referenceExecutedActionEntites.Clear();
            _refValidRollingPointPairLists.Clear();
        }

        /// <summary>
        /// Fügt eine Säule des letzten Sprungs durch den Athleten hinzu
        /// </summary>
        public void AddBarGraph(ExecutedActionEntity executedActionEntity) {
            // Appended before the point lists are updated because the builder expects the action
            // list to hold one more entry than an up-to-date point list. With no registered
            // control the action is still stored for a later rebuild, but it is not subscribed for
            // validity changes.
            this._realExecutedActionEntites.Add(executedActionEntity);
            if (this._mldJumpBarControls.Count == 0) return;
            // Distinct parameters, so a list that several controls share receives the new point
            // only once. The modes are read from the first control's checkboxes, which match the
            // shared flags.
            List<ParameterEntity> parameterEntities = this._mldJumpBarControls.Select(x => x.Value).Distinct().ToList();
            foreach (ParameterEntity parameterEntity in parameterEntities)
                createOrAddExecutedActionToRollingPointPairLists(this._realExecutedActionEntites, this._realValidRollingPointPairLists, parameterEntity, executedActionEntity, this._mldJumpBarControls.First().Key.JumpNumberChecked, false, this._mldJumpBarControls.First().Key.ScaleByReferenceChecked);
            foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> pair in _mldJumpBarControls) {
                // In jump-number mode the X maximum grows with the number of jumps.
                if (this._scaledViaJumpNumer) scaleXAxis(pair.Key, this._scaledViaJumpNumer);
                //Neuberechnung notwendig
                if (this._realValidRollingPointPairLists.Count < 2) {
                    readdBarsAndRedrawGraph(pair.Key, pair.Value);
                    readdReferenceBarsAndRedrawGraph(pair.Key, pair.Value);
                }
            }
            // Subscribing after the point is plotted lets later validity changes recolour its bar.
            executedActionEntity.PropertyChanged += executedActionEntity_PropertyChanged;
        }

        /// <summary>
        /// Recolours one bar when a jump's validity flag changes. It assumes the real bars are the
        /// first curve and maps the jump to its position among the plotted jumps. Controls without
        /// curves and jumps that were not plotted are skipped.
        /// </summary>
        private void executedActionEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            ExecutedActionEntity eae = (ExecutedActionEntity)sender;
            // Only the validity flag of a stored real action matters; other property changes and
            // reference actions are ignored.
            if (e.PropertyName == "IsSelectedAsValid" && this._realExecutedActionEntites.Contains(eae)) {
                foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> pair in _mldJumpBarControls) {
                    if (pair.Value == null || pair.Key.MldGraphControl.GraphPane.CurveList.Count == 0) continue;
                    List<ExecutedActionEntity> plotted = plottedRealEntities(pair.Value);
                    // The rolling list keeps only the latest points, so the index is counted from its start.
                    int pointIndex = plotted.IndexOf(eae) - (plotted.Count - pair.Key.MldGraphControl.GraphPane.CurveList[0].Points.Count);
                    // For example, with 120 plotted jumps and 100 points in the curve, the jump at
                    // plotted index 110 maps to point 90, while the jump at index 10 gives -10 and
                    // is skipped because it is no longer shown.
                    if (plotted.IndexOf(eae) < 0 || pointIndex < 0) continue;
                    // Only the colour entry changes; the point's position and value stay, so the
                    // list needs no rebuild.
                    if (((ExecutedActionEntity) sender).IsSelectedAsValid) {
                        (((MultiColoredRollingPointPairList)
                            ((CurveItem) (pair.Key.MldGraphControl.GraphPane.CurveList[0])).Points)).Colors[pointIndex] = VALID_COLOR_REAL;
                    }
                    else {
                        (((MultiColoredRollingPointPairList)
                            ((CurveItem) (pair.Key.MldGraphControl.GraphPane.CurveList[0])).Points)).Colors[pointIndex] = INVALID_COLOR_REAL;
                    }
                    pair.Key.MldGraphControl.AxisChange();
                    pair.Key.MldGraphControl.Invalidate();
                }
            }
        }

        /// <summary>
        /// Stores the reference action and updates the reference list of each distinct parameter
        /// with the shared mode flags. Unlike AddBarGraph, it redraws every control on each call
        /// and does not subscribe to property changes.
        /// </summary>
        public void AddReferenceBarGraph(ExecutedActionEntity executedActionEntity) {
            this._referenceExecutedActionEntites.Add(executedActionEntity);
            if (this._mldJumpBarControls.Count == 0) return;
            List<ParameterEntity> parameterEntities =
                this._mldJumpBarControls.Select(x => x.Value).Distinct().ToList();
            foreach (ParameterEntity parameterEntity in parameterEntities) {
                createOrAddExecutedActionToRollingPointPairLists(this._referenceExecutedActionEntites,
                    this._refValidRollingPointPairLists, parameterEntity, executedActionEntity,
                    this._scaledViaJumpNumer, true,
                    this._scaledByReferenceJump);
            }
            foreach (KeyValuePair<MldJumpBarControl, ParameterEntity> pair in _mldJumpBarControls) {
                if (this._scaledViaJumpNumer) scaleXAxis(pair.Key, this._scaledViaJumpNumer);
                // Redraws both the real bars and the reference curve of each control.
                readdReferenceBarsAndRedrawGraph(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Maps a click on the real bars to the plotted real jump at the nearest bar's index.
        /// Indices beyond the plotted jumps and clicks on other curves are ignored.
        /// </summary>
        private void mldJumpBarControl_GraphMouseClick(object sender, MouseEventArgs e) {
            MldJumpBarControl mldJumpbarControl = (MldJumpBarControl) sender;
            GraphPane pane = mldJumpbarControl.MldGraphControl.GraphPane;
            object nearestObject = new object();
            int index = 0;
            bool found;
            // FindNearestObject needs a Graphics for the control; the using block disposes it
            // right after the search.
            using (Graphics graphics = mldJumpbarControl.MldGraphControl.CreateGraphics())
                found = pane.FindNearestObject(
                    new PointF(e.X, e.Y),
                    graphics,
                    out nearestObject, out index);

            // Only clicks nearest the first curve, which readdBarsAndRedrawGraph keeps as the real
            // bars, are handled, and only for a control with a parameter.
            if (pane.CurveList.Count == 0 || nearestObject != pane.CurveList[0] || mldJumpbarControl.CurrentParameter == null) return;
            List<ExecutedActionEntity> plotted = plottedRealEntities(mldJumpbarControl.CurrentParameter);
            // The index from FindNearestObject is checked against the plotted jumps before it is used.
            // The rolling list keeps only the latest points, so the index is counted from its start.
            index += plotted.Count - pane.CurveList[0].Points.Count;
            // For example, with 120 plotted jumps and 100 bar points, a click on bar 5 maps to
            // plotted jump 25.
            if (index < 0 || index >= plotted.Count) return;
            // The event is raised only when the nearest object is a bar item.
            if (nearestObject is BarItem) {
                onExecutedActionSelected(new ExecutedActionSelectedEventArgs(plotted.ElementAt(index)));
            }
        }

        /// <summary>
        /// Uses the same condition as addExecutedActionToRollingPointPairList for adding a point,
        /// so the result lines up one to one with the real bars, in the same order.
        /// </summary>
        private List<ExecutedActionEntity> plottedRealEntities(ParameterEntity parameterEntity) {
            return this._realExecutedActionEntites.Where(x => x.GetParameterValue(parameterEntity.Number) != null && x.JumpedTimeSec != null).ToList();
        }

        /// <summary>
        /// Raised with the real jump whose bar was clicked.
        /// </summary>
        public event EventHandler<ExecutedActionSelectedEventArgs> ExecutedActionSelected;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void onExecutedActionSelected(ExecutedActionSelectedEventArgs e) {
            if (this.ExecutedActionSelected != null)
                this.ExecutedActionSelected(this, e);
        }
    }
}
