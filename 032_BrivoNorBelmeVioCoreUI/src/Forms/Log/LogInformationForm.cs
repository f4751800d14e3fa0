/*
 * Shows one log entry read-only: its date, type name, client IP, computer name and message are
 * bound through a BindingSource typed on LogInformationEntity. The constructor builds the controls
 * and then hands that binding source to the base form by name. Just before the dialog opens, the
 * form is made resizable so that the message box, anchored on all sides, can grow.
 */
using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using Infragistics.Win;
using BrivoNor.BelmeVioCore.GF.Formatter;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.Datenbank;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;

namespace BrivoNor.BelmeVioCore.UI.Forms.Log
{
		public class LogInformationForm : CoreBelmeVioEditBaseForm
		{
				#region Konstruktor

				/// <summary>
				/// standard constructor
				/// </summary>
				public LogInformationForm()
				{


						// This must come before addToBindings, since the binding source field is
						// created here and would still be null otherwise.
						this.InitializeComponent();

						//databinding
						this.addToBindings("logInformationEntityBindingSource", logInformationEntityBindingSource);
				}

			  #endregion

				#region Proeprties

				#region protected override void beforeShowDialog()

				/// <summary>
				/// sets the borders to sizeable if the maximize button should be visible.
				/// </summary>
				protected override void beforeShowDialog()
				{
						// The base call runs first so that the two settings below are the ones the
						// dialog ends up with.
						base.beforeShowDialog();
						this.FormBorderStyle = FormBorderStyle.Sizable;
						this.MaximizeBox = true;
				}

				#endregion

				#endregion

				#region Methods

				#region designer generated code

