/*
 * Shows the access-right rows that the bound file-system object still lacks, and lets the user add
 * one of them to that object's rights list. The constructor registers both binding sources with
 * the base form and then binds the grid to the child source, which the designer chains to the
 * entity source through the UnusedCfgGroupCfgUserAccessRights member. Double-clicking the grid and
 * clicking the add button both run the same handler, which closes the form and appends the current
 * row.
 */
using System;
using System.Windows.Forms;

// USEDUSINGS
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using Infragistics.Win.UltraWinGrid;
// USEDUSINGSEND

namespace BrivoNor.ThemiSys.UI.Forms.SecurityForms
{
    public partial class AddCfgGroupCfgUserFileSystemObjectForm : ThemiSysBaseForm
    {

        #region initialization

        public AddCfgGroupCfgUserFileSystemObjectForm()
        {
            InitializeComponent();
            addToBindings("fileSystemObjectEntityBindingSource", fileSystemObjectEntityBindingSource);
            addToBindings("unusedCfgGroupCfgUserAccessRightsBindingSource", unusedCfgGroupCfgUserAccessRightsBindingSource);
            // The designer leaves the grid's DataSource null, so the grid gets its rows only
            // through this line.
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DataSource = this.unusedCfgGroupCfgUserAccessRightsBindingSource;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.InitializeLayout += new InitializeLayoutEventHandler(this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid_InitializeLayout);
        }

        /// <summary>
        /// Sets band 0 so that a click selects the whole row and several rows can be selected. This
        /// replaces the EditAndSelectText click action that the designer sets for the grid.
        /// </summary>
        private void unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.SelectTypeRow = SelectType.Extended;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.RowSelect;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.MultiCellSelectionMode = MultiCellSelectionMode.EntireRowOnly;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleRowIndex;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.AllowRowLayoutCellSizing = RowLayoutSizing.Width;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Bands[0].Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.Width;
        }

        /// <summary>
        /// The dialog saves nothing: the rights offered are new rows, and the folder (with the rights
        /// that it took over from its parent) is saved by the rights dialog's OK. No change is counted.
        /// </summary>
        protected override void updateChangedBusinessObjectsInfo(int changedCount)
        {
            base.updateChangedBusinessObjectsInfo(0);
        }
        #endregion initialization

        #region event handlers

        private void unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click runs the same add logic, with the form itself passed as the sender.
            this.addRightButton_Click(this, new EventArgs());
        }

        private void addRightButton_Click(object sender, EventArgs e)
        {
            this.Close();

            // Only the binding source's current row is added, even when extended selection has
            // several rows selected.
            CfgGroupCfgUserFileSystemObjectEntity lCfgGroupCfgUserFileSystemObjectEntity = this.unusedCfgGroupCfgUserAccessRightsBindingSource.Current as CfgGroupCfgUserFileSystemObjectEntity;
            FileSystemObjectEntity lFileSystemObjectEntity = this.fileSystemObjectEntityBindingSource.Current as FileSystemObjectEntity;
            // With no current row, or no entity shown, nothing is added, but the form has already
            // been closed by then.
            if (lCfgGroupCfgUserFileSystemObjectEntity == null || lFileSystemObjectEntity == null) return;
            lFileSystemObjectEntity.CfgGroupCfgUserFileSystemObjectLstObj.Add(lCfgGroupCfgUserFileSystemObjectEntity);
        }
        #endregion event handlers
    }
}
