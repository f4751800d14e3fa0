/*
 * Form that lists replication conflict tables in an embedded list control, with its database combo
 * box shown. Double-clicking a table raises an event, and the handler opens a
 * ReplicationConflictTableDetailForm modally with the whole list and the clicked table.
 */
using BrivoNor.BelmeVioCore.Replication.UI.Custom;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.BelmeVioCore.Replication.UI.Forms
{
    [SingeltonForm]
	public partial class ReplicationConflictTablesForm : CoreBelmeVioEditBaseForm
	{
		public ReplicationConflictTablesForm()
		{
			InitializeComponent();

            // Registers the list control's own binding source under the key that
            // ReplicationConflictTableDetailForm uses for its viewed-entity source.
            this.addToBindings("replicationDataViewedEntityBindingSource", this.conflictTableListControl1.ReplicationConflictTableBindingSource);
            this.addToBindings("cfgFormMappingBindingSource", this.cfgFormMappingBindingSource);

            // Subscribed once here, so each double-click runs the handler exactly once.
            this.conflictTableListControl1.ReplicationConflictTableDoubleClicked += new System.EventHandler<ReplicationConflictTableEventArgs>(conflictTableListControl1_ReplicationConflictTableDoubleClicked);
		}

        protected override void OnShown(System.EventArgs e)
        {
            this.headerLabel.Text = "Konflikt-Tabellen verwalten";
            this.subtitleLabel.Text = "Replikation verwalten";

            base.OnShown(e);
        }

        private void conflictTableListControl1_ReplicationConflictTableDoubleClicked(object sender, ReplicationConflictTableEventArgs e)
        {
            // A fresh detail form per double-click, so nothing carries over between openings; this
            // handler returns only after the user closes the dialog.
            ReplicationConflictTableDetailForm detailForm = new ReplicationConflictTableDetailForm();
            detailForm.ShowDialog(e.ConflictTableLst, e.SelectedConflictTable);
        }
	}
}
