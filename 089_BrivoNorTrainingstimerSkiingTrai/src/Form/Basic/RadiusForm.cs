/*
 * Builds a borderless edit form that shows a RadiusEntity's Name and Title in two read-only text
 * boxes. The text boxes sit in the second pane of the split container that the base form provides.
 * The constructor runs InitializeComponent, which lays out the inherited controls and binds the
 * text boxes. Dispose then releases the component container that InitializeComponent created.
 */
#region Using Directives

using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.UIFramework;

#region System Imports

using System.Windows.Forms;

#endregion

#region BrivoNor Imports

using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

#endregion

#endregion

namespace BrivoNor.Trainingstimer.SkiingTrainingUI.Form.Basic
{
  public class RadiusForm : DionysSysBorderlessEditBaseForm
  {
    #region Constructor

    public RadiusForm()
      : base()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    #endregion

    #region Dispose

    protected override void Dispose( bool disposing )
    {
      // When disposing is false, only unmanaged cleanup is allowed, so the container is skipped.
      if( disposing && components != null )
      {
        components.Dispose();
      }

      base.Dispose( disposing );
    }

    #endregion

    #region Fields

    #region Private Fields

    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Designer Fields

    private System.Windows.Forms.TextBox titleTextBox;
    /// <summary>
    /// This source is typed to RadiusEntity so the "Name" and "Title" bindings resolve before any
    /// real data arrives.
    /// </summary>
    protected System.Windows.Forms.BindingSource radiusEntityBindingSource;
    private System.Windows.Forms.TextBox nameTextBox;

    #endregion

    #endregion

    #region Methods

    #region Designer Methods

