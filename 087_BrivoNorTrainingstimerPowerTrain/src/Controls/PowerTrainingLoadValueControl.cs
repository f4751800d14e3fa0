/*
 * Renders an editable, bound load value with plus and minus images that step the current
 * ExerciseParameterEntity's LoadValue, stepping repeatedly while a mouse button is held. The
 * control's binding source holds only one item, taken from the source a caller assigns. Both the
 * label and the numeric editor are bound to that item's LoadValue. A read-only mode swaps the
 * editor for the label and makes the buttons ignore clicks. Enabled state on the control is
 * mirrored onto its child controls.
 */
using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.Trainingstimer.PowerBusinessObjects;
using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities;
using System.Threading;

namespace BrivoNor.Trainingstimer.PowerTrainingUI.Controls
{
    public partial class PowerTrainingLoadValueControl : UserControl
    {
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; the increment loop keeps going only while this
        /// stays true.
        /// </summary>
        private bool _mouseIsDownOverLoadValuePlusPictureBox = false;
        private bool _mouseIsDownOverLoadValueMinusPictureBox = false;
        /// <summary>
        /// Defaults to false, so the control starts in editable mode unless told otherwise.
        /// </summary>
        private bool _loadValueReadOnly;

        public PowerTrainingLoadValueControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True shows the read-only label and hides the numeric editor; false does the reverse.
        /// Cursors only change the hand hint; the MouseDown handlers themselves check this flag.
        /// </summary>
        public bool LoadValueReadOnly
        {
            get
            {
                return _loadValueReadOnly;
            }
            set
            {
                _loadValueReadOnly = value;
                if (_loadValueReadOnly)
                {

                    this.loadValueLabel.Visible = true;
                    this.loadValueTextBox.Visible = false;

                    this.loadValuePlusPictureBox.Cursor = Cursors.Default;
                    this.loadValueMinusPictureBox.Cursor = Cursors.Default;
                }
                else
                {
                    this.loadValueLabel.Visible = false;
                    this.loadValueTextBox.Visible = true;

                    this.loadValuePlusPictureBox.Cursor = Cursors.Hand;
                    this.loadValueMinusPictureBox.Cursor = Cursors.Hand;
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Re-runs the setter with the stored value so the visibility and cursors match the
            // flag once the handle exists.
            LoadValueReadOnly = this.LoadValueReadOnly;
        }

        /// <summary>
        /// The getter returns the internal source, not the one assigned. The setter copies only the
        /// assigned source's Current item, so later position changes there are not followed.
        /// </summary>
        public BindingSource BindingSource
        {
            get
            {
                return this.exerciseParameterEntityBindingSource;
            }
            set
            {
                // Clearing first keeps the internal source at no more than one item; assigning
                // null leaves it empty, which disables both step buttons.
                this.exerciseParameterEntityBindingSource.Clear();
                if (value != null)
                    this.exerciseParameterEntityBindingSource.Add(value.Current);
            }
        }

        private void loadValuePlusPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.LoadValueReadOnly)
                return;

            if (this.BindingSource != null && this.BindingSource.Current != null)
            {
                _mouseIsDownOverLoadValuePlusPictureBox = true;
                // The worker thread does no stepping itself: it immediately marshals the whole
                // loop onto the UI thread through Invoke.
                Thread thread = new Thread(delegate()
                {
                    try
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            // A null load counts as 0, so the first press gives 1.
                            if (((this.BindingSource.Current as ExerciseParameterEntity).LoadValue == null))
                                (this.BindingSource.Current as ExerciseParameterEntity).LoadValue = 0;

                            (this.BindingSource.Current as ExerciseParameterEntity).LoadValue++;

                            Thread.Sleep(100);
                            // DoEvents lets the pending MouseUp run and clear the flag; without it
                            // the loop below could not see the release. After the 100 ms initial
                            // pause each further step takes about 40 ms, so holding for half a
                            // second adds roughly ten more.
                            Application.DoEvents();

                            try
                            {
                                while (_mouseIsDownOverLoadValuePlusPictureBox)
                                {
                                    (this.BindingSource.Current as ExerciseParameterEntity).LoadValue++;

                                    Thread.Sleep(40);
                                    Application.DoEvents();
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        };
                        // Invoke rethrows exceptions from the delegate on this thread, where the
                        // catch below routes them back to the UI thread's global exception
                        // handler.
                        this.Invoke(methodInvoker);
                    }
                    catch (Exception ex)
                    {
                        this.Invoke(new MethodInvoker(
                            delegate
                            {
                                MainUIBootstrapper.Application_ThreadException(this, new ThreadExceptionEventArgs(ex));
                            }
                            ));
                    }
                });
                thread.Start();
            }
        }

        /// <summary>
        /// Ends the hold loop at its next check.
        /// </summary>
        private void loadValuePlusPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseIsDownOverLoadValuePlusPictureBox = false;
        }

        private void loadValueMinusPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.LoadValueReadOnly)
                return;

            // Stepping down only starts from a positive load; a null load makes this comparison
            // false.
            if (this.BindingSource != null && this.BindingSource.Current != null && (this.BindingSource.Current as ExerciseParameterEntity).LoadValue > 0)
            {
                _mouseIsDownOverLoadValueMinusPictureBox = true;
                Thread thread = new Thread(delegate()
                {
                    try
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            (this.BindingSource.Current as ExerciseParameterEntity).LoadValue--;

                            Thread.Sleep(100);
                            Application.DoEvents();

                            try
                            {
                                // Stops at 0, so from 3 a long hold goes 2, 1, 0 and ends there
                                // rather than going negative.
                                while (_mouseIsDownOverLoadValueMinusPictureBox && (this.BindingSource.Current as ExerciseParameterEntity).LoadValue > 0)
                                {
                                    (this.BindingSource.Current as ExerciseParameterEntity).LoadValue--;

                                    Thread.Sleep(40);
                                    Application.DoEvents();
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        };
                        this.Invoke(methodInvoker);
                    }
                    catch (Exception ex)
                    {
                        this.Invoke(new MethodInvoker(
                            delegate
                            {
                                MainUIBootstrapper.Application_ThreadException(this, new ThreadExceptionEventArgs(ex));
                            }
                            ));
                    }
                });
                thread.Start();
            }
        }

        private void loadValueMinusPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseIsDownOverLoadValueMinusPictureBox = false;
        }

        /// <summary>
        /// Pushes the new enabled state onto every child control.
        /// </summary>
        private void PowerTrainingLoadValueControl_EnabledChanged(object sender, EventArgs e)
        {
            this.loadValuePlusPictureBox.Enabled = this.Enabled;
            this.loadValueTextBox.Enabled = this.Enabled;
            this.loadValueMinusPictureBox.Enabled = this.Enabled;

            // Any enable or disable also switches the control back to editable mode.
            this.LoadValueReadOnly = false;
        }

        /// <summary>
        /// These child handlers force each child back to the parent's Enabled value whenever it
        /// changes, so children cannot be toggled apart from the control.
        /// </summary>
        private void loadValueMinusPictureBox_EnabledChanged(object sender, EventArgs e)
        {
            this.loadValueMinusPictureBox.Enabled = this.Enabled;
        }

        private void loadValueTextBox_EnabledChanged(object sender, EventArgs e)
        {
            this.loadValueTextBox.Enabled = this.Enabled;
        }

        private void loadValuePlusPictureBox_EnabledChanged(object sender, EventArgs e)
        {
            this.loadValuePlusPictureBox.Enabled = this.Enabled;
        }
    }
}
