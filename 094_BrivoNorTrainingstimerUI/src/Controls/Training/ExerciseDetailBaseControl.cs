/*
 * Shows one exercise parameter's name, description and age group for viewing or editing. Whatever
 * BindingSource is assigned from outside drives the control: each change of its current item is
 * copied as the only item into an inner binding source, which the name box, description box and
 * age group setter are bound to. The name box suggests exercise names, loaded once through
 * ExerciseDAC and filtered by typed prefix. Layout stays suspended from the constructor until the
 * control first gets a parent. Editing is narrowed on a TrainingModuleBaseForm, and for users who
 * neither changed the exercise last nor are admins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.UI.Controls.Training
{
    public class ExerciseDetailBaseControl : UserControl
    {

        #region inits

        public ExerciseDetailBaseControl()
        {
            // Mono scales all controls again at each designer's ResumeLayout that set AutoScaleDimensions
            // (this one's and the plug-in's), .NET each control once: the layout stays suspended through
            // the plug-in's designer, so that Mono scales once, when the control is placed (OnParentChanged).
            SuspendLayout();
            InitializeComponent();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // The flag limits scaling and ResumeLayout to the first parent change, matching the
            // single SuspendLayout in the constructor; moving the control to another parent later
            // skips both.
            if (!_scaled)
            {
                _scaled = true;
                // Mono scales only the location of a user control in it (a combo, the name box), .NET its size too
                SizeF factor = AutoScaleFactor;
                foreach (Control control in Controls)
                {
                    // Only ContainerControl children (the user controls) are resized: with a
                    // factor of 1.25, the 21x20 age group setter becomes 26x25 (21 * 1.25 = 26.25,
                    // rounded to 26).
                    if (control is ContainerControl) control.Size = new Size((int)Math.Round(control.Width * factor.Width), (int)Math.Round(control.Height * factor.Height));
                }
                // Passing false resumes without forcing an immediate layout pass; the next regular
                // layout places the rescaled children.
                ResumeLayout(false);
            }
            base.OnParentChanged(e);
        }

        #endregion
        #region components

        protected System.Windows.Forms.BindingSource baseExerciseParameterEntityBindingSource;
        private System.ComponentModel.IContainer components = null;
        public BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls.AutoSuggestTextBox exerciseNameAutoSuggestTextBox;
        public System.Windows.Forms.TextBox descriptionTextBox;
        private bool _allowCopyingExercise = true;
        private AgeGroupSetterControl ageGroupSetterControl1;
        /// <summary>
        /// Filled on the first read of ExerciseEntityList and not reset in this class, so
        /// suggestions keep the category of the entity current at that first read.
        /// </summary>
        private List<String> _exerciseEntityList = null;
        private bool _scaled = false;
        protected System.Windows.Forms.ErrorProvider exerciseParameterErrorProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Giving the inner binding source the entity type as its DataSource lets the Text bindings
        /// resolve ExerciseName and ExerciseDescription before any item is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.exerciseNameAutoSuggestTextBox = new BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls.AutoSuggestTextBox();
            this.baseExerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.exerciseParameterErrorProvider = new ErrorProvider(this.components);
            this.ageGroupSetterControl1 = new AgeGroupSetterControl();
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseNameAutoSuggestTextBox
            // 
            this.exerciseNameAutoSuggestTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exerciseNameAutoSuggestTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.baseExerciseParameterEntityBindingSource, "ExerciseName", true));
			this.exerciseNameAutoSuggestTextBox.LetterCountToShowAutoSuggestion = 0;
            this.exerciseNameAutoSuggestTextBox.Location = new System.Drawing.Point(0, 0);
            this.exerciseNameAutoSuggestTextBox.Name = "exerciseNameAutoSuggestTextBox";
            this.exerciseNameAutoSuggestTextBox.ReadOnly = false;
            this.exerciseNameAutoSuggestTextBox.Size = new System.Drawing.Size(214, 25);
            this.exerciseNameAutoSuggestTextBox.TabIndex = 59;
            this.exerciseNameAutoSuggestTextBox.RetrieveIntellisenseData += new System.EventHandler<BrivoNor.BelmeVioCore.GF.InfragisticsGrid.RetrieveIntellisenseDataEventArgs>(this.exerciseNameAutoSuggestTextBox_RetrieveIntellisenseData);
            this.exerciseNameAutoSuggestTextBox.EnabledChanged += new EventHandler(exerciseNameAutoSuggestTextBox_EnabledChanged);
            // 
            // baseExerciseParameterEntityBindingSource
            // 
            this.baseExerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextBox.BackColor = System.Drawing.Color.White;
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.baseExerciseParameterEntityBindingSource, "ExerciseDescription", true));
            this.descriptionTextBox.Location = new System.Drawing.Point(5, 190);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(239, 155);
            this.descriptionTextBox.TabIndex = 58;
            this.descriptionTextBox.EnabledChanged += new EventHandler(descriptionTextBox_EnabledChanged);
            // 
            // exerciseParameterErrorProvider
            // 
            this.exerciseParameterErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.exerciseParameterErrorProvider.ContainerControl = this;
            this.exerciseParameterErrorProvider.RightToLeft = true;
            // 
            // ageGroupSetterControl1
            // 
            this.ageGroupSetterControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ageGroupSetterControl1.BindingSource = this.baseExerciseParameterEntityBindingSource;
            this.ageGroupSetterControl1.Changeable = true;
            this.ageGroupSetterControl1.Location = new System.Drawing.Point(220, 5);
            this.ageGroupSetterControl1.Name = "ageGroupSetterControl1";
            this.ageGroupSetterControl1.SelectedAgeGroupEntityID = new Guid("00000000-0000-0000-0000-000000000000");
            this.ageGroupSetterControl1.Size = new System.Drawing.Size(21, 20);
            this.ageGroupSetterControl1.TabIndex = 60;
            // 
            // ExerciseDetailBaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ageGroupSetterControl1);
            this.Controls.Add(this.exerciseNameAutoSuggestTextBox);
            this.Controls.Add(this.descriptionTextBox);
            this.Name = "ExerciseDetailBaseControl";
            this.Size = new System.Drawing.Size(250, 350);
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Bound Properties

        /// <summary>
        /// BindingSource
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        [System.ComponentModel.Category("TrainingGridContainer")]
        [System.ComponentModel.AttributeProvider(typeof(System.ComponentModel.IListSource))]
        public virtual System.Windows.Forms.BindingSource BindingSource
        {
            // The old source is unsubscribed first, so only the newest source's current item is
            // shown.
            set
            {
                // its current exercise parameter is shown, as the plug-ins' detail controls show it (a plug-in without one of its own uses this control)
                if (_externalBindingSource != null) _externalBindingSource.CurrentChanged -= externalBindingSource_CurrentChanged;
                _externalBindingSource = value;
                if (_externalBindingSource != null)
                {
                    _externalBindingSource.CurrentChanged += externalBindingSource_CurrentChanged;
                    // A direct call shows the new source's current item at once instead of waiting
                    // for its next CurrentChanged.
                    externalBindingSource_CurrentChanged(_externalBindingSource, EventArgs.Empty);
                }
            }
            get
            {
                return _externalBindingSource;
            }
        }

        private System.Windows.Forms.BindingSource _externalBindingSource = null;

        private void externalBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // The inner source holds at most one item; with no current item outside it stays empty
            // and CurrentExerciseParameter returns null.
            baseExerciseParameterEntityBindingSource.Clear();
            if (_externalBindingSource.Current != null) baseExerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
        }

        protected override void OnLoad(EventArgs e)
        {
            // FindForm returns null while the control sits on no form, and then everything stays
            // editable.
            if (FindForm() is TrainingModuleBaseForm)
            {
                exerciseNameAutoSuggestTextBox.ReadOnly = true;
                descriptionTextBox.ReadOnly = true;
                ageGroupSetterControl1.Changeable = false;
            }
            base.OnLoad(e);
        }
    
        /// <summary>
        /// Gets the currently edited exercise parameter entity
        /// </summary>
        public ExerciseParameterEntity CurrentExerciseParameter
        {
            // Null when the inner source is empty or its item is not an ExerciseParameterEntity.
            get { return (baseExerciseParameterEntityBindingSource.Current) as ExerciseParameterEntity; }
        }

        #endregion

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public bool AllowCopyingExercise
        {
            get
            {
                return _allowCopyingExercise;
            }
            set
            {
                _allowCopyingExercise = value;
            }
        }

        /// <summary>
        /// Gets all training exercise names for intellisense specified by views category
        /// </summary>
        public List<string> ExerciseEntityList
        {
            get
            {
                if (_exerciseEntityList == null)
                {
                    // The flag's value is saved and restored at the end, so forcing it true
                    // applies only to the lookup below.
                    bool reload = ExerciseDAC.Instance.ReloadCachedObjects;
                    ExerciseDAC.Instance.ReloadCachedObjects = true;
                    List<ExerciseEntity> exerciseList;
                    if (CurrentExerciseParameter != null)
                    {
                        // With a current parameter, only exercises in its used exercise's category
                        // are suggested; otherwise all exercises are.
                        exerciseList = ExerciseDAC.Instance.FindByCategoryID(CurrentExerciseParameter.UsedExerciseObj.CategoryObj.CategoryID);
                    }
                    else
                    {
                        exerciseList = ExerciseDAC.FindAllStatic();
                    }
                    ExerciseDAC.Instance.ReloadCachedObjects = reload;
                    _exerciseEntityList = exerciseList.ConvertAll<string>(delegate(ExerciseEntity exercise)
                                                                          { return exercise.Name; });
                }
                return _exerciseEntityList;
            }
        }

        private void exerciseNameAutoSuggestTextBox_RetrieveIntellisenseData(object sender, RetrieveIntellisenseDataEventArgs e)
        {
            // Case-insensitive prefix match: typing "sq" matches "Squat". An empty text matches
            // every name, as StartsWith("") is true, and LetterCountToShowAutoSuggestion is 0.
            e.DataList = ExerciseEntityList.FindAll(delegate(string str) { return str.ToLower().StartsWith(e.CurrentText.ToLower()); });
        }

        private void descriptionTextBox_EnabledChanged(object sender, System.EventArgs e)
        {
            // With no current entity, nothing is restricted; a new exercise has no last changer yet: its maker edits it
            if (CurrentExerciseParameter != null && !CurrentExerciseParameter.UsedExerciseObj.IsNew)
            {
                // Editing stays allowed when the current user changed the exercise last; otherwise
                // only an admin keeps it enabled.
                if (!BusinessObjects.Custom.TrtUserRightsManager.Instance.EqualsCurrentUser(CurrentExerciseParameter.UsedExerciseObj.ObjectChangedCfgUserObj))
                {
                    if (BusinessObjects.Custom.TrtUserRightsManager.Instance.GetUserType() !=
                            BusinessObjects.Custom.EUserType.Admin)
                    {
                        // Setting Enabled to false raises EnabledChanged again; that second run
                        // sets the same value, which raises no further event, so the handler
                        // stops.
                        descriptionTextBox.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same rule to the name box as descriptionTextBox_EnabledChanged applies to
        /// the description box: for a saved exercise last changed by someone else, non-admins get
        /// it disabled.
        /// </summary>
        private void exerciseNameAutoSuggestTextBox_EnabledChanged(object sender, System.EventArgs e)
        {
            if (CurrentExerciseParameter != null && !CurrentExerciseParameter.UsedExerciseObj.IsNew)
            {
                if (!BusinessObjects.Custom.TrtUserRightsManager.Instance.EqualsCurrentUser(CurrentExerciseParameter.UsedExerciseObj.ObjectChangedCfgUserObj))
                {
                    if (BusinessObjects.Custom.TrtUserRightsManager.Instance.GetUserType() !=
                            BusinessObjects.Custom.EUserType.Admin)
                    {
                        exerciseNameAutoSuggestTextBox.Enabled = false;
                    }
                }
            }
        }
    }
}
