namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
  partial class CfgUserForm
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected System.Windows.Forms.BindingSource CfgUserEntityBindingSource;
    protected UIFramework.LockTypeCustomExpression passwordLockTypeCustomExpression;
    protected UIFramework.LockTypeCustomExpression notPasswordLockTypeCustomExpression;
    protected System.Windows.Forms.BindingSource coreCfgUserGroupLstObjBindingSource;

    public System.Windows.Forms.Label lastLoginLabel;
    public System.Windows.Forms.Label titleLabel;
    public System.Windows.Forms.Label lastNameLabel;
    public System.Windows.Forms.Label firstNameLabel;
    public System.Windows.Forms.Label passwordLabel;
    public System.Windows.Forms.Label userNameLabel;
    public System.Windows.Forms.Label primaryCfgGroupIDLabel;
    public System.Windows.Forms.TextBox firstNameTextBox;
    public System.Windows.Forms.TextBox lastNameTextBox;
    public System.Windows.Forms.Button resetPasswordButton;
    public Win.IBOFListControlsInfragistics.DataBoundCheckedListBox coreCfgUserGroupDataBoundCheckedListBox;
    public Win.IBOFListControls.IBOFCombo primaryCfgGroupIDIBOFCombo;
    public System.Windows.Forms.CheckBox isActiveCheckBox;
    public System.Windows.Forms.CheckBox changePasswordOnNextLoginCheckBox;
    public System.Windows.Forms.TextBox titleTextBox;
    public System.Windows.Forms.Label label2;
    public System.Windows.Forms.Label label1;
    public System.Windows.Forms.Label label3;
    public System.Windows.Forms.Label lastLoginLabel1;
    public Infragistics.Win.UltraWinTabControl.UltraTabControl cfgUserUltraTabControl;
    public Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
    public Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    public Infragistics.Win.Misc.UltraGroupBox cfgUserUltraGroupBox;
    public System.Windows.Forms.TextBox passwordTextBox;
    public System.Windows.Forms.TextBox userNameTextBox;
    public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private System.Windows.Forms.CheckBox isThemiSysActiveCheckBox;
    private System.Windows.Forms.CheckBox isDmsSupervisorCheckBox;
    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgUserForm));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.primaryCfgGroupIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
      this.CfgUserEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.coreCfgUserGroupDataBoundCheckedListBox = new BrivoNor.Win.IBOFListControlsInfragistics.DataBoundCheckedListBox();
      this.coreCfgUserGroupLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.label2 = new System.Windows.Forms.Label();
      this.primaryCfgGroupIDLabel = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lastLoginLabel = new System.Windows.Forms.Label();
      this.firstNameLabel = new System.Windows.Forms.Label();
      this.lastNameLabel = new System.Windows.Forms.Label();
      this.passwordLabel = new System.Windows.Forms.Label();
      this.userNameLabel = new System.Windows.Forms.Label();
      this.titleLabel = new System.Windows.Forms.Label();
      this.firstNameTextBox = new System.Windows.Forms.TextBox();
      this.lastNameTextBox = new System.Windows.Forms.TextBox();
      this.passwordTextBox = new System.Windows.Forms.TextBox();
      this.userNameTextBox = new System.Windows.Forms.TextBox();
      this.passwordLockTypeCustomExpression = new BrivoNor.UIFramework.LockTypeCustomExpression(this.components);
      this.resetPasswordButton = new System.Windows.Forms.Button();
      this.notPasswordLockTypeCustomExpression = new BrivoNor.UIFramework.LockTypeCustomExpression(this.components);
      this.lastLoginLabel1 = new System.Windows.Forms.Label();
      this.changePasswordOnNextLoginCheckBox = new System.Windows.Forms.CheckBox();
      this.isActiveCheckBox = new System.Windows.Forms.CheckBox();
      this.titleTextBox = new System.Windows.Forms.TextBox();
      this.cfgUserUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.cfgUserUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.isThemiSysActiveCheckBox = new System.Windows.Forms.CheckBox();
      this.isDmsSupervisorCheckBox = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
      this.gridPanel.SuspendLayout();
      this.toolbarPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
      this.editPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
      this.ultraTabPageControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CfgUserEntityBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.coreCfgUserGroupLstObjBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraTabControl)).BeginInit();
      this.cfgUserUltraTabControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraGroupBox)).BeginInit();
      this.cfgUserUltraGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // errorProviderMain
      // 
      this.errorProviderMain.DataSource = this.cfgFormMappingBindingSource;
      this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
      // 
      // editPanel
      // 
      this.editPanel.Controls.Add(this.ultraGroupBox1);
      this.editPanel.Controls.Add(this.cfgUserUltraGroupBox);
      this.editPanel.Controls.Add(this.cfgUserUltraTabControl);
      this.editPanel.Controls.Add(this.titleLabel);
      this.editPanel.Controls.Add(this.isActiveCheckBox);
      this.editPanel.Controls.Add(this.titleTextBox);
      this.editPanel.Controls.Add(this.lastNameLabel);
      this.editPanel.Controls.Add(this.lastNameTextBox);
      this.editPanel.Controls.Add(this.firstNameTextBox);
      this.editPanel.Controls.Add(this.firstNameLabel);
      this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
      // 
      // belmeVioUltraGridMain
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      appearance1.BorderColor = System.Drawing.Color.WhiteSmoke;
      this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridColumn5.Header.VisiblePosition = 4;
      ultraGridColumn6.Header.VisiblePosition = 5;
      ultraGridColumn7.Header.VisiblePosition = 6;
      ultraGridColumn8.Header.VisiblePosition = 7;
      ultraGridColumn9.Header.VisiblePosition = 8;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
      this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
      this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
      this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
      this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
      this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance2;
      appearance3.BackColor = System.Drawing.SystemColors.Highlight;
      appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance3;
      this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance4.BackColor = System.Drawing.SystemColors.Window;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance4;
      appearance5.BorderColor = System.Drawing.Color.Silver;
      appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance5;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
      appearance6.BackColor = System.Drawing.SystemColors.Control;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
      appearance6.BorderColor = System.Drawing.SystemColors.Window;
      this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
      appearance7.TextHAlignAsString = "Left";
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.WindowsVistaButton;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
      this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
      this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
      this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.primaryCfgGroupIDIBOFCombo);
      this.ultraTabPageControl2.Controls.Add(this.coreCfgUserGroupDataBoundCheckedListBox);
      this.ultraTabPageControl2.Controls.Add(this.label2);
      this.ultraTabPageControl2.Controls.Add(this.primaryCfgGroupIDLabel);
      this.ultraTabPageControl2.Controls.Add(this.label3);
      this.ultraTabPageControl2.Controls.Add(this.label1);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 24);
      this.lockProvider.SetLockType(this.ultraTabPageControl2, BrivoNor.UIFramework.LockType.Default);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(603, 171);
      // 
      // primaryCfgGroupIDIBOFCombo
      // 
      this.primaryCfgGroupIDIBOFCombo.AllowAddNew = false;
      this.primaryCfgGroupIDIBOFCombo.AllowGotoReferencedForm = true;
      this.primaryCfgGroupIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
      this.primaryCfgGroupIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
      this.primaryCfgGroupIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.CfgUserEntityBindingSource, "PrimaryCoreCfgGroupID", true));
      this.primaryCfgGroupIDIBOFCombo.DataSource = null;
      this.primaryCfgGroupIDIBOFCombo.DisplayMember = "Name";
      this.primaryCfgGroupIDIBOFCombo.DynamicBindingSource = false;
      this.primaryCfgGroupIDIBOFCombo.GridFormatName = "";
      this.primaryCfgGroupIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.primaryCfgGroupIDIBOFCombo.KeyStrokeQueryDelay = 200;
      this.primaryCfgGroupIDIBOFCombo.Location = new System.Drawing.Point(96, 35);
      this.lockProvider.SetLockType(this.primaryCfgGroupIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
      this.primaryCfgGroupIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
      this.primaryCfgGroupIDIBOFCombo.Name = "primaryCfgGroupIDIBOFCombo";
      this.primaryCfgGroupIDIBOFCombo.NotInListAllowed = false;
      this.primaryCfgGroupIDIBOFCombo.ReadOnly = true;
      this.primaryCfgGroupIDIBOFCombo.RefreshDatasourceOnDropDown = true;
      this.primaryCfgGroupIDIBOFCombo.ReloadDataFromDatabase = true;
      this.primaryCfgGroupIDIBOFCombo.SelectedObject = null;
      this.primaryCfgGroupIDIBOFCombo.SelectionLength = 0;
      this.primaryCfgGroupIDIBOFCombo.SelectionStart = 0;
      this.primaryCfgGroupIDIBOFCombo.SingleMode = false;
      this.primaryCfgGroupIDIBOFCombo.Size = new System.Drawing.Size(504, 20);
      this.primaryCfgGroupIDIBOFCombo.TabIndex = 4;
      this.primaryCfgGroupIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
      this.primaryCfgGroupIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
      // 
      // CfgUserEntityBindingSource
      // 
      this.CfgUserEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity);
      // 
      // coreCfgUserGroupDataBoundCheckedListBox
      // 
      this.coreCfgUserGroupDataBoundCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.coreCfgUserGroupDataBoundCheckedListBox.DataSource = this.coreCfgUserGroupLstObjBindingSource;
      this.coreCfgUserGroupDataBoundCheckedListBox.DbEnvironment = null;
      this.coreCfgUserGroupDataBoundCheckedListBox.ListBindingSource = null;
      this.coreCfgUserGroupDataBoundCheckedListBox.ListSourceDisplayMember = "Name";
      this.coreCfgUserGroupDataBoundCheckedListBox.Location = new System.Drawing.Point(96, 85);
      this.lockProvider.SetLockType(this.coreCfgUserGroupDataBoundCheckedListBox, BrivoNor.UIFramework.LockType.Default);
      this.coreCfgUserGroupDataBoundCheckedListBox.Name = "coreCfgUserGroupDataBoundCheckedListBox";
      this.coreCfgUserGroupDataBoundCheckedListBox.ShownObject = "CfgGroupObj";
      this.coreCfgUserGroupDataBoundCheckedListBox.Size = new System.Drawing.Size(496, 83);
      this.coreCfgUserGroupDataBoundCheckedListBox.TabIndex = 5;
      // 
      // coreCfgUserGroupLstObjBindingSource
      // 
      this.coreCfgUserGroupLstObjBindingSource.DataMember = "CfgUserGroupLstObj";
      this.coreCfgUserGroupLstObjBindingSource.DataSource = this.CfgUserEntityBindingSource;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(94, 58);
      this.lockProvider.SetLockType(this.label2, BrivoNor.UIFramework.LockType.Default);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(223, 12);
      this.label2.TabIndex = 13;
      this.label2.Text = "Wird für die Steuerung vom GRID-Layout verwendet!";
      // 
      // primaryCfgGroupIDLabel
      // 
      this.primaryCfgGroupIDLabel.AutoSize = true;
      this.primaryCfgGroupIDLabel.BackColor = System.Drawing.Color.Transparent;
      this.primaryCfgGroupIDLabel.Location = new System.Drawing.Point(5, 38);
      this.lockProvider.SetLockType(this.primaryCfgGroupIDLabel, BrivoNor.UIFramework.LockType.Default);
      this.primaryCfgGroupIDLabel.Name = "primaryCfgGroupIDLabel";
      this.primaryCfgGroupIDLabel.Size = new System.Drawing.Size(83, 13);
      this.primaryCfgGroupIDLabel.TabIndex = 11;
      this.primaryCfgGroupIDLabel.Text = "Primäre Gruppe:";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(5, 85);
      this.lockProvider.SetLockType(this.label3, BrivoNor.UIFramework.LockType.Default);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(89, 30);
      this.label3.TabIndex = 14;
      this.label3.Text = "Gruppe für Berechtigung:";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(5, 8);
      this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(105, 13);
      this.label1.TabIndex = 12;
      this.label1.Text = "Zuteilung Gruppe";
      // 
      // lastLoginLabel
      // 
      this.lastLoginLabel.AutoSize = true;
      this.lastLoginLabel.Location = new System.Drawing.Point(8, 125);
      this.lockProvider.SetLockType(this.lastLoginLabel, BrivoNor.UIFramework.LockType.Default);
      this.lastLoginLabel.Name = "lastLoginLabel";
      this.lastLoginLabel.Size = new System.Drawing.Size(91, 13);
      this.lastLoginLabel.TabIndex = 14;
      this.lastLoginLabel.Text = "letzte Anmeldung:";
      // 
      // firstNameLabel
      // 
      this.firstNameLabel.AutoSize = true;
      this.firstNameLabel.Location = new System.Drawing.Point(15, 43);
      this.lockProvider.SetLockType(this.firstNameLabel, BrivoNor.UIFramework.LockType.Default);
      this.firstNameLabel.Name = "firstNameLabel";
      this.firstNameLabel.Size = new System.Drawing.Size(52, 13);
      this.firstNameLabel.TabIndex = 0;
      this.firstNameLabel.Text = "Vorname:";
      // 
      // lastNameLabel
      // 
      this.lastNameLabel.AutoSize = true;
      this.lastNameLabel.Location = new System.Drawing.Point(15, 17);
      this.lockProvider.SetLockType(this.lastNameLabel, BrivoNor.UIFramework.LockType.Default);
      this.lastNameLabel.Name = "lastNameLabel";
      this.lastNameLabel.Size = new System.Drawing.Size(62, 13);
      this.lastNameLabel.TabIndex = 2;
      this.lastNameLabel.Text = "Nachname:";
      // 
      // passwordLabel
      // 
      this.passwordLabel.AutoSize = true;
      this.passwordLabel.Location = new System.Drawing.Point(8, 65);
      this.lockProvider.SetLockType(this.passwordLabel, BrivoNor.UIFramework.LockType.Default);
      this.passwordLabel.Name = "passwordLabel";
      this.passwordLabel.Size = new System.Drawing.Size(56, 13);
      this.passwordLabel.TabIndex = 4;
      this.passwordLabel.Text = "Password:";
      // 
      // userNameLabel
      // 
      this.userNameLabel.AutoSize = true;
      this.userNameLabel.Location = new System.Drawing.Point(8, 38);
      this.lockProvider.SetLockType(this.userNameLabel, BrivoNor.UIFramework.LockType.Default);
      this.userNameLabel.Name = "userNameLabel";
      this.userNameLabel.Size = new System.Drawing.Size(78, 13);
      this.userNameLabel.TabIndex = 6;
      this.userNameLabel.Text = "Benutzername:";
      // 
      // titleLabel
      // 
      this.titleLabel.AutoSize = true;
      this.titleLabel.Location = new System.Drawing.Point(15, 69);
      this.lockProvider.SetLockType(this.titleLabel, BrivoNor.UIFramework.LockType.Default);
      this.titleLabel.Name = "titleLabel";
      this.titleLabel.Size = new System.Drawing.Size(30, 13);
      this.titleLabel.TabIndex = 4;
      this.titleLabel.Text = "Titel:";
      // 
      // firstNameTextBox
      // 
      this.firstNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgUserEntityBindingSource, "FirstName", true));
      this.firstNameTextBox.Location = new System.Drawing.Point(83, 40);
      this.lockProvider.SetLockType(this.firstNameTextBox, BrivoNor.UIFramework.LockType.Default);
      this.firstNameTextBox.Name = "firstNameTextBox";
      this.firstNameTextBox.ReadOnly = true;
      this.firstNameTextBox.Size = new System.Drawing.Size(285, 20);
      this.firstNameTextBox.TabIndex = 1;
      // 
      // lastNameTextBox
      // 
      this.lastNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgUserEntityBindingSource, "LastName", true));
      this.lastNameTextBox.Location = new System.Drawing.Point(83, 14);
      this.lockProvider.SetLockType(this.lastNameTextBox, BrivoNor.UIFramework.LockType.Default);
      this.lockProvider.SetLockTypeCustomExpression(this.lastNameTextBox, null);
      this.lastNameTextBox.Name = "lastNameTextBox";
      this.lastNameTextBox.ReadOnly = true;
      this.lastNameTextBox.Size = new System.Drawing.Size(285, 20);
      this.lastNameTextBox.TabIndex = 0;
      // 
      // passwordTextBox
      // 
      this.passwordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgUserEntityBindingSource, "Password", true));
      this.passwordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.passwordTextBox.Location = new System.Drawing.Point(118, 62);
      this.lockProvider.SetLockType(this.passwordTextBox, BrivoNor.UIFramework.LockType.CustomHandledByEvent);
      this.lockProvider.SetLockTypeCustomExpression(this.passwordTextBox, this.passwordLockTypeCustomExpression);
      this.passwordTextBox.Name = "passwordTextBox";
      this.passwordTextBox.PasswordChar = '░';
      this.passwordTextBox.Size = new System.Drawing.Size(309, 22);
      this.passwordTextBox.TabIndex = 1;
      // 
      // userNameTextBox
      // 
      this.userNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgUserEntityBindingSource, "UserName", true));
      this.userNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.userNameTextBox.Location = new System.Drawing.Point(118, 30);
      this.lockProvider.SetLockType(this.userNameTextBox, BrivoNor.UIFramework.LockType.Default);
      this.userNameTextBox.Name = "userNameTextBox";
      this.userNameTextBox.ReadOnly = true;
      this.userNameTextBox.Size = new System.Drawing.Size(309, 26);
      this.userNameTextBox.TabIndex = 0;
      // 
      // passwordLockTypeCustomExpression
      // 
      this.passwordLockTypeCustomExpression.IncludeCurrentState = false;
      this.passwordLockTypeCustomExpression.NoObjectAvailable = BrivoNor.UIFramework.TriState.Undefined;
      this.passwordLockTypeCustomExpression.ObjectIsDeleted = BrivoNor.UIFramework.TriState.Undefined;
      this.passwordLockTypeCustomExpression.ObjectIsNew = BrivoNor.UIFramework.TriState.False;
      this.passwordLockTypeCustomExpression.ObjectIsSaved = BrivoNor.UIFramework.TriState.Undefined;
      this.passwordLockTypeCustomExpression.Privilege = "";
      this.passwordLockTypeCustomExpression.PrivilegeDelete = BrivoNor.UIFramework.TriState.Undefined;
      this.passwordLockTypeCustomExpression.PrivilegeExecute = BrivoNor.UIFramework.TriState.Undefined;
      this.passwordLockTypeCustomExpression.PrivilegeNew = BrivoNor.UIFramework.TriState.Undefined;
      this.passwordLockTypeCustomExpression.PrivilegeRead = BrivoNor.UIFramework.TriState.Undefined;
      this.passwordLockTypeCustomExpression.PrivilegeSave = BrivoNor.UIFramework.TriState.Undefined;
      // 
      // resetPasswordButton
      // 
      this.resetPasswordButton.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Link_16x16_32;
      this.resetPasswordButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.resetPasswordButton.Location = new System.Drawing.Point(433, 62);
      this.lockProvider.SetLockType(this.resetPasswordButton, BrivoNor.UIFramework.LockType.CustomHandledByEvent);
      this.lockProvider.SetLockTypeCustomExpression(this.resetPasswordButton, this.notPasswordLockTypeCustomExpression);
      this.resetPasswordButton.Name = "resetPasswordButton";
      this.resetPasswordButton.Size = new System.Drawing.Size(164, 22);
      this.resetPasswordButton.TabIndex = 1;
      this.resetPasswordButton.Text = "Passwort zurücksetzen";
      this.resetPasswordButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.resetPasswordButton.UseVisualStyleBackColor = true;
      this.resetPasswordButton.Click += new System.EventHandler(this.resetPasswordButton_Click);
      // 
      // notPasswordLockTypeCustomExpression
      // 
      this.notPasswordLockTypeCustomExpression.IncludeCurrentState = false;
      this.notPasswordLockTypeCustomExpression.NoObjectAvailable = BrivoNor.UIFramework.TriState.Undefined;
      this.notPasswordLockTypeCustomExpression.ObjectIsDeleted = BrivoNor.UIFramework.TriState.Undefined;
      this.notPasswordLockTypeCustomExpression.ObjectIsNew = BrivoNor.UIFramework.TriState.True;
      this.notPasswordLockTypeCustomExpression.ObjectIsSaved = BrivoNor.UIFramework.TriState.Undefined;
      this.notPasswordLockTypeCustomExpression.Privilege = "";
      this.notPasswordLockTypeCustomExpression.PrivilegeDelete = BrivoNor.UIFramework.TriState.Undefined;
      this.notPasswordLockTypeCustomExpression.PrivilegeExecute = BrivoNor.UIFramework.TriState.Undefined;
      this.notPasswordLockTypeCustomExpression.PrivilegeNew = BrivoNor.UIFramework.TriState.Undefined;
      this.notPasswordLockTypeCustomExpression.PrivilegeRead = BrivoNor.UIFramework.TriState.Undefined;
      this.notPasswordLockTypeCustomExpression.PrivilegeSave = BrivoNor.UIFramework.TriState.Undefined;
      // 
      // lastLoginLabel1
      // 
      this.lastLoginLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lastLoginLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgUserEntityBindingSource, "LastLogin", true));
      this.lastLoginLabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.lastLoginLabel1.Location = new System.Drawing.Point(118, 121);
      this.lockProvider.SetLockType(this.lastLoginLabel1, BrivoNor.UIFramework.LockType.Default);
      this.lastLoginLabel1.Name = "lastLoginLabel1";
      this.lastLoginLabel1.Size = new System.Drawing.Size(188, 20);
      this.lastLoginLabel1.TabIndex = 15;
      this.lastLoginLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // changePasswordOnNextLoginCheckBox
      // 
      this.changePasswordOnNextLoginCheckBox.AutoSize = true;
      this.changePasswordOnNextLoginCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
      this.changePasswordOnNextLoginCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgUserEntityBindingSource, "ChangePasswordOnNextLogin", true));
      this.changePasswordOnNextLoginCheckBox.Location = new System.Drawing.Point(6, 91);
      this.lockProvider.SetLockType(this.changePasswordOnNextLoginCheckBox, BrivoNor.UIFramework.LockType.Default);
      this.changePasswordOnNextLoginCheckBox.Name = "changePasswordOnNextLoginCheckBox";
      this.changePasswordOnNextLoginCheckBox.Size = new System.Drawing.Size(206, 17);
      this.changePasswordOnNextLoginCheckBox.TabIndex = 2;
      this.changePasswordOnNextLoginCheckBox.Text = "Passwort ändern beim nächsten Login";
      // 
      // isActiveCheckBox
      // 
      this.isActiveCheckBox.AutoSize = true;
      this.isActiveCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
      this.isActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgUserEntityBindingSource, "IsActive", true));
      this.isActiveCheckBox.Location = new System.Drawing.Point(253, 68);
      this.lockProvider.SetLockType(this.isActiveCheckBox, BrivoNor.UIFramework.LockType.Default);
      this.isActiveCheckBox.Name = "isActiveCheckBox";
      this.isActiveCheckBox.Size = new System.Drawing.Size(115, 17);
      this.isActiveCheckBox.TabIndex = 3;
      this.isActiveCheckBox.Text = "Benutzer ist AKTIV";
      // 
      // titleTextBox
      // 
      this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgUserEntityBindingSource, "Title", true));
      this.titleTextBox.Location = new System.Drawing.Point(83, 66);
      this.lockProvider.SetLockType(this.titleTextBox, BrivoNor.UIFramework.LockType.Default);
      this.titleTextBox.Name = "titleTextBox";
      this.titleTextBox.ReadOnly = true;
      this.titleTextBox.Size = new System.Drawing.Size(153, 20);
      this.titleTextBox.TabIndex = 2;
      // 
      // cfgUserUltraTabControl
      // 
      this.cfgUserUltraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.cfgUserUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage2);
      this.cfgUserUltraTabControl.Controls.Add(this.ultraTabPageControl2);
      this.cfgUserUltraTabControl.Location = new System.Drawing.Point(15, 339);
      this.lockProvider.SetLockType(this.cfgUserUltraTabControl, BrivoNor.UIFramework.LockType.Default);
      this.cfgUserUltraTabControl.Name = "cfgUserUltraTabControl";
      this.cfgUserUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage2;
      this.cfgUserUltraTabControl.Size = new System.Drawing.Size(607, 197);
      this.cfgUserUltraTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
      this.cfgUserUltraTabControl.TabIndex = 16;
      ultraTab1.TabPage = this.ultraTabPageControl2;
      ultraTab1.Text = "Allgemein";
      this.cfgUserUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
      this.cfgUserUltraTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
      // 
      // ultraTabSharedControlsPage2
      // 
      this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
      this.lockProvider.SetLockType(this.ultraTabSharedControlsPage2, BrivoNor.UIFramework.LockType.Default);
      this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
      this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(603, 171);
      // 
      // cfgUserUltraGroupBox
      // 
      this.cfgUserUltraGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.cfgUserUltraGroupBox.ContentAreaAppearance = appearance10;
      this.cfgUserUltraGroupBox.Controls.Add(this.lastLoginLabel1);
      this.cfgUserUltraGroupBox.Controls.Add(this.resetPasswordButton);
      this.cfgUserUltraGroupBox.Controls.Add(this.lastLoginLabel);
      this.cfgUserUltraGroupBox.Controls.Add(this.userNameLabel);
      this.cfgUserUltraGroupBox.Controls.Add(this.changePasswordOnNextLoginCheckBox);
      this.cfgUserUltraGroupBox.Controls.Add(this.userNameTextBox);
      this.cfgUserUltraGroupBox.Controls.Add(this.passwordTextBox);
      this.cfgUserUltraGroupBox.Controls.Add(this.passwordLabel);
      this.cfgUserUltraGroupBox.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
      this.cfgUserUltraGroupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
      this.cfgUserUltraGroupBox.Location = new System.Drawing.Point(15, 98);
      this.lockProvider.SetLockType(this.cfgUserUltraGroupBox, BrivoNor.UIFramework.LockType.Default);
      this.cfgUserUltraGroupBox.Name = "cfgUserUltraGroupBox";
      this.cfgUserUltraGroupBox.Size = new System.Drawing.Size(607, 148);
      this.cfgUserUltraGroupBox.TabIndex = 17;
      this.cfgUserUltraGroupBox.Text = "Daten für Anmeldung";
      this.cfgUserUltraGroupBox.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.ultraGroupBox1.ContentAreaAppearance = appearance11;
      this.ultraGroupBox1.Controls.Add(this.isThemiSysActiveCheckBox);
      this.ultraGroupBox1.Controls.Add(this.isDmsSupervisorCheckBox);
      this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
      this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
      this.ultraGroupBox1.Location = new System.Drawing.Point(15, 252);
      this.lockProvider.SetLockType(this.ultraGroupBox1, BrivoNor.UIFramework.LockType.Default);
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.ultraGroupBox1.Size = new System.Drawing.Size(607, 81);
      this.ultraGroupBox1.TabIndex = 18;
      this.ultraGroupBox1.Text = "Daten für ThemiSys";
      this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
      // 
      // isThemiSysActiveCheckBox
      // 
      this.isThemiSysActiveCheckBox.AutoSize = true;
      this.isThemiSysActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgUserEntityBindingSource, "IsThemiSysActive", true));
      this.isThemiSysActiveCheckBox.Location = new System.Drawing.Point(16, 55);
      this.lockProvider.SetLockType(this.isThemiSysActiveCheckBox, BrivoNor.UIFramework.LockType.Default);
      this.isThemiSysActiveCheckBox.Name = "isThemiSysActiveCheckBox";
      this.isThemiSysActiveCheckBox.Size = new System.Drawing.Size(119, 17);
      this.isThemiSysActiveCheckBox.TabIndex = 21;
      this.isThemiSysActiveCheckBox.Text = "ThemiSys ist AKTIV";
      this.isThemiSysActiveCheckBox.UseVisualStyleBackColor = true;
      // 
      // isDmsSupervisorCheckBox
      // 
      this.isDmsSupervisorCheckBox.AutoSize = true;
      this.isDmsSupervisorCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgUserEntityBindingSource, "IsDmsSupervisor", true));
      this.isDmsSupervisorCheckBox.Location = new System.Drawing.Point(16, 28);
      this.lockProvider.SetLockType(this.isDmsSupervisorCheckBox, BrivoNor.UIFramework.LockType.Default);
      this.isDmsSupervisorCheckBox.Name = "isDmsSupervisorCheckBox";
      this.isDmsSupervisorCheckBox.Size = new System.Drawing.Size(117, 17);
      this.isDmsSupervisorCheckBox.TabIndex = 20;
      this.isDmsSupervisorCheckBox.Text = "Ist DMS-Supervisor";
      this.isDmsSupervisorCheckBox.UseVisualStyleBackColor = true;
      // 
      // CfgUserForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(1008, 610);
      this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
      this.Name = "CfgUserForm";
      this.SecurityButtonVisible = true;
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
      this.gridPanel.ResumeLayout(false);
      this.toolbarPanel.ResumeLayout(false);
      this.toolbarPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
      this.editPanel.ResumeLayout(false);
      this.editPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
      this.ultraTabPageControl2.ResumeLayout(false);
      this.ultraTabPageControl2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CfgUserEntityBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.coreCfgUserGroupLstObjBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraTabControl)).EndInit();
      this.cfgUserUltraTabControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraGroupBox)).EndInit();
      this.cfgUserUltraGroupBox.ResumeLayout(false);
      this.cfgUserUltraGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

  }
}
