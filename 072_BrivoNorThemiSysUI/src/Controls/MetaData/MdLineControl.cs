/*
 * Builds one metadata field line: a bold header strip on top, the field title on the left, and an
 * editor panel that the base class gets as its control container. The labels follow the base's
 * current DocumentMetaDataValueEntity. The line grows or shrinks by the header's 18 pixels as
 * ShowHeaderLine toggles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.UI.Controls.MetaData
{
    /// <summary>
    /// Die Standardzeile eines Metadaten-Felds: links der Feldtitel, rechts das Eingabeelement;
    /// über dem ersten Feld eines Dokumenttyps dessen Titel als Kopfzeile (ShowHeaderLine).
    /// </summary>
    public class MdLineControl : MdLineBaseControl
    {
        private const int HEADER_HEIGHT = 18;
        private Label headerLabel;
        private Label fieldLabel;
        private Panel editorPanel;

        public MdLineControl()
        {
            headerLabel = new Label();
            headerLabel.Name = "headerLabel";
            headerLabel.Dock = DockStyle.Top;
            headerLabel.Height = HEADER_HEIGHT;
            headerLabel.Font = new Font(Font, FontStyle.Bold);

            fieldLabel = new Label();
            fieldLabel.Name = "fieldLabel";
            fieldLabel.Dock = DockStyle.Left;
            fieldLabel.Width = 150;
            fieldLabel.TextAlign = ContentAlignment.MiddleLeft;

            editorPanel = new Panel();
            editorPanel.Name = "editorPanel";
            editorPanel.Dock = DockStyle.Fill;

            // Docked controls are laid out in reverse order of adding: the header takes the top
            // first, then the label takes the left 150 pixels, and the Fill panel gets the rest.
            // In another order the panel would cover the others.
            Controls.Add(editorPanel);
            Controls.Add(fieldLabel);
            Controls.Add(headerLabel);
            // the header shows from the start (ShowHeaderLine): the line is the field's height and the header's
            Height += HEADER_HEIGHT;

            documentMetaDataValueBindingSource.CurrentChanged += delegate { refreshLabels(); };
            // Mono's binding source raises no CurrentChanged when the value is added to its empty list
            documentMetaDataValueBindingSource.ListChanged += delegate { refreshLabels(); };
            refreshLabels();
        }

        public override bool ShowHeaderLine
        {
            get { return base.ShowHeaderLine; }
            set
            {
                if (base.ShowHeaderLine != value)
                {
                    Height += value ? HEADER_HEIGHT : -HEADER_HEIGHT;
                }
                base.ShowHeaderLine = value;
                headerLabel.Visible = value;
            }
        }

        protected override Control genericControlContainer
        {
            get { return editorPanel; }
        }

        protected override void setControlBounds(Control c)
        {
            c.Left = 0;
            c.Top = 3;
            // The editor is at least 50 wide, so a panel 30 pixels wide still gets a 50-pixel
            // editor.
            c.Width = Math.Max(editorPanel.ClientSize.Width, 50);
        }

        private void refreshLabels()
        {
            // Any null along the chain leaves a label empty instead of failing.
            DocumentMetaDataValueEntity value = documentMetaDataValueBindingSource.Current as DocumentMetaDataValueEntity;
            MetaDataEntity metaData = value != null ? value.MetaDataObj : null;
            fieldLabel.Text = metaData != null ? metaData.FieldTitle : String.Empty;
            headerLabel.Text = metaData != null && metaData.DocumentTypeObj != null ? metaData.DocumentTypeObj.Title : String.Empty;
        }
    }
}
