/*
 * Shows one data type's metadata: a grid on the left and, on the right, read-only text boxes for
 * name, title, control class name and bound property, plus an IsPrimitive checkbox and a read-only
 * popup list of control properties. The list binding source takes the entity binding source as its
 * DataSource with a DataMember, so the list follows whichever entity is current. The constructor
 * builds the controls first, then registers both binding sources with the base form by name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.ThemiSys.Facade;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms
{
    /// <summary>
    /// Das Form <c>MetaDataDataTypeForm</c> dient zur Anzeige der Metadaten für 
    /// Datentypen. <c>MetaDataDataType</c> beinhaltet einen Primärschlüssel (der Datentyp) und
    /// verschiedene Informationen zu diesem Datentyp wie Title, ControlClassName und 
    /// DataBoundControlProperty.
    /// </summary>
    [SingeltonForm()]
	public class MetaDataDataTypeForm : ThemiSysBaseForm
    {
        #region Konstruktor
        #region MetaDataDataTypeForm()
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="MetaDataDataTypeForm"/> Klasse.
        /// </summary>
        public MetaDataDataTypeForm()
        {
            // Must run before addToBindings, because the binding source fields stay null until it
            // creates them.
            InitializeComponent();

            //Verknüpfe UI-Componenten mit der Datenbindung
            this.addToBindings("metaDataDataTypeEntityBindingSource", this.metaDataDataTypeEntityBindingSource);
            // The list source is registered separately. It is chained to the entity source, so its
            // rows always belong to the current entity.
            this.addToBindings("metaDataDataTypeControlPropertyLstObjBindingSource", this.metaDataDataTypeControlPropertyLstObjBindingSource);
        }
        #endregion
        #endregion // Konstruktor

        #region MetaDataDataTypeForm-Eigene Methoden
        #region Designer Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit Dispose, when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in every case, even when the container was never created.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Zusammenfassung für InitializeComponent. Der Inhalt der Methode darf nicht mit einem
        /// Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetaDataDataTypeForm));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.metaDataDataTypeEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controlClassNameTextBox = new System.Windows.Forms.TextBox();
            this.isPrimitiveCheckBox = new System.Windows.Forms.CheckBox();
            this.typeNameTextBox = new System.Windows.Forms.TextBox();
            this.typeTitleTextBox = new System.Windows.Forms.TextBox();
            this.dataBoundControlPropertyTextBox = new System.Windows.Forms.TextBox();
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.metaDataDataTypeControlPropertyLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label controlClassNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label typeNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label typeTitleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dataBoundControlPropertyLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataDataTypeEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataDataTypeControlPropertyLstObjBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 406);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 406);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(892, 67);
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
            this.editPanel.Controls.Add(this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl);
            this.editPanel.Controls.Add(dataBoundControlPropertyLabel);
            this.editPanel.Controls.Add(this.dataBoundControlPropertyTextBox);
            this.editPanel.Controls.Add(typeTitleLabel);
            this.editPanel.Controls.Add(this.typeTitleTextBox);
            this.editPanel.Controls.Add(typeNameLabel);
            this.editPanel.Controls.Add(this.typeNameTextBox);
            this.editPanel.Controls.Add(this.isPrimitiveCheckBox);
            this.editPanel.Controls.Add(controlClassNameLabel);
            this.editPanel.Controls.Add(this.controlClassNameTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(518, 406);
            this.editPanel.TabIndex = 0;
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
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance3;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance4;
            appearance5.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 406);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(430, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // controlClassNameLabel
            // 
            controlClassNameLabel.AutoSize = true;
            controlClassNameLabel.Location = new System.Drawing.Point(8, 149);
            this.lockProvider.SetLockType(controlClassNameLabel, BrivoNor.UIFramework.LockType.Default);
            controlClassNameLabel.Name = "controlClassNameLabel";
            controlClassNameLabel.Size = new System.Drawing.Size(111, 13);
            controlClassNameLabel.TabIndex = 0;
            controlClassNameLabel.Text = "Kontroll-Klassenname:";
            // 
            // typeNameLabel
            // 
            typeNameLabel.AutoSize = true;
            typeNameLabel.Location = new System.Drawing.Point(8, 27);
            this.lockProvider.SetLockType(typeNameLabel, BrivoNor.UIFramework.LockType.Default);
            typeNameLabel.Name = "typeNameLabel";
            typeNameLabel.Size = new System.Drawing.Size(38, 13);
            typeNameLabel.TabIndex = 4;
            typeNameLabel.Text = "Name:";
            // 
            // typeTitleLabel
            // 
            typeTitleLabel.AutoSize = true;
            typeTitleLabel.Location = new System.Drawing.Point(8, 53);
            this.lockProvider.SetLockType(typeTitleLabel, BrivoNor.UIFramework.LockType.Default);
            typeTitleLabel.Name = "typeTitleLabel";
            typeTitleLabel.Size = new System.Drawing.Size(30, 13);
            typeTitleLabel.TabIndex = 6;
            typeTitleLabel.Text = "Titel:";
            // 
            // dataBoundControlPropertyLabel
            // 
            dataBoundControlPropertyLabel.AutoSize = true;
            dataBoundControlPropertyLabel.Location = new System.Drawing.Point(8, 175);
            this.lockProvider.SetLockType(dataBoundControlPropertyLabel, BrivoNor.UIFramework.LockType.Default);
            dataBoundControlPropertyLabel.Name = "dataBoundControlPropertyLabel";
            dataBoundControlPropertyLabel.Size = new System.Drawing.Size(104, 13);
            dataBoundControlPropertyLabel.TabIndex = 8;
            dataBoundControlPropertyLabel.Text = "Kontroll Eigenschaft:";
            // 
            // metaDataDataTypeEntityBindingSource
            // 
            this.metaDataDataTypeEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.MetaDataDataTypeEntity);
            // 
            // controlClassNameTextBox
            // 
            this.controlClassNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlClassNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataDataTypeEntityBindingSource, "ControlClassName", true));
            this.controlClassNameTextBox.Location = new System.Drawing.Point(125, 146);
            this.lockProvider.SetLockType(this.controlClassNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.controlClassNameTextBox.Name = "controlClassNameTextBox";
            this.controlClassNameTextBox.ReadOnly = true;
            this.controlClassNameTextBox.Size = new System.Drawing.Size(381, 20);
            this.controlClassNameTextBox.TabIndex = 2;
            // 
            // isPrimitiveCheckBox
            // 
            this.isPrimitiveCheckBox.AutoSize = true;
            this.isPrimitiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.metaDataDataTypeEntityBindingSource, "IsPrimitive", true));
            this.isPrimitiveCheckBox.Location = new System.Drawing.Point(11, 88);
            this.lockProvider.SetLockType(this.isPrimitiveCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isPrimitiveCheckBox.Name = "isPrimitiveCheckBox";
            this.isPrimitiveCheckBox.Size = new System.Drawing.Size(114, 17);
            this.isPrimitiveCheckBox.TabIndex = 3;
            this.isPrimitiveCheckBox.Text = "Primitiver Datentyp";
            this.isPrimitiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // typeNameTextBox
            // 
            this.typeNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataDataTypeEntityBindingSource, "TypeName", true));
            this.typeNameTextBox.Location = new System.Drawing.Point(52, 24);
            this.lockProvider.SetLockType(this.typeNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.typeNameTextBox.Name = "typeNameTextBox";
            this.typeNameTextBox.ReadOnly = true;
            this.typeNameTextBox.Size = new System.Drawing.Size(390, 20);
            this.typeNameTextBox.TabIndex = 0;
            // 
            // typeTitleTextBox
            // 
            this.typeTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataDataTypeEntityBindingSource, "TypeTitle", true));
            this.typeTitleTextBox.Location = new System.Drawing.Point(52, 50);
            this.lockProvider.SetLockType(this.typeTitleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.typeTitleTextBox.Name = "typeTitleTextBox";
            this.typeTitleTextBox.ReadOnly = true;
            this.typeTitleTextBox.Size = new System.Drawing.Size(390, 20);
            this.typeTitleTextBox.TabIndex = 1;
            // 
            // dataBoundControlPropertyTextBox
            // 
            this.dataBoundControlPropertyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataBoundControlPropertyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataDataTypeEntityBindingSource, "DataBoundControlProperty", true));
            this.dataBoundControlPropertyTextBox.Location = new System.Drawing.Point(125, 172);
            this.lockProvider.SetLockType(this.dataBoundControlPropertyTextBox, BrivoNor.UIFramework.LockType.Default);
            this.dataBoundControlPropertyTextBox.Name = "dataBoundControlPropertyTextBox";
            this.dataBoundControlPropertyTextBox.ReadOnly = true;
            this.dataBoundControlPropertyTextBox.Size = new System.Drawing.Size(381, 20);
            this.dataBoundControlPropertyTextBox.TabIndex = 3;
            // 
            // metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl
            // 
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.HeaderCaption = "Einstellungen für Kontroll";
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(11, 198);
            this.lockProvider.SetLockType(this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.LstBindingSource = this.metaDataDataTypeControlPropertyLstObjBindingSource;
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.Name = "metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl";
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(495, 196);
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.TabIndex = 4;
            this.metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl.Tag = true;
            // 
            // metaDataDataTypeControlPropertyLstObjBindingSource
            // 
            this.metaDataDataTypeControlPropertyLstObjBindingSource.DataMember = "MetaDataDataTypeControlPropertyLstObj";
            this.metaDataDataTypeControlPropertyLstObjBindingSource.DataSource = this.metaDataDataTypeEntityBindingSource;
            // 
            // MetaDataDataTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 473);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "MetaDataDataTypeForm";
            this.SecurityButtonVisible = true;
            this.Text = "MetaDataDataTypeForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataDataTypeEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataDataTypeControlPropertyLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
		private System.ComponentModel.IContainer components;
        private TextBox typeTitleTextBox;
        /// <summary>
        /// Parent source for every control binding on this form. Its DataSource is set to the
        /// entity type, not an instance.
        /// </summary>
        private BindingSource metaDataDataTypeEntityBindingSource;
        private TextBox typeNameTextBox;
        private CheckBox isPrimitiveCheckBox;
        private TextBox controlClassNameTextBox;
        private TextBox dataBoundControlPropertyTextBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl metaDataDataTypeControlPropertyBelmeVioEditBasicDataPopupControl;
        private BindingSource metaDataDataTypeControlPropertyLstObjBindingSource;
        #endregion // MetaDataDataTypeForm-Eigene Methoden
    }
}
