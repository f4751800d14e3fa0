/*
 * Lists the merge replication articles of a replicated database that the user picks, in read-only
 * fields. The constructor registers the article binding source with the base form and hooks the
 * combo box. When the window handle is created, the combo box is filled from the replication
 * database list. Each selection then points the DAC at that database and reloads the rows.
 */
namespace BrivoNor.BelmeVioCore.Replication.UI.Forms
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Text;
    using global::System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using BaseUI.Forms;
    using UIFramework;
    using BelmeVioCore.Replication.BusinessObjects.Custom;
    using BelmeVioCore.Replication.BusinessObjects.DAC;
    using BelmeVioCore.Replication.BusinessObjects.Entities;

    public partial class SysMergeArticlesForm : CoreBelmeVioEditBaseForm
    {
        #region Constructor
        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public SysMergeArticlesForm()
        {
            InitializeComponent();

            this.addToBindings("sysMergeArticlesEntityBindingSource", sysMergeArticlesEntityBindingSource);
            replicationDatabaseComboBox.SelectedValueChanged += new EventHandler(replicationDatabaseComboBox_SelectedValueChanged);
        }
        #endregion

        #region Draw
        /// <summary>
        /// Daten laden wenn Handle erstellt wird
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            replicationDatabaseBindingSource.DataSource = ReplicationDbEnvironment.Instance.ReplicationDBList;
            // Passing false refreshes the bound list without rereading its schema.
            replicationDatabaseBindingSource.ResetBindings(false);

            // Warns and locks the picker only when database environments exist but none is
            // replicated. With no environments at all, the picker stays enabled and silent.
            if (Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Count > 0 &&
                ReplicationDbEnvironment.Instance.ReplicationDBList.Count == 0)
            {
                MessageBox.Show("Es wurden keine replizierten Datenbanken gefunden!", "Keine Replikation",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                replicationDatabaseComboBox.Enabled = false;
            }

            base.OnHandleCreated(e);
        }

        private void replicationDatabaseComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ReplicationDatabase selectedItem = replicationDatabaseComboBox.SelectedItem as ReplicationDatabase;
            // The selected item is null when the list is empty, and the previous rows then stay
            // shown.
            if (selectedItem==null) return;
            // The DAC's default environment is set before FindAll, so both refer to the same
            // selected database.
            SysMergeArticlesDAC.Instance.DefaultDBEnvironment = selectedItem.DbEnvironment;
            sysMergeArticlesEntityBindingSource.DataSource = SysMergeArticlesDAC.Instance.FindAll(selectedItem.DbEnvironment.Database);
            sysMergeArticlesEntityBindingSource.ResetBindings(false);
        }
        #endregion
    }
}
