/*
 * Shows a borderless tooltip for a training-module appointment through one shared form instance.
 * Show(point, entity) rebinds the form only when the entity reference changes. It then shows the
 * form, fills the statistics label, and hides the start and end date rows that have no value.
 * Mouse movement over the form or any of its child controls goes to the single
 * ToolTipForm_MouseMove handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System.Text.RegularExpressions;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    public partial class TrainingModuleToolTipForm : BrivoNor.Trainingstimer.UI.Forms.Other.ToolTipBaseForm
    {
        private TrainingModuleAppointmentEntity _trainingModuleAppointmentEntity = null;

        /// <summary>
        /// The constructor is private, so this field holds the only instance of the form.
        /// </summary>
        public static readonly TrainingModuleToolTipForm Instance = new TrainingModuleToolTipForm();

        private TrainingModuleToolTipForm()
        {
            InitializeComponent();
            // Walks the control tree recursively, so every nested child raises the form's
            // MouseMove handler. Controls that are added after construction are not linked.
            linkMouseMove(this);
            this.MouseMove += new MouseEventHandler(ToolTipForm_MouseMove);
        }

        private void linkMouseMove(Control c)
        {
            foreach (Control c1 in c.Controls)
            {
                c1.MouseMove += new MouseEventHandler(this.ToolTipForm_MouseMove);
                linkMouseMove(c1);
            }
        }

        public TrainingModuleAppointmentEntity TrainingModuleAppointmentEntity 
        { 
            get { return _trainingModuleAppointmentEntity; } 
            set { _trainingModuleAppointmentEntity = value; } 
        }

        public void Show(Point p, TrainingModuleAppointmentEntity trainingModuleAppointmentEntity)
        {
            bool refreshOnceAfterVisibility = true;
            // This is a reference comparison. For the same entity, or null again, the binding is
            // left as it is and no extra Refresh is done.
            if (_trainingModuleAppointmentEntity == trainingModuleAppointmentEntity) refreshOnceAfterVisibility = false;
            else
            {
                _trainingModuleAppointmentEntity = trainingModuleAppointmentEntity;

                // Clearing the list and adding the single entity makes it the current item of the
                // binding source. A null entity leaves the source empty.
                trainingModuleAppointmentEntityBindingSource.Clear();
                if (_trainingModuleAppointmentEntity != null) trainingModuleAppointmentEntityBindingSource.Add(_trainingModuleAppointmentEntity);
                trainingModuleAppointmentEntityBindingSource.ResetBindings(false);
                // the module's and the category's name and picture (bound through TrainingModuleFromCommonObj and
                // CategoryFromCommonObj) read anew: Mono's binding source of such a member keeps the first entity's
                // object (it does not follow its parent's current item), so each tooltip showed the first module's
                foreach (string member in new[] { "TrainingModuleFromCommonObj", "CategoryFromCommonObj" })
                {
                    System.ComponentModel.ISupportInitialize related = (BindingSource)trainingModuleAppointmentEntityBindingSource.GetRelatedCurrencyManager(member).List;
                    related.BeginInit();
                    related.EndInit();
                }
            }

            Show(p);
            // A repaint after showing happens only when the entity has changed.
            if (refreshOnceAfterVisibility) this.Refresh();
            getStatistics();
            // DateTime.MinValue counts as no date, and both the caption label and the value label
            // are hidden.
            if (this._trainingModuleAppointmentEntity == null || this._trainingModuleAppointmentEntity.StartDate == DateTime.MinValue)
            {
                this.startDateLabel.Visible = false;
                this.startDateLabel1.Visible = false;
            }
            else
            {
                this.startDateLabel.Visible = true;
                this.startDateLabel1.Visible = true;
            }
            if (this._trainingModuleAppointmentEntity == null || this._trainingModuleAppointmentEntity.EndDate == DateTime.MinValue)
            {
                this.endDateLabel.Visible = false;
                this.endDateLabel1.Visible = false;
            }
            else
            {
                this.endDateLabel.Visible = true;
                this.endDateLabel1.Visible = true;
            }
        }

        private void getStatistics()
        {
            string statString = TrainingModuleAppointmentEntity != null ? TrainingModuleAppointmentEntity.StatisticInfo : string.Empty;
            // The pattern contains no regex metacharacters, so every ", " becomes a line break.
            // For example, "Sets: 3, Reps: 10" becomes two lines in statLabel, whose size the
            // designer limits to 165 by 65.
            statString = Regex.Replace(statString, ", ", "\r\n");
            statLabel.Text = statString;
        }
    }
}
