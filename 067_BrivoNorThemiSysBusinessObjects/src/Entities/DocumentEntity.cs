/*
 * Extends the generated document entity with metadata handling and display helpers. Metadata
 * values are stored in the ThemiSys index database under named document types. Each metadata
 * method follows the same chain: it finds the document type by name, then the link between this
 * document and that type, then the metadata field by type ID and field name, and finally the value
 * row by document ID and field ID. Around that chain, DocumentTypeDAC's ReloadCachedObjects is
 * forced on and the caller's setting is restored in finally. Save removes value rows whose type is
 * no longer linked before calling the base save. GetPropertyValueForMetaData routes paths of the
 * form "TypeName/FieldName" into the same lookup chain.
 */
using System;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.ThemiSys.BusinessObjects.Exceptions;
using BrivoNor.Businessobjects;
using System.Windows.Forms;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.Xml.Serialization;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities {
    [SerializableAttribute]
    public class DocumentEntity : DocumentEntityBase {
        /// <summary>
        /// A plain in-memory flag; no constructor shown sets it.
        /// </summary>
        private Boolean _isSelected;
        public Boolean IsSelected {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public DocumentEntity() : base() { }
        public DocumentEntity(Database database) : base(database) { }
        public DocumentEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
        /// <summary>
        /// Forwards every argument to the base constructor in the same order. The many Guid and
        /// nullable Guid parameters would still compile if swapped, so the order must match the
        /// base exactly.
        /// </summary>
        public DocumentEntity(Database database, System.Guid documentID, System.Nullable<System.Guid> parentDocumentID, System.Guid documentFileTypeID, System.Int32 documentStateID, System.Nullable<System.Guid> currentDocumentVersionID, System.Nullable<System.Guid> cfgUserID, System.String checkedOutOnComputer, System.DateTime editDateTime, System.String description, System.Guid fileSystemObjectID, System.Guid cfgTableDefinitionID, System.String name, System.Boolean isExpanded, System.Boolean isInherited, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database, documentID, parentDocumentID, documentFileTypeID, documentStateID, currentDocumentVersionID, cfgUserID, checkedOutOnComputer, editDateTime, description, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {

        }
        public DocumentEntity(bool loadingFromDatabase, Database database, System.Guid documentID, System.Nullable<System.Guid> parentDocumentID, System.Guid documentFileTypeID, System.Int32 documentStateID, System.Nullable<System.Guid> currentDocumentVersionID, System.Nullable<System.Guid> cfgUserID, System.String checkedOutOnComputer, System.DateTime editDateTime, System.String description, System.Guid fileSystemObjectID, System.Guid cfgTableDefinitionID, System.String name, System.Boolean isExpanded, System.Boolean isInherited, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database, documentID, parentDocumentID, documentFileTypeID, documentStateID, currentDocumentVersionID, cfgUserID, checkedOutOnComputer, editDateTime, description, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {

        }

        /// <summary>
        /// Builds the document from an existing file-system object through the base constructor.
        /// </summary>
        public DocumentEntity(FileSystemObjectEntity _document)
            : base(_document) {
        }

        

        /// <summary>
        /// Makes sure a document type named documentTypeName exists and, when metaDataFieldName is
        /// given, that a field with that name exists under it. An existing type or field is left as
        /// it is: its title and data type are not updated. When several types share the name, the
        /// first one found is used.
        /// </summary>
        public void CreateDocumentTypeIfNotExists(string documentTypeName, string documentTypeTitle, string metaDataFieldName, string metaDataFieldTitle) {
            bool reloadCachedObjects = DAC.DocumentTypeDAC.Instance.ReloadCachedObjects;
            // ReloadCachedObjects is switched on only for these lookups. The previous value, saved
            // just above, is put back in finally even when a find or a save throws.
            DAC.DocumentTypeDAC.Instance.ReloadCachedObjects = true;
            try {
                List<DocumentTypeEntity> documentTypes = DAC.DocumentTypeDAC.Instance.FindByName(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, documentTypeName);
                DocumentTypeEntity documentType = null;
                if (documentTypes.Count == 0) {
                    documentType = new DocumentTypeEntity(Database);
                    documentType.Name = documentTypeName;
                    documentType.Title = documentTypeTitle;
                    documentType.Save(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database);
                }
                else {
                    documentType = documentTypes[0];
                }
                // A null or empty field name stops here, after the type has already been found or
                // created.
                if (String.IsNullOrEmpty(metaDataFieldName)) return;

                // The field is searched within this type's ID, so the same field name may exist
                // under other document types.
                List<MetaDataEntity> metaDataFields = DAC.MetaDataDAC.Instance.Find(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentTypeID", documentType.DocumentTypeID).AddSingleField(ELogicType.And, "FieldName", metaDataFieldName));
                MetaDataEntity metaDataField = null;
                if (metaDataFields.Count == 0) {
                    metaDataField = new MetaDataEntity();
                    metaDataField.DocumentTypeID = documentType.DocumentTypeID;
                    metaDataField.FieldName = metaDataFieldName;
                    metaDataField.FieldTitle = metaDataFieldTitle;
                    // A field created here always gets the string data type returned by
                    // MetaDataDataTypeDAC.
                    metaDataField.MetaDataDataTypeID = MetaDataDataTypeDAC.Instance.GetStringMetaDataType().MetaDataDataTypeID;
                    metaDataField.Save(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database);
                }
            }
            finally {
                DAC.DocumentTypeDAC.Instance.ReloadCachedObjects = reloadCachedObjects;
            }

        }

        /// <summary>
        /// Links this document to the named type if it is not linked yet, then sets the named
        /// field's value, creating the value row if needed. When igNoreIfFieldDoesNotExists is
        /// true, a missing type or field makes the method return instead of throw. A missing type
        /// returns before anything is written. A missing field returns only after the
        /// document-to-type link has already been saved.
        /// </summary>
        public void AddOrUpdateMetaDataField(string documentTypeName, string metaDataFieldName, Object metaDataValue, bool igNoreIfFieldDoesNotExists) {
            bool reloadCachedObjects = DAC.DocumentTypeDAC.Instance.ReloadCachedObjects;
            DAC.DocumentTypeDAC.Instance.ReloadCachedObjects = true;
            try {
                List<DocumentTypeEntity> documentTypes = DAC.DocumentTypeDAC.Instance.FindByName(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, documentTypeName);
                if (documentTypes.Count == 0) {
                    if (igNoreIfFieldDoesNotExists) return;
                    throw new DocumentTypeNotFoundException("Documentype '" + documentTypeName + "' not found!");
                }
                DocumentTypeEntity documentType = documentTypes[0];


                // The link is looked up by this entity's DocumentID, so the document needs its ID
                // before this call.
                List<DocumentDocumentTypeEntity> docDocType = DAC.DocumentDocumentTypeDAC.Instance.Find(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentID", DocumentID).AddSingleField(ELogicType.And, "DocumentTypeID", documentType.DocumentTypeID));
                DocumentDocumentTypeEntity docDocTypeObj = null;
                if (docDocType.Count == 0) {
                    docDocTypeObj = new DocumentDocumentTypeEntity();
                    docDocTypeObj.DocumentID = DocumentID;
                    docDocTypeObj.DocumentTypeID = documentType.DocumentTypeID;
                    docDocTypeObj.Save(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database);
                }

                // Only null stops here, unlike the IsNullOrEmpty check in
                // CreateDocumentTypeIfNotExists. An empty name goes on to the field lookup and,
                // when no field matches it, returns or throws according to the flag.
                if (metaDataFieldName == null) return;

                List<MetaDataEntity> metaDataFields = DAC.MetaDataDAC.Instance.Find(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentTypeID", documentType.DocumentTypeID).AddSingleField(ELogicType.And, "FieldName", metaDataFieldName));
                if (metaDataFields.Count == 0) {
                    if (igNoreIfFieldDoesNotExists) return;
                    throw new MetaDataFieldNotFoundException("Metadatafield '" + metaDataFieldName + "' not found for documenttype '" + documentTypeName + "'");
                }

                // An existing value row is reused, so a second call overwrites the value in place.
                // A new row receives only its two IDs before the value is set.
                List<DocumentMetaDataValueEntity> docMetaData = DAC.DocumentMetaDataValueDAC.Instance.Find(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentID", DocumentID).AddSingleField(ELogicType.And, "MetaDataID", metaDataFields[0].MetaDataID));
                DocumentMetaDataValueEntity docMetaDataObj = null;
                if (docMetaData.Count == 0) {
                    docMetaDataObj = new DocumentMetaDataValueEntity();
                    docMetaDataObj.DocumentID = DocumentID;
                    docMetaDataObj.MetaDataID = metaDataFields[0].MetaDataID;
                }
                else {
                    docMetaDataObj = docMetaData[0];
                }
                docMetaDataObj.Value = metaDataValue;
                // Both branches end here, so the value is saved whether the row was new or
                // existing.
                docMetaDataObj.Save(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database);
            }
            finally {
                DAC.DocumentTypeDAC.Instance.ReloadCachedObjects = reloadCachedObjects;
            }
        }

        /// <summary>
        /// Each read of the getter looks the user up again in the global database instead of
        /// caching it; it returns null when CfgUserID is null. The setter is left to the base
        /// class.
        /// </summary>
        public override CfgUserEntity CfgUserObj {
            get {
                return this.CfgUserID != null ? BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgUserDAC.Instance.FindByCfgUserID(
                        GlobalDBEnvironment.Instance.Database, (System.Guid)this.CfgUserID) : null;
            }
            set { base.CfgUserObj = value; }
        }

        /// <summary>
        /// Checks only the in-memory link list, not the database, and compares names with ==, so
        /// the match is case-sensitive and ordinal.
        /// </summary>
        public bool IsDocumentTypeUsed(string documentType) {

            return DocumentDocumentTypeLstObj.InnerList.Find(delegate(DocumentDocumentTypeEntity ddt) { return ddt.DocumentTypeObj.Name == documentType; }) != null;
        }

        protected override void initializeNewObject() {
            // After the base has set up the new object, EditDateTime gets the local time.
            base.initializeNewObject();
            EditDateTime = DateTime.Now;
        }

        /// <summary>
        /// A plain cast with no range check: a DocumentStateID with no matching enum member comes
        /// back as that raw number typed as DocumentStateEnum.
        /// </summary>
        public DocumentStateEnum DocumentStateEnum {
            get {
                return (DocumentStateEnum)DocumentStateID;
            }
            set {
                DocumentStateID = (int)value;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no file type is set, so display code can
        /// use the result directly.
        /// </summary>
        public String DocumentFileTypeName {
            get {
                if (DocumentFileTypeObj == null) return "";
                return DocumentFileTypeObj.Name;
            }
        }

        public Image DocumentFileTypeImage {
            get {
                // Unlike DocumentFileTypeName, this returns null when the file type is missing.
                if (DocumentFileTypeObj == null) return null;
                return DocumentFileTypeObj.OriginalImage;
            }
        }

        /// <summary>
        /// There is no null check here, unlike the file-type helpers, so a document without a state
        /// object throws. The setter writes the color onto the shared state object, not onto the
        /// document.
        /// </summary>
        public Color DocumentStateColor {
            get {
                return DocumentStateObj.StateColor;
            }
            set { DocumentStateObj.StateColor = value; }
        }

        /// <summary>
        /// Sorts the link list itself by type name as a side effect, then joins the names with ",
        /// ". For example, types "Invoice" and "Contract" give "Contract, Invoice". The sort uses
        /// String.CompareTo, which follows the current culture.
        /// </summary>
        public string ContainedDocumentType {
            get {
                DocumentDocumentTypeLstObj.InnerList.Sort(delegate(DocumentDocumentTypeEntity dt1, DocumentDocumentTypeEntity dt2) { return dt1.DocumentTypeObj.Name.CompareTo(dt2.DocumentTypeObj.Name); });
                return String.Join(", ", DocumentDocumentTypeLstObj.InnerList.ConvertAll<string>(delegate(DocumentDocumentTypeEntity dt) { return dt.DocumentTypeObj.Name; }).ToArray());
            }
        }

        public override void Save() {
            // The loop index moves only when an entry is kept, because Remove shifts the later
            // entries down. For example, with values [A kept, B removed, C kept]: at index 0 A is
            // kept and the index becomes 1; B is removed and C moves to index 1; C is kept and the
            // index becomes 2, which ends the loop.
            for (int count = 0; count < DocumentMetaDataValueLstObj.Count; ) {
                // Types are compared by their ID: without the object cache (the file manager
                // switches it off) the two sides are different instances of the same row. A type
                // ticked in the details dialog has its DocumentTypeID only after its own save, so
                // its ID is read from DocumentTypeObj (else its values are removed, and the
                // metadata control adds them again for ever).
                if (new List<DocumentDocumentTypeEntity>(DocumentDocumentTypeLstObj).Exists(delegate(DocumentDocumentTypeEntity d) { return this.DocumentMetaDataValueLstObj[count].MetaDataObj.DocumentTypeID == d.DocumentTypeObj.DocumentTypeID; }) == false) {
                    // Removing the entry moves the next one into this index, so count is left
                    // unchanged.
                    DocumentMetaDataValueLstObj.Remove(DocumentMetaDataValueLstObj[count]);
                }
                else {
                    count++;
                }
            }
            // Runs only after pruning, so the base save sees the reduced value list.
            base.Save();
        }
        /// <summary>
        /// Documents report no file count and no subfolder count; both properties return null
        /// rather than zero.
        /// </summary>
        public override int? NumContainingFiles {
            get { return null; }
        }

        public override int? NumContainingSubfolders {
            get { return null; }
        }

        /// <summary>
        /// Returns null both when the document is not linked to the type and when the field has no
        /// value row. It throws when the type or the field does not exist.
        /// </summary>
        public object GetMetaDataValue(string documentTypeName, string metaDataFieldName) {
            DocumentMetaDataValueEntity docMetaData = GetDocumentMetaDataValueEntity(documentTypeName, metaDataFieldName);
            if (docMetaData == null) return null;
            return docMetaData.Value;

        }

        /// <summary>
        /// A read-only form of the AddOrUpdateMetaDataField chain: no link or row is created. A
        /// missing type or field always throws, while a missing link or missing value row gives
        /// null. Only the first value row found is returned.
        /// </summary>
        public DocumentMetaDataValueEntity GetDocumentMetaDataValueEntity(string documentTypeName, string metaDataFieldName) {
            bool reloadCachedObjects = DAC.DocumentTypeDAC.Instance.ReloadCachedObjects;
            DAC.DocumentTypeDAC.Instance.ReloadCachedObjects = true;
            try {
                List<DocumentTypeEntity> documentTypes = DAC.DocumentTypeDAC.Instance.FindByName(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, documentTypeName);
                if (documentTypes.Count == 0) {
                    throw new DocumentTypeNotFoundException("Documentype '" + documentTypeName + "' not found!");
                }
                DocumentTypeEntity documentType = documentTypes[0];


                List<DocumentDocumentTypeEntity> docDocType = DAC.DocumentDocumentTypeDAC.Instance.Find(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentID", DocumentID).AddSingleField(ELogicType.And, "DocumentTypeID", documentType.DocumentTypeID));
                if (docDocType.Count == 0) {
                    return null;
                }


                List<MetaDataEntity> metaDataFields = DAC.MetaDataDAC.Instance.Find(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentTypeID", documentType.DocumentTypeID).AddSingleField(ELogicType.And, "FieldName", metaDataFieldName));
                if (metaDataFields.Count == 0) {
                    throw new MetaDataFieldNotFoundException("Metadatafield '" + metaDataFieldName + "' not found for documenttype '" + documentTypeName + "'");
                }

                List<DocumentMetaDataValueEntity> docMetaData = DAC.DocumentMetaDataValueDAC.Instance.Find(DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentID", DocumentID).AddSingleField(ELogicType.And, "MetaDataID", metaDataFields[0].MetaDataID));
                if (docMetaData.Count == 0) {
                    return null;
                }
                return docMetaData[0];
            }
            finally {
                DAC.DocumentTypeDAC.Instance.ReloadCachedObjects = reloadCachedObjects;
            }
        }
        /// <summary>
        /// Follows the same null and exception cases as GetMetaDataValue, but returns the entity's
        /// ValueAsString form.
        /// </summary>
        public string GetMetaDataValueAsString(string documentTypeName, string metaDataFieldName) {
            DocumentMetaDataValueEntity docMetaData = GetDocumentMetaDataValueEntity(documentTypeName, metaDataFieldName);
            if (docMetaData == null) return null;
            return docMetaData.ValueAsString;
        }
        /// <summary>
        /// Exposes the entity itself as a property.
        /// </summary>
        public DocumentEntity ThisDocumentObj {
            get { return this; }
        }
        /// <summary>
        /// A name with exactly one slash is read as "TypeName/FieldName". For example,
        /// "Invoice/Number" looks up field "Number" under type "Invoice" and reports propertyFound
        /// true even when the value is null. Exceptions for an unknown type or field are not caught
        /// here. Names with no slash or with two or more slashes, such as "a/b/c", go to the base
        /// lookup.
        /// </summary>
        protected override object GetPropertyValueForMetaData(string propertyName, out bool propertyFound) {
            string[] arrPropertyEntries = propertyName.Split('/');
            propertyFound = false;
            if (arrPropertyEntries.Length == 2) {
                string documentTypeName = arrPropertyEntries[0];
                string metaDataFieldName = arrPropertyEntries[1];
                propertyFound = true;
                return GetMetaDataValueAsString(documentTypeName, metaDataFieldName);
            }
            else {
                return base.GetPropertyValueForMetaData(propertyName, out propertyFound);
            }
        }
    }
}
