/*
 * Edits each group's rights on one table definition. cfgTableDefinitionEntityBindingSource holds
 * the CfgTableDefinitionEntity. A child source over its CfgGroupCfgTableDefinitionLstObj list
 * feeds the popup control's grid, and a label is bound to the entity's Title. Both sources are
 * registered with addToBindings after InitializeComponent has created them. Every grid cell change
 * is committed to its row at once.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BaseUI.Controls;

namespace BrivoNor.BelmeVioCore.BaseUI.Forms.Security
{
    /// <summary>
    /// Sicherheit einer Tabelle: the rights of each group (read, new, change, delete) on one
    /// CfgTableDefinition, opened by the security button of the edit forms.
    /// Laid out like MenuActionDetailForm.
    /// </summary>
    public class GroupEntityForm : CoreBelmeVioEditBaseForm
    {
        private IContainer components;
        private BelmeVioEditBasicDataPopupControl cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl;
        private BindingSource cfgTableDefinitionEntityBindingSource;
        private BindingSource cfgGroupCfgTableDefinitionLstObjBindingSource;
        private Label tableTitleLabel;

        public GroupEntityForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because both binding sources are still null
            // before it runs.
            this.addToBindings("cfgTableDefinitionEntityBindingSource", this.cfgTableDefinitionEntityBindingSource);
            this.addToBindings("cfgGroupCfgTableDefinitionLstObjBindingSource", this.cfgGroupCfgTableDefinitionLstObjBindingSource);

            // The rights are changed in the grid cells; no group rows are added or removed here.
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.NewButton.Visible = false;
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.CopyButton.Visible = false;
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.EditButton.Visible = false;
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.DeleteButton.Visible = false;

            ((UltraGrid)this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid).CellChange += belmeVioUltraGrid_CellChange;
        }

        private void belmeVioUltraGrid_CellChange(object sender, CellEventArgs e)
        {
            // Row.Update commits the edited cell to the bound object straight away. A changed
            // right then reaches the list without the user leaving the row.
            e.Cell.Row.Update();
        }

        protected override void beforeShowDialog()
        {
            base.beforeShowDialog();
            // The base runs first, then the form is made sizable and maximizable, so these
            // settings replace the border style the base leaves.
            this.FormBorderStyle = FormBorderStyle.Sizable;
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

        /// <summary>
        /// The list source uses DataMember on the entity source, so the grid follows whichever
        /// table definition is current.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl = new BelmeVioEditBasicDataPopupControl();
            this.cfgTableDefinitionEntityBindingSource = new BindingSource(this.components);
            this.cfgGroupCfgTableDefinitionLstObjBindingSource = new BindingSource(this.components);
            this.tableTitleLabel = new Label();
            ((ISupportInitialize)(this.cfgTableDefinitionEntityBindingSource)).BeginInit();
            ((ISupportInitialize)(this.cfgGroupCfgTableDefinitionLstObjBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.tableTitleLabel);
            this.editPanel.Controls.Add(this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl);
            this.editPanel.Size = new System.Drawing.Size(684, 395);
            // 
            // tableTitleLabel
            // 
            this.tableTitleLabel.DataBindings.Add(new Binding("Text", this.cfgTableDefinitionEntityBindingSource, "Title", true));
            this.tableTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.tableTitleLabel.Location = new System.Drawing.Point(9, 12);
            this.tableTitleLabel.Name = "tableTitleLabel";
            this.tableTitleLabel.Size = new System.Drawing.Size(420, 23);
            this.tableTitleLabel.Text = "tableTitleLabel";
            // 
            // cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl
            // 
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.GridFormat = "cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl";
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.HeaderCaption = "Gruppenrechte";
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(12, 40);
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.LstBindingSource = this.cfgGroupCfgTableDefinitionLstObjBindingSource;
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Name = "cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl";
            this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(660, 343);
            // 
            // cfgGroupCfgTableDefinitionLstObjBindingSource
            // 
            this.cfgGroupCfgTableDefinitionLstObjBindingSource.DataMember = "CfgGroupCfgTableDefinitionLstObj";
            this.cfgGroupCfgTableDefinitionLstObjBindingSource.DataSource = this.cfgTableDefinitionEntityBindingSource;
            // 
            // cfgTableDefinitionEntityBindingSource
            // 
            this.cfgTableDefinitionEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity);
            // 
            // GroupEntityForm
            // 
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.FormType = EFormType.Single;
            this.Name = "GroupEntityForm";
            this.Text = "Sicherheit";
            ((ISupportInitialize)(this.cfgTableDefinitionEntityBindingSource)).EndInit();
            ((ISupportInitialize)(this.cfgGroupCfgTableDefinitionLstObjBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
