namespace BrivoNor.Trainingstimer.UI.Controls.Training
{
    partial class ExerciseTableControl
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinToolbars.PopupMenuTool _menu = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool");
            this.traningModuleExerciseEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userDefinedTextBox = new System.Windows.Forms.TextBox();
            this.leftPictureBox = new System.Windows.Forms.PictureBox();
            this.powerExercisebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.loadValueTextBox = new System.Windows.Forms.TextBox();
            this.iterationsTextBox = new System.Windows.Forms.TextBox();
            this.seriesTextBox = new System.Windows.Forms.TextBox();
            this.seriesBreakTextBox = new System.Windows.Forms.TextBox();
            this.ExerciseTableControl_Fill_Panel = new System.Windows.Forms.Panel();
            this._ExerciseTableControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExerciseTableControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExerciseTableControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.subCategoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.traningModuleExerciseEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerExercisebindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.ExerciseTableControl_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // userDefinedTextBox
            // 
            this.userDefinedTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.userDefinedTextBox.Location = new System.Drawing.Point(743, 3);
            this.userDefinedTextBox.Name = "userDefinedTextBox";
            this.userDefinedTextBox.Size = new System.Drawing.Size(93, 20);
            this.userDefinedTextBox.TabIndex = 8;
            // 
            // leftPictureBox
            // 
            this.leftPictureBox.Location = new System.Drawing.Point(153, 3);
            this.leftPictureBox.Name = "leftPictureBox";
            this.leftPictureBox.Size = new System.Drawing.Size(74, 58);
            this.leftPictureBox.TabIndex = 9;
            this.leftPictureBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel1.Controls.Add(this.leftPictureBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.userDefinedTextBox, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraDropDownButton1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.nameTextBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.descriptionTextBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.loadValueTextBox, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.iterationsTextBox, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.seriesTextBox, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.seriesBreakTextBox, 8, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(839, 65);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // nameTextBox
            // 
            this.nameTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.powerExercisebindingSource, "Name", true));
            this.nameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameTextBox.Location = new System.Drawing.Point(3, 3);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(144, 24);
            this.nameTextBox.TabIndex = 10;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.descriptionTextBox.Location = new System.Drawing.Point(233, 3);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new System.Drawing.Size(144, 20);
            this.descriptionTextBox.TabIndex = 11;
            // 
            // loadValueTextBox
            // 
            this.loadValueTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.loadValueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.powerExercisebindingSource, "LoadValue", true));
            this.loadValueTextBox.Location = new System.Drawing.Point(463, 3);
            this.loadValueTextBox.Name = "loadValueTextBox";
            this.loadValueTextBox.Size = new System.Drawing.Size(43, 20);
            this.loadValueTextBox.TabIndex = 12;
            // 
            // iterationsTextBox
            // 
            this.iterationsTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.iterationsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.powerExercisebindingSource, "Iterations", true));
            this.iterationsTextBox.Location = new System.Drawing.Point(593, 3);
            this.iterationsTextBox.Name = "iterationsTextBox";
            this.iterationsTextBox.Size = new System.Drawing.Size(44, 20);
            this.iterationsTextBox.TabIndex = 14;
            // 
            // seriesTextBox
            // 
            this.seriesTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.seriesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.powerExercisebindingSource, "Series", true));
            this.seriesTextBox.Location = new System.Drawing.Point(643, 3);
            this.seriesTextBox.Name = "seriesTextBox";
            this.seriesTextBox.Size = new System.Drawing.Size(44, 20);
            this.seriesTextBox.TabIndex = 15;
            // 
            // seriesBreakTextBox
            // 
            this.seriesBreakTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.seriesBreakTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.powerExercisebindingSource, "SeriesBreak", true));
            this.seriesBreakTextBox.Location = new System.Drawing.Point(693, 3);
            this.seriesBreakTextBox.Name = "seriesBreakTextBox";
            this.seriesBreakTextBox.Size = new System.Drawing.Size(44, 20);
            this.seriesBreakTextBox.TabIndex = 16;
            // 
            // ExerciseTableControl_Fill_Panel
            // 
            this.ExerciseTableControl_Fill_Panel.Controls.Add(this.tableLayoutPanel1);
            this.ExerciseTableControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ExerciseTableControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExerciseTableControl_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ExerciseTableControl_Fill_Panel.Name = "ExerciseTableControl_Fill_Panel";
            this.ExerciseTableControl_Fill_Panel.Size = new System.Drawing.Size(839, 68);
            this.ExerciseTableControl_Fill_Panel.TabIndex = 0;
            // 
            // _ExerciseTableControl_Toolbars_Dock_Area_Left
            // 
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.Name = "_ExerciseTableControl_Toolbars_Dock_Area_Left";
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 68);
            this._ExerciseTableControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ExerciseTableControl_Toolbars_Dock_Area_Right
            // 
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(839, 0);
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.Name = "_ExerciseTableControl_Toolbars_Dock_Area_Right";
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 68);
            this._ExerciseTableControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ExerciseTableControl_Toolbars_Dock_Area_Top
            // 
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.Name = "_ExerciseTableControl_Toolbars_Dock_Area_Top";
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(839, 0);
            this._ExerciseTableControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ExerciseTableControl_Toolbars_Dock_Area_Bottom
            // 
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 68);
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.Name = "_ExerciseTableControl_Toolbars_Dock_Area_Bottom";
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(839, 0);
            this._ExerciseTableControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // subCategoryEntityBindingSource
            // 
            this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
            // 
            // ultraDropDownButton1
            // 
            appearance9.Image = global::BrivoNor.Trainingstimer.UI.Properties.Resources.endurance;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraDropDownButton1.Appearance = appearance9;
            this.ultraDropDownButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraDropDownButton1.ImageSize = new System.Drawing.Size(32, 32);
            this.ultraDropDownButton1.Location = new System.Drawing.Point(383, 3);
            this.ultraDropDownButton1.Name = "ultraDropDownButton1";
            this.ultraDropDownButton1.PopupItemKey = "PopupMenuTool";
            this.ultraDropDownButton1.PopupItemProvider = this.ultraToolbarsManager1;
            this.ultraDropDownButton1.ShowFocusRect = false;
            this.ultraDropDownButton1.ShowOutline = false;
            this.ultraDropDownButton1.Size = new System.Drawing.Size(74, 59);
            this.ultraDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnRight;
            this.ultraDropDownButton1.TabIndex = 2;
            this.ultraDropDownButton1.Text = "20-30 %";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "PopupMenuTool";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1});
            // 
            // ExerciseTableControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExerciseTableControl_Fill_Panel);
            this.Controls.Add(this._ExerciseTableControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ExerciseTableControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ExerciseTableControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ExerciseTableControl_Toolbars_Dock_Area_Bottom);
            this.Name = "ExerciseTableControl";
            this.Size = new System.Drawing.Size(839, 68);
            ((System.ComponentModel.ISupportInitialize)(this.traningModuleExerciseEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerExercisebindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ExerciseTableControl_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.BindingSource traningModuleExerciseEntityBindingSource;
        private System.Windows.Forms.TextBox userDefinedTextBox;
        private System.Windows.Forms.PictureBox leftPictureBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel ExerciseTableControl_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExerciseTableControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExerciseTableControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExerciseTableControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExerciseTableControl_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.BindingSource subCategoryEntityBindingSource;
        private System.Windows.Forms.BindingSource powerExercisebindingSource;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox loadValueTextBox;
        private System.Windows.Forms.TextBox iterationsTextBox;
        private System.Windows.Forms.TextBox seriesTextBox;
        private System.Windows.Forms.TextBox seriesBreakTextBox;
        private Infragistics.Win.Misc.UltraDropDownButton ultraDropDownButton1;
    }
}
