/*
 * Shows one menu action entity: a label bound to its ActionTitle and a grid popup control listing
 * its CfgGroupCfgMenuActionLstObj list through a child binding source. The constructor registers
 * both binding sources with the base form and hides the control's new, copy, edit and delete
 * buttons. It also hooks cell changes so each edit is committed to its row at once. Before the
 * dialog opens, the form becomes resizable.
 */
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BaseUI.Forms.Security
{
    public class MenuActionDetailForm : CoreBelmeVioEditBaseForm
    {
        private IContainer components;
        private BelmeVioEditBasicDataPopupControl cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl;
        private System.Windows.Forms.BindingSource cfgMenuActionEntityBindingSource;
        private System.Windows.Forms.BindingSource cfgGroupCfgMenuActionLstObjBindingSource;
        private System.Windows.Forms.Label actionTitleLabel1;

        public MenuActionDetailForm()
        {
            InitializeComponent();
            this.addToBindings("cfgMenuActionEntityBindingSource", this.cfgMenuActionEntityBindingSource);
            // The list source uses the entity source as DataSource with a DataMember, so it
            // follows the entity's current item.
            this.addToBindings("cfgGroupCfgMenuActionLstObjBindingSource", this.cfgGroupCfgMenuActionLstObjBindingSource);

            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.NewButton.Visible = false;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.CopyButton.Visible = false;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.EditButton.Visible = false;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.DeleteButton.Visible = false;

            ((UltraGrid)this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid).CellChange += belmeVioUltraGrid_CellChange;
        }

        void belmeVioUltraGrid_CellChange(object sender, CellEventArgs e)
        {
            // Commits the pending cell value to the bound row now rather than when the row loses
            // focus.
            e.Cell.Row.Update();
        }

        protected override void beforeShowDialog()
        {
            base.beforeShowDialog();
            // Runs after the base setup, so these settings replace any border or maximize state it
            // sets.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuActionDetailForm));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl = new BelmeVioEditBasicDataPopupControl();
            this.cfgGroupCfgMenuActionLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cfgMenuActionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.actionTitleLabel1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label actionTitleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupCfgMenuActionLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgMenuActionEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lockProvider
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.Size = new System.Drawing.Size(684, 67);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(actionTitleLabel);
            this.editPanel.Controls.Add(this.actionTitleLabel1);
            this.editPanel.Controls.Add(this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl);
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(684, 395);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(222, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance4;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 2;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance11;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance14;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // actionTitleLabel
            // 
            actionTitleLabel.AutoSize = true;
            actionTitleLabel.Location = new System.Drawing.Point(9, 24);
            this.lockProvider.SetLockType(actionTitleLabel, BrivoNor.UIFramework.LockType.Default);
            actionTitleLabel.Name = "actionTitleLabel";
            actionTitleLabel.Size = new System.Drawing.Size(40, 13);
            actionTitleLabel.TabIndex = 11;
            actionTitleLabel.Text = "Aktion:";
            // 
            // cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl
            // 
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.GridFormat = "cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl";
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.HeaderCaption = "";
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(12, 40);
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.LstBindingSource = this.cfgGroupCfgMenuActionLstObjBindingSource;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.Name = "cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl";
            this.lockProvider.SetLockType(this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(660, 343);
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.TabIndex = 8;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.Tag = true;
            this.cfgGroupCfgMenuActionBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
            // 
            // cfgGroupCfgMenuActionLstObjBindingSource
            // 
            this.cfgGroupCfgMenuActionLstObjBindingSource.DataMember = "CfgGroupCfgMenuActionLstObj";
            this.cfgGroupCfgMenuActionLstObjBindingSource.DataSource = this.cfgMenuActionEntityBindingSource;
            // 
            // cfgMenuActionEntityBindingSource
            // 
            this.cfgMenuActionEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity);
            // 
            // actionTitleLabel1
            // 
            this.actionTitleLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionTitleLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgMenuActionEntityBindingSource, "ActionTitle", true));
            this.actionTitleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionTitleLabel1.Location = new System.Drawing.Point(59, 18);
            this.lockProvider.SetLockType(this.actionTitleLabel1, BrivoNor.UIFramework.LockType.Default);
            this.actionTitleLabel1.Name = "actionTitleLabel1";
            this.actionTitleLabel1.Size = new System.Drawing.Size(372, 23);
            this.actionTitleLabel1.TabIndex = 12;
            this.actionTitleLabel1.Text = "actionTitleLabel";
            this.actionTitleLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MenuActionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "MenuActionDetailForm";
            this.SecurityButtonVisible = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "CfgGroupMenuActionForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupCfgMenuActionLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgMenuActionEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
