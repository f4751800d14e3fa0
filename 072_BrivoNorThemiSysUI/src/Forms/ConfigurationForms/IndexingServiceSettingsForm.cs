/*
 * Resets full-text indexing data on Dms.DocumentFile through four buttons, each running one UPDATE
 * via ThemiSysClientFacade.Instance.ExecuteNonQueryForeachDataDB that sets DataContent to null and
 * IndexState to 0. One button resets every row, and the other three reset only rows whose
 * IndexState is 4, 2 or 3. Each handler shows a success box if the call returns and an error box
 * on any exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.ThemiSys.ClientInterface;

namespace BrivoNor.ThemiSys.UI.Forms.ConfigurationForms
{
    public class IndexingServiceSettingsForm : ThemiSysBaseForm
    {
        public IndexingServiceSettingsForm()
        {
            InitializeComponent();
        }

        #region Events
        private void initAllButton_Click(object sender, EventArgs e)
        {
          try {
              // With no WHERE clause, every row in each data database is reset, whatever its
              // current IndexState.
              ThemiSysClientFacade.Instance.ExecuteNonQueryForeachDataDB("UPDATE Dms.DocumentFile SET DataContent = null, IndexState = 0");
              showSuccessMsgBox();
          } catch {
              // Any exception ends up here, and its details are neither shown nor kept.
              showErrorMsgBox();
          }
        }

        private void initMODIButton_Click(object sender, EventArgs e)
        {
          try {
             // Only rows with IndexState 4 are reset.
             ThemiSysClientFacade.Instance.ExecuteNonQueryForeachDataDB("UPDATE Dms.DocumentFile SET DataContent = null, IndexState = 0 WHERE IndexState = 4");
              showSuccessMsgBox();
          } catch {
              showErrorMsgBox();
          }
        }
        
        private void filesizeButton_Click(object sender, EventArgs e)
        {
          try {
              // Only rows with IndexState 2 are reset.
              ThemiSysClientFacade.Instance.ExecuteNonQueryForeachDataDB("UPDATE Dms.DocumentFile SET DataContent = null, IndexState = 0 WHERE IndexState = 2");
              showSuccessMsgBox();
          } catch {
              showErrorMsgBox();
          }
        }

        private void fileTypeButton_Click(object sender, EventArgs e)
        {
          try {
             // Only rows with IndexState 3 are reset.
             ThemiSysClientFacade.Instance.ExecuteNonQueryForeachDataDB("UPDATE Dms.DocumentFile SET DataContent = null, IndexState = 0 WHERE IndexState = 3");
              showSuccessMsgBox();
          } catch {
              showErrorMsgBox();
          }
        }
        #endregion

        #region Private Methodes

        private void showSuccessMsgBox()
        {
          MessageBox.Show("Befehl wurde erfolgreich ausgeführt.", "success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void showErrorMsgBox()
        {
          MessageBox.Show("Befehl wurde nicht erfolgreich ausgeführt.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
        
        #region Designer genertated code
        private IContainer components;
        private Button initAllButton;
        private Button initMODIButton;
        private Button filesizeButton;
        private Button fileTypeButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Most settings apply to controls inherited from the base form. Each BeginInit or
        /// SuspendLayout is paired with an EndInit or ResumeLayout at the end. Each SetChildIndex
        /// call moves its control to index 0, so statusLabel, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new Container();
          Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
          ComponentResourceManager localResources = new ComponentResourceManager(typeof(IndexingServiceSettingsForm));
          Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
          initAllButton = new Button();
          initMODIButton = new Button();
          filesizeButton = new Button();
          fileTypeButton = new Button();

          ((ISupportInitialize)errorProviderMain).BeginInit();
          gridPanel.SuspendLayout();
          toolbarPanel.SuspendLayout();
          ((ISupportInitialize)cfgFormMappingBindingSource).BeginInit();
          ((ISupportInitialize)headerPictureBox).BeginInit();
          ((ISupportInitialize)belmeVioUltraGridMain).BeginInit();
          SuspendLayout();
          lockProvider.SetLockType(gridPanel, BrivoNor.UIFramework.LockType.Default);
          lockProvider.SetLockType(hSplitter, BrivoNor.UIFramework.LockType.Default);
          lockProvider.SetLockType(toolbarPanel, BrivoNor.UIFramework.LockType.Default);
          toolbarPanel.Size = new Size(271, 67);
          lockProvider.SetLockType(subtitleLabel, BrivoNor.UIFramework.LockType.Default);
          lockProvider.SetLockType(headerLabel, BrivoNor.UIFramework.LockType.Default);
          lockProvider.SetLockType(editPanel, BrivoNor.UIFramework.LockType.Default);
          lockProvider.SetLockType(objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
          statusLabel.Location = new Point(-191, 54);
          lockProvider.SetLockType(statusLabel, BrivoNor.UIFramework.LockType.Default);
          lockProvider.SetLockType(headerPictureBox, BrivoNor.UIFramework.LockType.Default);
          layoutAppearance.BackColor = Color.FromArgb(255, 255, 255);
          layoutAppearance.BorderColor = SystemColors.InactiveCaption;
          belmeVioUltraGridMain.DisplayLayout.Appearance = layoutAppearance;
          belmeVioUltraGridMain.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
          belmeVioUltraGridMain.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
          belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = (Image)localResources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage");
          belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = (Image)localResources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive");
          belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
          belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 2;
          belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
          belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
          activeCellAppearance.BackColor = SystemColors.Window;
          activeCellAppearance.ForeColor = SystemColors.ControlText;
          belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
          activeRowAppearance.BackColor = SystemColors.Highlight;
          activeRowAppearance.ForeColor = SystemColors.HighlightText;
          belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
          belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
          belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
          belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
          cardAreaAppearance.BackColor = SystemColors.Window;
          belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
          cellAppearance.BorderColor = Color.Silver;
          cellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
          belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = cellAppearance;
          belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
          belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
          groupByRowAppearance.BackColor = SystemColors.Control;
          groupByRowAppearance.BackColor2 = SystemColors.ControlDark;
          groupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
          groupByRowAppearance.BackGradientStyle = GradientStyle.Vertical;
          groupByRowAppearance.BorderColor = SystemColors.Window;
          belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
          headerAppearance.TextHAlignAsString = "Left";
          belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = headerAppearance;
          belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
          belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
          rowAppearance.BackColor = SystemColors.Window;
          rowAppearance.BorderColor = Color.Silver;
          belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = rowAppearance;
          belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
          templateAddRowAppearance.BackColor = SystemColors.ControlLight;
          belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
          belmeVioUltraGridMain.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
          belmeVioUltraGridMain.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
          belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
          lockProvider.SetLockType(belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);

          initAllButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
          initAllButton.Location = new Point(7, 79);
          lockProvider.SetLockType(initAllButton, BrivoNor.UIFramework.LockType.Default);
          initAllButton.Name = "initAllButton";
          initAllButton.Size = new Size(256, 23);
          initAllButton.TabIndex = 21;
          initAllButton.Text = "alle Indexdaten zurücksetzen";
          initAllButton.UseVisualStyleBackColor = true;
          initAllButton.Click += new EventHandler(initAllButton_Click);
            
          initMODIButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
          initMODIButton.Location = new Point(7, 108);
          lockProvider.SetLockType(initMODIButton, BrivoNor.UIFramework.LockType.Default);
          initMODIButton.Name = "initMODIButton";
          initMODIButton.Size = new Size(256, 23);
          initMODIButton.TabIndex = 22;
          initMODIButton.Text = "MODINotInstalled zurücksetzen";
          initMODIButton.UseVisualStyleBackColor = true;
          initMODIButton.Click += new EventHandler(initMODIButton_Click);

          filesizeButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
          filesizeButton.Location = new Point(7, 138);
          lockProvider.SetLockType(filesizeButton, BrivoNor.UIFramework.LockType.Default);
          filesizeButton.Name = "filesizeButton";
          filesizeButton.Size = new Size(256, 23);
          filesizeButton.TabIndex = 23;
          filesizeButton.Text = "TooLargeFileException zurücksetzen";
          filesizeButton.UseVisualStyleBackColor = true;
          filesizeButton.Click += new EventHandler(filesizeButton_Click);

          fileTypeButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
          fileTypeButton.Location = new Point(7, 168);
          lockProvider.SetLockType(fileTypeButton, BrivoNor.UIFramework.LockType.Default);
          fileTypeButton.Name = "fileTypeButton";
          fileTypeButton.Size = new Size(256, 23);
          fileTypeButton.TabIndex = 24;
          fileTypeButton.Text = "FileTypeNotSupportedException zurücksetzen";
          fileTypeButton.UseVisualStyleBackColor = true;
          fileTypeButton.Click += new EventHandler(fileTypeButton_Click);

          AutoScaleDimensions = new SizeF(6F, 13F);
          AutoScaleMode = AutoScaleMode.Font;
          ClientSize = new Size(271, 197);
          Controls.Add(fileTypeButton);
          Controls.Add(filesizeButton);
          Controls.Add(initMODIButton);
          Controls.Add(initAllButton);
          base.FormType = EFormType.Full;
          lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
          Name = "IndexingServiceSettingsForm";
          Text = "IndexingServiceSettingsForm";
          Controls.SetChildIndex(initAllButton, 0);
          Controls.SetChildIndex(initMODIButton, 0);
          Controls.SetChildIndex(filesizeButton, 0);
          Controls.SetChildIndex(fileTypeButton, 0);
          Controls.SetChildIndex(toolbarPanel, 0);
          Controls.SetChildIndex(gridPanel, 0);
          Controls.SetChildIndex(hSplitter, 0);
          Controls.SetChildIndex(editPanel, 0);
          Controls.SetChildIndex(statusLabel, 0);
          ((ISupportInitialize)errorProviderMain).EndInit();
          gridPanel.ResumeLayout(false);
          toolbarPanel.ResumeLayout(false);
          toolbarPanel.PerformLayout();
          ((ISupportInitialize)cfgFormMappingBindingSource).EndInit();
          ((ISupportInitialize)headerPictureBox).EndInit();
          ((ISupportInitialize)belmeVioUltraGridMain).EndInit();
          ResumeLayout(false);
      }
      #endregion
    }
}
