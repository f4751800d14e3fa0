/*
 * Shows the history entries of a document in a grid bound to a binding source that is registered
 * with the base form. Whenever the current entry changes, the document's name and file-type image
 * are copied into a label and picture box. If the form mapping has neither title nor subtitle, a
 * fixed header is shown instead.
 */
using System.Windows.Forms;
using BrivoNor.ThemiSys.UI.Forms.BaseForms;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.Facade;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    public partial class DocumentVersionAccessAndChangeHistoryForm : ThemiSysBaseForm
    {

        #region Constructor

        public DocumentVersionAccessAndChangeHistoryForm()
        {
            InitializeComponent();
            addToBindings("documentVersionHistoryEntityBindingSource", documentVersionHistoryEntityBindingSource);
            documentVersionHistoryBelmeVioUltraGrid.DataSource = documentVersionHistoryEntityBindingSource;
            // Name und Bild des Dokuments: Monos BindingSource bindet keinen Pfad über zwei Objekte
            // ("DocumentVersionObj.DocumentObj"), daher hier statt über DataBindings.
            documentVersionHistoryEntityBindingSource.CurrentChanged += delegate
            {
                DocumentVersionHistoryEntity history = documentVersionHistoryEntityBindingSource.Current as DocumentVersionHistoryEntity;
                // When the list is empty or the current item is not a history entity, the label
                // and image are both cleared.
                documentNameLabel.Text = history == null ? "" : history.DocumentVersionObj.DocumentObj.Name;
                documentFileTypeImagePictureBox.Image = history == null ? null : history.DocumentVersionObj.DocumentObj.DocumentFileTypeImage;
            };
            // Runs last, after the designer code has set up the mapping binding source that this
            // method reads.
            setHeaderIfNecessary();
        }
        #endregion

        protected override void beforeShowDialog()
        {
            base.beforeShowDialog();
            // The grid is anchored on all four sides, so it grows and shrinks with the resizable
            // window.
            FormBorderStyle = FormBorderStyle.Sizable;
        }

        private void setHeaderIfNecessary()
        {
            CfgFormMappingEntity entity = cfgFormMappingBindingSource.Current as CfgFormMappingEntity;

            if (entity != null && string.IsNullOrEmpty(entity.Title) && string.IsNullOrEmpty(entity.SubTitle))
            {
                // The bindings are cleared first, because otherwise the empty bound values would
                // overwrite the fixed texts.
                headerLabel.DataBindings.Clear();
                subtitleLabel.DataBindings.Clear();
                headerLabel.Text = "Zugriffs- und Änderungs-History";
                subtitleLabel.Text = "ThemiSys";

                headerLabel.Left = headerLabel.Left + 50;
                subtitleLabel.Left = subtitleLabel.Left + 50;
            }
        }

    }
}
