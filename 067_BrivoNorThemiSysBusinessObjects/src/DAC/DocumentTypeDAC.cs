/*
 * Provides one shared data-access object for document types and turns a document type's metadata
 * entries into a filter-search query. The private constructor registers each new instance with
 * DatabaseManager, and Instance or CreateInstanceWithoutInitialization create that instance on
 * first use. The static Insert, Update, Delete and FindAllStatic all go through it. GetDmsDfs
 * walks the type's metadata list. For each entry it looks up the matching filter-search data type
 * and value-list type by name through the DynamicFilterSearch DACs, and it throws when either is
 * not configured.
 */
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.DynamicFilterSearch.BL.Entities;


namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    using System;
	using System.ComponentModel;
    using System.Data;

    [DataObject(true)]
    public class DocumentTypeDAC : DocumentTypeDACBase
    {
        /// <summary>
        /// Whichever of CreateInstanceWithoutInitialization or Instance runs first decides whether
        /// the shared object is built with initializeLater true or false. Later calls keep the
        /// existing object whatever flag they would have used.
        /// </summary>
        static DocumentTypeDAC _instance = null;


		    private DocumentTypeDAC(bool initializeLater) : base(initializeLater) {
   			 	DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		    }


            public static void CreateInstanceWithoutInitialization()
            {
                if (DocumentTypeDAC._instance == null)
                {
                    DocumentTypeDAC._instance = new DocumentTypeDAC(true);
                }
            }

            /// <summary>
            /// Creates the instance with initializeLater false when none exists yet.
            /// </summary>
            public static DocumentTypeDAC Instance
            {
                get{
                    if (DocumentTypeDAC._instance == null)
                    {
                        DocumentTypeDAC._instance = new DocumentTypeDAC(false);
                    }
                    return DocumentTypeDAC._instance;
                }
            }

    /// <summary>
    /// The DataObjectMethod attributes mark these static wrappers as the default insert, update,
    /// delete and select methods for data-source binding.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    public static void Insert(DocumentTypeEntity _documentType)
    {
            Instance.insert(_documentType);
	}

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    public static void Update(DocumentTypeEntity _documentType)
    {
            Instance.update(_documentType);
	}

    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public static void Delete(DocumentTypeEntity _documentType)
    {
            Instance.delete(_documentType);
	}

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public static List<DocumentTypeEntity> FindAllStatic()
    {
            return Instance.FindAll();
	}


        /// <summary>
        /// Returns a query with MainSQL left empty and one active, visible field per metadata
        /// entry. The counter i starts at 1, so the third entry gets the aliases MetaData3 and
        /// MetaDataValue3 and the placeholder {FN3}.
        /// </summary>
        public QueryEntity GetDmsDfs(DocumentTypeEntity docType)
        {
          QueryEntity qe = new QueryEntity();
          qe.MainSQL = "";

          int i = 0;
          foreach (MetaDataEntity mde in docType.MetaDataLstObj)
          {
            i += 1;
            FieldEntity f = new FieldEntity();
            f.IsActive = true;
            f.IsVisible = true;
            // Single quotes in the field name are doubled for the SQL literal, so O'Neil becomes
            // 'O''Neil'. A null name becomes ''.
            f.FieldNameSQL = " case when MetaData" + i.ToString() + ".FieldName='" + (mde.FieldName ?? "").Replace("'", "''") + "' then MetaDataValue" + i.ToString() + ".MetaDataValue else null end ,{FN" + i.ToString() + "}";
            f.FieldTitle = mde.FieldTitle;
            f.DataTypeObj = GetDfsDataType(mde.MetaDataDataTypeObj);
            if (f.DataTypeObj.AllowedOperatorForDatatypeLstObj.Count == 0)
            {
              throw new Exception("Dem Datentyp '" + f.DataTypeObj.Name + "' sind keine Operatoren zugeordnet");
            }
            // The field's starting operator is the first allowed operator of its data type, which
            // is why an empty operator list throws just above.
            f.OperatorObj = f.DataTypeObj.AllowedOperatorForDatatypeLstObj[0].OperatorObj;

            f.ValueListObj = GetValueList(mde.MetaDataValueListObj);

            qe.FieldLstObj.Add(f);
          }

          return qe;

        }


        /// <summary>
        /// Returns null when the entry has no value list. Otherwise it copies the name and value
        /// and resolves the list type.
        /// </summary>
        private BrivoNor.DynamicFilterSearch.BL.Entities.ValueListEntity GetValueList(MetaDataValueListEntity metaDataValueListEntity)
        {
          if (metaDataValueListEntity == null)
            return null;

          BrivoNor.DynamicFilterSearch.BL.Entities.ValueListEntity v=new BrivoNor.DynamicFilterSearch.BL.Entities.ValueListEntity();
          v.Name=metaDataValueListEntity.ValueName;
          v.Value = metaDataValueListEntity.Value;

          v.ValueListTypeObj = GetValueListType(metaDataValueListEntity.MetaDataValueListTypeObj);

          return v;
        }

        private ValueListTypeEntity GetValueListType(MetaDataValueListTypeEntity metaDataValueListTypeEntity)
        {
          // Matches by name. When several types share the name, the first one is used, and no
          // match throws.
          List<ValueListTypeEntity> l = DynamicFilterSearch.BL.DAC.ValueListTypeDAC.Instance.FindByName(metaDataValueListTypeEntity.Name);
          if (l.Count == 0)
          {
            throw new Exception("Bitte konfigurieren Sie die Dynamic Filter Search! (ValueListType '" + metaDataValueListTypeEntity.Name + "' nicht gefunden!)");
          }

          return l[0];
        }

        /// <summary>
        /// Same lookup as GetValueListType, matching TypeName against the filter-search data types.
        /// </summary>
        private BrivoNor.DynamicFilterSearch.BL.Entities.DataTypeEntity GetDfsDataType(MetaDataDataTypeEntity metaDataDataTypeEntity)
        {
          List<BrivoNor.DynamicFilterSearch.BL.Entities.DataTypeEntity> l = DynamicFilterSearch.BL.DAC.DataTypeDAC.Instance.FindByName(metaDataDataTypeEntity.TypeName);
          if (l.Count == 0)
          {
            throw new Exception("Bitte konfigurieren Sie die Dynamic Filter Search! (Datentyp '" + metaDataDataTypeEntity.TypeName + "' nicht gefunden!)");
          }

          return l[0];
        }

    }
}
