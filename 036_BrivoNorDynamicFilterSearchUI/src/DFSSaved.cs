/*
 * Lists the saved filters of the binding source's DFS in a read-only grid and, on a double click,
 * applies the selected one to that DFS. The list is reloaded whenever the binding source raises
 * FilterChanged, when a binding source is assigned and when OnlyPrivate changes; OnlyPrivate is
 * passed to GetSavedFilter to narrow the list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;

namespace BrivoNor.DynamicFilterSearch.UI
{
	public class DFSSaved : UserControl, IDFSChild
	{
        private DFSBindingSource _dfsBindingSource;
        private bool _onlyPrivate;

		/// <summary>
		/// Constructor of usercontrol
		/// </summary>
		public DFSSaved()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Property OnlyPrivate just lists searchs that are private
        /// </summary>
        public bool OnlyPrivate
        {
            get { return _onlyPrivate; }
            set
            {
                _onlyPrivate = value;
                // Reloads at once; before a binding source is set this returns without loading
                // anything.
                _dfsBindingSource_FilterChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Property DfsBindingSource sets the binding source with the dfs. It must be initialized
        /// </summary>
        public virtual DFSBindingSource DfsBindingSource
        {
            get { return _dfsBindingSource; }
            set
            {
                // Detaches from the previous source first so it no longer reloads this list; a
                // null value stops after that and leaves the previous source in the field.
                if (_dfsBindingSource != null)
                {
                    _dfsBindingSource.FilterChanged -= _dfsBindingSource_FilterChanged;
                }
                if (value == null)
                {
                    return;
                }
                
                _dfsBindingSource = value;

                _dfsBindingSource.FilterChanged += _dfsBindingSource_FilterChanged;
                // Loads the list immediately instead of waiting for the next FilterChanged.
                _dfsBindingSource_FilterChanged(this, new EventArgs());
            }
        }

        private void _dfsBindingSource_FilterChanged(object sender, EventArgs e)
        {
            
            if (_dfsBindingSource == null || _dfsBindingSource.Dfs == null)
            {
                return;
            }

            iDFSSavedBindingSource.DataSource = _dfsBindingSource.Dfs.GetSavedFilter(_onlyPrivate);
            // Mono's grid reads a bound column's property by its index among the properties that it
            // saw when the column came in (the interface's), not among the row's: they come in again.
            DataGridViewColumn[] columns = new DataGridViewColumn[iDFSSavedDataGridView.Columns.Count];
            // Columns are copied to an array first because the loop removes and inserts them in
            // the live collection.
            iDFSSavedDataGridView.Columns.CopyTo(columns, 0);
            foreach (DataGridViewColumn column in columns)
            {
                // The index is read before removal so each column goes back to the same position.
                int index = column.Index;
                iDFSSavedDataGridView.Columns.Remove(column);
                iDFSSavedDataGridView.Columns.Insert(index, column);
            }
        }

        private void iDFSSavedDataGridView_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens on an empty list; a current item that is not an IDFSSaved is passed
            // on as null.
            if (iDFSSavedBindingSource.Current != null)
            {
                _dfsBindingSource.Dfs.SetSavedFilter(iDFSSavedBindingSource.Current as IDFSSaved);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.iDFSSavedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iDFSSavedDataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSSavedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSSavedDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // iDFSSavedBindingSource
            // 
            this.iDFSSavedBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Interfaces.IDFSSaved);
            // 
            // iDFSSavedDataGridView
            // 
            this.iDFSSavedDataGridView.DataSource = this.iDFSSavedBindingSource;
            this.iDFSSavedDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iDFSSavedDataGridView.Name = "iDFSSavedDataGridView";
            this.iDFSSavedDataGridView.AllowUserToAddRows = false;
            this.iDFSSavedDataGridView.ReadOnly = true;
            this.iDFSSavedDataGridView.DoubleClick += new System.EventHandler(this.iDFSSavedDataGridView_DoubleClick);
            // 
            // DFSSaved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.iDFSSavedDataGridView);
            this.Name = "DFSSaved";
            this.Size = new System.Drawing.Size(298, 191);
            ((System.ComponentModel.ISupportInitialize)(this.iDFSSavedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDFSSavedDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected BindingSource iDFSSavedBindingSource;
        private DataGridView iDFSSavedDataGridView;

    }
}
