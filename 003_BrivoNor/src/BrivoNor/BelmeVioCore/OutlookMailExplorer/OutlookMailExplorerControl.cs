using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Infragistics.Win;
using Infragistics.Win.IGControls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.Misc;
//https://msdn.microsoft.com/office/aa213480
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    #region UserControl

    public partial class OutlookMailExplorerControl : System.Windows.Forms.UserControl
    {
        #region Member Variables

        private static readonly string ITEMS_LOADING_MESSAGE = "Mails werden geladen, bitte warten...";
        private static readonly string NO_ITEMS_MESSAGE = "Keine Mails gefunden.";
        private static readonly string CHOOSE_ITEM_MESSAGE = "Wählen Sie einen Ordner aus.";

        private List<MailObject> _mailObjectList = new List<MailObject>();
        private bool _ceateMsgFileOnArchivateButtonClick = false;

        #endregion //Member Variables

        #region Constructor

        public OutlookMailExplorerControl()
        {
            InitializeComponent();
        }

        #endregion //Constructor

        #region Properties

        [DefaultValue(false)]
        [Description("Creates an Msg-File On Archivate-Button-Click and calls the event MsgFileCreated")]
        /// <summary>
        /// Get or sets if an Msg-File will be created on the Archivate-Button-Click and calls the event MsgFileCreated
        /// </summary>
        public bool CreateMsgFileOnArchivateButtonClick
        {
            get { return _ceateMsgFileOnArchivateButtonClick; }
            set
            {
                // The changed event is raised on every set, even when the value does not change.
                _ceateMsgFileOnArchivateButtonClick = value;
                onCreateMsgFileOnArchivateButtonClickChanged();
            }
        }

        /// <summary>
        /// Occurs when the CreateMsgFileOnArchivateButtonClick changes.
        /// </summary>
        public event EventHandler CreateMsgFileOnArchivateButtonClickChanged;


        /// <summary>
        /// Raises the CreateMsgFileOnArchivateButtonClickChanged event.
        /// </summary>
        protected void onCreateMsgFileOnArchivateButtonClickChanged()
        {
            if (CreateMsgFileOnArchivateButtonClickChanged != null)
            {
                CreateMsgFileOnArchivateButtonClickChanged(this, new EventArgs());
            }
        }

        #endregion //Properties

        #region EventHandling
        /// <summary>
        /// Occurs when the CustomOutlookApplicationObject is needed
        /// </summary>
        public event EventHandler<OutlookApplicationEventArgs> GetCustomOutlookApplicationObject;


        /// <summary>
        /// Raises the GetCustomOutlookApplicationObject event.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        protected void onGetCustomOutlookApplicationObject(OutlookApplicationEventArgs e)
        {
            if (GetCustomOutlookApplicationObject != null)
            {
                GetCustomOutlookApplicationObject(this, e);
            }
        }
        /// <summary>
        /// Raises the GetCustomOutlookApplicationObject event.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        private void OutlookMail_GetCustomOutlookApplicationObject(object sender, OutlookApplicationEventArgs e)
        {
            onGetCustomOutlookApplicationObject(e);
        }
        #endregion EventHandling

        #region Public Methods

        public bool LoadMailFolders()
        {
            //<<<Main code>>>
            bool returnValue = false;

            try
            {
                // The main source of data for this MailReader is the Outlook.exe Distributed Component
                // Object Model (or DCOM) service.  Because the Outlook DCOM server was developed for use
                // with Microsoft Visual Basic the calls have to be made using .NET's COM Interop.  COM Interop
                // is a bridge between the open type safe world of .NET and the strictly typed world of COM.
                // The new Office 2003 .NET Primary Interop Assemblies take most of the pain out of the
                // process, but there is still some complexity when you dig down into the details.  See the
                // Office 2003 Primary Interop Assemblies QuickStart sample code for more information.
                // This is important, however, so pay close attention:
                // For Outlook component, you have to create an instance of the Application Class before you
                // can get a Namespace.

                outlookMailFolderExplorer1.AllMailFoldersExplorer.OutlookMail.GetCustomOutlookApplicationObject += new EventHandler<OutlookApplicationEventArgs>(OutlookMail_GetCustomOutlookApplicationObject);
                // The handler is attached before Application is read, so a host subscribed to
                // GetCustomOutlookApplicationObject is in place for whatever that read raises.
                Outlook.ApplicationClass objApp = outlookMailFolderExplorer1.AllMailFoldersExplorer.OutlookMail.Application;
                try
                {
                    string userName = ((Outlook._NameSpace)outlookMailFolderExplorer1.AllMailFoldersExplorer.OutlookMail.Application.Session).CurrentUser.Name;
                }
                catch
                {
                }
                outlookMailFolderExplorer1.GetOutlookStores(objApp);

                // Get the default list of mail folders for Outlook.
                outlookMailFolderExplorer1.GetMailFolders();

                // We need to set a lot of appearances based on the current XP theme.
                // So the control will respond to theme changes we will hook the
                // ThemeChanged event of the Infragistics.Win.XPThemes class.
                SetAppearances();

                // We need to hook the FolderActivated event so we know when
                // someone clicks on a folder in our folder list.  When that
                // happens we will load the mail items into the 3rd pane.
                // notice how we use the += operator for this to make sure we
                // don't overwrite anything that is already there.
                outlookMailFolderExplorer1.FolderActivated += new FolderActivatedEventHandler(this.OnFolderActivated);
                // Each call of LoadMailFolders adds these handlers again, so calling it more than
                // once makes every such event run its handler more than once.
                outlookMailFolderExplorer1.OutlookStoreChanged += new OutlookStoreChangedEventHandler(outlookMailFolderExplorer1_OutlookStoreChanged);

                // By default the grid should be invisible and the label
                // that says "Choose an item."
                this.grdMail.Visible = false;
                this.lblStatus.Visible = true;
                grdMail.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;

                // We need to respond to Themechanged events
                XPThemes.ThemeChanged += new System.EventHandler(OnThemeChanged);

                // True is returned only when every step above has completed.
                returnValue = true;
            }

            catch (System.Runtime.InteropServices.COMException outlookException)
            {
                string outlookErrorMessage = "Beim Zugriff auf Outlook ist ein Fehler aufgetreten.\n" +
                                             "Stellen Sie sicher, dass das Outlook installiert und gestartet ist!\n" +
                                             "\nFehler: " + outlookException.Message;
                MessageBox.Show(outlookErrorMessage, "Outlook-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                returnValue = false;
            }

            return returnValue;

        }

        #endregion Public Methods

        #region EventHandler

        private void outlookMailFolderExplorer1_OutlookStoreChanged(object sender, OutlookStoreChangedEventArgs e)
        {
            // The grid is hidden because its rows belong to the previous store until a folder is
            // chosen again.
            this.grdMail.Visible = false;

            lblStatus.Text = CHOOSE_ITEM_MESSAGE;
            lblStatus.Visible = true;
        }

        private void frmMailReader_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Save custom folder settings
            outlookMailFolderExplorer1.SaveSettingsToRegistry();
        }

        // This OnFolderActivated event will get hooked to the Control's FolderActivated event.
        // See the code in LoadMailFolders().  What this does is displays the mail items from the
        // activated folder in the 3rd pane.
        private void OnFolderActivated(object sender, FolderActivatedEventArgs e)
        {
            try
            {
                //Enable custom contextMenu
                this.grdMail.ContextMenu = this.contextMenu1;

                //Appearance
                Cursor.Current = Cursors.WaitCursor;
                this.grdMail.Visible = false;
                lblStatus.Text = ITEMS_LOADING_MESSAGE;
                lblStatus.Visible = true;
                lblHeader.Text = e.Folder.Name;
                // Invalidate and Update repaint the loading label now, before GetFolderContents
                // blocks the UI thread.
                this.Invalidate();
                this.Update();

                // Only mail folders are loaded; other folder types clear the grid's data source.
                if (e.Folder.DefaultItemType == Outlook.OlItemType.olMailItem)
                {
                    //<<<Main code>>>
                    grdMail.DisplayLayout.Appearance.Cursor = Cursors.AppStarting;
                    this._mailObjectList = outlookMailFolderExplorer1.GetFolderContents(e.Folder);
                    if (_mailObjectList != null)
                        this.mailObjectBindingSource.DataSource = _mailObjectList;
                }
                else
                {
                    //nothing to show
                    this._mailObjectList = null;
                    this.mailObjectBindingSource.DataSource = null;
                }
            }
            finally
            {
                // The finally block runs even when loading throws, so the cursor is always
                // restored; a null list leaves the grid hidden behind the no-items text.
                if (_mailObjectList == null)
                {
                    lblStatus.Text = NO_ITEMS_MESSAGE;
                    grdMail.DisplayLayout.Appearance.Cursor = Cursors.Default;
                }
                else
                {
                    lblStatus.Visible = false;
                    this.grdMail.Visible = true;

                    // The progress bar is docked to the bottom and shown so MailItemRetrieved can
                    // report progress for the folder being read.
                    this.ultraProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
                    this.ultraProgressBar1.Visible = true;
                }
                Cursor.Current = Cursors.Default;
            }

        }

        private void grdMail_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // hide the group by box
            e.Layout.GroupByBox.Hidden = true;

            // set the border styles for the columns and the rows
            e.Layout.Override.BorderStyleCell = UIElementBorderStyle.None;
            e.Layout.Override.BorderStyleRow = UIElementBorderStyle.None;

            // hide the row selectors
            e.Layout.Override.RowSelectors = DefaultableBoolean.False;

            //Show an ellipsis for text too long to fit in cell
            e.Layout.Bands[0].Override.CellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;

            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;

            // keep the column that we are doing groupbys on visible
            e.Layout.Bands[0].Columns["ReceivedDate"].HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;

            // so the user can't switch off the sort order once we are sorted in outlook mode make sure the add the 
            // edit grouped by column to the sorted columns collection so we can take advantage of
            // the noSortSortIndicator so we don't get the up and down arrows in the column headers
            // that you normally see with sorted columns
            e.Layout.Bands[0].SortedColumns.Add("ReceivedDate", true, true);

            // set this .NET code as the GroupByEvaluator for the Column
            e.Layout.Bands[0].Columns["ReceivedDate"].GroupByEvaluator = new MailReader_GroupByEvaluator();

            // tell the code how to format the dates
            e.Layout.Bands[0].Columns["ReceivedDate"].Format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToString();

            // set the style of the date column
            e.Layout.Bands[0].Columns["ReceivedDate"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;

            //Change header name of Name-Column
            Outlook.MAPIFolder activeFolder = outlookMailFolderExplorer1.ActiveFolder;
            if (activeFolder != null)
            {
                // Only a folder named exactly "Sent Items" (case-sensitive) gets "To"; every other
                // folder gets "From", and with no active folder the caption is left as it is.
                if (activeFolder.Name.Equals("Sent Items"))
                {
                    e.Layout.Bands[0].Columns["Name"].Header.Caption = "To";
                }
                else
                {
                    e.Layout.Bands[0].Columns["Name"].Header.Caption = "From";
                }
            }

            //Hide AdditionalInfo-Column
            e.Layout.Bands[0].Columns["AdditionalInfo"].Hidden = true;

            //Add Imageinfo Columns if not exists
            if (!grdMail.DisplayLayout.Bands[0].Columns.Exists("Importance") && !grdMail.DisplayLayout.Bands[0].Columns.Exists("UnRead"))
            {
                grdMail.DisplayLayout.Bands[0].Columns.Add("Importance");
                grdMail.DisplayLayout.Bands[0].Columns.Add("UnRead");
                e.Layout.Bands[0].Columns["Importance"].DataType = typeof(Bitmap);
                e.Layout.Bands[0].Columns["UnRead"].DataType = typeof(Bitmap);
            }
            // The widths and header positions are reapplied on every layout, whether or not the
            // columns were just added.
            e.Layout.Bands[0].Columns["Importance"].Width = 10;
            e.Layout.Bands[0].Columns["UnRead"].Width = 16;
            e.Layout.Bands[0].Columns["Importance"].Header.Caption = "!";
            e.Layout.Bands[0].Columns["Importance"].Header.VisiblePosition = 0;

            //UnRead Column override                
            e.Layout.Bands[0].Columns["UnRead"].Header.Caption = '\x002F' + "";
            e.Layout.Bands[0].Columns["UnRead"].Header.Appearance.FontData.Name = "Wingdings 2";
            e.Layout.Bands[0].Columns["UnRead"].Header.VisiblePosition = 1;

            this.grdMail.Text = string.Empty;
        }

        private void grdMail_InitializeGroupByRow(object sender, Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventArgs e)
        {
            if (e.Row.Value is DayOfWeek)
            {
                // The day name is cut to its first two letters, so DayOfWeek.Monday shows as
                // "Datum: Mo".
                e.Row.Description = "Datum: " + ((DayOfWeek)e.Row.Value).ToString().Substring(0, 2);
            }
            else if (e.Row.Value is DateTime)
            {
                DateTime receivedDate = ((DateTime)e.Row.Value).Date;

                if (receivedDate == DateTime.Today)
                {
                    e.Row.Description = "Datum: Heute";
                }
                else if (receivedDate == DateTime.Today.AddDays(-1))
                {
                    e.Row.Description = "Datum: Gestern";
                }
                else if (receivedDate > DateTime.Today.AddDays(-7))
                {
                    DayOfWeek dayOfWeek = receivedDate.DayOfWeek;
                    // DayNames starts with Sunday, matching DayOfWeek where Sunday is 0, so the
                    // enum value indexes the array directly.
                    e.Row.Description = "Datum: " + (string)CultureInfo.CurrentCulture.DateTimeFormat.DayNames.GetValue((int)dayOfWeek);
                }
            }
            else
            {
                e.Row.Description = "Eine Woche oder früher:";
            }
            // Every group row is expanded as it is created, so all messages are visible without
            // opening groups.
            e.Row.ExpandAll();

        }

        private void grdMail_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Rows whose AdditionalInfo is not a MailItemAdditionalInfo keep their image cells
            // unchanged.
            MailItemAdditionalInfo info = e.Row.Cells["AdditionalInfo"].Value as MailItemAdditionalInfo;
            if (info != null)
            {
                // Check the importance setting of the mail and set the ! image and color accordingly in the cell                    
                Bitmap impBitmap = null;
                // Normal importance matches no case, so the cell is set to null and no image is
                // drawn.
                switch (info.Importance)
                {
                    case Outlook.OlImportance.olImportanceLow:
                        impBitmap = (Bitmap)this.outlookMailFolderExplorer1.LowImportanceBitmap;
                        break;
                    case Outlook.OlImportance.olImportanceHigh:
                        impBitmap = (Bitmap)this.outlookMailFolderExplorer1.HighImportanceBitmap;
                        break;
                }
                e.Row.Cells["Importance"].Value = impBitmap;

                //UnRead flag. Check to see if Mail is read or unread, and set icon accordingly.
                if (info.UnRead)
                {
                    e.Row.Cells["UnRead"].Value = this.outlookMailFolderExplorer1.UnopenedMailIcon;
                    e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
                }
                else
                {
                    e.Row.Cells["UnRead"].Value = this.outlookMailFolderExplorer1.OpenedMailIcon;
                }
            }
        }

        private void grdMail_Resize(object sender, EventArgs e)
        {
            // Name and ReceivedDate each get a quarter and Subject half of the width left after 72
            // pixels; a 472 pixel grid gives 100, 200 and 100.
            int gridRemainder = this.grdMail.Width - 72;

            // The method returns before touching columns, which keeps the widths non-negative.
            if (gridRemainder < 0)
            {
                // The grid is too small to do much of anything
                return;
            }


            // Resize can fire before the data source has built a band or its columns, and the
            // indexers below would throw then.
            if (this.grdMail.DisplayLayout.Bands.Count == 0
                || this.grdMail.DisplayLayout.Bands[0].Columns.Count == 0)
            {
                return;
            }


            this.grdMail.DisplayLayout.Bands[0].Columns["Name"].Width = gridRemainder / 4;
            this.grdMail.DisplayLayout.Bands[0].Columns["Subject"].Width = gridRemainder / 2;
            this.grdMail.DisplayLayout.Bands[0].Columns["ReceivedDate"].Width = gridRemainder / 4;

        }

        private void ultraExplorerBar1_SelectedGroupChanging(object sender, Infragistics.Win.UltraWinExplorerBar.CancelableGroupEventArgs e)
        {
            // Cancelling every change keeps the single "E-Mail" group selected.
            e.Cancel = true;
        }

        private void outlookMailFolderExplorer1_MailItemRetrieved(object sender, MailItemRetrievedEventArgs e)
        {
            int percentComplete = e.PercentComplete;

            // The binding source is refreshed on every retrieved item so the grid picks up items
            // added to the bound list (on the grid's thread: this runs on the loader's).
            this.grdMail.Invoke(new MethodInvoker(() => this.mailObjectBindingSource.ResetBindings(false)));

            // Update the progress bar.  Delegate inter-thread calls to the UI thread
            if (percentComplete == 100)
            {
                // we are done with the folder so clean up the progress bar='

                this.ultraProgressBar1.Invoke(new ProgressBarVisibleSetter(SetProgressBarVisible), new object[] { this.ultraProgressBar1, false });
                grdMail.DisplayLayout.Appearance.Cursor = Cursors.Default;
            }
            else
            {
                // we have more stuff to retrieve
                //
                if (!this.ultraProgressBar1.Visible)
                {
                    this.ultraProgressBar1.Invoke(new ProgressBarVisibleSetter(SetProgressBarVisible), new object[] { this.ultraProgressBar1, true });
                }

                this.ultraProgressBar1.Invoke(new ProgressBarValueSetter(this.SetProgressBarValue), new object[] { this.ultraProgressBar1, percentComplete });
                this.ultraProgressBar1.Invoke(new ProgressBarInvAndUpdater(InvalidateAndUpdateProgressBar), new object[] { this.ultraProgressBar1 });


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
        #endregion// EventHandler

        #region Other Methods

        private delegate void ProgressBarInvAndUpdater(UltraProgressBar progressBar);
        private delegate void ProgressBarValueSetter(UltraProgressBar progressBar, int value);
        private delegate void ProgressBarVisibleSetter(UltraProgressBar progressBar, bool visible);

        #endregion //Other Methods

        private void OnThemeChanged(object sender, EventArgs e)
        {
            // when the theme changes make sure that we update the appearances to
            // match the new theme
            SetAppearances();
        }

        private void mnuAutoPreview_Click(object sender, EventArgs e)
        {
            // toggle the state of the check mark on the menu item
            MenuItem menuItem = sender as MenuItem;
            menuItem.Checked = !menuItem.Checked;

            // The check mark toggles even when no band exists yet; the preview is then applied
            // only when a band is present.
            if (grdMail.DisplayLayout.Bands.Count > 0)
            {
                grdMail.DisplayLayout.Bands[0].AutoPreviewEnabled = menuItem.Checked;
                if (menuItem.Checked)
                {
                    // Set each mail item to show the first 3 lines of the mail in the
                    // autopreview area.  By default we look at the bodytext column.
                    // You can add more autopreview fields and you can choose how
                    // far you want to indent each autopreview area as well
                    grdMail.DisplayLayout.Bands[0].AutoPreviewField = "Body";
                    // Unchecking only switches auto preview off; these settings stay on the band
                    // for the next time it is enabled.
                    grdMail.DisplayLayout.Bands[0].AutoPreviewMaxLines = 3;
                    grdMail.DisplayLayout.Bands[0].AutoPreviewIndentation = 40;
                    grdMail.DisplayLayout.Override.RowPreviewAppearance.BackColor = SystemColors.Window;
                    grdMail.DisplayLayout.Override.RowPreviewAppearance.ForeColor = Color.Blue;
                    grdMail.DisplayLayout.Override.RowPreviewAppearance.FontData.Bold = DefaultableBoolean.False;
                }
            }
        }

        /// <summary>
        /// Also run on every XP theme change, so all colors here come from Office2003Colors and
        /// follow the active theme.
        /// </summary>
        private void SetAppearances()
        {
            // Set the appearances for the ! and the paperclip in the header
            // row.  We use these values for the header appearance so we are
            // using an appearance that comes as close to the theme as we can
            // get.  Be careful on this because setting the image appearance
            // parameters to anything other than Default or Never will override
            // the WinExplorerBar.Settings.Appearance settings. More Info:
            // Palettes: (http://office.microsoft.com/en-us/assistance/HA011402471033.aspx)
            // Colors: (http://office.microsoft.com/en-us/assistance/HA011402481033.aspx)
            this.lblHeader.Appearance.BackColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
            this.lblHeader.Appearance.BackColor2 = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark;
            this.lblHeader.Appearance.BackGradientStyle = GradientStyle.Vertical;
            this.lblHeader.Appearance.ForeColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderForecolor;
            this.lblHeader.Appearance.FontData.Name = "Arial";
            this.lblHeader.Appearance.FontData.Bold = DefaultableBoolean.True;
            this.lblHeader.Appearance.FontData.SizeInPoints = 13;
            this.lblHeader.Appearance.TextVAlign = VAlign.Middle;
            this.grdMail.DisplayLayout.Override.GroupByRowAppearance.ForeColor = Office2003Colors.OutlookNavPaneGroupHeaderGradientDark;
            this.grdMail.DisplayLayout.Override.GroupByRowAppearance.BackColor = Color.White;
            this.grdMail.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = Office2003Colors.DockAreaGradientLight;
            this.grdMail.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            this.grdMail.DisplayLayout.Override.GroupByRowAppearance.FontData.Bold = DefaultableBoolean.True;
        }

        /// <summary>
        /// Occurs when the Archivate button will be clicked occurred
        /// </summary>
        [Description("Fires when the Property 'CreateMsgFileOnArchivateButtonClick' is true and an Outlook mail is archivated by the user.")]
        public event MsgFileCreatedEventHandler MsgFileCreated;
        public delegate void MsgFileCreatedEventHandler(object sender, MsgFileCreatedEventArgs e);
        public void OnMsgFileCreated(MsgFileCreatedEventArgs msgFileEventArgs)
        {
            if (MsgFileCreated != null)
                MsgFileCreated(this, msgFileEventArgs);
        }


        public void ArchivateSelectedFiles()
        {
            List<string> filePaths = new List<string>();
            for (int i = 0; i < this.grdMail.Selected.Rows.Count; i++)
            {
                MailObject mailObject = grdMail.Selected.Rows[i].ListObject as MailObject;
                if (mailObject == null) continue;

                Outlook.MailItem mailItem = outlookMailFolderExplorer1.GetEmailByEntryId(mailObject.EntryId);

                //Create temp file (only if control calls event)
                string fileNameSaveAsTableName = "_EMAIL_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                if ((mailObject.Subject != null) && (mailObject.Subject.Length > 0))
                {
                    // Every character that is not a word character, dot or hyphen becomes an
                    // underscore, after trimming; for example "Re: Offer 2/3" gives
                    // "Re__Offer_2_3".
                    fileNameSaveAsTableName = Regex.Replace(mailObject.Subject.Trim(), @"[^\w\.-]", "_");
                }
                // GetTempPath ends with a backslash, so plain concatenation forms a valid path.
                string fileSaveName = Path.GetTempPath() + fileNameSaveAsTableName + @".msg";
                int nameSuffix = 1;
                while (filePaths.Exists(delegate(string p) { return string.Equals(p, fileSaveName, StringComparison.OrdinalIgnoreCase); }))
                {
                    fileSaveName = Path.GetTempPath() + fileNameSaveAsTableName + "_" + nameSuffix++ + @".msg";
                }
                mailItem.SaveAs(fileSaveName, Microsoft.Office.Interop.Outlook.OlSaveAsType.olMSG);
                filePaths.Add(fileSaveName);
            }

            // The event fires once per call, after all files are saved, with the paths in
            // selection order; with no rows selected it still fires, with an empty array.
            OnMsgFileCreated(new MsgFileCreatedEventArgs(filePaths.ToArray()));
        }

        private void ArchivateButton_Click(object sender, EventArgs e)
        {
            // The flag only gates the menu item; ArchivateSelectedFiles is public and saves
            // regardless of it.
            if (CreateMsgFileOnArchivateButtonClick == false) return;
            ArchivateSelectedFiles();
        }

    }

    #endregion    
}
