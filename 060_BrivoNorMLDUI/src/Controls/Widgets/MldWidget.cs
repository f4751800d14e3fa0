/*
 * Hosts a single indicator control inside a flow panel and lets the user switch between the
 * widgets linked to a test suite. Show(TestSuiteEntity) stores the suite and, depending on
 * DefaultWidget, shows its first or second widget; Show(WidgetEntity) replaces the hosted control
 * and rebuilds the context menu from the suite's widget links. RecalculateFormula must come after
 * a widget is shown: it evaluates the current widget's formula for an executed test and writes the
 * result, range and tolerance flag into the hosted indicator.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.RF;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;

namespace BrivoNor.MLD.UI.Controls.Widgets
{
    public partial class MldWidget : UserControl
    {
        /// <summary>
        /// The numbering skips 2; any value besides the first two makes Show(TestSuiteEntity) leave
        /// the display unchanged.
        /// </summary>
        public enum DefaultWidgetEnum
        {
            DefaultWidget1 = 0,
            DefaultWidget2 = 1,
            None = 3
        };

        #region Private Fields

        private IContainer components = null;

        /// <summary>
        /// The hosted control; this class disposes it when another widget replaces it.
        /// </summary>
        private MldRightBaseControl _currentMldWidget = null;
        private TestSuiteEntity _currentTestSuite = null;
        private WidgetEntity _currentWidget = null;
        private DefaultWidgetEnum _defaultWidget = DefaultWidgetEnum.None;
        #endregion

        public MldWidget()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads from the hosted control, so it throws until a widget has been shown.
        /// </summary>
        public Color HeaderBGColor
        {
            get
            {
                return _currentMldWidget.BackgroundColor;
            }
        }

        /// <summary>
        /// A null suite is ignored and keeps the previous suite; otherwise the suite is kept for
        /// the context menu even when no default widget is shown.
        /// </summary>
        public void Show(TestSuiteEntity testSuiteEntity)
        {
            if (testSuiteEntity == null) return;
            _currentTestSuite = testSuiteEntity;
            switch (DefaultWidget)
            {
                case DefaultWidgetEnum.DefaultWidget1:
                    Show(_currentTestSuite.FirstWidgetObj);
                    break;
                case DefaultWidgetEnum.DefaultWidget2:
                    Show(_currentTestSuite.SecondWidgetObj);
                    break;
                default:
                    break;
            }
        }

        public void Show(WidgetEntity widgetEntity)
        {
            _currentWidget = widgetEntity;
            this.widgetFlowLayoutPanel.Controls.Clear();

            MldRightIndicatorControl mldWidget;
            mldWidget = MldRightIndicatorControl.CreateFromWidgetEntity(_currentWidget);

            // Six pixels smaller than this control each way, e.g. 200×120 gives 194×114.
            mldWidget.Size = new Size(this.Width - 6, this.Height - 6);

            // The old control is disposed only after the new one exists, then swapped out of the
            // panel.
            if (_currentMldWidget != null)
                _currentMldWidget.Dispose();
            _currentMldWidget = mldWidget;
            widgetFlowLayoutPanel.Controls.Clear();
            widgetFlowLayoutPanel.Controls.Add(_currentMldWidget);

            // Rebuilt last so the entry for the widget just shown comes out disabled.
            refreshContextMenu();
        }

        private void refreshContextMenu()
        {
            this.contextMenuStrip1.Items.Clear();
            if (_currentTestSuite == null) return;
            foreach (TestSuiteWidgetEntity testSuiteWidgetEntity in _currentTestSuite.TestSuiteWidgetLstObj)
            {
                // An entry without a widget is skipped; later widgets still get a menu entry.
                if (testSuiteWidgetEntity.WidgetObj == null) continue;
                System.Windows.Forms.ToolStripMenuItem toolStripMenu =
                    new System.Windows.Forms.ToolStripMenuItem(testSuiteWidgetEntity.WidgetObj.Name);

                toolStripMenu.Click += new System.EventHandler(this.toolStripMenuItem_Click);
                // The widget ID stored here is cast back to int in toolStripMenuItem_Click.
                toolStripMenu.Tag = testSuiteWidgetEntity.WidgetObj.WidgetID;
                toolStripMenu.Image = Properties.Resources.Widget;

                if (_currentWidget != null)
                    if (testSuiteWidgetEntity.WidgetObj.WidgetID == _currentWidget.WidgetID)
                        toolStripMenu.Enabled = false;
                
                this.contextMenuStrip1.Items.Add((System.Windows.Forms.ToolStripItem)toolStripMenu);
            }
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            int widgetID = (int)((ToolStripMenuItem)sender).Tag;
            // The widget is reloaded by ID; if the lookup finds none, the current display stays as
            // it is.
            WidgetEntity we = WidgetDAC.Instance.FindByWidgetID(widgetID);
            if (we == null) return;
            Show(we);
        }

        public int CurrentValue
        {
            set
            {
                // Only an indicator control takes the value, and only within 0..100: for example
                // 150 is dropped, not clamped to 100.
                if (!(_currentMldWidget is MldRightIndicatorControl))
                    return;
                else if (_currentMldWidget != null)
                    if (value >= 0 && value <= 100)
                        ((MldRightIndicatorControl)_currentMldWidget).CurrentPercentage = value;
            }
        }

        public DefaultWidgetEnum DefaultWidget
        {
            get { return _defaultWidget; }
            set { _defaultWidget = value; }
        }

        public MldRightBaseControl CurrentMldWidget
        {
            get { return _currentMldWidget; }
        }

        public void RecalculateFormula(TestExecutedEntity testExecuted)
        {
            calculate(testExecuted);
        }

        private void calculate(TestExecutedEntity testExecuted)
        {
            // Nothing happens unless the hosted control is an indicator.
            MldRightIndicatorControl currentWidget = CurrentMldWidget as MldRightIndicatorControl;
            if (currentWidget == null) return;
            bool analyseToolsEnabled = MldLicence.Instance.IsAnalyseToolEnabled;

            if (analyseToolsEnabled && _currentWidget != null && testExecuted != null && testExecuted.TestSuiteObj != null)
            {
                TestSuiteWidgetEntity testSuiteWidgetEntity = null;
                // Picks the first link whose suite ID and widget ID both match the suite and the
                // widget on show.
                foreach (TestSuiteWidgetEntity tswe in testExecuted.TestSuiteObj.TestSuiteWidgetLstObj)
                {
                    if (tswe.TestSuiteID == testExecuted.TestSuiteObj.TestSuiteID && tswe.WidgetID == _currentWidget.WidgetID)
                    {
                        testSuiteWidgetEntity = tswe;
                        break;
                    }
                }

                if (testSuiteWidgetEntity != null)
                {
                    decimal res = 0;
                    try
                    {
                        res = FormulaEngine.Instance.CalculateWidgetFormula(testExecuted, testSuiteWidgetEntity);
                    }
                    catch
                    {
                        // The exception propagates unchanged, after the finally block has cleared
                        // the caches.
                        throw;
                    }
                    finally
                    {
                        //cleanup
                        MldPerson p = MldPerson.GetMldPerson(testExecuted.PersonObj);
                        // Caches are cleared whether the formula succeeded or threw.
                        if (p != null)
                        {
                            p.ClearFormulaCaches();
                        }
                    }
                    if (analyseToolsEnabled)
                    {
                        // A result of magnitude 999999 or more marks the widget out of tolerance;
                        // e.g. -1000000 is flagged, 999998 is not.
                        if ((Math.Abs(res) >= 999999))
                        {
                            CurrentMldWidget.OutOfTolerance = true;
                        }
                        else
                        {
                            CurrentMldWidget.OutOfTolerance = false;
                        }
                        if (currentWidget != null)
                        {
                            // Range is set before the value, both taken from the matching link.
                            currentWidget.IndicatorMin = testSuiteWidgetEntity.FormulaResultMin;
                            currentWidget.IndicatorMax = testSuiteWidgetEntity.FormulaResultMax;
                            currentWidget.CurrentIndicatorValue = res;
                        }
                    }
                }
                else
                {
                    // With no matching link, the indicator is zeroed and flagged out of tolerance.
                    CurrentValue = 0;
                    currentWidget.OutOfTolerance = true;
                }

            }
            else
            {
                // The same fallback applies when analysis tools are disabled or the widget, test
                // or its suite is missing.
                CurrentValue = 0;
                currentWidget.OutOfTolerance = true;
            }
        }
    }
}
