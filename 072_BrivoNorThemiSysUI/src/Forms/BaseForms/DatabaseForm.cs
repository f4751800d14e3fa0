/*
 * Builds a read-only detail form for a database entity. InitializeComponent binds the name, title,
 * status, maximum size and path controls to DatabaseEntity through one BindingSource, and styles
 * the inherited grid. Inherited layout is suspended first and resumed last, so the controls are
 * added without intermediate relayouts.
 */
namespace BrivoNor.ThemiSys.UI.Forms.BaseForms {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using BrivoNor.UIFramework;
    using BrivoNor.UIFramework.Attributes;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using BusinessObjects.Entities;

    [SingeltonForm]
    public class DatabaseForm : ThemiSysBaseForm {
        private IContainer components;
        private BindingSource databaseEntityBindingSource;
        private BrivoNor.Win.IBOFListControls.IBOFCombo databaseStateIDIBOFCombo;
        private TextBox nameTextBox;
        private TextBox titleTextBox;
        private TextBox physicalPathTextBox;
        private TextBox maxSizeTextBox;

        public DatabaseForm() {
            this.InitializeComponent();
        }

        protected override void Dispose(Boolean disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Every bound control is ReadOnly. MaxSize uses format N0, so 1048576 shows as 1,048,576
        /// in an English culture, beside a KB label.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager Resources = new ComponentResourceManager(typeof (DatabaseForm));
            Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            this.databaseEntityBindingSource = new BindingSource(this.components);
            Label nameLabel = new Label();
            this.nameTextBox = new TextBox();
            this.databaseStateIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            Label databaseStateIDLabel = new Label();
            Label titleLabel = new Label();
            this.titleTextBox = new TextBox();
            this.maxSizeTextBox = new TextBox();
            Label maxSizeLabel = new Label();
            this.physicalPathTextBox = new TextBox();
            Label physicalPathLabel = new Label();
            Label label1 = new Label();
            ((ISupportInitialize) (this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((ISupportInitialize) (this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((ISupportInitialize) (this.headerPictureBox)).BeginInit();
            ((ISupportInitialize) (this.belmeVioUltraGridMain)).BeginInit();
            ((ISupportInitialize) (this.databaseEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, LockType.Default);
            this.gridPanel.Size = new Size(363, 306);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, LockType.Default);
            this.hSplitter.Size = new Size(11, 306);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackgroundImage = ((Image) (Resources.GetObject("toolbarPanel.BackgroundImage")));
            this.lockProvider.SetLockType(this.toolbarPanel, LockType.Default);
            this.toolbarPanel.Size = new Size(892, 67);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(label1);
            this.editPanel.Controls.Add(physicalPathLabel);
            this.editPanel.Controls.Add(this.physicalPathTextBox);
            this.editPanel.Controls.Add(maxSizeLabel);
            this.editPanel.Controls.Add(this.maxSizeTextBox);
            this.editPanel.Controls.Add(titleLabel);
            this.editPanel.Controls.Add(this.titleTextBox);
            this.editPanel.Controls.Add(databaseStateIDLabel);
            this.editPanel.Controls.Add(this.databaseStateIDIBOFCombo);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.lockProvider.SetLockType(this.editPanel, LockType.Default);
            this.editPanel.Size = new Size(518, 306);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new Point(430, 54);
            this.lockProvider.SetLockType(this.statusLabel, LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            Appearance.BackColor = Color.FromArgb(255, 255, 255);
            Appearance.BorderColor = SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = Appearance;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((Image) (Resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((Image) (Resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance2.BackColor = SystemColors.Window;
            Appearance2.ForeColor = SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = Appearance2;
            Appearance3.BackColor = SystemColors.Highlight;
            Appearance3.ForeColor = SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = Appearance3;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            Appearance4.BackColor = SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = Appearance4;
            Appearance5.BorderColor = Color.Silver;
            Appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = Appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            Appearance6.BackColor = SystemColors.Control;
            Appearance6.BackColor2 = SystemColors.ControlDark;
            Appearance6.BackGradientAlignment = GradientAlignment.Element;
            Appearance6.BackGradientStyle = GradientStyle.Vertical;
            Appearance6.BorderColor = SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = Appearance6;
            Appearance7.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = Appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            Appearance8.BackColor = SystemColors.Window;
            Appearance8.BorderColor = Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = Appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            Appearance9.BackColor = SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = Appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, LockType.Default);
            this.belmeVioUltraGridMain.Size = new Size(363, 306);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new Point(8, 40);
            this.lockProvider.SetLockType(nameLabel, LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new Size(38, 13);
            nameLabel.TabIndex = 0;
            nameLabel.Text = "Name:";
            // 
            // databaseStateIDLabel
            // 
            databaseStateIDLabel.AutoSize = true;
            databaseStateIDLabel.Location = new Point(8, 103);
            this.lockProvider.SetLockType(databaseStateIDLabel, LockType.Default);
            databaseStateIDLabel.Name = "databaseStateIDLabel";
            databaseStateIDLabel.Size = new Size(40, 13);
            databaseStateIDLabel.TabIndex = 3;
            databaseStateIDLabel.Text = "Status:";
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new Point(8, 66);
            this.lockProvider.SetLockType(titleLabel, LockType.Default);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(30, 13);
            titleLabel.TabIndex = 4;
            titleLabel.Text = "Titel:";
            // 
            // maxSizeLabel
            // 
            maxSizeLabel.AutoSize = true;
            maxSizeLabel.Location = new Point(8, 174);
            this.lockProvider.SetLockType(maxSizeLabel, LockType.Default);
            maxSizeLabel.Name = "maxSizeLabel";
            maxSizeLabel.Size = new Size(86, 13);
            maxSizeLabel.TabIndex = 6;
            maxSizeLabel.Text = "Maximale Größe:";
            // 
            // physicalPathLabel
            // 
            physicalPathLabel.AutoSize = true;
            physicalPathLabel.Location = new Point(8, 200);
            this.lockProvider.SetLockType(physicalPathLabel, LockType.Default);
            physicalPathLabel.Name = "physicalPathLabel";
            physicalPathLabel.Size = new Size(102, 13);
            physicalPathLabel.TabIndex = 8;
            physicalPathLabel.Text = "Physikalischer Pfad:";
            // 
            // databaseEntityBindingSource
            // 
            this.databaseEntityBindingSource.DataSource = typeof (DatabaseEntity);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.nameTextBox.DataBindings.Add(new Binding("Text", this.databaseEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new Point(52, 37);
            this.lockProvider.SetLockType(this.nameTextBox, LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new Size(454, 20);
            this.nameTextBox.TabIndex = 1;
            // 
            // databaseStateIDIBOFCombo
            // 
            this.databaseStateIDIBOFCombo.AllowAddNew = true;
            this.databaseStateIDIBOFCombo.AllowGotoReferencedForm = true;
            this.databaseStateIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.databaseStateIDIBOFCombo.BackColor = SystemColors.Window;
            this.databaseStateIDIBOFCombo.DataBindings.Add(new Binding("SelectedValue", this.databaseEntityBindingSource, "DatabaseStateID", true));
            this.databaseStateIDIBOFCombo.DataSource = null;
            this.databaseStateIDIBOFCombo.DisplayMember = "Name";
            this.databaseStateIDIBOFCombo.DynamicBindingSource = false;
            this.databaseStateIDIBOFCombo.GridFormatName = "";
            this.databaseStateIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.databaseStateIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.databaseStateIDIBOFCombo.Location = new Point(52, 100);
            this.lockProvider.SetLockType(this.databaseStateIDIBOFCombo, LockType.Default);
            this.databaseStateIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.databaseStateIDIBOFCombo.Name = "databaseStateIDIBOFCombo";
            this.databaseStateIDIBOFCombo.NotInListAllowed = false;
            this.databaseStateIDIBOFCombo.ReadOnly = true;
            this.databaseStateIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.databaseStateIDIBOFCombo.ReloadDataFromDatabase = true;
            this.databaseStateIDIBOFCombo.SelectedObject = null;
            this.databaseStateIDIBOFCombo.SelectionLength = 0;
            this.databaseStateIDIBOFCombo.SelectionStart = 0;
            this.databaseStateIDIBOFCombo.SingleMode = false;
            this.databaseStateIDIBOFCombo.Size = new Size(348, 20);
            this.databaseStateIDIBOFCombo.TabIndex = 4;
            this.databaseStateIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.databaseStateIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // titleTextBox
            // 
            this.titleTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.titleTextBox.DataBindings.Add(new Binding("Text", this.databaseEntityBindingSource, "Title", true));
            this.titleTextBox.Location = new Point(52, 63);
            this.lockProvider.SetLockType(this.titleTextBox, LockType.Default);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.ReadOnly = true;
            this.titleTextBox.Size = new Size(454, 20);
            this.titleTextBox.TabIndex = 5;
            // 
            // maxSizeTextBox
            // 
            this.maxSizeTextBox.DataBindings.Add(new Binding("Text", this.databaseEntityBindingSource, "MaxSize", true, DataSourceUpdateMode.OnValidation, null, "N0"));
            this.maxSizeTextBox.Location = new Point(116, 171);
            this.lockProvider.SetLockType(this.maxSizeTextBox, LockType.Default);
            this.maxSizeTextBox.Name = "maxSizeTextBox";
            this.maxSizeTextBox.ReadOnly = true;
            this.maxSizeTextBox.Size = new Size(97, 20);
            this.maxSizeTextBox.TabIndex = 7;
            this.maxSizeTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // physicalPathTextBox
            // 
            this.physicalPathTextBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.physicalPathTextBox.DataBindings.Add(new Binding("Text", this.databaseEntityBindingSource, "PhysicalPath", true));
            this.physicalPathTextBox.Location = new Point(116, 197);
            this.lockProvider.SetLockType(this.physicalPathTextBox, LockType.Default);
            this.physicalPathTextBox.Multiline = true;
            this.physicalPathTextBox.Name = "physicalPathTextBox";
            this.physicalPathTextBox.ReadOnly = true;
            this.physicalPathTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.physicalPathTextBox.Size = new Size(390, 77);
            this.physicalPathTextBox.TabIndex = 9;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(213, 174);
            this.lockProvider.SetLockType(label1, LockType.Default);
            label1.Name = "label1";
            label1.Size = new Size(21, 13);
            label1.TabIndex = 10;
            label1.Text = "KB";
            // 
            // DatabaseForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(892, 373);
            this.lockProvider.SetLockType(this, LockType.Default);
            this.Name = "DatabaseForm";
            this.SecurityButtonVisible = true;
            this.Text = "DatabaseForm";
            ((ISupportInitialize) (this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((ISupportInitialize) (this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((ISupportInitialize) (this.headerPictureBox)).EndInit();
            ((ISupportInitialize) (this.belmeVioUltraGridMain)).EndInit();
            ((ISupportInitialize) (this.databaseEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
