/*
 * Builds and maintains a vertical stack of metadata input lines for one document, one line per
 * metadata field of each document type linked to that document. The document comes either directly
 * through DocumentEntity or as the current item of a BindingSource assigned to DataSource, and
 * each assignment rebuilds the stack through RefreshUI. RefreshUI takes the ordered fields from
 * getMetaDataList and reuses an existing line for any field already shown, or creates one with
 * getNewDataLine. It binds each line to a value record from getCurrentData, disposes lines no
 * longer needed and stacks the rest top to bottom. The container comes from fieldsPanel, which
 * returns null here, so the layout code depends on a subclass that overrides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;


namespace BrivoNor.ThemiSys.UI.Controls.MetaData
{
    /// <summary>
    /// Das Steuerelement, mit dem man die Metadaten eines Dokuments erfassen kann
    /// </summary>
    public class MdBaseControl : UserControl
    {
        /// <summary>
        /// Die Entität, an der das Steuerlement gebunden ist
        /// </summary>
        private DocumentEntity _documentEntity;
        /// <summary>
        /// Der vertikale Abstand zwischen den einzelnen Steuerelementen
        /// </summary>
        private int _controlSpacingY;
        /// <summary>
        /// Der horizontale Abstand zwischen den einzelnen Steuerelementen
        /// </summary>
        private int _controlSpacingX;
        /// <summary>
        /// Die BindingSource, an die das Steuerlement gebunden ist
        /// </summary>
        private BindingSource _dataSource;

        /// <summary>
        /// In dieser Liste halten wir alle im Steuerelement vorhandenen MetaData-Elemente 
        /// </summary>
        private Dictionary<MetaDataEntity, DocumentMetaDataValueEntity> _documentMetaDataValueEntityCache;

        private IContainer components;

        /// <summary>
        /// Das Panel, das alle Kontrols enthält
        /// </summary>
        protected virtual Control fieldsPanel { get { return null; } }

        /// <summary>
        /// Die Entität, an der das Steuerlement gebunden ist
        /// </summary>
        public DocumentEntity DocumentEntity
        {
            get
            {
                return _documentEntity;
            }
            set
            {
                // Detach from the previous document first, so that its change notifications no
                // longer rebuild this control once it has been replaced.
                if (_documentEntity != null)
                {
                    _documentEntity.PropertyChanged -= _documentEntity_PropertyChanged;
                }
                _documentEntity = value;
                if (_documentEntity != null)
                {
                    _documentEntity.PropertyChanged += _documentEntity_PropertyChanged;
                }
                // The rebuild also runs for null, and in that case RefreshUI empties the panel.
                RefreshUI();
            }
        }

        /// <summary>
        /// Folgt der Änderungserkennung der angebundenen Entität
        /// </summary>
        private void _documentEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only notifications carrying exactly this property name are considered, and every
            // other property change is ignored.
            if (e.PropertyName == "[Unknown]")
            {
                // A rebuild happens when the panel's child count differs from the number of
                // document-type links, or when links are pending addition or deletion. For
                // example, 3 children against 2 links triggers it, while 2 against 2 with both
                // lists empty does not.
                if (fieldsPanel.Controls.Count != _documentEntity.DocumentDocumentTypeLstObj.Count
                    || _documentEntity.DocumentDocumentTypeLstObj.AddedList.Count > 0
                    || _documentEntity.DocumentDocumentTypeLstObj.DeletedList.Count > 0)
                {
                    RefreshUI();
                }
            }
        }

        /// <summary>
        /// Bestimmt, welche MetaData-Felder eingeblendet werden sollen aus den DocumentTypen
        /// </summary>
        private List<MetaDataEntity> getMetaDataList()
        {
            List<MetaDataEntity> result = new List<MetaDataEntity>();
            List<DocumentDocumentTypeEntity> docTypeList = new List<DocumentDocumentTypeEntity>();
            // Work on a new list, so that the removal and sort below leave the entity's own link
            // collection untouched.
            docTypeList.AddRange(_documentEntity.DocumentDocumentTypeLstObj.InnerList);

            // Deleted links and links without a type are dropped, which also guarantees a non-null
            // DocumentTypeObj for the Title comparison in the sort.
            docTypeList.RemoveAll(d => d.IsDeleted || d.DocumentTypeObj == null);
            // Document types are ordered by Title, so the result is grouped type by type, and
            // RefreshUI relies on that grouping when it decides where headers go.
            docTypeList.Sort((d1, d2) => d1.DocumentTypeObj.Title.CompareTo(d2.DocumentTypeObj.Title));

            foreach (DocumentDocumentTypeEntity doctyp in docTypeList)
            {
                if (doctyp.DocumentTypeObj != null)
                {
                    List<MetaDataEntity> mdLst = new List<MetaDataEntity>();
                    mdLst.AddRange(doctyp.DocumentTypeObj.MetaDataLstObj);
                    // Within one type, fields follow SequenceNumber. For example, type "A" with
                    // fields at 2 and 1 and type "B" with a field at 1 yields A1, A2, B1.
                    mdLst.Sort((first, second) => first.SequenceNumber.CompareTo(second.SequenceNumber));
                    result.AddRange(mdLst);
                }
            }

            return result;
        }
        /// <summary>
        /// Der horizontale Abstand zwischen den einzelnen Steuerelementen
        /// </summary>
        [Browsable(true)]
        public virtual int ControlSpacingX
        {
            get { return _controlSpacingX; }
            set { _controlSpacingX = value; }
        }
        /// <summary>
        /// Der vertikale Abstand zwischen den einzelnen Steuerelementen
        /// </summary>
        [Browsable(true)]
        public virtual int ControlSpacingY
        {
            get { return _controlSpacingY; }
            set { _controlSpacingY = value; }
        }
        /// <summary>
        /// Die BindingSource, an die das Steuerlement gebunden ist
        /// </summary>
        public BindingSource DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                if (_dataSource != null)
                {
                    // Unhook from the old source so that its position changes stop swapping this
                    // control's document.
                    _dataSource.CurrentChanged -= _dataSource_CurrentChanged;
                }
                _dataSource = value;
                if (_dataSource != null)
                {
                    // Assigning the source does not load a document by itself; the first document
                    // arrives on the next CurrentChanged.
                    _dataSource.CurrentChanged += _dataSource_CurrentChanged;
                }
            }
        }

        /// <summary>
        /// Wenn der gebundene Wert ändert, die Metadaten-Werte aktualisieren
        /// </summary>
        private void _dataSource_CurrentChanged(object sender, EventArgs e)
        {
            // The "as" cast yields null when the source is empty or its current item is not a
            // DocumentEntity, and assigning null then clears the panel.
            DocumentEntity ent = _dataSource.Current as DocumentEntity;
            DocumentEntity = ent;
        }
        /// <summary>
        /// neue Eingabe-Steuerlemente werden erzeugt
        /// </summary>
        protected virtual MdLineBaseControl getNewDataLine()
        {
            // This is the default line type, and subclasses override it to supply a different line
            // layout.
            return new MdLineControl();
        }

        /// <summary>
        /// findet das Eingabesteuerlement zu einem MetaData-Feld
        /// </summary>
        private MdLineBaseControl getMdLineControl(MetaDataEntity metaEnt)
        {
            // A linear search that matches on the reference to the field entity and returns null
            // when no line shows that field yet.
            foreach (Control c in fieldsPanel.Controls)
            {
                if (c is MdLineBaseControl)
                {
                    MdLineBaseControl mdLn = c as MdLineBaseControl;
                    if (mdLn.MetaDataEntity == metaEnt)
                    {
                        return mdLn;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// das gesamte Steuerelement neu aufbauen
        /// </summary>
        public void RefreshUI()
        {
            // Drop the cache so that getCurrentData reads the value records of the current
            // document; otherwise records of the previously shown document would be reused.
            _documentMetaDataValueEntityCache = null;
            // Suspending layout lets the many adds, removes and moves below settle in one layout
            // pass at ResumeLayout.
            fieldsPanel.SuspendLayout();
            if (_documentEntity == null)
            {
                fieldsPanel.Controls.Clear();
            }
            else
            {
                List<MetaDataEntity> metDatLst = getMetaDataList();
                List<MdLineBaseControl> newControls = new List<MdLineBaseControl>();
                DocumentTypeEntity act = null;
                foreach (MetaDataEntity met in metDatLst)
                {
                    // Reusing the existing line for a field keeps its input control and avoids
                    // creating it again.
                    MdLineBaseControl mdLine = getMdLineControl(met);

                    if (mdLine == null)
                    {
                        mdLine = getNewDataLine();
                        // A new line is inset by the spacing on both sides. For example, a client
                        // width of 400 and a spacing of 8 give Left 8 and Width 384.
                        mdLine.Left = _controlSpacingX;
                        mdLine.Width = fieldsPanel.ClientSize.Width - 2 * _controlSpacingX;
                    }
                    // Because fields arrive grouped by type, a header is shown only where the type
                    // changes. Since act starts as null, the first line gets a header whenever its
                    // DocumentTypeObj is set.
                    mdLine.ShowHeaderLine = (act != met.DocumentTypeObj);
                    act = met.DocumentTypeObj;
                    // This may append a new empty value record to the document when the field has
                    // none yet.
                    mdLine.DocumentMetaDataValueEntity = getCurrentData(met);
                    newControls.Add(mdLine);
                }
                //vorhandene Kontrolls entsorgen, wenn nicht mehr benötigt
                {
                    // Lines to drop are collected first and removed afterwards, because removing
                    // from Controls while enumerating it would break the enumeration.
                    List<MdLineBaseControl> oldControl = new List<MdLineBaseControl>();
                    foreach (Control c in fieldsPanel.Controls)
                    {
                        if (c is MdLineBaseControl && !newControls.Contains(c as MdLineBaseControl))
                        {
                            oldControl.Add(c as MdLineBaseControl);
                        }
                    }
                    foreach (MdLineBaseControl c in oldControl)
                    {
                        fieldsPanel.Controls.Remove(c);
                        // Removed lines are disposed, so they must not be reused afterwards.
                        c.Dispose();
                    }
                }

                //Sicherstellen, dass alle Inhalte richtig sind und Reihenfolge herstellen
                int count = 0;
                int top = _controlSpacingY;
                foreach (MdLineBaseControl mdLine in newControls)
                {
                    mdLine.Top = top;
                    top += mdLine.Height + _controlSpacingY;
                    // Only the final line in the new order gets IsLast set to true.
                    mdLine.IsLast = (count == newControls.Count - 1);
                    // A line not found in the panel is new and gets added; reused lines are
                    // already children and only move. The anchor lets the width follow the panel
                    // when it is resized.
                    if (getMdLineControl(mdLine.MetaDataEntity) == null)
                    {
                        fieldsPanel.Controls.Add(mdLine);
                        mdLine.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    }
                    count++;
                }
            }
            fieldsPanel.ResumeLayout();
        }

        /// <summary>
        /// findet und erstellt einen Datensatz zu einem MetDaten Feldnamen
        /// </summary>
        private DocumentMetaDataValueEntity getCurrentData(MetaDataEntity met)
        {
            // The cache is built lazily on the first call after RefreshUI cleared it and is keyed
            // by field. If two records point to the same field, the later one in the list wins.
            if (_documentMetaDataValueEntityCache == null)
            {
                _documentMetaDataValueEntityCache = new Dictionary<MetaDataEntity, DocumentMetaDataValueEntity>();
                foreach (DocumentMetaDataValueEntity dmdv in _documentEntity.DocumentMetaDataValueLstObj)
                {
                    _documentMetaDataValueEntityCache[dmdv.MetaDataObj] = dmdv;
                }
            }
            // A field without a record gets a new one, which is added to the document's value
            // list, so displaying a field is enough to add a record to the document.
            if (!_documentMetaDataValueEntityCache.ContainsKey(met))
            {
                _documentMetaDataValueEntityCache[met] = new DocumentMetaDataValueEntity();
                _documentMetaDataValueEntityCache[met].MetaDataObj = met;
                _documentEntity.DocumentMetaDataValueLstObj.Add(_documentMetaDataValueEntityCache[met]);
            }
            return _documentMetaDataValueEntityCache[met];
        }

        public MdBaseControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing both handlers keeps the binding source and the entity from holding
                // references to a disposed control and calling into it.
                if (_dataSource != null)
                {
                    _dataSource.CurrentChanged -= _dataSource_CurrentChanged;
                }
                if (_documentEntity != null)
                {
                    _documentEntity.PropertyChanged -= _documentEntity_PropertyChanged;
                }
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "MdBaseControl";
            this.Size = new System.Drawing.Size(406, 138);
            this.ResumeLayout(false);
        }
    }
}
