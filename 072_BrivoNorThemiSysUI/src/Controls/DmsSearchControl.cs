/*
 * Hosts a document search form whose inputs are data-bound to one DmsSearchConfiguration. It runs
 * the search on a background thread and shows the hits through DocumentEntityBindingSource. The
 * constructor fills the lookup lists, and it disables the control when the current user lacks
 * ThemiSys or the licence check fails; Load then creates the first configuration. Typing more than
 * three characters of content, pressing Return in a top-level field, or clicking search each lead
 * to startSearchThread, which aborts a running search before it starts a new one. Edits to the
 * bound configuration raise ConfigurationChanged. Picking a document type that has metadata
 * enables the dynamic filter criteria, whose complex token is copied into the configuration at
 * search time.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Search;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Forms.LicenceViolation;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.ThemiSys.UI.Controls
{
	public class DmsSearchControl : UserControl
	{
		/// <summary>
		/// The one configuration that the bindings, the search thread and the reset button all
		/// share; the setter keeps it non-null once Load has run.
		/// </summary>
		private DmsSearchConfiguration _dmsSearchConfigurationEntity;

		private IContainer components;

		private TextBox fileNameTextBox;

		private CheckBox fileNameExactCheckBox;

		private TextBox contentTextBox;

		private Label fileSizeLabel;

		private Button searchButton;

		private Button resetButton;

		private BindingSource fileSizeCategoryLstBindingSource;

		private BindingSource dmsSearchConfigurationBindingSource;

		public BindingSource DocumentEntityBindingSource;

		private Label moreResultsLabel;

		private Panel panel1;

		public BindingSource documentFileTypeBindingSource;

		private IBOFCombo documentTypeIDIbofCombo;

		public BindingSource documentTypeBindingSource;

		public BindingSource cfgUserBindingSource;

		private DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics dfsCriteriaInfragistics1;

		private DynamicFilterSearch.UI.DFSBindingSource dfsBindingSource1;

		private Panel panel2;

		private BindingSource timeCategoryBindingSource;

		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;

		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;

		private BrivoNor.DynamicFilterSearch.UI.DFSGraphicalCheckboxEx dfsGraphicalCheckboxEx1;

		private DateTimePicker changedDateDateTimePicker;

		private ComboBox searchTimeTypeComboBox;

		private Label label2;

		private ComboBox fileSizeComboBox;

		private IBOFCombo documentFileTypeIBOFCombo;

		private IBOFCombo userCreatedIbofCombo;

		private PictureBox pictureBox1;

		/// <summary>
		/// Holds the most recent search thread so that a new search can abort it first.
		/// </summary>
		private System.Threading.Thread _searchThread;

		public event EventHandler ConfigurationChanged;

		public event EventHandler SearchButtonClicked;

		public DmsSearchControl()
		{
			InitializeComponent();

			dmsSearchConfigurationBindingSource.CurrentItemChanged += dmsSearchConfigurationBindingSource_CurrentItemChanged;

			searchButton.Click += searchButton_Click;

			// Only direct children get the Return handler; controls inside the expandable group
			// box panel are nested one level deeper and do not.
			foreach (Control control in Controls)
			{
				if (control != searchButton && control != resetButton)
					control.KeyDown += c_KeyDown;
			}

		    // The lookup lists are loaded only when at least one database environment is
		    // registered; otherwise the combos stay bound to bare types.
		    if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
		    {
		        documentFileTypeBindingSource.DataSource = DocumentFileTypeDAC.Instance.FindAll();
		        documentTypeBindingSource.DataSource = DocumentTypeDAC.Instance.FindAll();
		        cfgUserBindingSource.DataSource = CfgUserDAC.Instance.FindAll();
                
                timeCategoryBindingSource.DataSource = DmsSearchConfiguration.TimeCategories;
		    }
		    if (!UserRightsManager.Instance.CurrentCfgUser.IsThemiSysActive)
		    {
		        // Returning here skips the licence check, so the licence dialog appears only for
		        // users with ThemiSys active.
		        Enabled = false;
		        return;
		    }

		    if (!ThemiSysClientFacade.Instance.IsThemiSysLicenceValid())
		    {
		        Enabled = false;
		        var licenceViolation = FormManager.Instance.GetForm(typeof(LicenceViolationForm)) as LicenceViolationForm;
		        licenceViolation.MdiParent = null;

		        licenceViolation.ShowDialog(ThemiSysClientFacade.Instance.ThemiSysLicenceException);
		    }

            
		}

		private void c_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				// PerformClick routes Return through searchButton_Click, so the metadata token is
				// refreshed the same way as for a mouse click.
				searchButton.PerformClick();
			}
		}

		private void searchButton_Click(object sender, EventArgs e)
		{
			if ( dfsCriteriaInfragistics1.Enabled )
			{
				// A null finder leaves any earlier token in place, while a disabled criteria panel
				// clears it.
				var finder = dfsBindingSource1.GetComplexFinder();
                if (finder != null)
                {
                    DmsSearchConfigurationEntity.MetaDataComplexToken = finder.ComplexToken;
                }
			}
			else
			{
				DmsSearchConfigurationEntity.MetaDataComplexToken = null;
			}
			
			startSearchThread();
			// Listeners are notified right after the thread starts, before any results have
			// arrived.
			OnSearchButtonClicked();
		}

		private void dmsSearchConfigurationBindingSource_CurrentItemChanged(object sender, EventArgs e)
		{
			OnConfigurationChanged();
		}

		public DmsSearchConfiguration DmsSearchConfigurationEntity
		{
			get
			{
				return _dmsSearchConfigurationEntity;
			}
			set
			{
				// Null is ignored, so the entity and its binding are never cleared this way.
				if (value != null)
				{
					_dmsSearchConfigurationEntity = value;
					dmsSearchConfigurationBindingSource.DataSource = _dmsSearchConfigurationEntity;
				}
			}
		}

		private void resetButton_Click(object sender, EventArgs e)
		{
			// Assigning a fresh entity rebinds every input to default values through the setter.
			DmsSearchConfigurationEntity = new DmsSearchConfiguration();
			DocumentEntityBindingSource.Clear();
		    moreResultsLabel.Text = "Gefundene Dokumente:"; 
		}

		private void fileSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( fileSizeComboBox.SelectedValue != null )
			{
				// The cast assumes the combo's ValueMember "Id" yields a Guid.
				DmsSearchConfigurationEntity.FileSizeCategory = DmsSearchConfiguration.GetFileSizeCategory((Guid) fileSizeComboBox.SelectedValue);
				OnConfigurationChanged();
			}
		}

		public void OnConfigurationChanged()
		{
			if( ConfigurationChanged != null )
			{
				ConfigurationChanged(this, new EventArgs());
			}
		}

		public void OnSearchButtonClicked()
		{
			if( SearchButtonClicked != null )
			{
				SearchButtonClicked( this, new EventArgs() );
			}
		}

		private void DmsSearchControl_Load(object sender, EventArgs e)
		{
			DmsSearchConfigurationEntity = new DmsSearchConfiguration();
		}

		private void searchDocumentsTextBox_TextChanged(object sender, EventArgs e)
		{
			// Four or more characters start a search, so "Bild" searches while "Bil" clears the
			// result list.
			if (contentTextBox.Text.Length > 3)
			{
				startSearchThread();
			}
			else
			{
				DocumentEntityBindingSource.Clear();
			}
		}

		private void startSearchThread()
		{
			if (_searchThread != null)
			{
                // Only a thread that has started and not yet ended is aborted; its cursor is reset
                // at once because its finally block may still be waiting to run.
                if (_searchThread.ThreadState != System.Threading.ThreadState.Aborted
                    && _searchThread.ThreadState != System.Threading.ThreadState.Stopped
                    && _searchThread.ThreadState != System.Threading.ThreadState.Unstarted)
                {
                    _searchThread.Abort();

                    Cursor = Cursors.Default;
                }
			}

            _searchThread = new System.Threading.Thread((data) =>
            {
                try
                {
                    try
                    {

                        // UI members are touched only through Invoke, because this lambda runs off
                        // the UI thread.
                        Invoke(new MethodInvoker(() => Cursor = Cursors.WaitCursor));
                        // ReSharper disable once UnusedVariable
                        var searchText = (string)data;
                        // The short pause gives a quick follow-up keystroke time to abort this
                        // thread before the query runs.
                        Thread.Sleep(100);

                        // The shared entity is read here while the UI thread may still be editing
                        // it through the bindings.
                        var searchResultContainer = ThemiSysClientFacade.Instance.SearchDocuments(DmsSearchConfigurationEntity);
                        Invoke(new MethodInvoker(() =>
                        {
                            DocumentEntityBindingSource.DataSource = searchResultContainer.FoundDocuments;
                            // With FoundMore set and 50 hits, the label asks the user to narrow a
                            // search that returned more than 50 documents.
                            moreResultsLabel.Text = searchResultContainer.FoundMore ? "Es wurden mehr als " +
                                                    searchResultContainer.FoundDocuments.Count + " gefunden bitte schränken sie Ihr Suchergebnis näher ein!"
                                                    : "Gefundene Dokumente: " + searchResultContainer.FoundDocuments.Count;
                        }));
                    }
                    catch (ThreadAbortException)
                    {

                    }
                    catch (Exception ex)
                    {
                        // The IsHandleCreated check avoids Invoke on a control whose window no
                        // longer exists.
                        if (IsHandleCreated) Invoke(new MethodInvoker(() => MessageBox.Show(this, ex.Message)));
                    }
                }
                finally
                {
                    // The finally block restores the cursor after success, abort or error alike.
                    if (IsHandleCreated) Invoke(new MethodInvoker(() => Cursor = Cursors.Default));
                }
            });

			// The content text is passed as the thread argument, while the search itself reads the
			// configuration entity.
			_searchThread.Start(contentTextBox.Text);
		}

		public void SetBindingSource(BindingSource bs)
		{
			// Later results are written into the caller's binding source instead of the
			// designer-created one.
			DocumentEntityBindingSource = bs;
		}

		private void documentTypeIDIbofCombo_SelectedObjectChanged(object sender, EventArgs e)
		{
			var docType = documentTypeIDIbofCombo.SelectedObject as DocumentTypeEntity;

			// Without a type, or with a type that has no metadata fields, the existing filter rows
			// are removed and the criteria panel is disabled, so the next search sends a null
			// token.
			if( docType == null || docType.MetaDataLstObj.Count == 0 )
			{
				if( dfsBindingSource1.Dfs != null )
				{
					dfsBindingSource1.Dfs.RemoveAll();
				}
				dfsCriteriaInfragistics1.Enabled = false;
				return;
			}

		    dfsCriteriaInfragistics1.Enabled = true;
		    
			
            // Loads the dynamic filter definition for the chosen type into the criteria panel.
            dfsBindingSource1.Query = DocumentTypeDAC.Instance.GetDmsDfs(docType);
		}

        private void searchTimeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The date picker is enabled only when a time category is selected and it is not
            // NotUsed.
            changedDateDateTimePicker.Enabled = searchTimeTypeComboBox.SelectedItem != null
                && ((TimeCategory)searchTimeTypeComboBox.SelectedItem).TimeCategoryEnum != TimeCategoryEnum.NotUsed;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the binding sources that were created with it.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds each input to a property of the configuration; the optional
        /// criteria sit inside a collapsed expandable group box.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label fileNameLabel;
            System.Windows.Forms.Label contentLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label fileTypeLabel;
            System.Windows.Forms.Label isSignedLabel;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DmsSearchControl));
            this.dmsSearchConfigurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.fileNameExactCheckBox = new System.Windows.Forms.CheckBox();
            this.contentTextBox = new System.Windows.Forms.TextBox();
            this.fileSizeLabel = new System.Windows.Forms.Label();
            this.searchButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.fileSizeCategoryLstBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.moreResultsLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.documentFileTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentTypeIDIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.documentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cfgUserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dfsCriteriaInfragistics1 = new BrivoNor.DynamicFilterSearch.InfragisticsUI.DFSCriteriaInfragistics();
            this.dfsBindingSource1 = new BrivoNor.DynamicFilterSearch.UI.DFSBindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.timeCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.dfsGraphicalCheckboxEx1 = new BrivoNor.DynamicFilterSearch.UI.DFSGraphicalCheckboxEx();
            this.changedDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.searchTimeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fileSizeComboBox = new System.Windows.Forms.ComboBox();
            this.documentFileTypeIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.userCreatedIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            fileNameLabel = new System.Windows.Forms.Label();
            contentLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            fileTypeLabel = new System.Windows.Forms.Label();
            isSignedLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dmsSearchConfigurationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSizeCategoryLstBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgUserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // fileNameLabel
            // 
            fileNameLabel.AutoSize = true;
            fileNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fileNameLabel.Location = new System.Drawing.Point(3, 46);
            fileNameLabel.Name = "fileNameLabel";
            fileNameLabel.Size = new System.Drawing.Size(71, 13);
            fileNameLabel.TabIndex = 1;
            fileNameLabel.Text = "Dateiname:";
            // 
            // contentLabel
            // 
            contentLabel.AutoSize = true;
            contentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            contentLabel.Location = new System.Drawing.Point(3, 6);
            contentLabel.Name = "contentLabel";
            contentLabel.Size = new System.Drawing.Size(67, 13);
            contentLabel.TabIndex = 5;
            contentLabel.Text = "Textinhalt:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(16, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 13);
            label1.TabIndex = 1;
            label1.Text = "Dateigröße:";
            // 
            // fileTypeLabel
            // 
            fileTypeLabel.AutoSize = true;
            fileTypeLabel.Location = new System.Drawing.Point(16, 66);
            fileTypeLabel.Name = "fileTypeLabel";
            fileTypeLabel.Size = new System.Drawing.Size(49, 13);
            fileTypeLabel.TabIndex = 1;
            fileTypeLabel.Text = "Dateityp:";
            // 
            // isSignedLabel
            // 
            isSignedLabel.AutoSize = true;
            isSignedLabel.Location = new System.Drawing.Point(15, 119);
            isSignedLabel.Name = "isSignedLabel";
            isSignedLabel.Size = new System.Drawing.Size(89, 13);
            isSignedLabel.TabIndex = 3;
            isSignedLabel.Text = "Besitzt Signatur?:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(16, 39);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(90, 13);
            label3.TabIndex = 15;
            label3.Text = "Änderungsdatum:";
            // 
            // dmsSearchConfigurationBindingSource
            // 
            this.dmsSearchConfigurationBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Custom.Search.DmsSearchConfiguration);
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dmsSearchConfigurationBindingSource, "FileName", true));
            this.fileNameTextBox.Location = new System.Drawing.Point(92, 43);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(217, 20);
            this.fileNameTextBox.TabIndex = 2;
            // 
            // fileNameExactCheckBox
            // 
            this.fileNameExactCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dmsSearchConfigurationBindingSource, "FileNameExact", true));
            this.fileNameExactCheckBox.Location = new System.Drawing.Point(315, 42);
            this.fileNameExactCheckBox.Name = "fileNameExactCheckBox";
            this.fileNameExactCheckBox.Size = new System.Drawing.Size(54, 24);
            this.fileNameExactCheckBox.TabIndex = 3;
            this.fileNameExactCheckBox.Text = "exakt";
            this.fileNameExactCheckBox.UseVisualStyleBackColor = true;
            // 
            // contentTextBox
            // 
            this.contentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.contentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dmsSearchConfigurationBindingSource, "Content", true));
            this.contentTextBox.Location = new System.Drawing.Point(92, 4);
            this.contentTextBox.Name = "contentTextBox";
            this.contentTextBox.Size = new System.Drawing.Size(661, 20);
            this.contentTextBox.TabIndex = 0;
            this.contentTextBox.TextChanged += new System.EventHandler(this.searchDocumentsTextBox_TextChanged);
            // 
            // fileSizeLabel
            // 
            this.fileSizeLabel.AutoSize = true;
            this.fileSizeLabel.Location = new System.Drawing.Point(375, 33);
            this.fileSizeLabel.Name = "fileSizeLabel";
            this.fileSizeLabel.Size = new System.Drawing.Size(70, 13);
            this.fileSizeLabel.TabIndex = 8;
            this.fileSizeLabel.Text = "Dokumenttyp";
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Location = new System.Drawing.Point(587, 256);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 5;
            this.searchButton.Text = "&Suchen";
            this.searchButton.UseVisualStyleBackColor = true;
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resetButton.Location = new System.Drawing.Point(669, 256);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(85, 23);
            this.resetButton.TabIndex = 6;
            this.resetButton.Text = "&Zurücksetzen";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // fileSizeCategoryLstBindingSource
            // 
            // The list that FileSizeCategoryLst returns; Mono leaves a BindingSource chained by
            // DataMember to the BindingSource of a type empty.
            this.fileSizeCategoryLstBindingSource.DataSource = BrivoNor.ThemiSys.BusinessObjects.Custom.Search.DmsSearchConfiguration.FileSizeCategories;
            // 
            // DocumentEntityBindingSource
            // 
            this.DocumentEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity);
            // 
            // moreResultsLabel
            // 
            this.moreResultsLabel.AutoSize = true;
            this.moreResultsLabel.Location = new System.Drawing.Point(0, 259);
            this.moreResultsLabel.Name = "moreResultsLabel";
            this.moreResultsLabel.Size = new System.Drawing.Size(121, 13);
            this.moreResultsLabel.TabIndex = 9;
            this.moreResultsLabel.Text = "Gefundene Dokumente:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(1, 254);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(756, 1);
            this.panel1.TabIndex = 10;
            // 
            // documentFileTypeBindingSource
            // 
            this.documentFileTypeBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentFileTypeEntity);
            // 
            // documentTypeIDIbofCombo
            // 
            this.documentTypeIDIbofCombo.AllowAddNew = false;
            this.documentTypeIDIbofCombo.AllowGotoReferencedForm = false;
            this.documentTypeIDIbofCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentTypeIDIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.documentTypeIDIbofCombo.BackColor = System.Drawing.SystemColors.Window;
            this.documentTypeIDIbofCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dmsSearchConfigurationBindingSource, "DocumentTypeID", true));
            this.documentTypeIDIbofCombo.DataSource = this.documentTypeBindingSource;
            this.documentTypeIDIbofCombo.DisplayMember = "Title";
            this.documentTypeIDIbofCombo.DynamicBindingSource = true;
            this.documentTypeIDIbofCombo.GridFormatName = "documentStateIDIBOFCombo";
            this.documentTypeIDIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.documentTypeIDIbofCombo.KeyStrokeQueryDelay = 200;
            this.documentTypeIDIbofCombo.Location = new System.Drawing.Point(451, 30);
            this.documentTypeIDIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.documentTypeIDIbofCombo.Name = "documentTypeIDIbofCombo";
            this.documentTypeIDIbofCombo.NotInListAllowed = false;
            this.documentTypeIDIbofCombo.ReadOnly = false;
            this.documentTypeIDIbofCombo.RefreshDatasourceOnDropDown = true;
            this.documentTypeIDIbofCombo.ReloadDataFromDatabase = true;
            this.documentTypeIDIbofCombo.SelectedObject = null;
            this.documentTypeIDIbofCombo.SelectionLength = 0;
            this.documentTypeIDIbofCombo.SelectionStart = 0;
            this.documentTypeIDIbofCombo.SingleMode = false;
            this.documentTypeIDIbofCombo.Size = new System.Drawing.Size(302, 20);
            this.documentTypeIDIbofCombo.TabIndex = 12;
            this.documentTypeIDIbofCombo.UseDisplayMemberAsSortedColumn = true;
            this.documentTypeIDIbofCombo.UseUIFrameworkForAddNewObject = false;
            this.documentTypeIDIbofCombo.SelectedObjectChanged += new System.EventHandler(this.documentTypeIDIbofCombo_SelectedObjectChanged);
            // 
            // documentTypeBindingSource
            // 
            this.documentTypeBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentTypeEntity);
            // 
            // cfgUserBindingSource
            // 
            this.cfgUserBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity);
            // 
            // dfsCriteriaInfragistics1
            // 
            this.dfsCriteriaInfragistics1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dfsCriteriaInfragistics1.ControlSpacingX = 0;
            this.dfsCriteriaInfragistics1.ControlSpacingY = 0;
            this.dfsCriteriaInfragistics1.DfsBindingSource = this.dfsBindingSource1;
            this.dfsCriteriaInfragistics1.Location = new System.Drawing.Point(378, 56);
            this.dfsCriteriaInfragistics1.Name = "dfsCriteriaInfragistics1";
            this.dfsCriteriaInfragistics1.Size = new System.Drawing.Size(375, 191);
            this.dfsCriteriaInfragistics1.TabIndex = 13;
            // 
            // dfsBindingSource1
            // 
            this.dfsBindingSource1.Dfs = null;
            this.dfsBindingSource1.FilterName = "";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(367, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 220);
            this.panel2.TabIndex = 14;
            // 
            // timeCategoryBindingSource
            // 
            this.timeCategoryBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Custom.Search.TimeCategory);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(355, 180);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(6, 68);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(355, 21);
            this.ultraExpandableGroupBox1.TabIndex = 19;
            this.ultraExpandableGroupBox1.Text = "Erweitert";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.dfsGraphicalCheckboxEx1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.changedDateDateTimePicker);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(fileTypeLabel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.searchTimeTypeComboBox);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(isSignedLabel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(label3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.fileSizeComboBox);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.documentFileTypeIBOFCombo);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.userCreatedIbofCombo);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // dfsGraphicalCheckboxEx1
            // 
            this.dfsGraphicalCheckboxEx1.Appearance = System.Windows.Forms.Appearance.Button;
            this.dfsGraphicalCheckboxEx1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dmsSearchConfigurationBindingSource, "IsSigned", true));
            this.dfsGraphicalCheckboxEx1.Location = new System.Drawing.Point(105, 115);
            this.dfsGraphicalCheckboxEx1.Name = "dfsGraphicalCheckboxEx1";
            this.dfsGraphicalCheckboxEx1.Size = new System.Drawing.Size(217, 24);
            this.dfsGraphicalCheckboxEx1.TabIndex = 18;
            this.dfsGraphicalCheckboxEx1.Text = "Nein";
            this.dfsGraphicalCheckboxEx1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dfsGraphicalCheckboxEx1.TextsForBoolean = ((System.Collections.Generic.Dictionary<bool, string>)(resources.GetObject("dfsGraphicalCheckboxEx1.TextsForBoolean")));
            this.dfsGraphicalCheckboxEx1.UseVisualStyleBackColor = true;
            // 
            // changedDateDateTimePicker
            // 
            this.changedDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dmsSearchConfigurationBindingSource, "ChangedDate", true));
            this.changedDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.changedDateDateTimePicker.Location = new System.Drawing.Point(204, 36);
            this.changedDateDateTimePicker.Name = "changedDateDateTimePicker";
            this.changedDateDateTimePicker.Size = new System.Drawing.Size(118, 20);
            this.changedDateDateTimePicker.TabIndex = 17;
            // 
            // searchTimeTypeComboBox
            // 
            this.searchTimeTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dmsSearchConfigurationBindingSource, "TimeCategoryID", true));
            this.searchTimeTypeComboBox.DataSource = this.timeCategoryBindingSource;
            this.searchTimeTypeComboBox.DisplayMember = "CategoryName";
            this.searchTimeTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.searchTimeTypeComboBox.FormattingEnabled = true;
            this.searchTimeTypeComboBox.Location = new System.Drawing.Point(105, 36);
            this.searchTimeTypeComboBox.Name = "searchTimeTypeComboBox";
            this.searchTimeTypeComboBox.Size = new System.Drawing.Size(93, 21);
            this.searchTimeTypeComboBox.TabIndex = 16;
            this.searchTimeTypeComboBox.ValueMember = "Id";
            this.searchTimeTypeComboBox.SelectedValueChanged += new System.EventHandler(this.searchTimeTypeComboBox_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Erstellt von:";
            // 
            // fileSizeComboBox
            // 
            this.fileSizeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dmsSearchConfigurationBindingSource, "FileSizeCategoryID", true));
            this.fileSizeComboBox.DataSource = this.fileSizeCategoryLstBindingSource;
            this.fileSizeComboBox.DisplayMember = "CategoryName";
            this.fileSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fileSizeComboBox.FormattingEnabled = true;
            this.fileSizeComboBox.Location = new System.Drawing.Point(105, 9);
            this.fileSizeComboBox.Name = "fileSizeComboBox";
            this.fileSizeComboBox.Size = new System.Drawing.Size(217, 21);
            this.fileSizeComboBox.TabIndex = 1;
            this.fileSizeComboBox.ValueMember = "Id";
            this.fileSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.fileSizeComboBox_SelectedIndexChanged);
            // 
            // documentFileTypeIBOFCombo
            // 
            this.documentFileTypeIBOFCombo.AllowAddNew = false;
            this.documentFileTypeIBOFCombo.AllowGotoReferencedForm = false;
            this.documentFileTypeIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.documentFileTypeIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.documentFileTypeIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dmsSearchConfigurationBindingSource, "DocumentFileType", true));
            this.documentFileTypeIBOFCombo.DataSource = this.documentFileTypeBindingSource;
            this.documentFileTypeIBOFCombo.DisplayMember = "Title";
            this.documentFileTypeIBOFCombo.DynamicBindingSource = true;
            this.documentFileTypeIBOFCombo.GridFormatName = "documentStateIDIBOFCombo";
            this.documentFileTypeIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.documentFileTypeIBOFCombo.KeyStrokeQueryDelay = 200;
            this.documentFileTypeIBOFCombo.Location = new System.Drawing.Point(105, 63);
            this.documentFileTypeIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.documentFileTypeIBOFCombo.Name = "documentFileTypeIBOFCombo";
            this.documentFileTypeIBOFCombo.NotInListAllowed = false;
            this.documentFileTypeIBOFCombo.ReadOnly = false;
            this.documentFileTypeIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.documentFileTypeIBOFCombo.ReloadDataFromDatabase = true;
            this.documentFileTypeIBOFCombo.SelectedObject = null;
            this.documentFileTypeIBOFCombo.SelectionLength = 0;
            this.documentFileTypeIBOFCombo.SelectionStart = 0;
            this.documentFileTypeIBOFCombo.SingleMode = false;
            this.documentFileTypeIBOFCombo.Size = new System.Drawing.Size(217, 20);
            this.documentFileTypeIBOFCombo.TabIndex = 11;
            this.documentFileTypeIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.documentFileTypeIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // userCreatedIbofCombo
            // 
            this.userCreatedIbofCombo.AllowAddNew = false;
            this.userCreatedIbofCombo.AllowGotoReferencedForm = false;
            this.userCreatedIbofCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.userCreatedIbofCombo.BackColor = System.Drawing.SystemColors.Window;
            this.userCreatedIbofCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dmsSearchConfigurationBindingSource, "CreatedUserID", true));
            this.userCreatedIbofCombo.DataSource = this.cfgUserBindingSource;
            this.userCreatedIbofCombo.DisplayMember = "UserName";
            this.userCreatedIbofCombo.DynamicBindingSource = true;
            this.userCreatedIbofCombo.GridFormatName = "documentStateIDIBOFCombo";
            this.userCreatedIbofCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userCreatedIbofCombo.KeyStrokeQueryDelay = 200;
            this.userCreatedIbofCombo.Location = new System.Drawing.Point(105, 89);
            this.userCreatedIbofCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.userCreatedIbofCombo.Name = "userCreatedIbofCombo";
            this.userCreatedIbofCombo.NotInListAllowed = false;
            this.userCreatedIbofCombo.ReadOnly = false;
            this.userCreatedIbofCombo.RefreshDatasourceOnDropDown = true;
            this.userCreatedIbofCombo.ReloadDataFromDatabase = true;
            this.userCreatedIbofCombo.SelectedObject = null;
            this.userCreatedIbofCombo.SelectionLength = 0;
            this.userCreatedIbofCombo.SelectionStart = 0;
            this.userCreatedIbofCombo.SingleMode = false;
            this.userCreatedIbofCombo.Size = new System.Drawing.Size(217, 20);
            this.userCreatedIbofCombo.TabIndex = 12;
            this.userCreatedIbofCombo.UseDisplayMemberAsSortedColumn = true;
            this.userCreatedIbofCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.lupe;
            this.pictureBox1.Location = new System.Drawing.Point(21, 95);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(317, 152);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // DmsSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dfsCriteriaInfragistics1);
            this.Controls.Add(this.documentTypeIDIbofCombo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.moreResultsLabel);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.fileSizeLabel);
            this.Controls.Add(contentLabel);
            this.Controls.Add(this.contentTextBox);
            this.Controls.Add(this.fileNameExactCheckBox);
            this.Controls.Add(fileNameLabel);
            this.Controls.Add(this.fileNameTextBox);
            this.Controls.Add(this.pictureBox1);
            this.Name = "DmsSearchControl";
            this.Size = new System.Drawing.Size(756, 280);
            this.Load += new System.EventHandler(this.DmsSearchControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dmsSearchConfigurationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSizeCategoryLstBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgUserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
