/*
 * Shows a wizard page with two group boxes, one for the index database and one for the data
 * database, each holding a name box, a path box and a "Change..." button. Every text box, label
 * and caption binds through one BindingSource to properties of a SQLDBConfigurator. The designer
 * code gives the BindingSource only the configurator type, and the constructor then swaps in the
 * live instance, so edits flow back into that configurator.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.Installer.SQLDB.Properties;
using BrivoNor.Utils.Logger;

using Infragistics.Win;
using Infragistics.Win.Misc;
using BrivoNor.Utils.SQLHelper;

#endregion

namespace BrivoNor.Installer.SQLDB.Slides
{
    /// <summary>
    /// Beinhaltet die Dialogseite für die Verzeichnisauswahl der SQLServer-Elemente.
    /// </summary>
    public class SQLDBThemiSysPathsSlide : InstallerSlide
    {
        #region Member Declarations

        private IContainer components;
        private Label captionPabel;
        private Label label1;
        private BindingSource sqlDBBindingSource;
        private TextBox indexMdfCopyToPathTextBox;
        private TextBox indexDbNameTextBox;
        private GroupBox themiSysDataGroupBox;
        private TextBox dataDbNameTextBox;
        private TextBox dataMdfCopyToPathTextBox;
        private Label label4;
        private GroupBox themiSysIndexGroupBox;
        /// <summary>
        /// Public so that code outside this slide can attach click handlers; none are wired here.
        /// </summary>
        public UltraButton _copyMDFToButton2;
        public UltraButton _copyMDFToButton;
        #endregion

        #region Dispose Methode der Klasse

        /// <summary>
        /// Benutzte Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, falls verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource, which was created with it as its container, so
            // disposing it also releases the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung - 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.Label indexMdfCopyToPathLabel;
            global::System.Windows.Forms.Label indexDbNameLabel;
            global::System.Windows.Forms.Label dataDbNameLabel;
            global::System.Windows.Forms.Label dataMdfCopyToPathLabel;
            global::Infragistics.Win.Appearance _appEarance = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance _appEarance1 = new global::Infragistics.Win.Appearance();
            this.captionPabel = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.indexMdfCopyToPathTextBox = new global::System.Windows.Forms.TextBox();
            this.indexDbNameTextBox = new global::System.Windows.Forms.TextBox();
            this.themiSysIndexGroupBox = new global::System.Windows.Forms.GroupBox();
            this._copyMDFToButton = new Infragistics.Win.Misc.UltraButton();
            this.themiSysDataGroupBox = new global::System.Windows.Forms.GroupBox();
            this._copyMDFToButton2 = new Infragistics.Win.Misc.UltraButton();
            this.dataDbNameTextBox = new global::System.Windows.Forms.TextBox();
            this.dataMdfCopyToPathTextBox = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.sqlDBBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            indexMdfCopyToPathLabel = new System.Windows.Forms.Label();
            indexDbNameLabel = new System.Windows.Forms.Label();
            dataDbNameLabel = new System.Windows.Forms.Label();
            dataMdfCopyToPathLabel = new System.Windows.Forms.Label();
            this.contentPanel.SuspendLayout();
            this.themiSysIndexGroupBox.SuspendLayout();
            this.themiSysDataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlDBBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contentPanel.Controls.Add(this.themiSysDataGroupBox);
            this.contentPanel.Controls.Add(this.themiSysIndexGroupBox);
            this.contentPanel.Controls.Add(this.captionPabel);
            // 
            // indexMdfCopyToPathLabel
            // 
            indexMdfCopyToPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            indexMdfCopyToPathLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "InstallPathText", true));
            indexMdfCopyToPathLabel.Font = new System.Drawing.Font("Tahoma", 7.5F);
            indexMdfCopyToPathLabel.Location = new System.Drawing.Point(6, 49);
            indexMdfCopyToPathLabel.Name = "indexMdfCopyToPathLabel";
            indexMdfCopyToPathLabel.Size = new System.Drawing.Size(113, 12);
            indexMdfCopyToPathLabel.TabIndex = 69;
            indexMdfCopyToPathLabel.Text = "MainDB install path:";
            indexMdfCopyToPathLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // indexDbNameLabel
            // 
            indexDbNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            indexDbNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "DatabaseNameText", true));
            indexDbNameLabel.Font = new System.Drawing.Font("Tahoma", 7.5F);
            indexDbNameLabel.Location = new System.Drawing.Point(6, 23);
            indexDbNameLabel.Name = "indexDbNameLabel";
            indexDbNameLabel.Size = new System.Drawing.Size(113, 12);
            indexDbNameLabel.TabIndex = 68;
            indexDbNameLabel.Text = "Database Name:";
            indexDbNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dataDbNameLabel
            // 
            dataDbNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dataDbNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "DatabaseNameText", true));
            dataDbNameLabel.Font = new System.Drawing.Font("Tahoma", 7.5F);
            dataDbNameLabel.Location = new System.Drawing.Point(6, 23);
            dataDbNameLabel.Name = "dataDbNameLabel";
            dataDbNameLabel.Size = new System.Drawing.Size(113, 12);
            dataDbNameLabel.TabIndex = 68;
            dataDbNameLabel.Text = "Database Name:";
            dataDbNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataMdfCopyToPathLabel
            // 
            dataMdfCopyToPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dataMdfCopyToPathLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "InstallPathText", true));
            dataMdfCopyToPathLabel.Font = new System.Drawing.Font("Tahoma", 7.5F);
            dataMdfCopyToPathLabel.Location = new System.Drawing.Point(6, 49);
            dataMdfCopyToPathLabel.Name = "dataMdfCopyToPathLabel";
            dataMdfCopyToPathLabel.Size = new System.Drawing.Size(113, 12);
            dataMdfCopyToPathLabel.TabIndex = 69;
            dataMdfCopyToPathLabel.Text = "MainDB install path:";
            dataMdfCopyToPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // captionPabel
            // 
            this.captionPabel.AutoSize = true;
            this.captionPabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "DMSSlideHeaderText", true));
            this.captionPabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.captionPabel.Location = new System.Drawing.Point(17, 10);
            this.captionPabel.Name = "captionPabel";
            this.captionPabel.Size = new System.Drawing.Size(281, 16);
            this.captionPabel.TabIndex = 63;
            this.captionPabel.Text = "Document Management System - Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "LeaveEmptyText", true));
            this.label1.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.label1.Location = new System.Drawing.Point(123, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 11);
            this.label1.TabIndex = 71;
            this.label1.Text = "Leave empty to use standard paths.";
            // 
            // indexMdfCopyToPathTextBox
            // 
            this.indexMdfCopyToPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indexMdfCopyToPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "ThemiSysIndexDBMdfCopyToPath", true));
            this.indexMdfCopyToPathTextBox.Location = new System.Drawing.Point(125, 45);
            this.indexMdfCopyToPathTextBox.Name = "indexMdfCopyToPathTextBox";
            this.indexMdfCopyToPathTextBox.Size = new System.Drawing.Size(208, 21);
            this.indexMdfCopyToPathTextBox.TabIndex = 67;
            // 
            // indexDbNameTextBox
            // 
            this.indexDbNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indexDbNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "ThemiSysIndexDBName", true));
            this.indexDbNameTextBox.Location = new System.Drawing.Point(125, 19);
            this.indexDbNameTextBox.Name = "indexDbNameTextBox";
            this.indexDbNameTextBox.Size = new System.Drawing.Size(323, 21);
            this.indexDbNameTextBox.TabIndex = 66;
            // 
            // themiSysIndexGroupBox
            // 
            this.themiSysIndexGroupBox.Controls.Add(this._copyMDFToButton);
            this.themiSysIndexGroupBox.Controls.Add(this.indexDbNameTextBox);
            this.themiSysIndexGroupBox.Controls.Add(indexDbNameLabel);
            this.themiSysIndexGroupBox.Controls.Add(this.indexMdfCopyToPathTextBox);
            this.themiSysIndexGroupBox.Controls.Add(indexMdfCopyToPathLabel);
            this.themiSysIndexGroupBox.Controls.Add(this.label1);
            this.themiSysIndexGroupBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "IndexDBGroupBoxTitleText", true));
            this.themiSysIndexGroupBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.themiSysIndexGroupBox.Location = new System.Drawing.Point(8, 46);
            this.themiSysIndexGroupBox.Name = "themiSysIndexGroupBox";
            this.themiSysIndexGroupBox.Size = new System.Drawing.Size(457, 104);
            this.themiSysIndexGroupBox.TabIndex = 78;
            this.themiSysIndexGroupBox.TabStop = false;
            this.themiSysIndexGroupBox.Text = "Index-Database";
            // 
            // _copyMDFToButton
            // 
            _appEarance.BackColor = System.Drawing.Color.Transparent;
            _appEarance.BackColor2 = System.Drawing.Color.Transparent;
            _appEarance.BorderColor = System.Drawing.Color.Transparent;
            _appEarance.BorderColor2 = System.Drawing.Color.Transparent;
            _appEarance.BorderColor3DBase = System.Drawing.Color.Transparent;
            _appEarance.Image = global::BrivoNor.Installer.SQLDB.Properties.Resources.Folder_Blue_16x16_32;
            this._copyMDFToButton.Appearance = _appEarance;
            this._copyMDFToButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "ChangeButtonText", true));
            this._copyMDFToButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this._copyMDFToButton.Location = new System.Drawing.Point(336, 45);
            this._copyMDFToButton.Name = "_copyMDFToButton";
            this._copyMDFToButton.Size = new System.Drawing.Size(112, 30);
            this._copyMDFToButton.TabIndex = 83;
            this._copyMDFToButton.Text = "Change...";
            // 
            // themiSysDataGroupBox
            // 
            this.themiSysDataGroupBox.Controls.Add(this._copyMDFToButton2);
            this.themiSysDataGroupBox.Controls.Add(this.dataDbNameTextBox);
            this.themiSysDataGroupBox.Controls.Add(dataDbNameLabel);
            this.themiSysDataGroupBox.Controls.Add(this.dataMdfCopyToPathTextBox);
            this.themiSysDataGroupBox.Controls.Add(dataMdfCopyToPathLabel);
            this.themiSysDataGroupBox.Controls.Add(this.label4);
            this.themiSysDataGroupBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "DataDBGroupBoxTitleText", true));
            this.themiSysDataGroupBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.themiSysDataGroupBox.Location = new System.Drawing.Point(8, 167);
            this.themiSysDataGroupBox.Name = "themiSysDataGroupBox";
            this.themiSysDataGroupBox.Size = new System.Drawing.Size(457, 104);
            this.themiSysDataGroupBox.TabIndex = 79;
            this.themiSysDataGroupBox.TabStop = false;
            this.themiSysDataGroupBox.Text = "Data-Database";
            // 
            // _copyMDFToButton2
            // 
            _appEarance1.BackColor = System.Drawing.Color.Transparent;
            _appEarance1.BackColor2 = System.Drawing.Color.Transparent;
            _appEarance1.BorderColor = System.Drawing.Color.Transparent;
            _appEarance1.BorderColor2 = System.Drawing.Color.Transparent;
            _appEarance1.BorderColor3DBase = System.Drawing.Color.Transparent;
            _appEarance1.Image = global::BrivoNor.Installer.SQLDB.Properties.Resources.Folder_Blue_16x16_32;
            this._copyMDFToButton2.Appearance = _appEarance1;
            this._copyMDFToButton2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "ChangeButtonText", true));
            this._copyMDFToButton2.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this._copyMDFToButton2.Location = new System.Drawing.Point(339, 45);
            this._copyMDFToButton2.Name = "_copyMDFToButton2";
            this._copyMDFToButton2.Size = new System.Drawing.Size(112, 30);
            this._copyMDFToButton2.TabIndex = 84;
            this._copyMDFToButton2.Text = "Change...";
            // 
            // dataDbNameTextBox
            // 
            this.dataDbNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataDbNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "ThemiSysDataDBName", true));
            this.dataDbNameTextBox.Location = new System.Drawing.Point(125, 19);
            this.dataDbNameTextBox.Name = "dataDbNameTextBox";
            this.dataDbNameTextBox.Size = new System.Drawing.Size(323, 21);
            this.dataDbNameTextBox.TabIndex = 66;
            // 
            // dataMdfCopyToPathTextBox
            // 
            this.dataMdfCopyToPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataMdfCopyToPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "ThemiSysDataDBMdfCopyToPath", true));
            this.dataMdfCopyToPathTextBox.Location = new System.Drawing.Point(125, 45);
            this.dataMdfCopyToPathTextBox.Name = "dataMdfCopyToPathTextBox";
            this.dataMdfCopyToPathTextBox.Size = new System.Drawing.Size(208, 21);
            this.dataMdfCopyToPathTextBox.TabIndex = 67;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sqlDBBindingSource, "LeaveEmptyText", true));
            this.label4.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.label4.Location = new System.Drawing.Point(123, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 11);
            this.label4.TabIndex = 71;
            this.label4.Text = "Leave empty to use standard paths.";
            // 
            // sqlDBBindingSource
            // 
            this.sqlDBBindingSource.DataSource = typeof(global::BrivoNor.Installer.SQLDB.SQLDBConfigurator);
            // 
            // SQLDBThemiSysPathsSlide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "SQLDBThemiSysPathsSlide";
            this.ProgressBarVisible = true;
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.themiSysIndexGroupBox.ResumeLayout(false);
            this.themiSysIndexGroupBox.PerformLayout();
            this.themiSysDataGroupBox.ResumeLayout(false);
            this.themiSysDataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlDBBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Konstruktor der Klasse

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="sqlDBConfigurator">Konfigurationsklasse.</param>
        public SQLDBThemiSysPathsSlide(SQLDBConfigurator sqlDBConfigurator)
        {
            InitializeComponent();
            // This must follow InitializeComponent, which set only a type as DataSource; the
            // instance makes the bindings read and write this configurator.
            sqlDBBindingSource.DataSource = sqlDBConfigurator;
        }

        #endregion

    }
}
