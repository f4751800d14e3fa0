/*
 * Edit form for one dynamic-filter-search query. The query is the current QueryEntity in
 * dfsQueryEntityBindingSource, and its field list and saved-filter list sit in chained binding
 * sources. Whenever the selected query changes, the search binding source's filter name is set to
 * match it. The tabs run the query, export the result's schema, execute free SQL, run automated
 * tests, import queries from XML and copy a menu action into the query's action fields. The
 * constructor registers the binding sources before reloading data, and it subscribes to selection
 * changes only after that first reload.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BrivoNor.UIFramework.Attributes;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.DynamicFilterSearch.BL.Entities;

using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.DFS.UI.Properties;
using BrivoNor.DynamicFilterSearch.XmlExchange;

namespace BrivoNor.BelmeVioCore.DFS.UI.Forms
{
    /// <summary>
    /// Derives from the base edit form, which supplies addToBindings, getDataSourceObjectObserver,
    /// lockProvider and the panels and main grid that InitializeComponent configures here.
    /// </summary>
    [SingeltonForm()]
    public class QueryForm : 
        BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
	{
		// <summary>
		// Konstruktor der Klasse
		// </summary>
		public QueryForm()
		{
			//
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Registers each binding source with the base form under a string key.
            // sortDownButton_Click later fetches the observer for "dfsFieldLstObjBindingSource" by
            // this exact string, so the keys must stay in step.
            this.addToBindings("dfsQueryEntityBindingSource", this.dfsQueryEntityBindingSource);
            this.addToBindings("dfsFieldLstObjBindingSource",this.dfsFieldLstObjBindingSource);
            this.addToBindings("dfsSavedLstObjBindingSource",this.dfsSavedLstObjBindingSource);

            // Reload runs before the CurrentChanged subscription below, so a current change raised
            // during this first load does not reach the handler. mainDfsBindingSource keeps the
            // empty FilterName from InitializeComponent until the position next changes.
            this.ReloadCurrentData();

            this.dfsQueryEntityBindingSource.CurrentChanged += new EventHandler(dfsQueryEntityBindingSource_CurrentChanged);
		}

        /// <summary>
        /// Refreshes the base data, then queries every menu action again as the list behind
        /// menuActionsIDIBOFCombo.
        /// </summary>
        public override void ReloadCurrentData()
        {
            base.ReloadCurrentData();

            this.menueActionBindingSource.DataSource = CfgMenuActionDAC.Instance.FindAll();
        }

        /// <summary>
        /// Points the search binding source at the selected query by its Name. When there is no
        /// current item, or it is not a QueryEntity, the filter name becomes null.
        /// </summary>
        void dfsQueryEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            QueryEntity entity = this.dfsQueryEntityBindingSource.Current as QueryEntity;

            if (entity != null)
                this.mainDfsBindingSource.FilterName = entity.Name;
            else
                this.mainDfsBindingSource.FilterName = null;
        }        

        #region Button - Handling
        /// <summary>
        /// Drops the current query's default saved-filter object. It does nothing when no query is
        /// selected.
        /// </summary>
        private void clearDefaultFilterButton_Click(object sender, EventArgs e)
        {
            QueryEntity entity = this.dfsQueryEntityBindingSource.Current as QueryEntity;

            if (entity != null)
            {
                entity.SavedObj = null;
            }
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            // Clears the grid first, so a null result set leaves it empty instead of still showing
            // the previous search.
            this.searchBelmeVioUltraGrid.DataSource = null;

            System.Data.DataSet result = this.mainDfsBindingSource.GetResultSet();

            if (result != null)
                this.searchBelmeVioUltraGrid.DataSource = result;
        }

        void sqlRichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the SQL editor takes the same path as the Execute SQL button.
            if (e.KeyCode == Keys.F5)
            {
                this.executeSqlCommand();
            }
        }

        private void executeSqlButton_Click(object sender, EventArgs e)
        {
            this.executeSqlCommand();
        }

        /// <summary>
        /// Runs the editor text unchanged against the global database into a new DataSet, under
        /// table name "resultTable". The grid is cleared before the fill, so if FillDataSet throws,
        /// the grid stays empty.
        /// </summary>
        void executeSqlCommand()
        {
            this.sqlTestUltraGrid.DataSource = null;

            DataSet ds = new DataSet();

            GlobalDBEnvironment.Instance.Database.FillDataSet(this.sqlRichTextBox.Text, "resultTable", ds);

            this.sqlTestUltraGrid.DataSource = ds;
        }

        private void saveSchemaButton_Click(object sender, EventArgs e)
        {
            QueryEntity queryEntity = this.dfsQueryEntityBindingSource.Current as QueryEntity;
            DataSet dataSet = this.searchBelmeVioUltraGrid.DataSource as DataSet;

            // Needs both a selected query and a DataSet in the search grid, so this does nothing
            // until searchButton_Click has shown a result.
            if (dataSet != null &&
                queryEntity != null)
            {                
                this.saveFileDialog.Filter = "XML|*.xml";
                this.saveFileDialog.AddExtension = true;
                this.saveFileDialog.CheckPathExists = true;
                this.saveFileDialog.DefaultExt = "*.xml";
                // Builds the name from the query name, "_Schema_" and a timestamp. "hh" is the
                // 12-hour hour, so a search at 14:05:09 contributes 020509.
                this.saveFileDialog.FileName = queryEntity.Name+"_Schema_"+DateTime.Now.ToString("yyyyMMddhhmmss");
                this.saveFileDialog.InitialDirectory = @"C:\";

                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes only the result's schema, not its rows.
                    dataSet.WriteXmlSchema(this.saveFileDialog.FileName);
                }
            }
        }

        private void exportToXMLButton_Click(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal ExportForm.
            ExportForm form = new ExportForm();
            form.Show();
        }

        private void importFromXMLButton_Click(object sender, EventArgs e)
        {
            // Proposes a default name made of today's date as yyMMdd plus "_QueryExport.xml".
            this.openFileDialog.FileName = DateTime.Now.ToString("yyMMdd") + "_QueryExport.xml";
            this.openFileDialog.Filter = "XML - Datei (*.xml)|*.xml";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // An empty file name aborts before anything is imported, just as a cancelled dialog
            // does.
            if (this.openFileDialog.FileName == "")
                return;
                        
            ExchangeFacade.Instance.DeserializeAndSave(this.openFileDialog.FileName);
            // After the import, the query list is reloaded through a new ComplexFinder and
            // replaces the data source, so imported queries become selectable.
            this.dfsQueryEntityBindingSource.DataSource = QueryDAC.Instance.Find(new Businessobjects.Finder.ComplexFinder());
        }

        /// <summary>
        /// Copies the selected menu action into the current query's action fields. It returns
        /// silently without a query, and shows an info box when no action is chosen.
        /// </summary>
        private void generateMenuActionButton_Click(object sender, EventArgs e)
        {
            QueryEntity _queryEntity = this.dfsQueryEntityBindingSource.Current as QueryEntity;

            if (_queryEntity == null)
                return;

            CfgMenuActionEntity _menuAction = this.menuActionsIDIBOFCombo.SelectedObject as CfgMenuActionEntity;

            if (_menuAction == null)
            {
                MessageBox.Show("Wählen Sie bitte eine Menüaktion aus!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // ActionParameter is built as ID, Parameter and a literal "{0}", joined by commas. For
            // example, action ID 42 with parameter "X" gives "42,X,{0}". Both action fields are
            // overwritten.
            _queryEntity.ActionParameter = _menuAction.CfgMenuActionID.ToString() + "," + _menuAction.Parameter + ",{0}";
            _queryEntity.ActionName = _menuAction.ActionName;
        }
        #endregion

        /// <summary>
        /// Tests every DFS when the checkbox is ticked, otherwise only the Dfs behind
        /// mainDfsBindingSource. The finally block restores the cursor even if a test throws.
        /// </summary>
        private void executeTestsButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                BrivoNor.DynamicFilterSearch.BL.Interfaces.TestResult result = null;

                if (this.testAllQueriesCheckBox.Checked)
                {
                    result = BrivoNor.DynamicFilterSearch.BL.Core.DFSFactory.TestAllDFS();
                }
                else
                {
                    result = this.mainDfsBindingSource.Dfs.Test();
                }

                // Sets the label by outcome. Zero tests turns it yellow. Success equal to
                // TestCount turns it green, e.g. "All tests Passed (3/3)". Anything else turns it
                // red, e.g. 2 of 3 gives "Failed! only (2/3) work".
                if (result.TestCount == 0)
                {
                    this.testResultLable.BackColor = System.Drawing.Color.LightYellow;
                    this.testResultLable.Text = "No test found";
                }
                else if (result.TestCount == result.Success)
                {
                    this.testResultLable.BackColor = System.Drawing.Color.LightGreen;
                    this.testResultLable.Text = "All tests Passed (" + result.Success + "/" + result.TestCount.ToString() + ")";
                }
                else
                {
                    this.testResultLable.BackColor = System.Drawing.Color.Red;
                    this.testResultLable.Text = "Failed! only (" + result.Success + "/" + result.TestCount.ToString() + ") work";
                }

                this.testRestultRichTextBox.Text = result.Protocol;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles both sortUpButton and sortDownButton and branches on sender. It assumes a
        /// current query, because its FieldLstObj is dereferenced without a check.
        /// </summary>
        private void sortDownButton_Click(object sender, EventArgs e)
        {            
            // Hands every field in the list to the observer registered for
            // "dfsFieldLstObjBindingSource" before the sequence is changed.
            foreach (FieldEntity entity in this.dfsFieldLstObjBindingSource.List)
            {
                ((BrivoNor.Businessobjects.IObjectObserver)this.getDataSourceObjectObserver("dfsFieldLstObjBindingSource")).AddUntyped(entity);
            }

            FieldEntity currentEntity = this.dfsFieldLstObjBindingSource.Current as FieldEntity;

            if (sender == this.sortUpButton)
            {
                BrivoNor.DynamicFilterSearch.BL.Custom.SequenceNoUtil.MoveUp<FieldEntity>(((this.dfsQueryEntityBindingSource.Current as QueryEntity).FieldLstObj).InnerList, currentEntity);
            }
            else if (sender == this.sortDownButton)
            {
                BrivoNor.DynamicFilterSearch.BL.Custom.SequenceNoUtil.MoveDown<FieldEntity>(((this.dfsQueryEntityBindingSource.Current as QueryEntity).FieldLstObj).InnerList, currentEntity);
            }

            // Resets the bindings so the grid shows the new order. The entity's new index is then
            // looked up, so the moved field stays selected.
            this.dfsQueryEntityBindingSource.ResetBindings(false);
            this.dfsFieldLstObjBindingSource.Position = this.dfsFieldLstObjBindingSource.IndexOf(currentEntity);
        }    
    
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label labelID;
            System.Windows.Forms.Label label9;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryForm));
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.syntaxHighlightingTextBox1 = new BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox();
            this.dfsQueryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sortDownButton = new System.Windows.Forms.Button();
            this.sortUpButton = new System.Windows.Forms.Button();
            this.fieldBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.dfsFieldLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.syntaxHighlightingTextBox2 = new BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.clearDefaultFilterButton = new System.Windows.Forms.Button();
            this.defaultDfsSavedIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.dfsSavedLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.belmeVioEditBasicDataPopupControl2 = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.generateMenuActionButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.actionNameTextBox = new System.Windows.Forms.TextBox();
            this.menuActionsIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.menueActionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.actionParameterTextBox = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.saveSchemaButton = new System.Windows.Forms.Button();
            this.dfsCriteriaInfragistics = new BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics();
            this.mainDfsBindingSource = new BrivoNor.DynamicFilterSearch.UI.DFSBindingSource(this.components);
            this.searchButton = new System.Windows.Forms.Button();
            this.dfsSavedInfragistics1 = new BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSSavedInfragistics();
            this.searchBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.testRestultRichTextBox = new System.Windows.Forms.RichTextBox();
            this.testAllQueriesCheckBox = new System.Windows.Forms.CheckBox();
            this.testResultLable = new System.Windows.Forms.Label();
            this.executeTestsButton = new System.Windows.Forms.Button();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.executeSqlButton = new System.Windows.Forms.Button();
            this.sqlRichTextBox = new BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox();
            this.sqlTestUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.databaseIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.groupIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.importFromXMLButton = new System.Windows.Forms.Button();
            this.exportToXMLButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.queryUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.belmeVioEditBasicDataPopupControl1 = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            labelID = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dfsQueryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsFieldLstObjBindingSource)).BeginInit();
            this.ultraTabPageControl10.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dfsSavedLstObjBindingSource)).BeginInit();
            this.ultraTabPageControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menueActionBindingSource)).BeginInit();
            this.ultraTabPageControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioUltraGrid)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlTestUltraGrid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryUltraTabControl)).BeginInit();
            this.queryUltraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 554);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 554);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(1016, 67);
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Controls.Add(this.queryUltraTabControl);
            this.editPanel.Controls.Add(this.panel1);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(642, 554);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new System.Drawing.Point(620, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance10;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance29;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance35;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 554);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(4, 13);
            this.lockProvider.SetLockType(label4, BrivoNor.UIFramework.LockType.Default);
            label4.Name = "nameLabel";
            label4.Size = new System.Drawing.Size(38, 13);
            label4.TabIndex = 0;
            label4.Text = "Name:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(3, 37);
            this.lockProvider.SetLockType(label7, BrivoNor.UIFramework.LockType.Default);
            label7.Name = "titleLabel";
            label7.Size = new System.Drawing.Size(103, 16);
            label7.TabIndex = 2;
            label7.Text = "Displayname:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Location = new System.Drawing.Point(3, 51);
            this.lockProvider.SetLockType(label8, BrivoNor.UIFramework.LockType.Default);
            label8.Name = "actionNameLabel";
            label8.Size = new System.Drawing.Size(71, 13);
            label8.TabIndex = 6;
            label8.Text = "Action Name:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(3, 77);
            this.lockProvider.SetLockType(label5, BrivoNor.UIFramework.LockType.Default);
            label5.Name = "actionParameterLabel";
            label5.Size = new System.Drawing.Size(91, 13);
            label5.TabIndex = 8;
            label5.Text = "Action Parameter:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(-2, 5);
            this.lockProvider.SetLockType(label6, BrivoNor.UIFramework.LockType.Default);
            label6.Name = "defaultDfsSavedIDLabel";
            label6.Size = new System.Drawing.Size(124, 13);
            label6.TabIndex = 14;
            label6.Text = "Default Saved-Filter:";
            // 
            // labelID
            // 
            labelID.AutoSize = true;
            labelID.Location = new System.Drawing.Point(3, 67);
            this.lockProvider.SetLockType(labelID, BrivoNor.UIFramework.LockType.Default);
            labelID.Name = "dfsGroupIDLabel";
            labelID.Size = new System.Drawing.Size(39, 13);
            labelID.TabIndex = 11;
            labelID.Text = "Group:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(3, 93);
            this.lockProvider.SetLockType(label9, BrivoNor.UIFramework.LockType.Default);
            label9.Name = "dfsDatabaseIDLabel";
            label9.Size = new System.Drawing.Size(56, 13);
            label9.TabIndex = 12;
            label9.Text = "Database:";
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.splitContainer2);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(2, 24);
            this.lockProvider.SetLockType(this.ultraTabPageControl9, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(638, 411);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.splitContainer2, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.syntaxHighlightingTextBox1);
            this.lockProvider.SetLockType(this.splitContainer2.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.sortDownButton);
            this.splitContainer2.Panel2.Controls.Add(this.sortUpButton);
            this.splitContainer2.Panel2.Controls.Add(this.fieldBelmeVioEditBasicDataPopupControl);
            this.lockProvider.SetLockType(this.splitContainer2.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer2.Size = new System.Drawing.Size(638, 411);
            this.splitContainer2.SplitterDistance = 183;
            this.splitContainer2.SplitterWidth = 8;
            this.splitContainer2.TabIndex = 16;
            // 
            // syntaxHighlightingTextBox1
            // 
            this.syntaxHighlightingTextBox1.BackColor = System.Drawing.Color.White;
            this.syntaxHighlightingTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsQueryEntityBindingSource, "MainSQL", true));
            this.syntaxHighlightingTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syntaxHighlightingTextBox1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.syntaxHighlightingTextBox1, BrivoNor.UIFramework.LockType.Default);
            this.syntaxHighlightingTextBox1.Name = "syntaxHighlightingTextBox1";
            this.syntaxHighlightingTextBox1.ReadOnly = true;
            this.syntaxHighlightingTextBox1.ReservatedWordsColor = System.Drawing.Color.Empty;
            this.syntaxHighlightingTextBox1.ReservatedWordsDefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.syntaxHighlightingTextBox1.ReservatedWordsFont = null;
            this.syntaxHighlightingTextBox1.ReservatedWordsXmlFilePath = null;
            this.syntaxHighlightingTextBox1.ReservatedWordsXmlRootNodeName = null;
            this.syntaxHighlightingTextBox1.SeperatorValues = new char[] {
        ' ',
        '\r',
        '\n',
        ',',
        '.',
        ')',
        '(',
        ']',
        '[',
        '}',
        '{',
        '+',
        '=',
        '\t',
        '/',
        '-'};
            this.syntaxHighlightingTextBox1.Size = new System.Drawing.Size(638, 183);
            this.syntaxHighlightingTextBox1.SyntaxHighlightingType = BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox.SyntaxHighlightingTypeEnum.sql;
            this.syntaxHighlightingTextBox1.TabIndex = 15;
            this.syntaxHighlightingTextBox1.Text = "";
            this.syntaxHighlightingTextBox1.WordWrap = false;
            // 
            // dfsQueryEntityBindingSource
            // 
            this.dfsQueryEntityBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Entities.QueryEntity);
            // 
            // sortDownButton
            // 
            this.sortDownButton.Image = global::BrivoNor.BelmeVioCore.DFS.UI.Properties.Resources.down16;
            this.sortDownButton.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.sortDownButton, BrivoNor.UIFramework.LockType.Default);
            this.sortDownButton.Name = "sortDownButton";
            this.sortDownButton.Size = new System.Drawing.Size(23, 23);
            this.sortDownButton.TabIndex = 23;
            this.sortDownButton.UseVisualStyleBackColor = true;
            this.sortDownButton.Click += new System.EventHandler(this.sortDownButton_Click);
            // 
            // sortUpButton
            // 
            this.sortUpButton.Image = global::BrivoNor.BelmeVioCore.DFS.UI.Properties.Resources.up16;
            this.sortUpButton.Location = new System.Drawing.Point(23, 0);
            this.lockProvider.SetLockType(this.sortUpButton, BrivoNor.UIFramework.LockType.Default);
            this.sortUpButton.Name = "sortUpButton";
            this.sortUpButton.Size = new System.Drawing.Size(23, 23);
            this.sortUpButton.TabIndex = 22;
            this.sortUpButton.UseVisualStyleBackColor = true;
            this.sortUpButton.Click += new System.EventHandler(this.sortDownButton_Click);
            // 
            // fieldBelmeVioEditBasicDataPopupControl
            // 
            this.fieldBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.fieldBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.fieldBelmeVioEditBasicDataPopupControl.HeaderCaption = "            Field\'s (@WHERABSCHNITT)";
            this.fieldBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.fieldBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.fieldBelmeVioEditBasicDataPopupControl.LstBindingSource = this.dfsFieldLstObjBindingSource;
            this.fieldBelmeVioEditBasicDataPopupControl.Name = "fieldBelmeVioEditBasicDataPopupControl";
            this.fieldBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.fieldBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(638, 220);
            this.fieldBelmeVioEditBasicDataPopupControl.TabIndex = 20;
            this.fieldBelmeVioEditBasicDataPopupControl.Tag = true;
            this.fieldBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
            // 
            // dfsFieldLstObjBindingSource
            // 
            this.dfsFieldLstObjBindingSource.DataMember = "FieldLstObj";
            this.dfsFieldLstObjBindingSource.DataSource = this.dfsQueryEntityBindingSource;
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.syntaxHighlightingTextBox2);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl10, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(638, 411);
            // 
            // syntaxHighlightingTextBox2
            // 
            this.syntaxHighlightingTextBox2.BackColor = System.Drawing.Color.White;
            this.syntaxHighlightingTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsQueryEntityBindingSource, "FixedWhereConstraint", true));
            this.syntaxHighlightingTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.syntaxHighlightingTextBox2.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.syntaxHighlightingTextBox2, BrivoNor.UIFramework.LockType.Default);
            this.syntaxHighlightingTextBox2.Name = "syntaxHighlightingTextBox2";
            this.syntaxHighlightingTextBox2.ReadOnly = true;
            this.syntaxHighlightingTextBox2.ReservatedWordsColor = System.Drawing.Color.Empty;
            this.syntaxHighlightingTextBox2.ReservatedWordsDefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.syntaxHighlightingTextBox2.ReservatedWordsFont = null;
            this.syntaxHighlightingTextBox2.ReservatedWordsXmlFilePath = null;
            this.syntaxHighlightingTextBox2.ReservatedWordsXmlRootNodeName = null;
            this.syntaxHighlightingTextBox2.SeperatorValues = new char[] {
        ' ',
        '\r',
        '\n',
        ',',
        '.',
        ')',
        '(',
        ']',
        '[',
        '}',
        '{',
        '+',
        '=',
        '\t',
        '/',
        '-'};
            this.syntaxHighlightingTextBox2.Size = new System.Drawing.Size(638, 411);
            this.syntaxHighlightingTextBox2.SyntaxHighlightingType = BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox.SyntaxHighlightingTypeEnum.sql;
            this.syntaxHighlightingTextBox2.TabIndex = 0;
            this.syntaxHighlightingTextBox2.Text = "";
            this.syntaxHighlightingTextBox2.WordWrap = false;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.clearDefaultFilterButton);
            this.ultraTabPageControl12.Controls.Add(label6);
            this.ultraTabPageControl12.Controls.Add(this.defaultDfsSavedIDIBOFCombo);
            this.ultraTabPageControl12.Controls.Add(this.belmeVioEditBasicDataPopupControl2);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl12, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(638, 411);
            // 
            // clearDefaultFilterButton
            // 
            this.clearDefaultFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearDefaultFilterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearDefaultFilterButton.Location = new System.Drawing.Point(305, 0);
            this.lockProvider.SetLockType(this.clearDefaultFilterButton, BrivoNor.UIFramework.LockType.Default);
            this.clearDefaultFilterButton.Name = "clearDefaultFilterButton";
            this.clearDefaultFilterButton.Size = new System.Drawing.Size(42, 23);
            this.clearDefaultFilterButton.TabIndex = 16;
            this.clearDefaultFilterButton.Text = "Clear";
            this.clearDefaultFilterButton.UseVisualStyleBackColor = true;
            this.clearDefaultFilterButton.Click += new System.EventHandler(this.clearDefaultFilterButton_Click);
            // 
            // defaultDfsSavedIDIBOFCombo
            // 
            this.defaultDfsSavedIDIBOFCombo.AllowAddNew = false;
            this.defaultDfsSavedIDIBOFCombo.AllowGotoReferencedForm = false;
            this.defaultDfsSavedIDIBOFCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultDfsSavedIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.defaultDfsSavedIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.defaultDfsSavedIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsQueryEntityBindingSource, "DefaultDfsSavedID", true));
            this.defaultDfsSavedIDIBOFCombo.DataSource = this.dfsSavedLstObjBindingSource;
            this.defaultDfsSavedIDIBOFCombo.DisplayMember = "Title";
            this.defaultDfsSavedIDIBOFCombo.DynamicBindingSource = true;
            this.defaultDfsSavedIDIBOFCombo.GridFormatName = "";
            this.defaultDfsSavedIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.defaultDfsSavedIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.defaultDfsSavedIDIBOFCombo.Location = new System.Drawing.Point(128, 1);
            this.lockProvider.SetLockType(this.defaultDfsSavedIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.defaultDfsSavedIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.defaultDfsSavedIDIBOFCombo.Name = "defaultDfsSavedIDIBOFCombo";
            this.defaultDfsSavedIDIBOFCombo.NotInListAllowed = false;
            this.defaultDfsSavedIDIBOFCombo.ReadOnly = true;
            this.defaultDfsSavedIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.defaultDfsSavedIDIBOFCombo.ReloadDataFromDatabase = true;
            this.defaultDfsSavedIDIBOFCombo.SelectedObject = null;
            this.defaultDfsSavedIDIBOFCombo.SelectionLength = 0;
            this.defaultDfsSavedIDIBOFCombo.SelectionStart = 0;
            this.defaultDfsSavedIDIBOFCombo.SingleMode = false;
            this.defaultDfsSavedIDIBOFCombo.Size = new System.Drawing.Size(174, 20);
            this.defaultDfsSavedIDIBOFCombo.TabIndex = 15;
            this.defaultDfsSavedIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.defaultDfsSavedIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // dfsSavedLstObjBindingSource
            // 
            this.dfsSavedLstObjBindingSource.DataMember = "SavedLstObj";
            this.dfsSavedLstObjBindingSource.DataSource = this.dfsQueryEntityBindingSource;
            // 
            // belmeVioEditBasicDataPopupControl2
            // 
            this.belmeVioEditBasicDataPopupControl2.BackColor = System.Drawing.Color.Transparent;
            this.belmeVioEditBasicDataPopupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belmeVioEditBasicDataPopupControl2.GridFormat = "Default";
            this.belmeVioEditBasicDataPopupControl2.HeaderCaption = "";
            this.belmeVioEditBasicDataPopupControl2.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.belmeVioEditBasicDataPopupControl2, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioEditBasicDataPopupControl2.LstBindingSource = this.dfsSavedLstObjBindingSource;
            this.belmeVioEditBasicDataPopupControl2.Name = "belmeVioEditBasicDataPopupControl2";
            this.belmeVioEditBasicDataPopupControl2.ReadOnly = true;
            this.belmeVioEditBasicDataPopupControl2.Size = new System.Drawing.Size(638, 411);
            this.belmeVioEditBasicDataPopupControl2.TabIndex = 13;
            this.belmeVioEditBasicDataPopupControl2.Tag = true;
            this.belmeVioEditBasicDataPopupControl2.UseDoubleclickAsPopupAction = true;
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.generateMenuActionButton);
            this.ultraTabPageControl13.Controls.Add(this.label1);
            this.ultraTabPageControl13.Controls.Add(this.actionNameTextBox);
            this.ultraTabPageControl13.Controls.Add(label5);
            this.ultraTabPageControl13.Controls.Add(this.menuActionsIDIBOFCombo);
            this.ultraTabPageControl13.Controls.Add(this.actionParameterTextBox);
            this.ultraTabPageControl13.Controls.Add(label8);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl13, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(638, 411);
            // 
            // generateMenuActionButton
            // 
            this.generateMenuActionButton.Location = new System.Drawing.Point(352, 22);
            this.lockProvider.SetLockType(this.generateMenuActionButton, BrivoNor.UIFramework.LockType.Default);
            this.generateMenuActionButton.Name = "generateMenuActionButton";
            this.generateMenuActionButton.Size = new System.Drawing.Size(65, 21);
            this.generateMenuActionButton.TabIndex = 14;
            this.generateMenuActionButton.Text = "Generate";
            this.generateMenuActionButton.UseVisualStyleBackColor = true;
            this.generateMenuActionButton.Click += new System.EventHandler(this.generateMenuActionButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Select Menue Action (overwrites Action Name and Action Parameters!):";
            // 
            // actionNameTextBox
            // 
            this.actionNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsQueryEntityBindingSource, "ActionName", true));
            this.actionNameTextBox.Location = new System.Drawing.Point(100, 48);
            this.lockProvider.SetLockType(this.actionNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.actionNameTextBox.Multiline = true;
            this.actionNameTextBox.Name = "actionNameTextBox";
            this.actionNameTextBox.ReadOnly = true;
            this.actionNameTextBox.Size = new System.Drawing.Size(532, 20);
            this.actionNameTextBox.TabIndex = 7;
            // 
            // menuActionsIDIBOFCombo
            // 
            this.menuActionsIDIBOFCombo.AllowAddNew = false;
            this.menuActionsIDIBOFCombo.AllowGotoReferencedForm = true;
            this.menuActionsIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.menuActionsIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.menuActionsIDIBOFCombo.DataSource = this.menueActionBindingSource;
            this.menuActionsIDIBOFCombo.DisplayMember = "Title";
            this.menuActionsIDIBOFCombo.DynamicBindingSource = true;
            this.menuActionsIDIBOFCombo.GridFormatName = "menuActionsIDIBOFCombo";
            this.menuActionsIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.menuActionsIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.menuActionsIDIBOFCombo.Location = new System.Drawing.Point(6, 22);
            this.lockProvider.SetLockType(this.menuActionsIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.menuActionsIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.menuActionsIDIBOFCombo.Name = "menuActionsIDIBOFCombo";
            this.menuActionsIDIBOFCombo.NotInListAllowed = false;
            this.menuActionsIDIBOFCombo.ReadOnly = true;
            this.menuActionsIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.menuActionsIDIBOFCombo.ReloadDataFromDatabase = true;
            this.menuActionsIDIBOFCombo.SelectedObject = null;
            this.menuActionsIDIBOFCombo.SelectionLength = 0;
            this.menuActionsIDIBOFCombo.SelectionStart = 0;
            this.menuActionsIDIBOFCombo.SingleMode = false;
            this.menuActionsIDIBOFCombo.Size = new System.Drawing.Size(340, 20);
            this.menuActionsIDIBOFCombo.TabIndex = 12;
            this.menuActionsIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.menuActionsIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // menueActionBindingSource
            // 
            this.menueActionBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity);
            // 
            // actionParameterTextBox
            // 
            this.actionParameterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionParameterTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsQueryEntityBindingSource, "ActionParameter", true));
            this.actionParameterTextBox.Location = new System.Drawing.Point(100, 74);
            this.lockProvider.SetLockType(this.actionParameterTextBox, BrivoNor.UIFramework.LockType.Default);
            this.actionParameterTextBox.Multiline = true;
            this.actionParameterTextBox.Name = "actionParameterTextBox";
            this.actionParameterTextBox.ReadOnly = true;
            this.actionParameterTextBox.Size = new System.Drawing.Size(532, 331);
            this.actionParameterTextBox.TabIndex = 9;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.saveSchemaButton);
            this.ultraTabPageControl15.Controls.Add(this.dfsCriteriaInfragistics);
            this.ultraTabPageControl15.Controls.Add(this.searchButton);
            this.ultraTabPageControl15.Controls.Add(this.dfsSavedInfragistics1);
            this.ultraTabPageControl15.Controls.Add(this.searchBelmeVioUltraGrid);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl15, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(638, 411);
            // 
            // saveSchemaButton
            // 
            this.saveSchemaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveSchemaButton.Location = new System.Drawing.Point(502, 125);
            this.lockProvider.SetLockType(this.saveSchemaButton, BrivoNor.UIFramework.LockType.Default);
            this.saveSchemaButton.Name = "saveSchemaButton";
            this.saveSchemaButton.Size = new System.Drawing.Size(131, 39);
            this.saveSchemaButton.TabIndex = 17;
            this.saveSchemaButton.Text = "Schema exportieren";
            this.saveSchemaButton.UseVisualStyleBackColor = true;
            this.saveSchemaButton.Click += new System.EventHandler(this.saveSchemaButton_Click);
            // 
            // dfsCriteriaInfragistics
            // 
            this.dfsCriteriaInfragistics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dfsCriteriaInfragistics.ControlSpacingX = 0;
            this.dfsCriteriaInfragistics.ControlSpacingY = 0;
            this.dfsCriteriaInfragistics.DfsBindingSource = this.mainDfsBindingSource;
            this.dfsCriteriaInfragistics.Location = new System.Drawing.Point(3, 3);
            this.lockProvider.SetLockType(this.dfsCriteriaInfragistics, BrivoNor.UIFramework.LockType.Default);
            this.dfsCriteriaInfragistics.Name = "dfsCriteriaInfragistics";
            this.dfsCriteriaInfragistics.Size = new System.Drawing.Size(351, 161);
            this.dfsCriteriaInfragistics.TabIndex = 14;
            // 
            // mainDfsBindingSource
            // 
            this.mainDfsBindingSource.Dfs = null;
            this.mainDfsBindingSource.FilterName = "";
            this.mainDfsBindingSource.Query = null;
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchButton.Image = ((System.Drawing.Image)(resources.GetObject("searchButton.Image")));
            this.searchButton.Location = new System.Drawing.Point(365, 125);
            this.lockProvider.SetLockType(this.searchButton, BrivoNor.UIFramework.LockType.Default);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(131, 39);
            this.searchButton.TabIndex = 16;
            this.searchButton.Text = "&Suchen";
            this.searchButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // dfsSavedInfragistics1
            // 
            this.dfsSavedInfragistics1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dfsSavedInfragistics1.DfsBindingSource = this.mainDfsBindingSource;
            this.dfsSavedInfragistics1.Location = new System.Drawing.Point(365, 3);
            this.lockProvider.SetLockType(this.dfsSavedInfragistics1, BrivoNor.UIFramework.LockType.Default);
            this.dfsSavedInfragistics1.Name = "dfsSavedInfragistics1";
            this.dfsSavedInfragistics1.OnlyPrivate = false;
            this.dfsSavedInfragistics1.Size = new System.Drawing.Size(270, 123);
            this.dfsSavedInfragistics1.TabIndex = 1;
            // 
            // searchBelmeVioUltraGrid
            // 
            this.searchBelmeVioUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBelmeVioUltraGrid.DataSource = null;
            this.searchBelmeVioUltraGrid.DfsBindingSource = this.mainDfsBindingSource;
            appearance84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance84.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.searchBelmeVioUltraGrid.DisplayLayout.Appearance = appearance84;
            this.searchBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.searchBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance52;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance59.BackColor2 = System.Drawing.SystemColors.Control;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance59;
            this.searchBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.searchBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance63;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance75;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance40;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance41.TextHAlignAsString = "Left";
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance45;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.searchBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.searchBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.searchBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.searchBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.searchBelmeVioUltraGrid.GfGridFormat = null;
            this.searchBelmeVioUltraGrid.GridFormat = "Default";
            this.searchBelmeVioUltraGrid.HideColHeaders = false;
            this.searchBelmeVioUltraGrid.Location = new System.Drawing.Point(-2, 170);
            this.lockProvider.SetLockType(this.searchBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.searchBelmeVioUltraGrid.Name = "searchBelmeVioUltraGrid";
            this.searchBelmeVioUltraGrid.ObjectBindingSource = null;
            this.searchBelmeVioUltraGrid.SelectOnChange = false;
            this.searchBelmeVioUltraGrid.Size = new System.Drawing.Size(635, 238);
            this.searchBelmeVioUltraGrid.TabIndex = 2;
            this.searchBelmeVioUltraGrid.Text = "searchBelmeVioGFUltragrid1";
            this.searchBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.testRestultRichTextBox);
            this.ultraTabPageControl1.Controls.Add(this.testAllQueriesCheckBox);
            this.ultraTabPageControl1.Controls.Add(this.testResultLable);
            this.ultraTabPageControl1.Controls.Add(this.executeTestsButton);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl1, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(638, 411);
            // 
            // testRestultRichTextBox
            // 
            this.testRestultRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.testRestultRichTextBox.Location = new System.Drawing.Point(5, 72);
            this.lockProvider.SetLockType(this.testRestultRichTextBox, BrivoNor.UIFramework.LockType.Default);
            this.testRestultRichTextBox.Name = "testRestultRichTextBox";
            this.testRestultRichTextBox.ReadOnly = true;
            this.testRestultRichTextBox.Size = new System.Drawing.Size(628, 336);
            this.testRestultRichTextBox.TabIndex = 10;
            this.testRestultRichTextBox.Text = "";
            // 
            // testAllQueriesCheckBox
            // 
            this.testAllQueriesCheckBox.Location = new System.Drawing.Point(5, 3);
            this.lockProvider.SetLockType(this.testAllQueriesCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.testAllQueriesCheckBox.Name = "testAllQueriesCheckBox";
            this.testAllQueriesCheckBox.Size = new System.Drawing.Size(64, 40);
            this.testAllQueriesCheckBox.TabIndex = 9;
            this.testAllQueriesCheckBox.Text = "Test all queries";
            this.testAllQueriesCheckBox.UseVisualStyleBackColor = true;
            // 
            // testResultLable
            // 
            this.testResultLable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.testResultLable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.testResultLable.Location = new System.Drawing.Point(4, 46);
            this.lockProvider.SetLockType(this.testResultLable, BrivoNor.UIFramework.LockType.Default);
            this.testResultLable.Name = "testResultLable";
            this.testResultLable.Size = new System.Drawing.Size(629, 23);
            this.testResultLable.TabIndex = 8;
            this.testResultLable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // executeTestsButton
            // 
            this.executeTestsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.executeTestsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.executeTestsButton.Location = new System.Drawing.Point(75, 3);
            this.lockProvider.SetLockType(this.executeTestsButton, BrivoNor.UIFramework.LockType.Default);
            this.executeTestsButton.Name = "executeTestsButton";
            this.executeTestsButton.Size = new System.Drawing.Size(558, 41);
            this.executeTestsButton.TabIndex = 7;
            this.executeTestsButton.Text = "Start Tests";
            this.executeTestsButton.UseVisualStyleBackColor = true;
            this.executeTestsButton.Click += new System.EventHandler(this.executeTestsButton_Click);
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.splitContainer1);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl14, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(638, 411);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.splitContainer1, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.executeSqlButton);
            this.splitContainer1.Panel1.Controls.Add(this.sqlRichTextBox);
            this.lockProvider.SetLockType(this.splitContainer1.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.sqlTestUltraGrid);
            this.lockProvider.SetLockType(this.splitContainer1.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer1.Size = new System.Drawing.Size(638, 411);
            this.splitContainer1.SplitterDistance = 126;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 0;
            // 
            // executeSqlButton
            // 
            this.executeSqlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.executeSqlButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.executeSqlButton.Location = new System.Drawing.Point(508, 97);
            this.lockProvider.SetLockType(this.executeSqlButton, BrivoNor.UIFramework.LockType.Default);
            this.executeSqlButton.Name = "executeSqlButton";
            this.executeSqlButton.Size = new System.Drawing.Size(127, 23);
            this.executeSqlButton.TabIndex = 1;
            this.executeSqlButton.Text = "Execute SQL";
            this.executeSqlButton.UseVisualStyleBackColor = true;
            this.executeSqlButton.Click += new System.EventHandler(this.executeSqlButton_Click);
            // 
            // sqlRichTextBox
            // 
            this.sqlRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sqlRichTextBox.BackColor = System.Drawing.Color.White;
            this.sqlRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.sqlRichTextBox, BrivoNor.UIFramework.LockType.Default);
            this.sqlRichTextBox.Name = "sqlRichTextBox";
            this.sqlRichTextBox.ReadOnly = true;
            this.sqlRichTextBox.ReservatedWordsColor = System.Drawing.Color.Empty;
            this.sqlRichTextBox.ReservatedWordsDefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sqlRichTextBox.ReservatedWordsFont = null;
            this.sqlRichTextBox.ReservatedWordsXmlFilePath = null;
            this.sqlRichTextBox.ReservatedWordsXmlRootNodeName = null;
            this.sqlRichTextBox.SeperatorValues = new char[] {
        ' ',
        '\r',
        '\n',
        ',',
        '.',
        ')',
        '(',
        ']',
        '[',
        '}',
        '{',
        '+',
        '=',
        '\t',
        '/',
        '-'};
            this.sqlRichTextBox.Size = new System.Drawing.Size(638, 91);
            this.sqlRichTextBox.SyntaxHighlightingType = BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox.SyntaxHighlightingTypeEnum.sql;
            this.sqlRichTextBox.TabIndex = 2;
            this.sqlRichTextBox.Text = "";
            this.sqlRichTextBox.WordWrap = false;
            this.sqlRichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sqlRichTextBox_KeyDown);
            // 
            // sqlTestUltraGrid
            // 
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.sqlTestUltraGrid.DisplayLayout.Appearance = appearance51;
            this.sqlTestUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.sqlTestUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.sqlTestUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sqlTestUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.sqlTestUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance60.BackColor2 = System.Drawing.SystemColors.Control;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.sqlTestUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance60;
            this.sqlTestUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.sqlTestUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sqlTestUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance57;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.sqlTestUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.sqlTestUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.sqlTestUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            this.sqlTestUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance58;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.sqlTestUltraGrid.DisplayLayout.Override.CellAppearance = appearance38;
            this.sqlTestUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.sqlTestUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.sqlTestUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance43.TextHAlignAsString = "Left";
            this.sqlTestUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance43;
            this.sqlTestUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.sqlTestUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.sqlTestUltraGrid.DisplayLayout.Override.RowAppearance = appearance42;
            this.sqlTestUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.sqlTestUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
            this.sqlTestUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.sqlTestUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.sqlTestUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.sqlTestUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlTestUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.sqlTestUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.sqlTestUltraGrid.Name = "sqlTestUltraGrid";
            this.sqlTestUltraGrid.Size = new System.Drawing.Size(638, 277);
            this.sqlTestUltraGrid.TabIndex = 2;
            this.sqlTestUltraGrid.Text = "ultraGrid2";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsQueryEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(112, 10);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(518, 20);
            this.nameTextBox.TabIndex = 1;
            // 
            // titleTextBox
            // 
            this.titleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsQueryEntityBindingSource, "Title", true));
            this.titleTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleTextBox.Location = new System.Drawing.Point(112, 36);
            this.lockProvider.SetLockType(this.titleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.ReadOnly = true;
            this.titleTextBox.Size = new System.Drawing.Size(518, 22);
            this.titleTextBox.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(label9);
            this.panel1.Controls.Add(this.databaseIDIBOFCombo);
            this.panel1.Controls.Add(labelID);
            this.panel1.Controls.Add(this.groupIDIBOFCombo);
            this.panel1.Controls.Add(this.importFromXMLButton);
            this.panel1.Controls.Add(this.exportToXMLButton);
            this.panel1.Controls.Add(this.nameTextBox);
            this.panel1.Controls.Add(label4);
            this.panel1.Controls.Add(this.titleTextBox);
            this.panel1.Controls.Add(label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.panel1, BrivoNor.UIFramework.LockType.Default);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(642, 117);
            this.panel1.TabIndex = 16;
            // 
            // databaseIDIBOFCombo
            // 
            this.databaseIDIBOFCombo.AllowAddNew = true;
            this.databaseIDIBOFCombo.AllowGotoReferencedForm = true;
            this.databaseIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.databaseIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.databaseIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsQueryEntityBindingSource, "DatabaseID", true));
            this.databaseIDIBOFCombo.DataSource = null;
            this.databaseIDIBOFCombo.DisplayMember = "Name";
            this.databaseIDIBOFCombo.DynamicBindingSource = false;
            this.databaseIDIBOFCombo.GridFormatName = "databaseIDIBOFCombo";
            this.databaseIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.databaseIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.databaseIDIBOFCombo.Location = new System.Drawing.Point(65, 90);
            this.lockProvider.SetLockType(this.databaseIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.databaseIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.databaseIDIBOFCombo.Name = "databaseIDIBOFCombo";
            this.databaseIDIBOFCombo.NotInListAllowed = false;
            this.databaseIDIBOFCombo.ReadOnly = true;
            this.databaseIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.databaseIDIBOFCombo.ReloadDataFromDatabase = true;
            this.databaseIDIBOFCombo.SelectedObject = null;
            this.databaseIDIBOFCombo.SelectionLength = 0;
            this.databaseIDIBOFCombo.SelectionStart = 0;
            this.databaseIDIBOFCombo.SingleMode = false;
            this.databaseIDIBOFCombo.Size = new System.Drawing.Size(311, 20);
            this.databaseIDIBOFCombo.TabIndex = 13;
            this.databaseIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.databaseIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // groupIDIBOFCombo
            // 
            this.groupIDIBOFCombo.AllowAddNew = true;
            this.groupIDIBOFCombo.AllowGotoReferencedForm = true;
            this.groupIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.groupIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.groupIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsQueryEntityBindingSource, "GroupID", true));
            this.groupIDIBOFCombo.DataSource = null;
            this.groupIDIBOFCombo.DisplayMember = "Name";
            this.groupIDIBOFCombo.DynamicBindingSource = false;
            this.groupIDIBOFCombo.GridFormatName = "groupIDIBOFCombo";
            this.groupIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.groupIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.groupIDIBOFCombo.Location = new System.Drawing.Point(65, 64);
            this.lockProvider.SetLockType(this.groupIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.groupIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.groupIDIBOFCombo.Name = "groupIDIBOFCombo";
            this.groupIDIBOFCombo.NotInListAllowed = false;
            this.groupIDIBOFCombo.ReadOnly = true;
            this.groupIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.groupIDIBOFCombo.ReloadDataFromDatabase = true;
            this.groupIDIBOFCombo.SelectedObject = null;
            this.groupIDIBOFCombo.SelectionLength = 0;
            this.groupIDIBOFCombo.SelectionStart = 0;
            this.groupIDIBOFCombo.SingleMode = false;
            this.groupIDIBOFCombo.Size = new System.Drawing.Size(311, 20);
            this.groupIDIBOFCombo.TabIndex = 12;
            this.groupIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.groupIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // importFromXMLButton
            // 
            this.importFromXMLButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.importFromXMLButton.Image = ((System.Drawing.Image)(resources.GetObject("importFromXMLButton.Image")));
            this.importFromXMLButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.importFromXMLButton.Location = new System.Drawing.Point(525, 85);
            this.lockProvider.SetLockType(this.importFromXMLButton, BrivoNor.UIFramework.LockType.Default);
            this.importFromXMLButton.Name = "importFromXMLButton";
            this.importFromXMLButton.Size = new System.Drawing.Size(105, 25);
            this.importFromXMLButton.TabIndex = 21;
            this.importFromXMLButton.Text = "Import from XML";
            this.importFromXMLButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.importFromXMLButton.UseVisualStyleBackColor = true;
            this.importFromXMLButton.Click += new System.EventHandler(this.importFromXMLButton_Click);
            // 
            // exportToXMLButton
            // 
            this.exportToXMLButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportToXMLButton.Image = ((System.Drawing.Image)(resources.GetObject("exportToXMLButton.Image")));
            this.exportToXMLButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportToXMLButton.Location = new System.Drawing.Point(414, 86);
            this.lockProvider.SetLockType(this.exportToXMLButton, BrivoNor.UIFramework.LockType.Default);
            this.exportToXMLButton.Name = "exportToXMLButton";
            this.exportToXMLButton.Size = new System.Drawing.Size(105, 25);
            this.exportToXMLButton.TabIndex = 20;
            this.exportToXMLButton.Text = "Export to XML";
            this.exportToXMLButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportToXMLButton.UseVisualStyleBackColor = true;
            this.exportToXMLButton.Click += new System.EventHandler(this.exportToXMLButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // queryUltraTabControl
            // 
            this.queryUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage2);
            this.queryUltraTabControl.Controls.Add(this.ultraTabPageControl9);
            this.queryUltraTabControl.Controls.Add(this.ultraTabPageControl10);
            this.queryUltraTabControl.Controls.Add(this.ultraTabPageControl12);
            this.queryUltraTabControl.Controls.Add(this.ultraTabPageControl13);
            this.queryUltraTabControl.Controls.Add(this.ultraTabPageControl14);
            this.queryUltraTabControl.Controls.Add(this.ultraTabPageControl15);
            this.queryUltraTabControl.Controls.Add(this.ultraTabPageControl1);
            this.queryUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryUltraTabControl.Location = new System.Drawing.Point(0, 117);
            this.lockProvider.SetLockType(this.queryUltraTabControl, BrivoNor.UIFramework.LockType.Default);
            this.queryUltraTabControl.Name = "queryUltraTabControl";
            this.queryUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.queryUltraTabControl.Size = new System.Drawing.Size(642, 437);
            this.queryUltraTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ExplorerBar;
            this.queryUltraTabControl.TabIndex = 17;
            appearance62.FontData.StrikeoutAsString = "False";
            appearance62.FontData.UnderlineAsString = "True";
            ultraTab1.Appearance = appearance62;
            ultraTab1.FixedWidth = 140;
            ultraTab1.TabPage = this.ultraTabPageControl9;
            ultraTab1.Text = "SQL-Statement";
            ultraTab2.FixedWidth = 140;
            ultraTab2.TabPage = this.ultraTabPageControl10;
            ultraTab2.Text = "Fixed WHERE-Constraint";
            ultraTab3.FixedWidth = 140;
            ultraTab3.TabPage = this.ultraTabPageControl12;
            ultraTab3.Text = "Saved Filters";
            ultraTab4.FixedWidth = 140;
            ultraTab4.TabPage = this.ultraTabPageControl13;
            ultraTab4.Text = "Menuaction";
            ultraTab5.FixedWidth = 140;
            ultraTab5.TabPage = this.ultraTabPageControl15;
            ultraTab5.Text = "DFS Test";
            ultraTab6.FixedWidth = 140;
            ultraTab6.TabPage = this.ultraTabPageControl1;
            ultraTab6.Text = "Automated Test";
            ultraTab7.FixedWidth = 140;
            ultraTab7.TabPage = this.ultraTabPageControl14;
            ultraTab7.Text = "Test Statement\'s";
            this.queryUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.queryUltraTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Standard;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabSharedControlsPage2, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(638, 411);
            // 
            // belmeVioEditBasicDataPopupControl1
            // 
            this.belmeVioEditBasicDataPopupControl1.BackColor = System.Drawing.Color.Transparent;
            this.belmeVioEditBasicDataPopupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belmeVioEditBasicDataPopupControl1.GridFormat = "Default";
            this.belmeVioEditBasicDataPopupControl1.HeaderCaption = "";
            this.belmeVioEditBasicDataPopupControl1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.belmeVioEditBasicDataPopupControl1, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioEditBasicDataPopupControl1.LstBindingSource = this.dfsFieldLstObjBindingSource;
            this.belmeVioEditBasicDataPopupControl1.Name = "belmeVioEditBasicDataPopupControl1";
            this.belmeVioEditBasicDataPopupControl1.ReadOnly = true;
            this.belmeVioEditBasicDataPopupControl1.Size = new System.Drawing.Size(676, 487);
            this.belmeVioEditBasicDataPopupControl1.TabIndex = 12;
            this.belmeVioEditBasicDataPopupControl1.Tag = true;
            this.belmeVioEditBasicDataPopupControl1.UseDoubleclickAsPopupAction = true;
            // 
            // QueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 621);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "QueryForm";
            this.SecurityButtonVisible = true;
            this.Text = "QueryForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dfsQueryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsFieldLstObjBindingSource)).EndInit();
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dfsSavedLstObjBindingSource)).EndInit();
            this.ultraTabPageControl13.ResumeLayout(false);
            this.ultraTabPageControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menueActionBindingSource)).EndInit();
            this.ultraTabPageControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioUltraGrid)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlTestUltraGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryUltraTabControl)).EndInit();
            this.queryUltraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// Designer container that owns the binding sources created with it, so the Dispose
		/// override releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;

        
        /// <summary>
        /// Typed for QueryEntity. dfsFieldLstObjBindingSource and dfsSavedLstObjBindingSource use
        /// it as DataSource, with DataMember FieldLstObj and SavedLstObj, so both lists follow the
        /// current query.
        /// </summary>
        private System.Windows.Forms.BindingSource dfsQueryEntityBindingSource;
        private System.Windows.Forms.TextBox actionParameterTextBox;
        private System.Windows.Forms.TextBox actionNameTextBox;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.BindingSource dfsFieldLstObjBindingSource;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl belmeVioEditBasicDataPopupControl2;
        private System.Windows.Forms.BindingSource dfsSavedLstObjBindingSource;
        private System.Windows.Forms.Button clearDefaultFilterButton;
        private BrivoNor.Win.IBOFListControls.IBOFCombo defaultDfsSavedIDIBOFCombo;
        private Infragistics.Win.UltraWinGrid.UltraGrid sqlTestUltraGrid;
        private System.Windows.Forms.Button executeSqlButton;
        private BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSSavedInfragistics dfsSavedInfragistics1;
        /// <summary>
        /// Shared by the criteria control, the saved-filter control and the search grid. Its
        /// FilterName follows the selected query, and the search and single-query test both go
        /// through it.
        /// </summary>
        private BrivoNor.DynamicFilterSearch.UI.DFSBindingSource mainDfsBindingSource;
        private BrivoNor.BelmeVioCore.UI.Controls.SearchBelmeVioGFUltragrid searchBelmeVioUltraGrid;
        private BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics dfsCriteriaInfragistics;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Panel panel1;
        private BrivoNor.Win.IBOFListControls.IBOFCombo menuActionsIDIBOFCombo;
        /// <summary>
        /// Filled in ReloadCurrentData, and the source for the menu action chosen in
        /// generateMenuActionButton_Click.
        /// </summary>
        private System.Windows.Forms.BindingSource menueActionBindingSource;
        private System.Windows.Forms.Label label1;
        private BrivoNor.Win.IBOFListControls.IBOFCombo groupIDIBOFCombo;
        private BrivoNor.Win.IBOFListControls.IBOFCombo databaseIDIBOFCombo;
        private System.Windows.Forms.Button saveSchemaButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox syntaxHighlightingTextBox1;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox sqlRichTextBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox syntaxHighlightingTextBox2;
        private System.Windows.Forms.Button exportToXMLButton;
        private System.Windows.Forms.Button importFromXMLButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl queryUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl fieldBelmeVioEditBasicDataPopupControl;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl belmeVioEditBasicDataPopupControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.CheckBox testAllQueriesCheckBox;
        private System.Windows.Forms.Label testResultLable;
        private System.Windows.Forms.Button executeTestsButton;
        private System.Windows.Forms.RichTextBox testRestultRichTextBox;
        private System.Windows.Forms.Button generateMenuActionButton;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Both sort buttons are wired to sortDownButton_Click, which tells them apart by
        /// reference.
        /// </summary>
        private System.Windows.Forms.Button sortDownButton;
        private System.Windows.Forms.Button sortUpButton;


	}
}
