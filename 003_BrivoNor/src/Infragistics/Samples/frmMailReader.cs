/*
 * Shows Outlook mail in a Windows Forms window: a folder tree on the left, hosted in the first
 * group of an explorer bar, and a grid on the right bound through a BindingSource to a list of
 * MailObject items. On load the form reads the Outlook stores and mail folders, then waits for the
 * tree's FolderActivated event. Each activation fetches that folder's contents, rebinds the grid
 * and switches between the grid and a status label. The loader's MailItemRetrieved event drives a
 * progress bar through Control.Invoke and refreshes the bindings at 100 percent. Grid events group
 * rows by received date, fill icon columns for importance and read state, and size the columns to
 * the grid's width.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinProgressBar;

using MSO = Microsoft.Office.Interop.Outlook;  
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Diagnostics;
using System.Globalization;
using Microsoft.Office.Interop.Outlook;
using BrivoNor.NorbeVel.OutlookMailExplorer;
using BrivoNor.BelmeVioCore.OutlookMailExplorer;

namespace Infragistics.Samples
{
    public class frmMailReader : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlLeft;
        private Splitter splitter1;
        private UltraExplorerBar ultraExplorerBar1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Infragistics.Win.Misc.UltraLabel lblHeader;
        /// <summary>
        /// Folder tree and Outlook access in one control: the form asks it for stores, folders,
        /// folder contents, icons and single mails by entry id, and it raises the activation and
        /// progress events handled below.
        /// </summary>
        private OutlookMailFolderExplorer outlookMailFolderExplorer1;
        private System.Windows.Forms.Panel pnlRight;
        private UltraGrid grdMail;
        /// <summary>
        /// Fills the right panel in place of the grid while a folder loads or when nothing is
        /// bound; its Text is also data-bound to the Body property of the binding source.
        /// </summary>
        private Label lblStatus;
        private UltraProgressBar ultraProgressBar1;
        private ContextMenu contextMenu1;
        private MenuItem mnuAutoPreview;
        /// <summary>
        /// Sits between the grid and the current folder's List&lt;MailObject&gt;; its DataSource is
        /// replaced for each mail folder, and ResetBindings makes the grid re-read a list that was
        /// filled in place.
        /// </summary>
        private BindingSource mailObjectBindingSource;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shown in lblStatus while OnFolderActivated reads a folder.
        /// </summary>
        private static readonly string ITEMS_LOADING_MESSAGE = "Loading items, please wait...";
        /// <summary>
        /// Left in lblStatus when the grid ends up with no DataSource, as for folders whose default
        /// item type is not mail.
        /// </summary>
        private static readonly string NO_ITEMS_MESSAGE = "There are no items to show in this view.";
                
        public frmMailReader()
        {
            InitializeComponent();
        }


        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components holds the BindingSource created in InitializeComponent, so disposing it
            // releases that as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailReader));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grdMail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.mnuAutoPreview = new System.Windows.Forms.MenuItem();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.outlookMailFolderExplorer1 = new OutlookMailFolderExplorer();
            this.mailObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailObjectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.outlookMailFolderExplorer1);
            this.ultraExplorerBarContainerControl1.Location = new System.Drawing.Point(1, 26);
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(166, 297);
            this.ultraExplorerBarContainerControl1.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.ultraExplorerBar1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(168, 458);
            this.pnlLeft.TabIndex = 2;
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl1;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            ultraExplorerBarGroup1.Settings.AppearancesSmall.HeaderAppearance = appearance1;
            ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup1.Text = "Mail";
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            ultraExplorerBarGroup2.Settings.AppearancesSmall.HeaderAppearance = appearance2;
            ultraExplorerBarGroup2.Text = "Calendar";
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            ultraExplorerBarGroup3.Settings.AppearancesSmall.HeaderAppearance = appearance3;
            ultraExplorerBarGroup3.Text = "Contacts";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3});
            this.ultraExplorerBar1.ImageSizeLarge = new System.Drawing.Size(24, 24);
            this.ultraExplorerBar1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraExplorerBar1.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.Size = new System.Drawing.Size(168, 458);
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ultraExplorerBar1.TabIndex = 0;
            this.ultraExplorerBar1.SelectedGroupChanging += new Infragistics.Win.UltraWinExplorerBar.SelectedGroupChangingEventHandler(this.ultraExplorerBar1_SelectedGroupChanging);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Location = new System.Drawing.Point(168, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 458);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(172, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(456, 26);
            this.lblHeader.TabIndex = 4;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.lblStatus);
            this.pnlRight.Controls.Add(this.grdMail);
            this.pnlRight.Controls.Add(this.ultraProgressBar1);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(172, 26);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(456, 432);
            this.pnlRight.TabIndex = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.SystemColors.Window;
            this.lblStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mailObjectBindingSource, "Body", true));
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(456, 432);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblStatus.Visible = false;
            // 
            // grdMail
            // 
            this.grdMail.ContextMenu = this.contextMenu1;
            this.grdMail.DataSource = this.mailObjectBindingSource;
            this.grdMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMail.Location = new System.Drawing.Point(0, 0);
            this.grdMail.Name = "grdMail";
            this.grdMail.Size = new System.Drawing.Size(456, 432);
            this.grdMail.TabIndex = 0;
            this.grdMail.Text = "ultraGrid1";
            this.grdMail.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.grdMail_InitializeGroupByRow);
            this.grdMail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdMail_InitializeRow);
            this.grdMail.DoubleClick += new System.EventHandler(this.grdMail_DoubleClick);
            this.grdMail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdMail_InitializeLayout);
            this.grdMail.Resize += new System.EventHandler(this.grdMail_Resize);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuAutoPreview});
            // 
            // mnuAutoPreview
            // 
            this.mnuAutoPreview.Index = 0;
            this.mnuAutoPreview.Text = "AutoPreview";
            this.mnuAutoPreview.Click += new System.EventHandler(this.mnuAutoPreview_Click);
            // 
            // ultraProgressBar1
            // 
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraProgressBar1.FillAppearance = appearance29;
            this.ultraProgressBar1.Location = new System.Drawing.Point(72, 392);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(328, 14);
            this.ultraProgressBar1.TabIndex = 6;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.ultraProgressBar1.Visible = false;
            // 
            // outlookMailFolderExplorer1
            // 
            this.outlookMailFolderExplorer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outlookMailFolderExplorer1.Location = new System.Drawing.Point(0, 0);
            this.outlookMailFolderExplorer1.Name = "outlookMailFolderExplorer1";
            this.outlookMailFolderExplorer1.Size = new System.Drawing.Size(166, 297);
            this.outlookMailFolderExplorer1.TabIndex = 0;
            this.outlookMailFolderExplorer1.MailItemRetrieved += new MailItemRetrievedEventHandler(this.outlookMailFolderExplorer1_MailItemRetrieved);
            // 
            // mailObjectBindingSource
            // 
            this.mailObjectBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.OutlookMailExplorer.MailObject);
            // 
            // frmMailReader
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(628, 458);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnlLeft);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMailReader";
            this.Text = "Infragistics Mail Reader";
            this.Load += new System.EventHandler(this.frmMailReader_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMailReader_Closing);
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailObjectBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Main
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() 
        {
            // The form runs on this thread, which [STAThread] makes a single-threaded apartment
            // for the message loop and the Outlook COM calls.
            try
            {
                System.Windows.Forms.Application.Run(new frmMailReader());
            }
            catch (FileNotFoundException)
            {
                // A missing Outlook interop assembly shows up here as FileNotFoundException; the
                // dialog offers to open a download page for it.
                string url = "http://www.microsoft.com/downloads/details.aspx?familyid=3c9a983a-ac14-4125-8ba0-d36d67e0f4ad&displaylang=en";
                string msg = "Could not load the required files\n" +
                    "Please ensure that you have either Microsoft Office 2003 or the Office 2003 Primary Interop Assemblies installed.\n" +
                    "\nFor more information, please see\n" +
                    url + "\n\n" +
                    "Would you like to launch this URL now?";

                DialogResult result = 
                    MessageBox.Show(msg, "Error Loading Files", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

                // The address is opened with the system's default handler only when the user
                // answers Yes.
                if (result == DialogResult.Yes)
                    System.Diagnostics.Process.Start(url);
            }
            catch (COMException ex)
            {
                // COM errors that escape the form end the application after this message.
                MessageBox.Show("Could not access Outlook:\n\n" + ex.Message, 
                                "Error Accessing Outlook", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion //Main
                
        #region Form Events

        /// <summary>
        /// Lets the folder explorer keep its selected folder before the form closes; what is stored
        /// is decided by that control.
        /// </summary>
        private void frmMailReader_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Save selected folder out to the registry
            outlookMailFolderExplorer1.SaveSettingsToRegistry();
        }

        private void frmMailReader_Load(object sender, System.EventArgs e)
        {           
            // A COMException anywhere in this block leaves the form open, but the steps after the
            // failing call, including attaching the FolderActivated handler, do not run.
            try
            {
                // try to get a reference to the outlook instance
                object o = this.outlookMailFolderExplorer1.AllMailFoldersExplorer.OutlookMail.Application.Session.CurrentUser.Name;
                // the accounts (stores) of Outlook, the first one chosen
                outlookMailFolderExplorer1.GetOutlookStores(this.outlookMailFolderExplorer1.AllMailFoldersExplorer.OutlookMail.Application);
                
                // Attach the new FolderActivated event
                outlookMailFolderExplorer1.FolderActivated += new FolderActivatedEventHandler(this.OnFolderActivated);

                // Hide the grid by default
                grdMail.Visible = false;
                // The grid stays hidden until a mail folder is activated.
                lblStatus.Visible = true;

                // Next, populate the tree with the mail folders in Outlook.  See the implementation for details
                // on how this is done.
                outlookMailFolderExplorer1.GetMailFolders();
                // Appearances depend on the OS theme, so they are applied here and again from
                // OnThemeChanged.
                this.SetAppearances();
                // OutlookGroupBy lets the ReceivedDate grouping set in grdMail_InitializeLayout
                // show as group-by rows.
                this.grdMail.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;

                // Since we are depending on the setting of the appearance information in tandem
                // with the OS theme, we'll attach to the ThemeChanged event of the framework and use it
                // to set our appearances
                Infragistics.Win.XPThemes.ThemeChanged += new EventHandler(this.OnThemeChanged);
            }
            catch (COMException ex)
            {
                // Shown in German; the form keeps running without folder activation handling.
                string msg = "Beim Zugriff auf Outlook ist ein Fehler aufgetreten.\n"
                    + "Stellen Sie sicher, dass das Outlook installiert und gestartet ist!\n\n"
                    + "Fehler: " + ex.Message;

                MessageBox.Show(msg, "Outlook-Fehler", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

        }

        // Fires when a user selects a mail folder in the tree.  This event handler will populate the 
        // grid with the corresponding mail items
        private void OnFolderActivated(object sender, FolderActivatedEventArgs e)
        {
            // Stays null for a non-mail folder or when GetFolderContents throws; the finally block
            // then keeps the progress bar hidden even if the grid still holds an earlier binding.
            List<MailObject> mailObjects = null;
            try
            {
                // Cursor.Current covers only this synchronous work; the finally block resets it.
                Cursor.Current = Cursors.WaitCursor;
                
                // Hide the grid
                grdMail.Visible = false;

                // Set the label appearing in the mail grid pane
                lblStatus.Text = ITEMS_LOADING_MESSAGE;
                lblStatus.Visible = true;
                

                // Set the header label above the tree to the name of the folder
                lblHeader.Text = e.Folder.Name;

                // Invalidate followed by Update paints the loading message at once, before the
                // folder read below keeps the UI thread busy.
                this.Invalidate();
                this.Update();

                // We only want to work with the mail folders themselves, and we don't need to necessarily worry
                // about subfolders
                if (e.Folder.DefaultItemType == OlItemType.olMailItem)
                {
                    // The AppStarting cursor over the grid stays until MailItemRetrieved reports
                    // 100 percent or the finally block finds no binding.
                    grdMail.DisplayLayout.Appearance.Cursor = Cursors.AppStarting;

                    // The returned list can still be growing while MailItemRetrieved reports
                    // progress; at 100 percent that handler calls ResetBindings so the grid shows
                    // the added items.
                    mailObjects = outlookMailFolderExplorer1.GetFolderContents(e.Folder);

                    // Bind the contents of the grid to the folder contents
                    mailObjectBindingSource.DataSource = mailObjects;
                    // Passing false to ResetBindings tells the grid the list's item type is
                    // unchanged, so only the rows are re-read.
                    grdMail.DataSource = mailObjectBindingSource;
                    mailObjectBindingSource.ResetBindings(false);

                    // Force a resize event from the grid so the columns are set up correctly
                    grdMail_Resize(this.grdMail, new EventArgs());
                }
                else
                {
                    // Unbind the grid
                    grdMail.DataSource = null;
                }
            }
            finally
            {
                // A null DataSource means nothing was bound, so the grid stays hidden behind the
                // no-items text.
                if (null == grdMail.DataSource)
                {
                    lblStatus.Text = NO_ITEMS_MESSAGE;
                    grdMail.DisplayLayout.Appearance.Cursor = Cursors.Default;                                
                }
                else
                {
                    // Show the grid
                    lblStatus.Visible = false;
                    grdMail.Visible = true;
                    // Docking to the bottom places the bar under the grid rows instead of at its
                    // fixed designer position.
                    ultraProgressBar1.Dock = DockStyle.Bottom;
                    ultraProgressBar1.Visible = (mailObjects != null);
                }
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion //Form Events

        #region grdMail

        /// <summary>
        /// Runs when the grid builds its layout for a data source and expects band 0 to hold the
        /// ReceivedDate, Name, AdditionalInfo and Body columns of MailObject.
        /// </summary>
        private void grdMail_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hide the group by box
            e.Layout.GroupByBox.Hidden = true;

            e.Layout.Override.BorderStyleCell = UIElementBorderStyle.None;
            e.Layout.Override.BorderStyleRow = UIElementBorderStyle.None; 
            e.Layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Bands[0].Override.CellAppearance.TextTrimming = TextTrimming.Word;

            e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;

            // Keeps the date column visible even though the rows are grouped by it.
            e.Layout.Bands[0].Columns["ReceivedDate"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
           
            // Add column sorting
            e.Layout.Bands[0].SortedColumns.Add("ReceivedDate", true, true);
            // Group by Date
            e.Layout.Bands[0].Columns["ReceivedDate"].GroupByEvaluator = new MailReader_GroupByEvaluator();
            // Cells show the date in the current culture's long date pattern.
            e.Layout.Bands[0].Columns["ReceivedDate"].Format = CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
            e.Layout.Bands[0].Columns["ReceivedDate"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;

            // Rename the header column in the grid to whichever is more appropriate based on the current
            // mail folder.  For the inbox, this should be the From Column, but for the outbox, it should be 
            // the To column
            MAPIFolder activeFolder = this.outlookMailFolderExplorer1.ActiveFolder;

            // ActiveFolder is null before any folder is activated; the Name caption then keeps its
            // default.
            if (activeFolder != null)
            {
                // The match is exact and case-sensitive; any other folder name gets From.
                if (activeFolder.Name.Equals("Sent Items"))
                    e.Layout.Bands[0].Columns["Name"].Header.Caption = "To";

                else
                    e.Layout.Bands[0].Columns["Name"].Header.Caption = "From";
            }

            e.Layout.Bands[0].Columns["AdditionalInfo"].Hidden = true;

            // The unbound columns are added only when neither exists, so rebuilding the layout for
            // another folder does not add them again; grdMail_InitializeRow fills their cells for
            // each row.
            if (!grdMail.DisplayLayout.Bands[0].Columns.Exists("Importance") &&
                !grdMail.DisplayLayout.Bands[0].Columns.Exists("UnRead"))
            {
                grdMail.DisplayLayout.Bands[0].Columns.Add("Importance");
                grdMail.DisplayLayout.Bands[0].Columns.Add("UnRead");

                e.Layout.Bands[0].Columns["Importance"].DataType = typeof(Bitmap);
                e.Layout.Bands[0].Columns["UnRead"].DataType = typeof(Bitmap);
            }

            // Set a small width to these columns
            e.Layout.Bands[0].Columns["Importance"].Width = 10;
            // Narrow widths fit one icon; grdMail_Resize leaves these two columns alone.
            e.Layout.Bands[0].Columns["UnRead"].Width = 16;
            
            // Rename the header for the new columns, and position it as first
            e.Layout.Bands[0].Columns["Importance"].Header.Caption = "!";
            e.Layout.Bands[0].Columns["Importance"].Header.VisiblePosition = 0;
           
            // The header is a single slash character drawn in the Wingdings 2 font set on the next
            // line, which shows that font's glyph for it.
            e.Layout.Bands[0].Columns["UnRead"].Header.Caption = '/'.ToString();
            e.Layout.Bands[0].Columns["UnRead"].Header.Appearance.FontData.Name = "Wingdings 2";
            
            e.Layout.Bands[0].Columns["UnRead"].Header.VisiblePosition = 1;
           
            // Enable autopreview if necessary
            e.Layout.Bands[0].AutoPreviewEnabled = mnuAutoPreview.Checked;
            // Body is kept out of the visible columns but still feeds the AutoPreview text under
            // each row.
            e.Layout.Bands[0].Columns["Body"].Hidden = true;
            
            // Same settings as mnuAutoPreview_Click, so a rebuilt layout keeps the preview chosen
            // in the menu.
            if (mnuAutoPreview.Checked)
            {
                e.Layout.Bands[0].AutoPreviewField = "Body";
                e.Layout.Bands[0].AutoPreviewMaxLines = 3;
                e.Layout.Bands[0].AutoPreviewIndentation = 40;

                e.Layout.Override.RowPreviewAppearance.BackColor = SystemColors.Window;
                e.Layout.Override.RowPreviewAppearance.ForeColor = Color.Blue;
                e.Layout.Override.RowPreviewAppearance.FontData.Bold = DefaultableBoolean.False;
            }

            // Hide the status label in the grid itself since it's unnecessary
            grdMail.Text = string.Empty;
        }

        /// <summary>
        /// Captions each date group from the value MailReader_GroupByEvaluator gave it; every group
        /// row is expanded after its caption is set.
        /// </summary>
        private void grdMail_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            if (e.Row.Value is DayOfWeek)
            {
                // Set the text of the row to the descriptor 
                e.Row.Description = "Date: " + ((DayOfWeek)e.Row.Value).ToString();
            }
            else if (e.Row.Value is DateTime)
            {
                // .Date drops the time of day, so the comparisons with DateTime.Today compare
                // whole days.
                DateTime date = ((DateTime)e.Row.Value).Date;

                if (date == DateTime.Today)
                {
                    e.Row.Description = "Date: Today";
                }
                else if (date == DateTime.Today.AddDays(-1))
                {
                    e.Row.Description = "Date: Yesterday";
                }
                else if (date > DateTime.Today.AddDays(-7))
                {
                    // Example: a value three days before today fails the Today and Yesterday tests
                    // and passes the seven-day test, so the caption is the current culture's
                    // weekday name. A value exactly seven days back passes none of the three tests
                    // and keeps the description the grid gave it.
                    DayOfWeek dow = date.DayOfWeek;
                    e.Row.Description = "Date: " + DateTimeFormatInfo.CurrentInfo.DayNames.GetValue((int)dow);
                }
            }
            else
            {
                // Reached for any value that is neither DayOfWeek nor DateTime.
                e.Row.Description = "One week ago or earlier:";
            }

            (e.Row as UltraGridRow).ExpandAll();
        }

        /// <summary>
        /// Fills the two unbound icon columns from the row's AdditionalInfo object; rows whose
        /// value is not a MailItemAdditionalInfo keep empty icon cells.
        /// </summary>
        private void grdMail_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            MailItemAdditionalInfo info =
                e.Row.Cells["AdditionalInfo"].Value as MailItemAdditionalInfo;

            if (info != null)
            {
                // Normal importance matches no case and leaves the bitmap null, so only low and
                // high importance show an icon.
                Bitmap bitmap = null;
                switch (info.Importance)
                {
                    case OlImportance.olImportanceLow:
                        bitmap = outlookMailFolderExplorer1.LowImportanceBitmap;
                        break;
                    case OlImportance.olImportanceHigh:
                        bitmap = outlookMailFolderExplorer1.HighImportanceBitmap;
                        break;
                }
                e.Row.Cells["Importance"].Value = bitmap;

                if (info.UnRead)
                {
                    e.Row.Cells["UnRead"].Value = outlookMailFolderExplorer1.UnopenedMailIcon;
                    // Bold is set for unread rows only and is not cleared here.
                    e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
                }
                else
                {
                    e.Row.Cells["UnRead"].Value = outlookMailFolderExplorer1.OpenedMailIcon;
                }
            }
        }

        // Handle the OnSizeChanged event in the grid to resize the columns dynamically
        private void grdMail_Resize(object sender, System.EventArgs e)
        {
            // 72 pixels are taken off before the rest is split 1/4, 1/2, 1/4 with integer
            // division. Example: a 473-pixel grid gives 401, so Name gets 100, Subject 200 and
            // ReceivedDate 100, and the leftover pixel is dropped.
            int width = grdMail.Width - 72;
            
            if (width < 0)
                return;
               
            // Before the first binding the band has no columns, so the lookups by name below are
            // skipped.
            if (grdMail.DisplayLayout.Bands.Count == 0 || grdMail.DisplayLayout.Bands[0].Columns.Count == 0)
                return;

            
            // Set column widths
            grdMail.DisplayLayout.Bands[0].Columns["Name"].Width = width / 4;
            grdMail.DisplayLayout.Bands[0].Columns["Subject"].Width = width / 2;
            grdMail.DisplayLayout.Bands[0].Columns["ReceivedDate"].Width = width / 4;
        }

        #endregion //grdMail

        #region ultraExplorerBar1

        // Disable navigation in the explorerbar
        private void ultraExplorerBar1_SelectedGroupChanging(object sender, CancelableGroupEventArgs e)
        {
            // Cancelling every change keeps the explorer bar on its current group, so the Calendar
            // and Contacts headers cannot be opened.
            e.Cancel = true;
        }

        #endregion //ultraExplorerBar1

        #region OutlookMailFolderExplorer Ctl events

        /// <summary>
        /// Progress report from the folder explorer while it fills the mail list; control changes
        /// go through Invoke so they run on the thread that owns each control.
        /// </summary>
        private void outlookMailFolderExplorer1_MailItemRetrieved(object sender, MailItemRetrievedEventArgs e)
        {
            int percent = e.PercentComplete;
            if (percent == 100)
            {
                // Make the progress bar invisible and reset the mouse cursor.
                // The methods are invoked for thread safe GUI access.
                // the grid shows the mails that the loader has put into its list meanwhile
                this.grdMail.Invoke(new MethodInvoker(() => this.mailObjectBindingSource.ResetBindings(false)));
                // Hiding the bar and refreshing the bindings happen only once the report reaches
                // exactly 100.
                this.ultraProgressBar1.Invoke(
                    new ProgressBarVisibleSetter(this.SetProgressBarVisible),
                    new object[] { this.ultraProgressBar1, false });
                this.grdMail.DisplayLayout.Appearance.Cursor = Cursors.Default;
            }
            else
            {
                // Visible is read directly, and the bar is only shown when it is still hidden.
                if (!this.ultraProgressBar1.Visible)
                {
                    this.ultraProgressBar1.Invoke(
                        new ProgressBarVisibleSetter(this.SetProgressBarVisible),
                        new object[] { this.ultraProgressBar1, true });
                }

                this.ultraProgressBar1.Invoke(
                   new ProgressBarValueSetter(this.SetProgressBarValue),
                   new object[] { this.ultraProgressBar1, percent });

                // Invalidate followed by Update repaints the bar at once with the new value.
                this.ultraProgressBar1.Invoke(
                    new ProgressBarInvAndUpdater(this.InvalidateAndUpdateProgressBar),
                    new object[] { this.ultraProgressBar1 });
            }
        }

        private void InvalidateAndUpdateProgressBar(UltraProgressBar progressBar)
        {
            progressBar.Invalidate();
            progressBar.Update();
        }

        private void SetProgressBarValue(UltraProgressBar progressBar, int value)
        {
            progressBar.Value = value;
        }

        private void SetProgressBarVisible(UltraProgressBar progressBar, bool visible)
        {
            progressBar.Visible = visible;
        }

        /// <summary>
        /// Delegate types whose signatures match the three helpers above, so those can be passed to
        /// Control.Invoke with an object array of arguments.
        /// </summary>
        private delegate void ProgressBarInvAndUpdater(UltraProgressBar progressBar);
        private delegate void ProgressBarValueSetter(UltraProgressBar progressBar, int value);
        private delegate void ProgressBarVisibleSetter(UltraProgressBar progressBar, bool visible);

        #endregion //OutlookMailFolderExplorer Ctl

        #region Customization/Misc Events

        // Handle the OnThemeChanged event
        private void OnThemeChanged(object sender, EventArgs e)
        {
            this.SetAppearances();
        }

        // Handle the mnuAutoPreview.Click event
        private void mnuAutoPreview_Click(object sender, System.EventArgs e)
        {
            // The sender is the clicked menu item; its Checked flag is the autopreview choice that
            // grdMail_InitializeLayout also reads.
            MenuItem menu = sender as MenuItem;

            // toggle the autopreview checked flag
            menu.Checked = !menu.Checked;
            // Before any folder is bound there is no band, so only the flag changes and the next
            // layout picks it up.
            if (this.grdMail.DisplayLayout.Bands.Count > 0)
            {
                this.grdMail.DisplayLayout.Bands[0].AutoPreviewEnabled = menu.Checked;

                // Turning the option off only disables AutoPreview; the preview appearance set
                // earlier stays on the layout.
                if (menu.Checked)
                {
                    this.grdMail.DisplayLayout.Bands[0].AutoPreviewField = "Body";
                    this.grdMail.DisplayLayout.Bands[0].AutoPreviewMaxLines = 3;
                    this.grdMail.DisplayLayout.Bands[0].AutoPreviewIndentation = 40;

                    this.grdMail.DisplayLayout.Override.RowPreviewAppearance.BackColor = SystemColors.Window;
                    this.grdMail.DisplayLayout.Override.RowPreviewAppearance.ForeColor = Color.Blue;
                    this.grdMail.DisplayLayout.Override.RowPreviewAppearance.FontData.Bold = DefaultableBoolean.False;
                }
            }
        }

        // Sets the Hdr Label and grid's Themes-aware appearances
        private void SetAppearances()
        {
            // Set the appearance of the Label
            lblHeader.Appearance.BackColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
            // Office2003Colors values follow the current OS theme, which is why this method runs
            // again from OnThemeChanged.
            lblHeader.Appearance.BackColor2 = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark;
            lblHeader.Appearance.BackGradientStyle = GradientStyle.Vertical;
            lblHeader.Appearance.ForeColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderForecolor;
            lblHeader.Appearance.FontData.Name = "Arial";
            lblHeader.Appearance.FontData.Bold = DefaultableBoolean.True;
            lblHeader.Appearance.FontData.SizeInPoints = 13.0F;
            lblHeader.Appearance.TextVAlign = VAlign.Middle;

            splitter1.BackColor = Office2003Colors.OutlookNavPaneLabelItemGradientDark;

            // Set the colors and gradients of the group by rows
            grdMail.DisplayLayout.Override.GroupByRowAppearance.ForeColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientDark;
            // Group-by rows fade horizontally from white to the dock-area colour.
            grdMail.DisplayLayout.Override.GroupByRowAppearance.BackColor = Color.White;
            grdMail.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = Office2003Colors.DockAreaGradientLight;
            grdMail.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            grdMail.DisplayLayout.Override.GroupByRowAppearance.FontData.Bold = DefaultableBoolean.True;
        }

        #endregion

        /// <summary>
        /// Fetches the Outlook mail behind the double-clicked row by its EntryId and saves it as a
        /// .msg file under a fixed path.
        /// </summary>
        private void grdMail_DoubleClick(object sender, EventArgs e)
        {
            // the mail of the double-clicked row; a double click beside the mails saves none
            MailObject mailObject = grdMail.ActiveRow == null ? null : grdMail.ActiveRow.ListObject as MailObject;
            if (mailObject == null)
                return;
            MSO.MailItem mail = this.outlookMailFolderExplorer1.GetEmailByEntryId(mailObject.EntryId);
            // CreateDirectory does nothing when the folder already exists, so SaveAs finds its
            // target directory.
            Directory.CreateDirectory(@"C:\temp");
            // The file name is fixed; olMSG writes the item in Outlook's message file format.
            mail.SaveAs(@"C:\temp\TestMail4.msg", MSO.OlSaveAsType.olMSG);
        }
    }
}
