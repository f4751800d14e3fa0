/*
 * Shows grid formats from the database as a read-only tree and offers buttons to import formats
 * from XML, export them, reload them from the application default storage, and clean out
 * unreferenced tables and fields. All detail grids hang off one root binding source through
 * chained BindingSources: grid format to bands to columns, and grid format to layout storages to
 * band layout storages to columns and sorted columns. Cleaning and importing run in the Shown
 * handler of a modal PleaseWaitForm held in _pleaseWaitForm. That handler closes the dialog, which
 * lets the click handler dispose it. Every detail grid commits a row as soon as one of its cells
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Design;

using GF = BrivoNor.BelmeVioCore.GF;

using BelmeVio = BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Finder;

using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Controls;

using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.Win.IBOFListControls;

using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;



using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.Win.IBOFListControlsInfragistics;


using BrivoNor.BelmeVioCore.XmlExchange;
using BrivoNor.URMInterfaces;

using MenuCodeGen = BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.UI.Forms.Dialogs;
using BrivoNor.BelmeVioCore.GF.Formatter.Objects;

namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter
{
    /// <summary>
    /// liefert die Layout für einen Grid aus der Datenbank und zeigt diese.
    /// Optional: übernimmt diese für die Anwendung im Programm
    /// </summary>
    [SingeltonFormAttribute()]
    public class GFGridFormatForm : CoreBelmeVioEditBaseForm
    {
        /// <summary>
        /// Shared CellChange handler for the six detail grids; Row.Update pushes the edited value
        /// into the bound list object at once instead of waiting for the row to lose focus.
        /// </summary>
        private void belmeVioUltraGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            e.Cell.Row.Update();
        }

        /// <summary>
        /// InitializeComponent must run first: it creates the binding sources and popup controls
        /// that the following calls register and subscribe to, which would otherwise still be null.
        /// </summary>
        public GFGridFormatForm()
        {
            InitializeComponent();

            // ------------------------
            addToBindings("gFGridFormatEntityBindingSource", gFGridFormatEntityBindingSource);
            addToBindings("gFBandLstObjBindingSource", gFBandLstObjBindingSource);
            addToBindings("gFColumnLstObjBindingSource", gFColumnLstObjBindingSource);
            // Layout storage sources chain off the root entity source, so replacing the root's
            // DataSource refreshes this whole branch as well.
            addToBindings("gFGridFormatLayoutStorageLstObjBindingSource", gFGridFormatLayoutStorageLstObjBindingSource);
            addToBindings("gFBandLayoutStorageLstObjBindingSource", gFBandLayoutStorageLstObjBindingSource);
            addToBindings("gFBandLayoutStorageColumnLstObjBindingSource", gFBandLayoutStorageColumnLstObjBindingSource);
            addToBindings("gFBandLayoutStorageSortedColumnLstObjBindingSource", gFBandLayoutStorageSortedColumnLstObjBindingSource);


            (gFBandBelmeVioEditBasicDataControl.belmeVioUltraGrid).CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(belmeVioUltraGrid_CellChange);
            (gFColumnBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid).CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(belmeVioUltraGrid_CellChange);
            (gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.belmeVioUltraGrid).CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(belmeVioUltraGrid_CellChange);
            (gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid).CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(belmeVioUltraGrid_CellChange);
            (gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid).CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(belmeVioUltraGrid_CellChange);
            (gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.belmeVioUltraGrid).CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(belmeVioUltraGrid_CellChange);
        }
        /// <summary>
        /// löscht Entitäten und Felder, die nicht mehr in Gebrauch sind
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private PleaseWaitForm _pleaseWaitForm;
        /// <summary>
        /// ShowDialog blocks until the Shown handler closes the wait dialog, so Dispose and
        /// clearing the field only run after the cleaning has finished or failed.
        /// </summary>
        private void deleteNotReferenzedFieldsButton_Click(object sender, EventArgs e)
        {
            _pleaseWaitForm = new PleaseWaitForm();
            _pleaseWaitForm.Shown += new EventHandler(_pleaseWaitForm_Shown);
            _pleaseWaitForm.ShowDialog();
            _pleaseWaitForm.Dispose();
            _pleaseWaitForm = null;
        }
        /// <summary>
        /// The work runs on the UI thread; DoEvents lets the wait dialog paint before the blocking
        /// call, and the finally block closes it so ShowDialog always returns.
        /// </summary>
        void _pleaseWaitForm_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            PleaseWaitForm pw = sender as PleaseWaitForm;
            try
            {
                
                // The cleaner asks before deleting by raising CommitDeletion with a description;
                // de_CommitDeletion decides whether to cancel.
                DeadEntitiesAndFieldsCleaner bf = new DeadEntitiesAndFieldsCleaner();
                bf.CommitDeletion += new EventHandler<DeadEntitiesInfoEventArgs>(de_CommitDeletion);
                bf.Clean();
            }
            catch (Exception ex)
            {
                // Failures go to the application's exception handler instead of escaping the Shown
                // event; the dialog is still closed by the finally block.
                MainUIBootstrapper.HandleUnkownException(ex);
            }
            finally
            {
                pw.Close();                
            }
        }
        /// <summary>
        /// Confirms a pending deletion: an empty description cancels without asking, and answering
        /// No cancels, while Yes lets the cleaner go ahead.
        /// </summary>
        private void de_CommitDeletion(object sender, DeadEntitiesInfoEventArgs e)
        {
            if (e.Info == "")
            {
                e.Cancel = true;
                return;
            }
            // A message box cannot usefully show an unlimited text, so long descriptions are cut;
            // a 4000-character description shows only its first 2500 characters, but the answer
            // still applies to the whole deletion.
            if (e.Info.Length > 2500)
            { 
                e.Cancel = (MessageBox.Show(e.Info.Substring(0,2500), 
                                            "Wirklich löschen?",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.No);
                return;
            }

            e.Cancel = (MessageBox.Show(e.Info, 
                                        "Wirklich löschen?",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.No);

        }
        /// <summary>
        /// importiert die GridFormat-XML-Dokumente in die Datenbank und überschreibt dabei die vorhandenen;
        /// neue werden neu angelegt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void importGridFormatButton_Click(object sender, EventArgs e)
        {
            // Restricts the file picker to .xml files before it is opened.
            gfOpenFileDialog.Filter = "XML - Dateien (*.xml)|*.xml";
            DialogResult result = gfOpenFileDialog.ShowDialog();
            // Cancelling the picker or ending with an empty file name returns before the wait
            // dialog is created.
            if (result != DialogResult.OK)
            {
                return;
            }
            if (string.IsNullOrEmpty(gfOpenFileDialog.FileName))
            {
                return;
            }
            // The chosen path is not passed on; the Shown handler reads it again from
            // gfOpenFileDialog.FileName, so the dialog must not be reused in between.
            _pleaseWaitForm = new PleaseWaitForm();
            _pleaseWaitForm.Shown += new EventHandler(_importPleaseWaitForm_Shown);
            _pleaseWaitForm.ShowDialog();
            _pleaseWaitForm.Dispose();
            _pleaseWaitForm = null;
            
        }
        /// <summary>
        /// Imports the chosen XML and persists it, then requeries the list; imported is set only
        /// when both the load and the save succeed.
        /// </summary>
        void _importPleaseWaitForm_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            PleaseWaitForm pw = sender as PleaseWaitForm;
            bool imported = false;
            try
            {
                // Loading has to come first: Save writes the formatter's current state into the
                // application default layout storage.
                GFGridFormatter.LoadFromXML(gfOpenFileDialog.FileName);
                GFGridFormatter.Instance.Save(GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault());
                imported = true;
            }
            catch (Exception ex)
            {
                MainUIBootstrapper.HandleUnkownException(ex);
            }
            finally
            {
                // The wait dialog is closed before any success message, and the list is requeried
                // whether or not the import succeeded.
                pw.Close();                
                if (imported)
                    MessageBox.Show("GridFormat successful imported!","GridFormat",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Assigning the query result to the root source also refreshes every chained
                // detail grid.
                gFGridFormatEntityBindingSource.DataSource =
                    GFGridFormatDAC.Instance.Find(new ComplexFinder());                
            }
            
        }
        /// <summary>
        /// exportiert das gewählte GridFormat in eine XML-Datei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportGridFormatButton_Click(object sender, EventArgs e)
        {
            // Opens the export form modelessly; this form neither waits for it nor receives a
            // result from it.
            GFExportForm ef = new GFExportForm();
            ef.Show();

        }
        /// <summary>
        /// lädt die GridFormats und damit auch das Rendering des Grid's neu aus der Datenbank;
        /// sichert das Ergebnis in die Datenbank
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>         
        private void reloadGridFormatButton_Click(object sender, EventArgs e)
        {
            // LoadFromStorage takes a list, so the single application default storage is wrapped
            // in a one-element list; the cast throws if the default is not a
            // GFLayoutStorageEntity.
            List<GFLayoutStorageEntity> lstOfGFLayout = new List<GFLayoutStorageEntity>();
            lstOfGFLayout.Add((GFLayoutStorageEntity)GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault());
            GFGridFormatter.LoadFromStorage(lstOfGFLayout);
            // The combo pool data is reloaded after the formatter.
            IBOFComboPool.Instance.ReloadData();

            MessageBox.Show("Grid wurde geladen und in der Datenbank gespeichert", "Speichern erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns every BindingSource created with it in InitializeComponent, so
            // disposing it disposes them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base form releases its own resources even when disposing is
            // false.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container passed to the BindingSource constructors; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Band list on the "Band's and Column's" tab; its selected band drives the column list
        /// beside it.
        /// </summary>
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl gFBandBelmeVioEditBasicDataControl;
        /// <summary>
        /// Top pane of the "Layout's" tab; selecting a layout storage drives the band layout,
        /// column and sorted-column grids below it.
        /// </summary>
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl gfGridFormatLayoutStorageBelmeVioEditBasicDataControl;
        private System.Windows.Forms.Button exportGridFormatButton;
        /// <summary>
        /// Read-only display of the current grid format's Name through the root binding source.
        /// </summary>
        private System.Windows.Forms.TextBox nameTextBox;
        /// <summary>
        /// Root of all binding chains; its design-time type is GFGridFormatEntity, and after an
        /// import it is replaced with the query result.
        /// </summary>
        private System.Windows.Forms.BindingSource gFGridFormatEntityBindingSource;
        private System.Windows.Forms.BindingSource gFGridFormatLayoutStorageLstObjBindingSource;
        private System.Windows.Forms.BindingSource gFBandLstObjBindingSource;
        private System.Windows.Forms.SaveFileDialog gfSaveFileDialog;
        private System.Windows.Forms.Button importGridFormatButton;
        /// <summary>
        /// Also carries the selected import path from the click handler to the Shown handler.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog gfOpenFileDialog;
        private System.Windows.Forms.Button deleteNotReferenzedFieldsButton;
        private System.Windows.Forms.Button reloadGridFormatButton;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl gFColumnBelmeVioEditBasicDataPopupControl;
        private System.Windows.Forms.BindingSource gFColumnLstObjBindingSource;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl gFBandLayoutStorageBelmeVioEditBasicDataPopupControl;
        private System.Windows.Forms.SplitContainer bandSplitContainer;
        private System.Windows.Forms.SplitContainer columnSplitContainer;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl belmeVioEditBasicDataPopupControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl;
        private System.Windows.Forms.SplitContainer layoutColumnSplitContainer;
        private System.Windows.Forms.BindingSource gFBandLayoutStorageLstObjBindingSource;
        private System.Windows.Forms.BindingSource gFBandLayoutStorageColumnLstObjBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.BindingSource gFBandLayoutStorageSortedColumnLstObjBindingSource;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GFGridFormatForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label nameLabel;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.columnSplitContainer = new System.Windows.Forms.SplitContainer();
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.gFGridFormatLayoutStorageLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gFGridFormatEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutColumnSplitContainer = new System.Windows.Forms.SplitContainer();
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.gFBandLayoutStorageLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.gFBandLayoutStorageColumnLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.gFBandLayoutStorageSortedColumnLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bandSplitContainer = new System.Windows.Forms.SplitContainer();
            this.gFBandBelmeVioEditBasicDataControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.gFBandLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gFColumnBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.gFColumnLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.exportGridFormatButton = new System.Windows.Forms.Button();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.gfSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.importGridFormatButton = new System.Windows.Forms.Button();
            this.gfOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.deleteNotReferenzedFieldsButton = new System.Windows.Forms.Button();
            this.reloadGridFormatButton = new System.Windows.Forms.Button();
            this.belmeVioEditBasicDataPopupControl1 = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            nameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.columnSplitContainer.Panel1.SuspendLayout();
            this.columnSplitContainer.Panel2.SuspendLayout();
            this.columnSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFGridFormatLayoutStorageLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFGridFormatEntityBindingSource)).BeginInit();
            this.layoutColumnSplitContainer.Panel1.SuspendLayout();
            this.layoutColumnSplitContainer.Panel2.SuspendLayout();
            this.layoutColumnSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageLstObjBindingSource)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageColumnLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageSortedColumnLstObjBindingSource)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.bandSplitContainer.Panel1.SuspendLayout();
            this.bandSplitContainer.Panel2.SuspendLayout();
            this.bandSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFColumnLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProviderMain
            // 
            this.errorProviderMain.DataSource = this.cfgFormMappingBindingSource;
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.ultraTabControl1);
            this.editPanel.Controls.Add(this.reloadGridFormatButton);
            this.editPanel.Controls.Add(this.deleteNotReferenzedFieldsButton);
            this.editPanel.Controls.Add(this.importGridFormatButton);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Controls.Add(this.exportGridFormatButton);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(538, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(9, 15);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 5;
            nameLabel.Text = "Name:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.columnSplitContainer);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(24, 2);
            this.lockProvider.SetLockType(this.ultraTabPageControl2, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(585, 436);
            // 
            // columnSplitContainer
            // 
            this.columnSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.columnSplitContainer, BrivoNor.UIFramework.LockType.Default);
            this.columnSplitContainer.Name = "columnSplitContainer";
            this.columnSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // columnSplitContainer.Panel1
            // 
            this.columnSplitContainer.Panel1.Controls.Add(this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl);
            this.lockProvider.SetLockType(this.columnSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // columnSplitContainer.Panel2
            // 
            this.columnSplitContainer.Panel2.Controls.Add(this.layoutColumnSplitContainer);
            this.lockProvider.SetLockType(this.columnSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.columnSplitContainer.Size = new System.Drawing.Size(585, 436);
            this.columnSplitContainer.SplitterDistance = 150;
            this.columnSplitContainer.SplitterWidth = 6;
            this.columnSplitContainer.TabIndex = 1;
            // 
            // gfGridFormatLayoutStorageBelmeVioEditBasicDataControl
            // 
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.BackColor = System.Drawing.Color.Transparent;
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.GridFormat = "Default";
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.HeaderCaption = "Layout's";
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl, BrivoNor.UIFramework.LockType.Default);
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.LstBindingSource = this.gFGridFormatLayoutStorageLstObjBindingSource;
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.Name = "gfGridFormatLayoutStorageBelmeVioEditBasicDataControl";
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.ReadOnly = true;
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.Size = new System.Drawing.Size(585, 150);
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.TabIndex = 0;
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.Tag = true;
            this.gfGridFormatLayoutStorageBelmeVioEditBasicDataControl.UseDoubleclickAsPopupAction = true;
            // 
            // gFGridFormatLayoutStorageLstObjBindingSource
            // 
            this.gFGridFormatLayoutStorageLstObjBindingSource.DataMember = "GFGridFormatLayoutStorageLstObj";
            this.gFGridFormatLayoutStorageLstObjBindingSource.DataSource = this.gFGridFormatEntityBindingSource;
            // 
            // gFGridFormatEntityBindingSource
            // 
            this.gFGridFormatEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatEntity);
            // 
            // layoutColumnSplitContainer
            // 
            this.layoutColumnSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutColumnSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.layoutColumnSplitContainer, BrivoNor.UIFramework.LockType.Default);
            this.layoutColumnSplitContainer.Name = "layoutColumnSplitContainer";
            // 
            // layoutColumnSplitContainer.Panel1
            // 
            this.layoutColumnSplitContainer.Panel1.Controls.Add(this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl);
            this.lockProvider.SetLockType(this.layoutColumnSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // layoutColumnSplitContainer.Panel2
            // 
            this.layoutColumnSplitContainer.Panel2.Controls.Add(this.splitContainer2);
            this.lockProvider.SetLockType(this.layoutColumnSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.layoutColumnSplitContainer.Size = new System.Drawing.Size(585, 280);
            this.layoutColumnSplitContainer.SplitterDistance = 335;
            this.layoutColumnSplitContainer.SplitterWidth = 6;
            this.layoutColumnSplitContainer.TabIndex = 0;
            // 
            // gFBandLayoutStorageBelmeVioEditBasicDataPopupControl
            // 
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.HeaderCaption = "Band's";
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.LstBindingSource = this.gFBandLayoutStorageLstObjBindingSource;
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.Name = "gFBandLayoutStorageBelmeVioEditBasicDataPopupControl";
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(335, 280);
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.TabIndex = 0;
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.Tag = true;
            this.gFBandLayoutStorageBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
            // 
            // gFBandLayoutStorageLstObjBindingSource
            // 
            this.gFBandLayoutStorageLstObjBindingSource.DataMember = "GFBandLayoutStorageLstObj";
            this.gFBandLayoutStorageLstObjBindingSource.DataSource = this.gFGridFormatLayoutStorageLstObjBindingSource;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.splitContainer2, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl);
            this.lockProvider.SetLockType(this.splitContainer2.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl);
            this.lockProvider.SetLockType(this.splitContainer2.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.splitContainer2.Size = new System.Drawing.Size(244, 280);
            this.splitContainer2.SplitterDistance = 155;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 0;
            // 
            // gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl
            // 
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.AutoScroll = true;
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.HeaderCaption = "Column's";
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.LstBindingSource = this.gFBandLayoutStorageColumnLstObjBindingSource;
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.Name = "gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl";
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(244, 155);
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.TabIndex = 0;
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.Tag = true;
            this.gFBandLayoutStorageColumnBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
            // 
            // gFBandLayoutStorageColumnLstObjBindingSource
            // 
            this.gFBandLayoutStorageColumnLstObjBindingSource.DataMember = "GFBandLayoutStorageColumnLstObj";
            this.gFBandLayoutStorageColumnLstObjBindingSource.DataSource = this.gFBandLayoutStorageLstObjBindingSource;
            // 
            // gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl
            // 
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.HeaderCaption = "Sorted by";
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.LstBindingSource = this.gFBandLayoutStorageSortedColumnLstObjBindingSource;
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.Name = "gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl";
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(244, 119);
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.TabIndex = 0;
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.Tag = true;
            this.gFBandLayoutStorageSortedColumnBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
            // 
            // gFBandLayoutStorageSortedColumnLstObjBindingSource
            // 
            this.gFBandLayoutStorageSortedColumnLstObjBindingSource.DataMember = "GFBandLayoutStorageSortedColumnLstObj";
            this.gFBandLayoutStorageSortedColumnLstObjBindingSource.DataSource = this.gFBandLayoutStorageLstObjBindingSource;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.bandSplitContainer);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl1, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(585, 436);
            // 
            // bandSplitContainer
            // 
            this.bandSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bandSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.bandSplitContainer, BrivoNor.UIFramework.LockType.Default);
            this.bandSplitContainer.Name = "bandSplitContainer";
            // 
            // bandSplitContainer.Panel1
            // 
            this.bandSplitContainer.Panel1.Controls.Add(this.gFBandBelmeVioEditBasicDataControl);
            this.lockProvider.SetLockType(this.bandSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // bandSplitContainer.Panel2
            // 
            this.bandSplitContainer.Panel2.Controls.Add(this.gFColumnBelmeVioEditBasicDataPopupControl);
            this.lockProvider.SetLockType(this.bandSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.bandSplitContainer.Size = new System.Drawing.Size(585, 436);
            this.bandSplitContainer.SplitterDistance = 311;
            this.bandSplitContainer.SplitterWidth = 6;
            this.bandSplitContainer.TabIndex = 0;
            // 
            // gFBandBelmeVioEditBasicDataControl
            // 
            this.gFBandBelmeVioEditBasicDataControl.BackColor = System.Drawing.Color.Transparent;
            this.gFBandBelmeVioEditBasicDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFBandBelmeVioEditBasicDataControl.GridFormat = "Default";
            this.gFBandBelmeVioEditBasicDataControl.HeaderCaption = "Band's";
            this.gFBandBelmeVioEditBasicDataControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.gFBandBelmeVioEditBasicDataControl, BrivoNor.UIFramework.LockType.Default);
            this.gFBandBelmeVioEditBasicDataControl.LstBindingSource = this.gFBandLstObjBindingSource;
            this.gFBandBelmeVioEditBasicDataControl.Name = "gFBandBelmeVioEditBasicDataControl";
            this.gFBandBelmeVioEditBasicDataControl.ReadOnly = true;
            this.gFBandBelmeVioEditBasicDataControl.Size = new System.Drawing.Size(311, 436);
            this.gFBandBelmeVioEditBasicDataControl.TabIndex = 0;
            this.gFBandBelmeVioEditBasicDataControl.Tag = true;
            this.gFBandBelmeVioEditBasicDataControl.UseDoubleclickAsPopupAction = true;
            // 
            // gFBandLstObjBindingSource
            // 
            this.gFBandLstObjBindingSource.DataMember = "GFBandLstObj";
            this.gFBandLstObjBindingSource.DataSource = this.gFGridFormatEntityBindingSource;
            // 
            // gFColumnBelmeVioEditBasicDataPopupControl
            // 
            this.gFColumnBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.gFColumnBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFColumnBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.gFColumnBelmeVioEditBasicDataPopupControl.HeaderCaption = "Column's";
            this.gFColumnBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.gFColumnBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.gFColumnBelmeVioEditBasicDataPopupControl.LstBindingSource = this.gFColumnLstObjBindingSource;
            this.gFColumnBelmeVioEditBasicDataPopupControl.Name = "gFColumnBelmeVioEditBasicDataPopupControl";
            this.gFColumnBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.gFColumnBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(268, 436);
            this.gFColumnBelmeVioEditBasicDataPopupControl.TabIndex = 0;
            this.gFColumnBelmeVioEditBasicDataPopupControl.Tag = true;
            this.gFColumnBelmeVioEditBasicDataPopupControl.UseDoubleclickAsPopupAction = true;
            // 
            // gFColumnLstObjBindingSource
            // 
            this.gFColumnLstObjBindingSource.DataMember = "GFColumnLstObj";
            this.gFColumnLstObjBindingSource.DataSource = this.gFBandLstObjBindingSource;
            // 
            // exportGridFormatButton
            // 
            this.exportGridFormatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportGridFormatButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportGridFormatButton.Location = new System.Drawing.Point(208, 46);
            this.lockProvider.SetLockType(this.exportGridFormatButton, BrivoNor.UIFramework.LockType.Default);
            this.exportGridFormatButton.Name = "exportGridFormatButton";
            this.exportGridFormatButton.Size = new System.Drawing.Size(110, 28);
            this.exportGridFormatButton.TabIndex = 1;
            this.exportGridFormatButton.Text = "EXPORT Format's";
            this.exportGridFormatButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.exportGridFormatButton.UseVisualStyleBackColor = true;
            this.exportGridFormatButton.Click += new System.EventHandler(this.exportGridFormatButton_Click);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gFGridFormatEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(53, 12);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(381, 20);
            this.nameTextBox.TabIndex = 0;
            // 
            // gfSaveFileDialog
            // 
            this.gfSaveFileDialog.DefaultExt = "xml";
            this.gfSaveFileDialog.FileName = "GridFormat";
            // 
            // importGridFormatButton
            // 
            this.importGridFormatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.importGridFormatButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.importGridFormatButton.Location = new System.Drawing.Point(324, 46);
            this.lockProvider.SetLockType(this.importGridFormatButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.importGridFormatButton.Name = "importGridFormatButton";
            this.importGridFormatButton.Size = new System.Drawing.Size(110, 28);
            this.importGridFormatButton.TabIndex = 3;
            this.importGridFormatButton.Text = "IMPORT Format's";
            this.importGridFormatButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.importGridFormatButton.UseVisualStyleBackColor = true;
            this.importGridFormatButton.Click += new System.EventHandler(this.importGridFormatButton_Click);
            // 
            // gfOpenFileDialog
            // 
            this.gfOpenFileDialog.DefaultExt = "xml";
            this.gfOpenFileDialog.FileName = "GridFormat";
            // 
            // deleteNotReferenzedFieldsButton
            // 
            this.deleteNotReferenzedFieldsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteNotReferenzedFieldsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteNotReferenzedFieldsButton.Location = new System.Drawing.Point(512, 40);
            this.lockProvider.SetLockType(this.deleteNotReferenzedFieldsButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.deleteNotReferenzedFieldsButton.Name = "deleteNotReferenzedFieldsButton";
            this.deleteNotReferenzedFieldsButton.Size = new System.Drawing.Size(110, 34);
            this.deleteNotReferenzedFieldsButton.TabIndex = 4;
            this.deleteNotReferenzedFieldsButton.Text = "Delete not referenced tables and fields";
            this.deleteNotReferenzedFieldsButton.UseVisualStyleBackColor = true;
            this.deleteNotReferenzedFieldsButton.Click += new System.EventHandler(this.deleteNotReferenzedFieldsButton_Click);
            // 
            // reloadGridFormatButton
            // 
            this.reloadGridFormatButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reloadGridFormatButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reloadGridFormatButton.Location = new System.Drawing.Point(11, 46);
            this.lockProvider.SetLockType(this.reloadGridFormatButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.reloadGridFormatButton.Name = "reloadGridFormatButton";
            this.reloadGridFormatButton.Size = new System.Drawing.Size(141, 28);
            this.reloadGridFormatButton.TabIndex = 5;
            this.reloadGridFormatButton.Text = "RELOAD Format's";
            this.reloadGridFormatButton.UseVisualStyleBackColor = true;
            this.reloadGridFormatButton.Click += new System.EventHandler(this.reloadGridFormatButton_Click);
            // 
            // belmeVioEditBasicDataPopupControl1
            // 
            this.belmeVioEditBasicDataPopupControl1.BackColor = System.Drawing.Color.Transparent;
            this.belmeVioEditBasicDataPopupControl1.GridFormat = "Default";
            this.belmeVioEditBasicDataPopupControl1.HeaderCaption = "headerLabel";
            this.belmeVioEditBasicDataPopupControl1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.belmeVioEditBasicDataPopupControl1, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioEditBasicDataPopupControl1.LstBindingSource = null;
            this.belmeVioEditBasicDataPopupControl1.Name = "belmeVioEditBasicDataPopupControl1";
            this.belmeVioEditBasicDataPopupControl1.ReadOnly = false;
            this.belmeVioEditBasicDataPopupControl1.Size = new System.Drawing.Size(550, 250);
            this.belmeVioEditBasicDataPopupControl1.TabIndex = 21;
            this.belmeVioEditBasicDataPopupControl1.Tag = false;
            this.belmeVioEditBasicDataPopupControl1.UseDoubleclickAsPopupAction = true;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(11, 91);
            this.lockProvider.SetLockType(this.ultraTabControl1, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(611, 440);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.ultraTabControl1.TabIndex = 29;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowSizeToFit;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            appearance10.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Pics_1_16x16_32;
            ultraTab1.Appearance = appearance10;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Layout's";
            appearance11.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Link_16x16_32;
            ultraTab2.Appearance = appearance11;
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Band's and Column's";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabSharedControlsPage1, BrivoNor.UIFramework.LockType.Default);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(585, 436);
            // 
            // GFGridFormatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 610);
            this.Controls.Add(this.belmeVioEditBasicDataPopupControl1);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "GFGridFormatForm";
            this.SecurityButtonVisible = true;
            this.Text = "CoreGFGridFormatForm";
            this.Controls.SetChildIndex(this.belmeVioEditBasicDataPopupControl1, 0);
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.statusLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.columnSplitContainer.Panel1.ResumeLayout(false);
            this.columnSplitContainer.Panel2.ResumeLayout(false);
            this.columnSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gFGridFormatLayoutStorageLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFGridFormatEntityBindingSource)).EndInit();
            this.layoutColumnSplitContainer.Panel1.ResumeLayout(false);
            this.layoutColumnSplitContainer.Panel2.ResumeLayout(false);
            this.layoutColumnSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageLstObjBindingSource)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageColumnLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageSortedColumnLstObjBindingSource)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.bandSplitContainer.Panel1.ResumeLayout(false);
            this.bandSplitContainer.Panel2.ResumeLayout(false);
            this.bandSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFColumnLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
