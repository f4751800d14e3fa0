/*
 * Shows a borderless tooltip form with one label reporting how far a training module appointment
 * has progressed. A single shared Instance is created up front. Callers pass an appointment and a
 * screen point to Show, which loads the appointment into the binding source, rebinds the label to
 * the done or to-do percentage depending on the module state, and then displays the form. Mouse
 * movement over the form and its child controls is routed to one handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    public class DoneStateToolTipForm : ToolTipBaseForm
    {

        #region Singleton

        public static readonly DoneStateToolTipForm Instance = new DoneStateToolTipForm();

        #endregion

        private TrainingModuleAppointmentEntity _trainingModuleAppointmentEntity = null;

        #region Constructors

        public DoneStateToolTipForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the label already exists; controls added to the
            // form later are not hooked.
            linkMouseMove(this);
            this.MouseMove += ToolTipForm_MouseMove;
        }

        /// <summary>
        /// Walks the control tree depth-first, so nested children also forward MouseMove, not just
        /// direct children of the form.
        /// </summary>
        private void linkMouseMove(Control c)
        {
            foreach (Control control in c.Controls)
            {
                control.MouseMove += ToolTipForm_MouseMove;
                linkMouseMove(control);
            }
        }

        #endregion

        #region Properties

        public TrainingModuleAppointmentEntity TrainingModuleAppointmentEntity
        {
            get { return _trainingModuleAppointmentEntity; }
            set { _trainingModuleAppointmentEntity = value; }
        }

        #endregion

        #region Methods

        public void Show(Point p, TrainingModuleAppointmentEntity trainingModuleAppointmentEntity)
        {

            Show(FormManager.Instance.MdiParentForm, p, trainingModuleAppointmentEntity);
        }

        public void Show(Form parent, Point p, TrainingModuleAppointmentEntity trainingModuleAppointmentEntity)
        {
            _trainingModuleAppointmentEntity = trainingModuleAppointmentEntity;
            // Clearing first means a null appointment leaves the binding source empty instead of
            // still showing the previous one.
            this.trainingModuleAppointmentEntityBindingSource.Clear();

            if (_trainingModuleAppointmentEntity != null)
            {
                this.trainingModuleAppointmentEntityBindingSource.Add(_trainingModuleAppointmentEntity);

                // The old binding must go before a new one is added, because WinForms rejects two
                // bindings on the same Text property.
                this.percentageDoneLabel1.DataBindings.Clear();

                string trainingModuleAppointmentFieldName = _trainingModuleAppointmentEntity.TrainingModuleStateEnum == TrainingModuleStateEnum.Done ? "PercentageDone" : "PercentageToDo";
                // The backslash makes % a literal, so a value of 42.5 renders as "42.50 %
                // durchgeführt" (with culture separators) instead of being multiplied by 100.
                string format = _trainingModuleAppointmentEntity.TrainingModuleStateEnum == TrainingModuleStateEnum.Done ? @"#,##0.00 \% durchgeführt" : @"#,##0.00 \% geplant";

                this.percentageDoneLabel1.DataBindings.Add(new Binding("Text", this.trainingModuleAppointmentEntityBindingSource, trainingModuleAppointmentFieldName, true, DataSourceUpdateMode.OnValidation, "0,00", format));
            }

            // Passing false keeps the schema and only re-reads values, so the label picks up the
            // newly added item.
            this.trainingModuleAppointmentEntityBindingSource.ResetBindings(false);

            // Shows the form at point p under the given parent, and Refresh then repaints it at
            // once.
            Show(parent, p);

            this.Refresh();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoneStateToolTipForm));
            this.trainingModuleAppointmentEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.percentageDoneLabel1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleAppointmentEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // trainingModuleAppointmentEntityBindingSource
            // 
            this.trainingModuleAppointmentEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleAppointmentEntity);
            // 
            // percentageDoneLabel1
            // 
            resources.ApplyResources(this.percentageDoneLabel1, "percentageDoneLabel1");
            this.percentageDoneLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingModuleAppointmentEntityBindingSource, "PercentageDone", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0,00", "#,##0.00 \\% durchgeführt"));
            this.percentageDoneLabel1.Name = "percentageDoneLabel1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Controls.Add(this.percentageDoneLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DoneStateToolTipForm";
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleAppointmentEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.BindingSource trainingModuleAppointmentEntityBindingSource;
        private System.Windows.Forms.Label percentageDoneLabel1;
        private System.ComponentModel.IContainer components = null;

    }

}
