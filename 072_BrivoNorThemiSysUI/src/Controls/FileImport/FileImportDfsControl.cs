/*
 * A user control that lets the user pick a saved filter query from a combo, shows that query's
 * criteria through the shared mainDfsBindingSource, and on a button click loads the query's result
 * set into the grid. The constructor fills the combo's binding source with all queries, sorted by
 * name, but only when at least one database environment is registered. Choosing a query sets
 * DfsQueryObj, which copies the query name into mainDfsBindingSource.FilterName and clears the
 * grid with an empty DataSet. The search handler then reads its result from that same binding
 * source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.GF.Formatter;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.BelmeVioCore.UI;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects;

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
    /// <summary>
    /// Summary description for FileImportDfsControl.
    /// </summary>
    public partial class FileImportDfsControl : UserControl
    {
        private QueryEntity _dfsQueryObj;

        #region Constructor and Destructor

        public FileImportDfsControl()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();

            // With no registered environment the lookup is skipped, so _dfsQueryObj stays null and
            // the combo has no list to offer.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count != 0)
            {
                //Initialize the dfs query object
                _dfsQueryObj = new QueryEntity();

                List<QueryEntity> listQueryEntity = QueryDAC.Instance.FindAll();
                // Orders by Name using string CompareTo, which is culture-sensitive, so the combo
                // lists the queries alphabetically.
                listQueryEntity.Sort(delegate(QueryEntity q1, QueryEntity q2)
                                         {
                                             return q1.Name.CompareTo(q2.Name);
                                         });
                queryEntityBindingSource.DataSource = listQueryEntity;
            }
        }
        #endregion Constructor and Destructor

        #region Properties

        /// <summary>
        /// DfsQueryObj
        /// </summary>
        public QueryEntity DfsQueryObj
        {
            get { return _dfsQueryObj; }
            set
            {
                _dfsQueryObj = value;
                // A null value is stored, but FilterName is left unchanged, so the binding source
                // keeps the previously chosen filter.
                if (_dfsQueryObj != null)
                {
                    mainDfsBindingSource.FilterName = value.Name;
                }
            }
        }

        /// <summary>
        /// Get / Set the BindingSource for the Result Control.
        /// </summary>
        public BindingSource ResultBindingSource
        {
            // Both accessors pass straight through to the grid, so nothing is held in this
            // control.
            get { return resultBelmeVioUltraGrid.ObjectBindingSource; }
            set { resultBelmeVioUltraGrid.ObjectBindingSource = value; }
        }
        #endregion Properties

        private void searchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a menu action on the query, the handler stops here, before the cursor or
                // the grid change.
                if (mainDfsBindingSource.Dfs.DFSQuery.ActionParameter == null)
                {
                    MessageBox.Show("Sie müssen in der DFS zu dieser Query eine Menü-Aktion setzen, " +
                                    "damit die richtige Tabelle geladen werden kann!",
                                    "DFS nicht richtig konfiguriert",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error
                        );
                    return;
                }

                Cursor = Cursors.WaitCursor;

                DataSet result = null;

                result = mainDfsBindingSource.GetResultSet();

                // A null result leaves the grid showing whatever it held before.
                if (result != null)
                {
                    resultBelmeVioUltraGrid.DataSource = result;
                }
            }
            finally
            {
                // Runs on every exit, including a throw from GetResultSet, so the wait cursor
                // never stays on.
                Cursor = Cursors.Default;
            }
        }

        private void queryIDIBOFCombo_SelectedObjectChanged(object sender, EventArgs e)
        {
            QueryEntity selectedQuery = queryIDIBOFCombo.SelectedObject as QueryEntity;

            // A selection that is not a QueryEntity keeps the previous query, yet the grid below
            // is still emptied.
            if (selectedQuery != null)
            {
                this.DfsQueryObj = selectedQuery;
            }

            // Any exception the grid raises while being cleared is ignored, so the selection
            // change always completes.
            try
            {
                resultBelmeVioUltraGrid.DataSource = new DataSet();
            }
            catch
            {
            }
        }
    }
}
