/*
 * A WinForms detail panel for one exercise parameter entity, shown through five text boxes and
 * five track bars. The caller assigns an outer BindingSource through the BindingSource property.
 * Whenever that source's current item changes, the item is copied into this control's own binding
 * source and into the base class's binding source. Those two sources drive the bound editors and
 * the error provider.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.Trainingstimer.UI.Controls.Training;

namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls
{
    public class ExerciseDetailControl : ExerciseDetailBaseControl
    {
        
        /// <summary>
        /// Typed to ExerciseParameterEntity in InitializeComponent; it holds at most one item, the
        /// outer source's current item.
        /// </summary>
        private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private System.Windows.Forms.BindingSource _externalBindingSource = null;

        public ExerciseDetailControl()
        {
            InitializeComponent();
            this.Disposed += new EventHandler(ExerciseDetailControl_Disposed);
            // This has to follow InitializeComponent, because that call is what creates
            // exerciseParameterEntityBindingSource.
            this.exerciseParameterErrorProvider.DataSource = exerciseParameterEntityBindingSource;
        }



        private void ExerciseDetailControl_Disposed(object sender, EventArgs e)
        {
            // Going through the property setter unhooks the event handlers, so the outer source no
            // longer calls into this disposed control.
            this.BindingSource = null;
            if (_externalBindingSource != null)
                _externalBindingSource.Dispose();
        }
        private void drawControlBorder_Paint(object sender, PaintEventArgs e)
        {
            Control source = sender as Control;
            if (source != null)
            {
                // Draws a one-pixel gray frame around the client area of whichever control raised
                // Paint.
                ControlPaint.DrawBorder(e.Graphics, source.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            }
        }


        public override BindingSource BindingSource
        {
            get
            {
                return _externalBindingSource;
            }
            set
            {
                // The old handlers are removed first; otherwise a replaced source would keep
                // pushing its items into this control.
                if (_externalBindingSource != null)
                {
                    _externalBindingSource.CurrentChanged -= new EventHandler(_externalBindingSource_CurrentChanged);
                    _externalBindingSource.BindingComplete -= new BindingCompleteEventHandler(_externalBindingSource_BindingComplete);
                }
                _externalBindingSource = value;
                if (_externalBindingSource != null)
                {
                    _externalBindingSource.CurrentChanged += new EventHandler(_externalBindingSource_CurrentChanged);
                    _externalBindingSource.BindingComplete += new BindingCompleteEventHandler(_externalBindingSource_BindingComplete);
                    // Runs the handler once right away, so the editors show the new source's
                    // current item without waiting for it to change. Assigning null only detaches.
                    _externalBindingSource_CurrentChanged(_externalBindingSource, EventArgs.Empty);
                }
            }
        }



        void _externalBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // update controls if parameters are loaded
            widthnessUltraTrackBarEx.Refresh();
        }

        /// <summary>
        /// Both inner sources are cleared first, so each holds either nothing or the single current
        /// item. When Current is null, the editors are left unbound to any entity.
        /// </summary>
        void _externalBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // remove items current items
            this.exerciseParameterEntityBindingSource.Clear();
            this.baseExerciseParameterEntityBindingSource.Clear();

            if (_externalBindingSource.Current != null)
            {
                // add new parameters
                this.exerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
                this.baseExerciseParameterEntityBindingSource.Add(_externalBindingSource.Current);
            }
        }


        #region Component Designer generated code
        private System.Windows.Forms.TextBox widenessTextBox;
        private System.Windows.Forms.TextBox speedTextBox;
        private System.Windows.Forms.TextBox inRunHatchWayTextBox;
        private System.Windows.Forms.TextBox competionStandingTextBox;
        private System.Windows.Forms.TextBox ratingTextBox;
        public Label label6;
        public Label label5;
        public Label distanceLabel;
        public Label powerLabel;
        public Label lactateLabel;
        /// <summary>
        /// Each track bar shares an entity property with a text box, such as Wideness for
        /// widthnessUltraTrackBarEx and widenessTextBox. Because both go through the same binding
        /// source, editing one updates the other.
        /// </summary>
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx widthnessUltraTrackBarEx;
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx speedUltraTrackBarEx;
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx ratingUltraTrackBarEx;
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx inRunPfuetzUltraTrackBarEx;
        public UI.Controls.TrainingPlugIn.UltraTrackBarEx competitionStandingUltraTrackBarEx;

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.distanceLabel = new System.Windows.Forms.Label();
            this.powerLabel = new System.Windows.Forms.Label();
            this.lactateLabel = new System.Windows.Forms.Label();
            this.widenessTextBox = new System.Windows.Forms.TextBox();
            this.speedTextBox = new System.Windows.Forms.TextBox();
            this.inRunHatchWayTextBox = new System.Windows.Forms.TextBox();
            this.competionStandingTextBox = new System.Windows.Forms.TextBox();
            this.ratingTextBox = new System.Windows.Forms.TextBox();
            this.widthnessUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.speedUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.ratingUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.inRunPfuetzUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.competitionStandingUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthnessUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inRunPfuetzUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.competitionStandingUltraTrackBarEx)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseNameAutoSuggestTextBox
            // 
            this.exerciseNameAutoSuggestTextBox.TabIndex = 0;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(6, 210);
            this.descriptionTextBox.Size = new System.Drawing.Size(239, 136);
            this.descriptionTextBox.TabIndex = 11;
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(3, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "Note";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(3, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "Platzierung";
            // 
            // distanceLabel
            // 
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.ForeColor = System.Drawing.Color.DimGray;
            this.distanceLabel.Location = new System.Drawing.Point(3, 81);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(38, 13);
            this.distanceLabel.TabIndex = 62;
            this.distanceLabel.Text = "Speed";
            // 
            // powerLabel
            // 
            this.powerLabel.AutoSize = true;
            this.powerLabel.ForeColor = System.Drawing.Color.DimGray;
            this.powerLabel.Location = new System.Drawing.Point(3, 55);
            this.powerLabel.Name = "powerLabel";
            this.powerLabel.Size = new System.Drawing.Size(35, 13);
            this.powerLabel.TabIndex = 61;
            this.powerLabel.Text = "Weite";
            // 
            // lactateLabel
            // 
            this.lactateLabel.AutoSize = true;
            this.lactateLabel.ForeColor = System.Drawing.Color.DimGray;
            this.lactateLabel.Location = new System.Drawing.Point(3, 133);
            this.lactateLabel.Name = "lactateLabel";
            this.lactateLabel.Size = new System.Drawing.Size(57, 13);
            this.lactateLabel.TabIndex = 60;
            this.lactateLabel.Text = "Anlaufluke";
            // 
            // widenessTextBox
            // 
            this.widenessTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.widenessTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Wideness", true));
            this.widenessTextBox.Location = new System.Drawing.Point(208, 52);
            this.widenessTextBox.Name = "widenessTextBox";
            this.widenessTextBox.Size = new System.Drawing.Size(37, 20);
            this.widenessTextBox.TabIndex = 2;
            // 
            // speedTextBox
            // 
            this.speedTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.speedTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Speed", true));
            this.speedTextBox.Location = new System.Drawing.Point(208, 78);
            this.speedTextBox.Name = "speedTextBox";
            this.speedTextBox.Size = new System.Drawing.Size(37, 20);
            this.speedTextBox.TabIndex = 4;
            // 
            // inRunHatchWayTextBox
            // 
            this.inRunHatchWayTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.inRunHatchWayTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "InRunHatchWay", true));
            this.inRunHatchWayTextBox.Location = new System.Drawing.Point(208, 130);
            this.inRunHatchWayTextBox.Name = "inRunHatchWayTextBox";
            this.inRunHatchWayTextBox.Size = new System.Drawing.Size(37, 20);
            this.inRunHatchWayTextBox.TabIndex = 8;
            // 
            // competionStandingTextBox
            // 
            this.competionStandingTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.competionStandingTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "CompetionStanding", true));
            this.competionStandingTextBox.Location = new System.Drawing.Point(208, 159);
            this.competionStandingTextBox.Name = "competionStandingTextBox";
            this.competionStandingTextBox.Size = new System.Drawing.Size(37, 20);
            this.competionStandingTextBox.TabIndex = 10;
            // 
            // ratingTextBox
            // 
            this.ratingTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ratingTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Rating", true));
            this.ratingTextBox.Location = new System.Drawing.Point(208, 104);
            this.ratingTextBox.Name = "ratingTextBox";
            this.ratingTextBox.Size = new System.Drawing.Size(37, 20);
            this.ratingTextBox.TabIndex = 6;
            // 
            // widthnessUltraTrackBarEx
            // 
            this.widthnessUltraTrackBarEx.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.None;
            this.widthnessUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.widthnessUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "Wideness", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.widthnessUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.widthnessUltraTrackBarEx.LargeChange = 20;
            this.widthnessUltraTrackBarEx.Location = new System.Drawing.Point(67, 52);
            this.widthnessUltraTrackBarEx.MaxValue = 250;
            this.widthnessUltraTrackBarEx.Name = "widthnessUltraTrackBarEx";
            this.widthnessUltraTrackBarEx.Size = new System.Drawing.Size(131, 18);
            this.widthnessUltraTrackBarEx.TabIndex = 1;
            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.Image = global::BrivoNor.Trainingstimer.SkijumpingTrainingUI.Properties.Resources.sliderDistance;
            this.widthnessUltraTrackBarEx.ThumbAppearance = appearance;
            this.widthnessUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.widthnessUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.widthnessUltraTrackBarEx.TrackThickness = 1;
            this.widthnessUltraTrackBarEx.UseAppStyling = false;
            this.widthnessUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.widthnessUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.widthnessUltraTrackBarEx.Value = 201;
            this.widthnessUltraTrackBarEx.ValueObject = 201;
            // 
            // speedUltraTrackBarEx
            // 
            this.speedUltraTrackBarEx.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.None;
            this.speedUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.speedUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "Speed", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.speedUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.speedUltraTrackBarEx.LargeChange = 10;
            this.speedUltraTrackBarEx.Location = new System.Drawing.Point(67, 78);
            this.speedUltraTrackBarEx.MaxValue = 120;
            this.speedUltraTrackBarEx.Name = "speedUltraTrackBarEx";
            this.speedUltraTrackBarEx.Size = new System.Drawing.Size(131, 18);
            this.speedUltraTrackBarEx.TabIndex = 3;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.Image = global::BrivoNor.Trainingstimer.SkijumpingTrainingUI.Properties.Resources.sliderSpeed;
            this.speedUltraTrackBarEx.ThumbAppearance = appearance2;
            this.speedUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.speedUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.speedUltraTrackBarEx.TrackThickness = 1;
            this.speedUltraTrackBarEx.UseAppStyling = false;
            this.speedUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.speedUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.speedUltraTrackBarEx.Value = 20;
            this.speedUltraTrackBarEx.ValueObject = 20;
            // 
            // ratingUltraTrackBarEx
            // 
            this.ratingUltraTrackBarEx.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.None;
            this.ratingUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ratingUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "Rating", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.ratingUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.ratingUltraTrackBarEx.Location = new System.Drawing.Point(67, 104);
            this.ratingUltraTrackBarEx.MaxValue = 100;
            this.ratingUltraTrackBarEx.Name = "ratingUltraTrackBarEx";
            this.ratingUltraTrackBarEx.Size = new System.Drawing.Size(131, 18);
            this.ratingUltraTrackBarEx.TabIndex = 5;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.Image = global::BrivoNor.Trainingstimer.SkijumpingTrainingUI.Properties.Resources.sliderRating;
            this.ratingUltraTrackBarEx.ThumbAppearance = appearance3;
            this.ratingUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.ratingUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.ratingUltraTrackBarEx.TrackThickness = 1;
            this.ratingUltraTrackBarEx.UseAppStyling = false;
            this.ratingUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ratingUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ratingUltraTrackBarEx.Value = 100;
            this.ratingUltraTrackBarEx.ValueObject = 100;
            // 
            // inRunPfuetzUltraTrackBarEx
            // 
            this.inRunPfuetzUltraTrackBarEx.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.None;
            this.inRunPfuetzUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.inRunPfuetzUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "InRunHatchWay", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.inRunPfuetzUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.inRunPfuetzUltraTrackBarEx.Location = new System.Drawing.Point(67, 130);
            this.inRunPfuetzUltraTrackBarEx.MaxValue = 30;
            this.inRunPfuetzUltraTrackBarEx.Name = "inRunPfuetzUltraTrackBarEx";
            this.inRunPfuetzUltraTrackBarEx.Size = new System.Drawing.Size(131, 18);
            this.inRunPfuetzUltraTrackBarEx.TabIndex = 7;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.Image = global::BrivoNor.Trainingstimer.SkijumpingTrainingUI.Properties.Resources.sliderInRunHatchWay;
            this.inRunPfuetzUltraTrackBarEx.ThumbAppearance = appearance4;
            this.inRunPfuetzUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.inRunPfuetzUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.inRunPfuetzUltraTrackBarEx.TrackThickness = 1;
            this.inRunPfuetzUltraTrackBarEx.UseAppStyling = false;
            this.inRunPfuetzUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.inRunPfuetzUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.inRunPfuetzUltraTrackBarEx.Value = 1;
            this.inRunPfuetzUltraTrackBarEx.ValueObject = 1;
            // 
            // competitionStandingUltraTrackBarEx
            // 
            this.competitionStandingUltraTrackBarEx.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.None;
            this.competitionStandingUltraTrackBarEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.competitionStandingUltraTrackBarEx.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "CompetionStanding", true));
            this.exerciseParameterErrorProvider.SetIconAlignment(this.competitionStandingUltraTrackBarEx, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.competitionStandingUltraTrackBarEx.Location = new System.Drawing.Point(67, 159);
            this.competitionStandingUltraTrackBarEx.MaxValue = 100;
            this.competitionStandingUltraTrackBarEx.Name = "competitionStandingUltraTrackBarEx";
            this.competitionStandingUltraTrackBarEx.Size = new System.Drawing.Size(131, 18);
            this.competitionStandingUltraTrackBarEx.TabIndex = 9;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.Image = global::BrivoNor.Trainingstimer.SkijumpingTrainingUI.Properties.Resources.sliderCompetitionState;
            this.competitionStandingUltraTrackBarEx.ThumbAppearance = appearance5;
            this.competitionStandingUltraTrackBarEx.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.competitionStandingUltraTrackBarEx.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.competitionStandingUltraTrackBarEx.TrackThickness = 1;
            this.competitionStandingUltraTrackBarEx.UseAppStyling = false;
            this.competitionStandingUltraTrackBarEx.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.competitionStandingUltraTrackBarEx.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.competitionStandingUltraTrackBarEx.Value = 1;
            this.competitionStandingUltraTrackBarEx.ValueObject = 1;
            // 
            // ExerciseDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.competitionStandingUltraTrackBarEx);
            this.Controls.Add(this.inRunPfuetzUltraTrackBarEx);
            this.Controls.Add(this.ratingUltraTrackBarEx);
            this.Controls.Add(this.speedUltraTrackBarEx);
            this.Controls.Add(this.widthnessUltraTrackBarEx);
            this.Controls.Add(this.ratingTextBox);
            this.Controls.Add(this.competionStandingTextBox);
            this.Controls.Add(this.inRunHatchWayTextBox);
            this.Controls.Add(this.speedTextBox);
            this.Controls.Add(this.widenessTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.distanceLabel);
            this.Controls.Add(this.powerLabel);
            this.Controls.Add(this.lactateLabel);
            this.Name = "ExerciseDetailControl";
            this.Controls.SetChildIndex(this.exerciseNameAutoSuggestTextBox, 0);
            this.Controls.SetChildIndex(this.descriptionTextBox, 0);
            this.Controls.SetChildIndex(this.lactateLabel, 0);
            this.Controls.SetChildIndex(this.powerLabel, 0);
            this.Controls.SetChildIndex(this.distanceLabel, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.widenessTextBox, 0);
            this.Controls.SetChildIndex(this.speedTextBox, 0);
            this.Controls.SetChildIndex(this.inRunHatchWayTextBox, 0);
            this.Controls.SetChildIndex(this.competionStandingTextBox, 0);
            this.Controls.SetChildIndex(this.ratingTextBox, 0);
            this.Controls.SetChildIndex(this.widthnessUltraTrackBarEx, 0);
            this.Controls.SetChildIndex(this.speedUltraTrackBarEx, 0);
            this.Controls.SetChildIndex(this.ratingUltraTrackBarEx, 0);
            this.Controls.SetChildIndex(this.inRunPfuetzUltraTrackBarEx, 0);
            this.Controls.SetChildIndex(this.competitionStandingUltraTrackBarEx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseExerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthnessUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inRunPfuetzUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.competitionStandingUltraTrackBarEx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