    /// <summary>
    /// Layout on the inherited panels is suspended first and resumed last, so the many size and
    /// location changes apply in one pass.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadiusForm));
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      System.Windows.Forms.Label nameLabel;
      System.Windows.Forms.Label titleLabel;
      this.radiusEntityBindingSource = new System.Windows.Forms.BindingSource( this.components );
      this.nameTextBox = new System.Windows.Forms.TextBox();
      this.titleTextBox = new System.Windows.Forms.TextBox();
      nameLabel = new System.Windows.Forms.Label();
      titleLabel = new System.Windows.Forms.Label();
      this.headerPanel.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.headerPictureBox ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.mainBelmeVioUltraGrid ) ).BeginInit();
      this.captionPanel.SuspendLayout();
      this.toolBarPanel.SuspendLayout();
      this.mainSplitContainer.Panel1.SuspendLayout();
      this.mainSplitContainer.Panel2.SuspendLayout();
      this.mainSplitContainer.SuspendLayout();
      this.editPanel.SuspendLayout();
      this.mainPanel.SuspendLayout();
      this.buttonPanel.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.cfgFormMappingEntityBindingSource ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.mainErrorProvider ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.radiusEntityBindingSource ) ).BeginInit();
      this.SuspendLayout();
      // 
      // headerPanel
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.headerPanel ), BrivoNor.UIFramework.LockType.Default );
      this.headerPanel.Size = new System.Drawing.Size( 738, 50 );
      // 
      // headerPictureBox
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.headerPictureBox ), BrivoNor.UIFramework.LockType.Default );
      // 
      // objectStateInfoLabel
      // 
      this.objectStateInfoLabel.Location = new System.Drawing.Point( 218, 3 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.objectStateInfoLabel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // statusLabel
      // 
      this.statusLabel.Location = new System.Drawing.Point( 260, 54 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.statusLabel ), BrivoNor.UIFramework.LockType.Default );
      this.statusLabel.Size = new System.Drawing.Size( 476, 15 );
      // 
      // mainBelmeVioUltraGrid
      // 
      appearance3.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
      appearance3.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 239 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ), ( (int)( ( (byte)( 238 ) ) ) ) );
      this.mainBelmeVioUltraGrid.DisplayLayout.Appearance = appearance3;
      this.mainBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mainBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ( (System.Drawing.Image)( resources.GetObject( "mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage" ) ) );
      this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ( (System.Drawing.Image)( resources.GetObject( "mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive" ) ) );
      this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mainBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 1;
      this.mainBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.mainBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance4.BackColor = System.Drawing.SystemColors.Window;
      appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
      appearance8.BackColor = System.Drawing.SystemColors.Highlight;
      appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance9.BorderColor = System.Drawing.Color.Silver;
      appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance9;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
      appearance11.BackColor = System.Drawing.SystemColors.Control;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
      appearance13.TextHAlignAsString = "Left";
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
      appearance10.BackColor = System.Drawing.SystemColors.Window;
      appearance10.BorderColor = System.Drawing.Color.Silver;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance10;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.mainBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.mainBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mainBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.mainBelmeVioUltraGrid ), BrivoNor.UIFramework.LockType.Default );
      this.mainBelmeVioUltraGrid.Size = new System.Drawing.Size( 296, 230 );
      // 
      // subtitleLabel
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.subtitleLabel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // headerLabel
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.headerLabel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // captionPanel
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.captionPanel ), BrivoNor.UIFramework.LockType.Default );
      this.captionPanel.Size = new System.Drawing.Size( 260, 50 );
      // 
      // toolBarPanel
      // 
      this.toolBarPanel.Location = new System.Drawing.Point( 260, 0 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.toolBarPanel ), BrivoNor.UIFramework.LockType.Default );
      this.toolBarPanel.Size = new System.Drawing.Size( 478, 50 );
      // 
      // mainSplitContainer
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.mainSplitContainer ), BrivoNor.UIFramework.LockType.Default );
      // 
      // mainSplitContainer.Panel1
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.mainSplitContainer.Panel1 ), BrivoNor.UIFramework.LockType.Default );
      // 
      // mainSplitContainer.Panel2
      // 
      this.mainSplitContainer.Panel2.Controls.Add( nameLabel );
      this.mainSplitContainer.Panel2.Controls.Add( this.nameTextBox );
      this.mainSplitContainer.Panel2.Controls.Add( this.titleTextBox );
      this.mainSplitContainer.Panel2.Controls.Add( titleLabel );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.mainSplitContainer.Panel2 ), BrivoNor.UIFramework.LockType.Default );
      this.mainSplitContainer.Size = new System.Drawing.Size( 738, 238 );
      this.mainSplitContainer.SplitterDistance = 300;
      this.mainSplitContainer.SplitterWidth = 8;
      // 
      // editPanel
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.editPanel ), BrivoNor.UIFramework.LockType.Default );
      this.editPanel.Size = new System.Drawing.Size( 738, 238 );
      // 
      // mainPanel
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.mainPanel ), BrivoNor.UIFramework.LockType.Default );
      this.mainPanel.Size = new System.Drawing.Size( 738, 288 );
      // 
      // buttonPanel
      // 
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.buttonPanel ), BrivoNor.UIFramework.LockType.Default );
      this.buttonPanel.Size = new System.Drawing.Size( 478, 50 );
      // 
      // newButton
      // 
      this.newButton.Location = new System.Drawing.Point( 83, 5 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.newButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // copyButton
      // 
      this.copyButton.Location = new System.Drawing.Point( 150, 5 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.copyButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // undoButton
      // 
      this.undoButton.Location = new System.Drawing.Point( 418, 5 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.undoButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // deleteButton
      // 
      this.deleteButton.Location = new System.Drawing.Point( 217, 5 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.deleteButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // cancelButton
      // 
      this.cancelButton.Location = new System.Drawing.Point( 418, 50 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.cancelButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // saveButton
      // 
      this.saveButton.Location = new System.Drawing.Point( 351, 5 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.saveButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // newSplitPanel
      // 
      this.newSplitPanel.Location = new System.Drawing.Point( 76, 6 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.newSplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // deleteSplitPanel
      // 
      this.deleteSplitPanel.Location = new System.Drawing.Point( 210, 6 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.deleteSplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // copySplitPanel
      // 
      this.copySplitPanel.Location = new System.Drawing.Point( 143, 6 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.copySplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // saveSplitPanel
      // 
      this.saveSplitPanel.Location = new System.Drawing.Point( 344, 6 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.saveSplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // undoSplitPanel
      // 
      this.undoSplitPanel.Location = new System.Drawing.Point( 411, 6 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.undoSplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // securitySplitPanel
      // 
      this.securitySplitPanel.Location = new System.Drawing.Point( 9, 6 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.securitySplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // securityButton
      // 
      this.securityButton.Location = new System.Drawing.Point( 16, 5 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.securityButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // saveAsTemplateSplitPanel
      // 
      this.saveAsTemplateSplitPanel.Location = new System.Drawing.Point( 277, 6 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.saveAsTemplateSplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // saveAsTemplateButton
      // 
      this.saveAsTemplateButton.Location = new System.Drawing.Point( 284, 5 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.saveAsTemplateButton ), BrivoNor.UIFramework.LockType.Default );
      // 
      // cancelSplitPanel
      // 
      this.cancelSplitPanel.Location = new System.Drawing.Point( 411, 51 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.cancelSplitPanel ), BrivoNor.UIFramework.LockType.Default );
      // 
      // mainErrorProvider
      // 
      this.mainErrorProvider.DataSource = this.cfgFormMappingEntityBindingSource;
      // 
      // nameLabel
      // 
      nameLabel.AutoSize = true;
      nameLabel.Location = new System.Drawing.Point( 13, 32 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( nameLabel ), BrivoNor.UIFramework.LockType.Default );
      nameLabel.Name = "nameLabel";
      nameLabel.Size = new System.Drawing.Size( 38, 13 );
      nameLabel.TabIndex = 0;
      nameLabel.Text = "Name:";
      // 
      // titleLabel
      // 
      titleLabel.AutoSize = true;
      titleLabel.Location = new System.Drawing.Point( 13, 58 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( titleLabel ), BrivoNor.UIFramework.LockType.Default );
      titleLabel.Name = "titleLabel";
      titleLabel.Size = new System.Drawing.Size( 30, 13 );
      titleLabel.TabIndex = 2;
      titleLabel.Text = "Titel:";
      // 
      // radiusEntityBindingSource
      // 
      this.radiusEntityBindingSource.DataSource = typeof( RadiusEntity );
      // 
      // nameTextBox
      // 
      this.nameTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                  | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.nameTextBox.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.radiusEntityBindingSource, "Name", true ) );
      this.nameTextBox.Location = new System.Drawing.Point( 57, 29 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.nameTextBox ), BrivoNor.UIFramework.LockType.Default );
      this.nameTextBox.Name = "nameTextBox";
      this.nameTextBox.ReadOnly = true;
      this.nameTextBox.Size = new System.Drawing.Size( 366, 20 );
      this.nameTextBox.TabIndex = 0;
      // 
      // titleTextBox
      // 
      this.titleTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                  | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.titleTextBox.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.radiusEntityBindingSource, "Title", true ) );
      this.titleTextBox.Location = new System.Drawing.Point( 57, 55 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this.titleTextBox ), BrivoNor.UIFramework.LockType.Default );
      this.titleTextBox.Name = "titleTextBox";
      this.titleTextBox.ReadOnly = true;
      this.titleTextBox.Size = new System.Drawing.Size( 366, 20 );
      this.titleTextBox.TabIndex = 1;
      // 
      // RadiusForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 750, 300 );
      this.Location = new System.Drawing.Point( 0, 0 );
      this.lockProvider.SetLockType( (System.Windows.Forms.Control)( this ), BrivoNor.UIFramework.LockType.Default );
      this.Name = "RadiusForm";
      this.ShowInTaskbar = false;
      this.Text = "RadiusForm";
      this.headerPanel.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize)( this.headerPictureBox ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.mainBelmeVioUltraGrid ) ).EndInit();
      this.captionPanel.ResumeLayout( false );
      this.captionPanel.PerformLayout();
      this.toolBarPanel.ResumeLayout( false );
      this.mainSplitContainer.Panel1.ResumeLayout( false );
      this.mainSplitContainer.Panel2.ResumeLayout( false );
      this.mainSplitContainer.Panel2.PerformLayout();
      this.mainSplitContainer.ResumeLayout( false );
      this.editPanel.ResumeLayout( false );
      this.mainPanel.ResumeLayout( false );
      this.buttonPanel.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize)( this.cfgFormMappingEntityBindingSource ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.mainErrorProvider ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.radiusEntityBindingSource ) ).EndInit();
      this.ResumeLayout( false );

    }

    #endregion

    #endregion
  }
}
