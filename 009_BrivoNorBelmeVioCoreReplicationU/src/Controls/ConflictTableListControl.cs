/*
 * Lists the replicated databases by PublicationName in a drop-down. For the chosen database, it
 * lists the conflict tables with their conflict counts as returned by ReplicationConflictManager.
 * The databases are bound only once the window handle exists, and not in the designer. Each
 * selection change in the drop-down reloads the tables through LoadConflictTables, which a host
 * may also call itself, for example with the drop-down hidden. A double-click raises
 * ReplicationConflictTableDoubleClicked with the whole list and the chosen table, then refreshes
 * the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.Replication.UI.Custom;

namespace BrivoNor.BelmeVioCore.Replication.UI.Controls
{
    /// <summary>
    /// Listet die Konflikt-Tabellen einer replizierten Datenbank mit der Anzahl ihrer offenen Konflikte
    /// (ReplicationConflictManager). Ein Doppelklick auf eine Tabelle meldet die Liste und die gewählte Tabelle.
    /// </summary>
    public class ConflictTableListControl : UserControl
    {
        private ComboBox replicationDatabaseComboBox;
        private ListBox conflictTableListBox;
        private BindingSource replicationDatabaseBindingSource;
        private BindingSource replicationConflictTableBindingSource;

        public event EventHandler<ReplicationConflictTableEventArgs> ReplicationConflictTableDoubleClicked;

        public ConflictTableListControl()
        {
            // A type as DataSource gives the binding source an empty list with that type's
            // properties, so DisplayMember resolves before real data arrives.
            replicationDatabaseBindingSource = new BindingSource();
            replicationDatabaseBindingSource.DataSource = typeof(ReplicationDatabase);
            replicationConflictTableBindingSource = new BindingSource();
            replicationConflictTableBindingSource.DataSource = typeof(ReplicationConflictTable);

            replicationDatabaseComboBox = new ComboBox();
            replicationDatabaseComboBox.Dock = DockStyle.Top;
            replicationDatabaseComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            replicationDatabaseComboBox.DisplayMember = "PublicationName";
            replicationDatabaseComboBox.DataSource = replicationDatabaseBindingSource;
            // Fires when the databases are first bound as well as on a user choice, so the first
            // database's tables load without a further call.
            replicationDatabaseComboBox.SelectedValueChanged += new EventHandler(replicationDatabaseComboBox_SelectedValueChanged);

            conflictTableListBox = new ListBox();
            conflictTableListBox.Dock = DockStyle.Fill;
            conflictTableListBox.IntegralHeight = false;
            conflictTableListBox.DisplayMember = "TableNameAndConflictCount";
            conflictTableListBox.DataSource = replicationConflictTableBindingSource;
            // Reacts to a double-click anywhere in the list box; the table used is the binding
            // source's current item, not the point clicked.
            conflictTableListBox.DoubleClick += new EventHandler(conflictTableListBox_DoubleClick);

            Controls.Add(conflictTableListBox);
            Controls.Add(replicationDatabaseComboBox);
        }

        /// <summary>
        /// Die Konflikt-Tabellen (ReplicationConflictTable) der gewählten Datenbank.
        /// </summary>
        [Browsable(false)]
        public BindingSource ReplicationConflictTableBindingSource
        {
            get { return replicationConflictTableBindingSource; }
        }

        public bool ReplicationDatabaseComboBoxVisible
        {
            get { return replicationDatabaseComboBox.Visible; }
            set { replicationDatabaseComboBox.Visible = value; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // Die replizierten Datenbanken werden wie in den Formularen erst mit dem Handle gebunden.
            if (!DesignMode)
            {
                // The DesignMode check keeps the designer from reading the
                // ReplicationDbEnvironment singleton.
                replicationDatabaseBindingSource.DataSource = ReplicationDbEnvironment.Instance.ReplicationDBList;
                replicationDatabaseBindingSource.ResetBindings(false);
            }
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Liest die Konflikt-Tabellen der Datenbank und zeigt sie an.
        /// </summary>
        public void LoadConflictTables(ReplicationDatabase replicationDatabase)
        {
            // replicationDatabase must not be null, because its DbEnvironment is dereferenced; the
            // drop-down handler filters null before calling.
            replicationConflictTableBindingSource.DataSource =
                ReplicationConflictManager.GetAllReplicationConflictTables(replicationDatabase.DbEnvironment.Database, replicationDatabase.PublicationName);
            replicationConflictTableBindingSource.ResetBindings(false);
        }

        private void replicationDatabaseComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ReplicationDatabase selectedItem = replicationDatabaseComboBox.SelectedItem as ReplicationDatabase;
            // SelectedItem is null when the database list is empty or nothing is selected.
            if (selectedItem == null) return;
            LoadConflictTables(selectedItem);
        }

        private void conflictTableListBox_DoubleClick(object sender, EventArgs e)
        {
            ReplicationConflictTable selected = replicationConflictTableBindingSource.Current as ReplicationConflictTable;
            if (selected != null && ReplicationConflictTableDoubleClicked != null)
            {
                // The event is raised synchronously, so the reset below runs after the handlers
                // return. The list is passed only if the data source is a
                // List<ReplicationConflictTable>; otherwise the handler gets null.
                ReplicationConflictTableDoubleClicked(this, new ReplicationConflictTableEventArgs(
                    replicationConflictTableBindingSource.DataSource as List<ReplicationConflictTable>, selected));
                // Nach dem Bearbeiten die Anzahl der offenen Konflikte neu anzeigen
                replicationConflictTableBindingSource.ResetBindings(false);
            }
        }
    }
}
