/*
 * Hosts an MldGraphControl above a row of curve checkboxes and buttons, and keeps the GraphConfig
 * held as the binding source's Current in step with those checkboxes. Each checkbox handler writes
 * its flag into that config and may flip related checkboxes. It then reloads the graph through
 * refreshGraph with the axes kept. Loading a config, or Current becoming a different object,
 * reloads the graph with the axes reset. The _refreshGraph flag lets one click cascade through
 * several handlers while the graph is reloaded only once, by the handler that started the cascade.
 */
using System;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.UI.Forms.DataGraph;
using ZedGraph;
using ZedGraphSample;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    public partial class MldGraphContainerControl : UserControl
    {
        /// <summary>
        /// Holds the latest zoom state reported by the graph's ZoomEvent; it is cleared when the
        /// configuration dialog opens.
        /// </summary>
        ZoomState _currentZoomState = null;
        public ZedGraphSample.MldGraphControl MldGraphControl
        {
            get { return mldGraphControl1; }
        }
        /// <summary>
        /// Null while the binding source holds no GraphConfig, which every checkbox handler checks
        /// before touching the config.
        /// </summary>
        private GraphConfig currentGraphConfig { get { return graphConfigBindingSource.Current as GraphConfig; } }
        /// <summary>
        /// True while no checkbox handler is running. A handler that finds it true owns the single
        /// refresh at the end of its cascade; nested handlers find it false and skip refreshing.
        /// </summary>
        bool _refreshGraph = true;

        public MldGraphContainerControl()
        {
            InitializeComponent();
            mldGraphControl1.ZoomEvent += new ZedGraphControl.ZoomEventHandler(mldGraphControl1_ZoomEvent);
            // The curve checkboxes start from the global settings. The binding source has no
            // current GraphConfig yet, so the CheckedChanged handlers return early and nothing is
            // written into a config here.
            showCurveABCheckBox.Checked = MldGlobalSettings.SHOW_CURVE_AB;
            showCurveDistanceCheckBox.Checked = MldGlobalSettings.SHOW_CURVE_DISTANCE;
            showCurveForceCheckBox.Checked = MldGlobalSettings.SHOW_CURVE_FORCE;
            showCurveOneTwoCheckBox.Checked = MldGlobalSettings.SHOW_CURVE_ONE_TWO;
            showCurvePowerCheckBox.Checked = MldGlobalSettings.SHOW_CURVE_POWER;
            showCurveVelocityCheckBox.Checked = MldGlobalSettings.SHOW_CURVE_VELOCITY;

        }
        public void LoadData(GraphConfig graphConfig)
        {
            // A null argument keeps the previous data source but still refreshes, redrawing
            // whatever config is current with reset axes.
            if (graphConfig != null)
            {
                graphConfigBindingSource.DataSource = graphConfig;
            }
            refreshGraph (true);
        }

        /// <summary>
        /// Raised when Current becomes a different object, so the new config is drawn with the axes
        /// reset.
        /// </summary>
        private void graphConfigBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            refreshGraph(true);
        }

        /// <summary>
        /// Raised when the current item changes, so the graph is reloaded without resetting the
        /// axes.
        /// </summary>
        private void graphConfigBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            refreshGraph (false);
        }

        /// <summary>
        /// Does nothing without a current config; Invalidate schedules a repaint so the reloaded
        /// curves appear.
        /// </summary>
        public void refreshGraph(bool ResetAxis)
        {
            if (currentGraphConfig != null)
            {
                mldGraphControl1.LoadData(currentGraphConfig, true, ResetAxis);
                mldGraphControl1.Invalidate();
            }
        }

        /// <summary>
        /// Only the new state is stored; the old state is ignored.
        /// </summary>
        private void mldGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            _currentZoomState = newState;
        }

        private void configUltraButton_Click(object sender, EventArgs e)
        {
            using (DataGraphConfigurationForm form = new DataGraphConfigurationForm(this))
            {
                form.TopMost = true;
                // The stored zoom state is dropped before the modal dialog opens; the dialog
                // receives this control and is shown TopMost until closed.
                _currentZoomState = null;
                form.ShowDialog();
            }
        }

        private void exportUltraButton_Click(object sender, EventArgs e)
        {

        }

        private void showCurveABRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void showCurveOneTwoRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void showCurveABCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when there is no config, which is the case while the constructor applies the
            // global settings.
            if (graphConfigBindingSource.Current as GraphConfig == null)
            {
                return;
            }
            // Returning when the config already matches the checkbox means a nested change that
            // only mirrors the config writes nothing and does not refresh again.
            if ((graphConfigBindingSource.Current as GraphConfig).ShowCurveAB == showCurveABCheckBox.Checked)
            {
                return;
            }
            // Save the guard and clear it, so the checkbox changes below run their own handlers
            // without each reloading the graph.
            bool refresh = _refreshGraph;
            _refreshGraph = false;
            // The AB view shows force only: force is switched on, the other three measures off,
            // and the OneTwo view unchecked, since the two views exclude each other. Example: with
            // power and OneTwo on, checking this box leaves force on, ShowCurveAB true and
            // ShowCurveOneTwo false, followed by a single reload.
            if (showCurveABCheckBox.Checked)
            {
                showCurveForceCheckBox.Checked = true;
                showCurveDistanceCheckBox.Checked = false;
                showCurvePowerCheckBox.Checked = false;
                showCurveVelocityCheckBox.Checked = false;
                currentGraphConfig.ShowCurveAB = true;
                showCurveOneTwoCheckBox.Checked = false;
            }
            else
            {
                currentGraphConfig.ShowCurveAB = false;
            }

            // Only the outermost handler, which saw the guard true, restores it and reloads once
            // with the axes kept.
            if (refresh)
            {
                _refreshGraph = true;
                refreshGraph(false);
            }
        }

        private void showCurveOneTwoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (graphConfigBindingSource.Current as GraphConfig == null)
            {
                return;
            }
            if ((graphConfigBindingSource.Current as GraphConfig).ShowCurveOneTwo == showCurveOneTwoCheckBox.Checked)
            {
                return;
            }
            bool refresh = _refreshGraph;
            _refreshGraph = false;
            // Mirrors the AB handler: the OneTwo view shows force only and unchecks the AB view.
            if (showCurveOneTwoCheckBox.Checked)
            {

                showCurveForceCheckBox.Checked = true;
                showCurveDistanceCheckBox.Checked = false;
                showCurvePowerCheckBox.Checked = false;
                showCurveVelocityCheckBox.Checked = false;
                currentGraphConfig.ShowCurveOneTwo = true;
                showCurveABCheckBox.Checked = false;
            }
            else
            {
                currentGraphConfig.ShowCurveOneTwo = false;
            }
            if (refresh)
            {
                _refreshGraph = true;
                refreshGraph(false);
            }

        }

        private void showCurvePowerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (graphConfigBindingSource.Current as GraphConfig == null)
            {
                return;
            }
            if ((graphConfigBindingSource.Current as GraphConfig).ShowCurvePower == showCurvePowerCheckBox.Checked)
            {
                return;
            }
            bool refresh = _refreshGraph;
            _refreshGraph = false;
            // Power cannot be shown together with the AB or OneTwo view, so both are unchecked;
            // their nested handlers clear the matching config flags without refreshing.
            if (showCurvePowerCheckBox.Checked)
            {
                showCurveOneTwoCheckBox.Checked = false;
                showCurveABCheckBox.Checked = false;
            }
            // The flag is written in both directions; unchecking power leaves the other checkboxes
            // unchanged.
            currentGraphConfig.ShowCurvePower = showCurvePowerCheckBox.Checked;
            if (refresh)
            {
                _refreshGraph = true;
                refreshGraph(false);
            }


        }

        private void showCurveDistanceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (graphConfigBindingSource.Current as GraphConfig == null)
            {
                return;
            }
            if ((graphConfigBindingSource.Current as GraphConfig).ShowCurveDistance == showCurveDistanceCheckBox.Checked)
            {
                return;
            }

            bool refresh = _refreshGraph;
            _refreshGraph = false;

            // Same rule as for power: showing distance cancels the AB and OneTwo views.
            if (showCurveDistanceCheckBox.Checked)
            {
                showCurveOneTwoCheckBox.Checked = false;
                showCurveABCheckBox.Checked = false;
            }
            currentGraphConfig.ShowCurveDistance = showCurveDistanceCheckBox.Checked;
            if (refresh)
            {
                _refreshGraph = true;
                refreshGraph(false);
            }

        }

        private void showCurveVelocityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (graphConfigBindingSource.Current as GraphConfig == null)
            {
                return;
            }
            if ((graphConfigBindingSource.Current as GraphConfig).ShowCurveVelocity == showCurveVelocityCheckBox.Checked)
            {
                return;
            }
            bool refresh = _refreshGraph;
            _refreshGraph = false;
            
            // Same rule for velocity: showing it cancels the AB and OneTwo views.
            if (showCurveVelocityCheckBox.Checked)
            {
                showCurveOneTwoCheckBox.Checked = false;
                showCurveABCheckBox.Checked = false;
            }
            currentGraphConfig.ShowCurveVelocity = showCurveVelocityCheckBox.Checked;
            if (refresh)
            {
                _refreshGraph = true;
                refreshGraph(false);
            }
        }

        private void showCurveForceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (graphConfigBindingSource.Current as GraphConfig == null)
            {
                return;
            }
            if ((graphConfigBindingSource.Current as GraphConfig).ShowCurveForce == showCurveForceCheckBox.Checked)
            {
                return;
            }
            // Force is the curve both special views keep, so toggling it changes no other
            // checkbox; it only writes its flag and refreshes when this handler is the outermost
            // one.
            bool refresh = _refreshGraph;
            _refreshGraph = false;

                currentGraphConfig.ShowCurveForce = showCurveForceCheckBox.Checked;
                if (refresh)
                {
                    _refreshGraph = true;
                    refreshGraph(false);
                }
        }
    }
}
