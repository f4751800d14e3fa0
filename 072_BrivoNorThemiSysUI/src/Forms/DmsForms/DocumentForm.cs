/*
 * Shows one document entity in mostly read-only fields bound through documentEntityBindingSource,
 * with child binding sources for metadata values, document types, versions and referenced folders
 * all chained off it and registered with the base form under string keys. When the current
 * document changes, the handler looks up the metadata-value observer by its key and refills it
 * from the entity. ShowDialog rejects documents without read right before anything is shown. A
 * button downloads the current version to a temporary file, opens it with its associated
 * application on a worker thread and deletes it once that process exits.
 */
#region Using

using System;
using BrivoNor.BelmeVioCore.BusinessObjects;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.ThemiSys.ClientInterface;


#endregion

namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    [UIFramework.Attributes.SingeltonForm()]
    public partial class DocumentForm : BrivoNor.ThemiSys.UI.ThemiSysBaseForm
    {
        #region Konstruktoren

        /// <summary>
        /// InitializeComponent must run first so the binding sources exist; the keys passed to
        /// addToBindings are the same strings getDataSourceObjectObserver resolves later.
        /// </summary>
        public DocumentForm()
        {
            InitializeComponent();

            addToBindings("documentEntityBindingSource", documentEntityBindingSource);
            addToBindings("documentMetaDataValueLstObjBindingSource", documentMetaDataValueLstObjBindingSource);
            addToBindings("documentDocumentTypeLstObjBindingSource", documentDocumentTypeLstObjBindingSource);
            addToBindings("documentVersionLstObjBindingSource", documentVersionLstObjBindingSource);
            // registered as the document's other lists: Mono's unregistered child read the documents' list at -1 when the
            // menu handed it records ("list position"), and dropped its member in the designer's initialization (025)
            addToBindings("referencedFolderFileSystemObjectLstObjBindingSource", referencedFolderFileSystemObjectLstObjBindingSource);

            // Versions can only be inspected here: the popup keeps just its edit button,
            // relabelled.
            documentVersionBelmeVioEditBasicDataPopupControl.NewButton.Visible = false;
            documentVersionBelmeVioEditBasicDataPopupControl.EditButton.Text = "Detail's";
            documentVersionBelmeVioEditBasicDataPopupControl.CopyButton.Visible = false;
            documentVersionBelmeVioEditBasicDataPopupControl.DeleteButton.Visible = false;


            // Hooked after registration so the handler's observer lookup can succeed.
            documentEntityBindingSource.CurrentChanged += new  EventHandler(documentEntityBindingSource_CurrentChanged);


            // The designer leaves this grid's DataSource null; it is bound here.
            referencedBelmeVioUltraGrid.DataSource = referencedFolderFileSystemObjectLstObjBindingSource;


        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for anything but a DocumentEntity; the read-right
        /// check happens before the base shows the dialog.
        /// </summary>
        public override DialogResult ShowDialog(BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObject)
        {
            DocumentEntity documentEntity = (DocumentEntity)abstractBusinessObject;

            if (!documentEntity.IsAllowedToBeRead)
            {
                throw new System.Security.SecurityException(UI.Properties.Resources.SecurityExceptionReadRight);
            }


            return base.ShowDialog(abstractBusinessObject);
        }



        /// <summary>
        /// Returns without change when there is no current document or the observer under that key
        /// is not typed for DocumentMetaDataValueEntity.
        /// </summary>
        private void documentEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DocumentEntity documentEntity = documentEntityBindingSource.Current as DocumentEntity;
            if (documentEntity == null)
            {
                return;
            }


            Businessobjects.DatasourceObjectObserver<DocumentMetaDataValueEntity> documentMetaDataValueDatasourceObjectObserver = getDataSourceObjectObserver("documentMetaDataValueLstObjBindingSource") as Businessobjects.DatasourceObjectObserver<DocumentMetaDataValueEntity>;
            if (documentMetaDataValueDatasourceObjectObserver == null)
            {
                return;
            }

            // Clearing first keeps lists from accumulating: moving from a document with 5 values
            // to one with 2 leaves 2, not 7.
            documentMetaDataValueDatasourceObjectObserver.Clear();
            documentMetaDataValueDatasourceObjectObserver.AddRange(documentEntity.DocumentMetaDataValueLstObj);
        }

        protected override void beforeShowDialog()
        {
            base.beforeShowDialog();

            this.FormBorderStyle = FormBorderStyle.Sizable;

        }

        private void saveCurrentVersionToFileButton_Click(object sender, EventArgs e)
        {
            DocumentEntity documentEntity = documentEntityBindingSource.Current as DocumentEntity;
            if (documentEntity == null)
            {
                return;
            }

            if (documentEntity.CurrentDocumentVersionObj == null)
            {
                return;
            }



            DocumentVersionEntity documentVersionEntity = documentEntity.CurrentDocumentVersionObj;
            string tmpFileName = "";


            // The Guid string has 36 characters; removing its 4 hyphens leaves 32 hex digits, so a
            // document named "Plan" gives "<temp>Plan_<32 hex digits>" followed by the file type's
            // Name.
            tmpFileName = Path.GetTempPath() + documentEntity.Name + "_" + Guid.NewGuid().ToString().Replace("-", "") + documentEntity.DocumentFileTypeObj.Name;

            // Downloaded read-only, which is why the worker resets the attributes to Normal before
            // File.Delete, since deleting a read-only file throws.
            ThemiSysClientFacade.Instance.DownloadFile(documentVersionEntity, tmpFileName, FileAttributes.ReadOnly);

            
            ParameterizedThreadStart deleteFileAfterAppClosedThreadStart = new ParameterizedThreadStart(delegate(object fileName)
                {
                    try
                    {

                        String fileNameAsString = (String)fileName;

                        
                        // Process.Start returns null when it starts no new process; the worker
                        // then returns and the temporary file is left in place.
                        using (Process sourceDocument = System.Diagnostics.Process.Start(fileNameAsString))
                        {
                            if (sourceDocument == null) return;
                            sourceDocument.WaitForExit();
                        }

                        File.SetAttributes(fileNameAsString, FileAttributes.Normal);
                        File.Delete(fileNameAsString);

                    }
                    catch (Exception ex)
                    {
                        // Logging errors are swallowed so no exception escapes the worker thread,
                        // where it would end the whole process.
                        try
                        {
                            DBExceptionLogger.LogException(ex);
                        }
                        catch
                        {}
                    }
                });



            // WaitForExit blocks, so it runs on its own thread to keep the form responsive.
            new System.Threading.Thread(deleteFileAfterAppClosedThreadStart).Start(tmpFileName);


        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.Dispose();
        }

        /// <summary>
        /// For a non-modal form the metadata list is rebuilt from the saved entity by calling the
        /// CurrentChanged handler directly.
        /// </summary>
        public override void Save()
        {
            base.Save();
            if (!this.Modal)
            {
                documentEntityBindingSource_CurrentChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// In the SMALL edition every control except cancelButton and toolbarPanel is disabled
        /// before the notice appears.
        /// </summary>
        private void DocumentForm_Shown(object sender, EventArgs e)
        {
            if (BusinessObjects.Custom.VersionManager.Instance.ThemiSysVersion == BusinessObjects.Custom.VersionManager.ThemiSysVersionEnum.SMALL)
            {
                UIHelper.Instance.DisableAllControls(this, new List<Control>() { cancelButton, toolbarPanel });
                MessageBox.Show("Die aktuelle ThemiSys Version bietet dieses Feature nicht an.", "ThemiSys Upgrade benötigt...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
           
        }

    }
}
