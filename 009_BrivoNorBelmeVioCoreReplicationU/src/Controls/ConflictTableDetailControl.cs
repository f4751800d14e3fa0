/*
 * Shows the conflicts of one conflict table, picked in a drop-down, as a list on the left. For the
 * conflict selected there, it shows the winning and losing versions side by side in read-only
 * property grids. The list, the two version labels, the "Erledigt" check box and the comment box
 * are all bound to one binding source, which the constructor creates and a host may replace.
 * Choosing a table puts that table's RepDataViewedList into the binding source. Each change of its
 * current item then loads the winner and loser objects into the grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom;

namespace BrivoNor.BelmeVioCore.Replication.UI.Controls
{
    /// <summary>
    /// Zeigt die Konflikte einer Konflikt-Tabelle: Gewinner und Verlierer nebeneinander, dazu
    /// "Erledigt" und Kommentar des Konflikts (ReplicationDataViewedEntity), die mit dem Formular
    /// gespeichert werden.
    /// </summary>
    public class ConflictTableDetailControl : UserControl
    {
        /// <summary>
        /// Displays each table's TableNameAndConflictCount; changing the selection reloads the
        /// conflict list through showConflictTable.
        /// </summary>
        private ComboBox conflictTableComboBox;
        private ListBox conflictListBox;
        private Label winnerInfoLabel;
        private Label looserInfoLabel;
        private PropertyGrid winnerPropertyGrid;
        private PropertyGrid looserPropertyGrid;
        private CheckBox isSolvedCheckBox;
        private TextBox commentTextBox;
        private BindingSource replicationDataViewedBindingSource;

        public ConflictTableDetailControl()
        {
            conflictTableComboBox = new ComboBox();
            conflictTableComboBox.Dock = DockStyle.Top;
            conflictTableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            conflictTableComboBox.DisplayMember = "TableNameAndConflictCount";
            // Assigning DataSource in SetConflictTablesList can already raise this for the list's
            // first table; the later SelectedItem assignment and direct call then load the
            // requested table.
            conflictTableComboBox.SelectedIndexChanged += new EventHandler(conflictTableComboBox_SelectedIndexChanged);

            conflictListBox = new ListBox();
            conflictListBox.Dock = DockStyle.Left;
            conflictListBox.Width = 200;
            conflictListBox.IntegralHeight = false;
            // The list box's DataSource is the binding source assigned in the property setter, so
            // selecting a row moves its Current and refreshes the grids.
            conflictListBox.DisplayMember = "Identif";

            winnerInfoLabel = new Label();
            winnerInfoLabel.Dock = DockStyle.Top;
            winnerInfoLabel.Text = "Gewinner";
            winnerPropertyGrid = new PropertyGrid();
            winnerPropertyGrid.Dock = DockStyle.Fill;
            winnerPropertyGrid.ToolbarVisible = false;
            // Disabled grids only display the versions; the user cannot change property values
            // there.
            winnerPropertyGrid.Enabled = false;
            looserInfoLabel = new Label();
            looserInfoLabel.Dock = DockStyle.Top;
            looserInfoLabel.Text = "Verlierer";
            looserPropertyGrid = new PropertyGrid();
            looserPropertyGrid.Dock = DockStyle.Fill;
            looserPropertyGrid.ToolbarVisible = false;
            looserPropertyGrid.Enabled = false;

            // Two equal columns, winner on the left and loser on the right; the top row is a fixed
            // 40 pixels for the labels and the bottom row takes the rest.
            TableLayoutPanel versions = new TableLayoutPanel();
            versions.Dock = DockStyle.Fill;
            versions.ColumnCount = 2;
            versions.RowCount = 2;
            versions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            versions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            versions.RowStyles.Add(new RowStyle(SizeType.Absolute, 40));
            versions.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            versions.Controls.Add(winnerInfoLabel, 0, 0);
            versions.Controls.Add(looserInfoLabel, 1, 0);
            versions.Controls.Add(winnerPropertyGrid, 0, 1);
            versions.Controls.Add(looserPropertyGrid, 1, 1);

            isSolvedCheckBox = new CheckBox();
            isSolvedCheckBox.Text = "Erledigt";
            isSolvedCheckBox.Dock = DockStyle.Left;
            commentTextBox = new TextBox();
            commentTextBox.Dock = DockStyle.Fill;
            Panel solvePanel = new Panel();
            solvePanel.Dock = DockStyle.Bottom;
            solvePanel.Height = 24;
            solvePanel.Controls.Add(commentTextBox);
            // The check box is added after the fill text box, so it is docked first and takes the
            // left edge; the text box fills the remaining width.
            solvePanel.Controls.Add(isSolvedCheckBox);

            // Added in this order, the combo box is docked first across the full top, then the
            // bottom panel, then the list on the left, and the version table fills what is left.
            Controls.Add(versions);
            Controls.Add(conflictListBox);
            Controls.Add(solvePanel);
            Controls.Add(conflictTableComboBox);

            // Goes through the property setter rather than the field, so the list box source, the
            // four bindings and the CurrentChanged handler exist from the start.
            ReplicationDataViewedBindingSource = new BindingSource();
        }

        /// <summary>
        /// Die Konflikte (ReplicationDataViewedEntity) der gewählten Tabelle; das Formular speichert sie.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingSource ReplicationDataViewedBindingSource
        {
            get { return replicationDataViewedBindingSource; }
            set
            {
                // Unhooks the grid refresh from the old source so that it no longer reacts after
                // being replaced.
                if (replicationDataViewedBindingSource != null)
                    replicationDataViewedBindingSource.CurrentChanged -= new EventHandler(replicationDataViewedBindingSource_CurrentChanged);
                replicationDataViewedBindingSource = value;
                conflictListBox.DataSource = value;
                // Old bindings must be removed first, because WinForms throws when a second
                // binding targets the same control property.
                winnerInfoLabel.DataBindings.Clear();
                looserInfoLabel.DataBindings.Clear();
                isSolvedCheckBox.DataBindings.Clear();
                commentTextBox.DataBindings.Clear();
                // With null the controls stay unbound and showConflictTable does nothing, since it
                // checks the field for null.
                if (value == null) return;
                // Never means the labels only read WinnerInfoText and LooserInfoText of the
                // current conflict and write nothing back.
                winnerInfoLabel.DataBindings.Add(new Binding("Text", value, "WinnerInfoText", true, DataSourceUpdateMode.Never));
                looserInfoLabel.DataBindings.Add(new Binding("Text", value, "LooserInfoText", true, DataSourceUpdateMode.Never));
                // OnPropertyChanged writes IsSolved as soon as the box is toggled, while the
                // comment uses the default mode and is written when the text box validates.
                isSolvedCheckBox.DataBindings.Add(new Binding("Checked", value, "IsSolved", true, DataSourceUpdateMode.OnPropertyChanged));
                commentTextBox.DataBindings.Add(new Binding("Text", value, "Comment", true));
                value.CurrentChanged += new EventHandler(replicationDataViewedBindingSource_CurrentChanged);
            }
        }

        /// <summary>
        /// Übergibt die Konflikt-Tabellen und zeigt die Konflikte der gewählten Tabelle.
        /// </summary>
        public void SetConflictTablesList(List<ReplicationConflictTable> list, ReplicationConflictTable selectedConflictTable)
        {
            conflictTableComboBox.DataSource = list;
            conflictTableComboBox.SelectedItem = selectedConflictTable;
            // Called directly so that the table is shown even when it was already selected and no
            // selection change event fires.
            showConflictTable(selectedConflictTable);
        }

        private void conflictTableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection becomes null, which showConflictTable ignores, so the previous
            // conflicts stay on screen.
            showConflictTable(conflictTableComboBox.SelectedItem as ReplicationConflictTable);
        }

        private void showConflictTable(ReplicationConflictTable table)
        {
            if (table == null || replicationDataViewedBindingSource == null) return;
            replicationDataViewedBindingSource.DataSource = table.RepDataViewedList;
            // Makes the list box and bound controls re-read the items; false means values only,
            // not the schema.
            replicationDataViewedBindingSource.ResetBindings(false);
            // Called directly so that the grids show the new table's current conflict, whether or
            // not the data source change raised CurrentChanged.
            replicationDataViewedBindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        private void replicationDataViewedBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Current is null when the table has no conflicts, which empties both grids.
            ReplicationDataViewedEntity current = replicationDataViewedBindingSource.Current as ReplicationDataViewedEntity;
            winnerPropertyGrid.SelectedObject = current == null ? null : current.ReplicationConflictWinner;
            looserPropertyGrid.SelectedObject = current == null ? null : current.ReplicationConflictLooser;
        }
    }
}
