/*
 * Modal dialog for editing one replication conflict table. The caller passes the whole list and
 * the chosen entry through the ShowDialog overload. The constructor gives the form's entity
 * binding source to the embedded detail control, so both work on the same bound data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BaseUI.Forms;

namespace BrivoNor.BelmeVioCore.Replication.UI.Forms
{
	public partial class ReplicationConflictTableDetailForm : CoreBelmeVioEditBaseForm
	{
		public ReplicationConflictTableDetailForm()
		{
			InitializeComponent();

            // Sources are registered by name. ReplicationConflictTablesForm uses this same key for
            // its list control's source.
            this.addToBindings("replicationDataViewedEntityBindingSource", this.replicationDataViewedEntityBindingSource);
            this.addToBindings("cfgFormMappingBindingSource", this.cfgFormMappingBindingSource);

            this.conflictTableDetailControl1.ReplicationDataViewedBindingSource = this.replicationDataViewedEntityBindingSource;
		}

        protected override void OnShown(EventArgs e)
        {
            this.headerLabel.Text = "Konflikt-Details bearbeiten";
            this.subtitleLabel.Text = "Replikation verwalten";

            // Hidden when the form is shown, although the designer sets SecurityButtonVisible to
            // true.
            this.securityButton.Visible = false;
            base.OnShown(e);
        }

        internal void ShowDialog(List<ReplicationConflictTable> list, ReplicationConflictTable selectedConflictTable)
        {
            // Must run before ShowDialog, which blocks until the dialog is closed.
            this.conflictTableDetailControl1.SetConflictTablesList(list, selectedConflictTable);
            this.ShowDialog();
        }
	}
}