    protected override void Dispose(bool disposing)
    {
     if (disposing && (components != null))
     {
      components.Dispose();
     }
     base.Dispose(disposing);
    }
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogInformationForm));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      this.computerNameLabel1 = new System.Windows.Forms.Label();
      this.logInformationEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
      System.Windows.Forms.Label computerNameLabel = new System.Windows.Forms.Label();
      this.clientIPLabel1 = new System.Windows.Forms.Label();
      System.Windows.Forms.Label clientIPLabel = new System.Windows.Forms.Label();
      this.insertDateTimeLabel1 = new System.Windows.Forms.Label();
      System.Windows.Forms.Label insertDateTimeLabel = new System.Windows.Forms.Label();
      this.exceptionTypeTextBox = new System.Windows.Forms.TextBox();
      System.Windows.Forms.Label exceptionTypeLabel = new System.Windows.Forms.Label();
      System.Windows.Forms.Label messageLabel = new System.Windows.Forms.Label();
      this.messageTextBox = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
      this.gridPanel.SuspendLayout();
      this.toolbarPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.logInformationEntityBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // gridPanel
      // 
      this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
      // 
      // hSplitter
      // 
      this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
      // 
      // toolbarPanel
      // 
      this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
      this.toolbarPanel.Size = new System.Drawing.Size(942, 67);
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
      this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
      // 
      // objectStateInfoLabel
      // 
      this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
      // 
      // statusLabel
      // 
      this.statusLabel.Location = new System.Drawing.Point(480, 54);
      this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
      // 
      // headerPictureBox
      // 
      this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
      // 
      // belmeVioUltraGridMain
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
      this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
      this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
      this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 2;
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
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
      appearance6.BackColor = System.Drawing.SystemColors.Control;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance6.BorderColor = System.Drawing.SystemColors.Window;
      this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
      appearance7.TextHAlignAsString = "Left";
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExtendFirstCell;
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
      this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
      this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.None;
      this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
      // 
      // computerNameLabel1
      // 
      this.computerNameLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.computerNameLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.computerNameLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logInformationEntityBindingSource, "ComputerName", true));
      this.computerNameLabel1.Location = new System.Drawing.Point(733, 107);
      this.lockProvider.SetLockType(this.computerNameLabel1, BrivoNor.UIFramework.LockType.Default);
      this.computerNameLabel1.Name = "computerNameLabel1";
      this.computerNameLabel1.Size = new System.Drawing.Size(197, 20);
      this.computerNameLabel1.TabIndex = 41;
      this.computerNameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // logInformationEntityBindingSource
      // 
      this.logInformationEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogInformationEntity);
      // 
      // computerNameLabel
      // 
      computerNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      computerNameLabel.AutoSize = true;
      computerNameLabel.Location = new System.Drawing.Point(641, 111);
      this.lockProvider.SetLockType(computerNameLabel, BrivoNor.UIFramework.LockType.Default);
      computerNameLabel.Name = "computerNameLabel";
      computerNameLabel.Size = new System.Drawing.Size(86, 13);
      computerNameLabel.TabIndex = 39;
      computerNameLabel.Text = "Computer Name:";
      // 
      // clientIPLabel1
      // 
      this.clientIPLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.clientIPLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.clientIPLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logInformationEntityBindingSource, "ClientIP", true));
      this.clientIPLabel1.Location = new System.Drawing.Point(785, 78);
      this.lockProvider.SetLockType(this.clientIPLabel1, BrivoNor.UIFramework.LockType.Default);
      this.clientIPLabel1.Name = "clientIPLabel1";
      this.clientIPLabel1.Size = new System.Drawing.Size(145, 20);
      this.clientIPLabel1.TabIndex = 40;
      this.clientIPLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // clientIPLabel
      // 
      clientIPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      clientIPLabel.AutoSize = true;
      clientIPLabel.Location = new System.Drawing.Point(730, 82);
      this.lockProvider.SetLockType(clientIPLabel, BrivoNor.UIFramework.LockType.Default);
      clientIPLabel.Name = "clientIPLabel";
      clientIPLabel.Size = new System.Drawing.Size(49, 13);
      clientIPLabel.TabIndex = 37;
      clientIPLabel.Text = "Client IP:";
      // 
      // insertDateTimeLabel1
      // 
      this.insertDateTimeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.insertDateTimeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logInformationEntityBindingSource, "InsertDateTime", true));
      this.insertDateTimeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.insertDateTimeLabel1.Location = new System.Drawing.Point(62, 76);
      this.lockProvider.SetLockType(this.insertDateTimeLabel1, BrivoNor.UIFramework.LockType.Default);
      this.insertDateTimeLabel1.Name = "insertDateTimeLabel1";
      this.insertDateTimeLabel1.Size = new System.Drawing.Size(192, 23);
      this.insertDateTimeLabel1.TabIndex = 38;
      this.insertDateTimeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // insertDateTimeLabel
      // 
      insertDateTimeLabel.AutoSize = true;
      insertDateTimeLabel.Location = new System.Drawing.Point(8, 82);
      this.lockProvider.SetLockType(insertDateTimeLabel, BrivoNor.UIFramework.LockType.Default);
      insertDateTimeLabel.Name = "insertDateTimeLabel";
      insertDateTimeLabel.Size = new System.Drawing.Size(33, 13);
      insertDateTimeLabel.TabIndex = 36;
      insertDateTimeLabel.Text = "Date:";
      // 
      // exceptionTypeTextBox
      // 
      this.exceptionTypeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logInformationEntityBindingSource, "CpLogInformationTypeName", true));
      this.exceptionTypeTextBox.Location = new System.Drawing.Point(62, 108);
      this.lockProvider.SetLockType(this.exceptionTypeTextBox, BrivoNor.UIFramework.LockType.Default);
      this.exceptionTypeTextBox.Name = "exceptionTypeTextBox";
      this.exceptionTypeTextBox.ReadOnly = true;
      this.exceptionTypeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.exceptionTypeTextBox.Size = new System.Drawing.Size(516, 20);
      this.exceptionTypeTextBox.TabIndex = 35;
      // 
      // exceptionTypeLabel
      // 
      exceptionTypeLabel.AutoSize = true;
      exceptionTypeLabel.Location = new System.Drawing.Point(8, 111);
      this.lockProvider.SetLockType(exceptionTypeLabel, BrivoNor.UIFramework.LockType.Default);
      exceptionTypeLabel.Name = "exceptionTypeLabel";
      exceptionTypeLabel.Size = new System.Drawing.Size(34, 13);
      exceptionTypeLabel.TabIndex = 34;
      exceptionTypeLabel.Text = "Type:";
      // 
      // messageLabel
      // 
      messageLabel.AutoSize = true;
      messageLabel.Location = new System.Drawing.Point(8, 155);
      this.lockProvider.SetLockType(messageLabel, BrivoNor.UIFramework.LockType.Default);
      messageLabel.Name = "messageLabel";
      messageLabel.Size = new System.Drawing.Size(50, 13);
      messageLabel.TabIndex = 42;
      messageLabel.Text = "Message";
      // 
      // messageTextBox
      // 
      this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.messageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logInformationEntityBindingSource, "Message", true));
      this.messageTextBox.Location = new System.Drawing.Point(11, 171);
      this.lockProvider.SetLockType(this.messageTextBox, BrivoNor.UIFramework.LockType.Default);
      this.messageTextBox.Multiline = true;
      this.messageTextBox.Name = "messageTextBox";
      this.messageTextBox.ReadOnly = true;
      this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.messageTextBox.Size = new System.Drawing.Size(919, 290);
      this.messageTextBox.TabIndex = 43;
      // 
      // LogInformationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(942, 473);
      this.Controls.Add(messageLabel);
      this.Controls.Add(this.messageTextBox);
      this.Controls.Add(this.computerNameLabel1);
      this.Controls.Add(computerNameLabel);
      this.Controls.Add(this.clientIPLabel1);
      this.Controls.Add(clientIPLabel);
      this.Controls.Add(this.insertDateTimeLabel1);
      this.Controls.Add(insertDateTimeLabel);
      this.Controls.Add(exceptionTypeLabel);
      this.Controls.Add(this.exceptionTypeTextBox);
      this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Clear;
      this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
      this.Name = "LogInformationForm";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.Text = "LogInformationForm";
      this.Controls.SetChildIndex(this.toolbarPanel, 0);
      this.Controls.SetChildIndex(this.gridPanel, 0);
      this.Controls.SetChildIndex(this.hSplitter, 0);
      this.Controls.SetChildIndex(this.editPanel, 0);
      this.Controls.SetChildIndex(this.statusLabel, 0);
      this.Controls.SetChildIndex(this.exceptionTypeTextBox, 0);
      this.Controls.SetChildIndex(exceptionTypeLabel, 0);
      this.Controls.SetChildIndex(insertDateTimeLabel, 0);
      this.Controls.SetChildIndex(this.insertDateTimeLabel1, 0);
      this.Controls.SetChildIndex(clientIPLabel, 0);
      this.Controls.SetChildIndex(this.clientIPLabel1, 0);
      this.Controls.SetChildIndex(computerNameLabel, 0);
      this.Controls.SetChildIndex(this.computerNameLabel1, 0);
      this.Controls.SetChildIndex(this.messageTextBox, 0);
      this.Controls.SetChildIndex(messageLabel, 0);
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
      this.gridPanel.ResumeLayout(false);
      this.toolbarPanel.ResumeLayout(false);
      this.toolbarPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.logInformationEntityBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion
		#endregion

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label computerNameLabel1;
      private System.Windows.Forms.Label clientIPLabel1;
      private System.Windows.Forms.Label insertDateTimeLabel1;
      private System.Windows.Forms.TextBox exceptionTypeTextBox;
      private System.Windows.Forms.TextBox messageTextBox;
      /// <summary>
      /// Its DataSource is only the entity type, so the bound controls show nothing until an entity
      /// instance is supplied.
      /// </summary>
      private System.Windows.Forms.BindingSource logInformationEntityBindingSource;
    #endregion
	}
}
