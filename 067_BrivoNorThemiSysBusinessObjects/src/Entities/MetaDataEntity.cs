using System;
using System.Data;

using BrivoNor.Datenbank;

using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Interfaces;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    [Serializable]
    public class MetaDataEntity : MetaDataEntityBase
    {
        #region Constructors
        /// <summary>
        /// Default Constructor. Use this constructor, if you want to create 
        /// a new "MetaDataEntity".
        /// </summary>
        public MetaDataEntity()
            : base()
        {
        }

        /// <summary>
        /// If you want to load a "MetaDataEntity" object by yourself you should
        /// use this constructor. Please take a look at the example. "If you want
        /// to load a MetaDataEntity object from the database:"
        /// (Please replace all "[]"-chars with the real value!!)
        /// <code>
        /// MetaDataEntity _instance = MetaDataDAC.Instance.FindByPrimaryKey([YOUR_DATABASE_OBJECT_HERE], [YOUR_GUID_PARAM_HERE]);
        /// </code>
        /// </summary>
        /// <param name="database"></param>
        public MetaDataEntity(Database database)
            : base(database)
        {
        }

        /// <summary>
        /// Please do not use this constructor.
        /// </summary>
        /// <param name="loadingFromDatabase"></param>
        /// <param name="database"></param>
        public MetaDataEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Constructor for loading a "MetaDataEntity" object from the database.
        /// Please do not use this constructor, because it will be marked as obsolete
        /// in the near future.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="documentTypeID"></param>
        /// <param name="metaDataDataTypeID"></param>
        /// <param name="metaDataValueListID"></param>
        /// <param name="sequenceNumber"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldTitle"></param>
        /// <param name="fieldDefaultValue"></param>
        /// <param name="fieldFormat"></param>
        /// <param name="isActive"></param>
        /// <param name="isVisible"></param>
        /// <param name="isValueRequired"></param>
        /// <param name="description"></param>
        /// <param name="objectIsDeleted"></param>
        /// <param name="objectCreatedDateTime"></param>
        /// <param name="objectCreatedUserID"></param>
        /// <param name="objectChangedDateTime"></param>
        /// <param name="objectChangedUserID"></param>
        public MetaDataEntity(Database database, Guid metaDataID, Guid documentTypeID, Guid metaDataDataTypeID, Guid? metaDataValueListID, int sequenceNumber, string fieldName, string fieldTitle, string fieldDefaultValue, string fieldFormat,
            bool isActive, bool isVisible, bool isValueRequired, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, metaDataID, documentTypeID, metaDataDataTypeID, metaDataValueListID, sequenceNumber, fieldName, fieldTitle, fieldDefaultValue, fieldFormat, isActive, isVisible, isValueRequired, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {

        }

        /// <summary>
        /// Please never use this constructor.
        /// </summary>
        /// <param name="loadingFromDatabase"></param>
        /// <param name="database"></param>
        /// <param name="documentTypeID"></param>
        /// <param name="metaDataDataTypeID"></param>
        /// <param name="metaDataValueListID"></param>
        /// <param name="sequenceNumber"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldTitle"></param>
        /// <param name="fieldDefaultValue"></param>
        /// <param name="fieldFormat"></param>
        /// <param name="isActive"></param>
        /// <param name="isVisible"></param>
        /// <param name="isValueRequired"></param>
        /// <param name="description"></param>
        /// <param name="objectIsDeleted"></param>
        /// <param name="objectCreatedDateTime"></param>
        /// <param name="objectCreatedUserID"></param>
        /// <param name="objectChangedDateTime"></param>
        /// <param name="objectChangedUserID"></param>
        public MetaDataEntity(bool loadingFromDatabase, Database database, Guid metaDataID, Guid documentTypeID, Guid metaDataDataTypeID, Guid? metaDataValueListID, int sequenceNumber, string fieldName, string fieldTitle, string fieldDefaultValue, string fieldFormat,
            bool isActive, bool isVisible, bool isValueRequired, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, metaDataID, documentTypeID, metaDataDataTypeID, metaDataValueListID, sequenceNumber, fieldName, fieldTitle, fieldDefaultValue, fieldFormat, isActive, isVisible, isValueRequired, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        public MetaDataEntity(DmsBaseEntity _metaData) : base(_metaData)
        {
        }
        #endregion
        #region protected methods

        /// <summary>
        /// This method is called from the base constructor of <BusinessEntityBase>.
        /// Please use it to initialize your object with default values or something like that. 
        /// </summary>
        protected override void initializeNewObject()
        {
            // The base defaults are set first; then a new field is made active and visible, which
            // later loads can override.
            base.initializeNewObject();
            IsActive = true;
            IsVisible = true;

        }
        #endregion
        public override void Save()
        {
            // A null or empty title is replaced by the field name before saving, so a saved field
            // always has a title as long as FieldName is set.
            if(String.IsNullOrEmpty(FieldTitle))
            {
                FieldTitle = FieldName;
            }
            // The title fallback must run before the base save, or the empty title would be
            // written to the store.
            base.Save();
        }
        #region public methodes



        /// <summary>
        /// The data type of the field itself, as opposed to ListDataType, which describes the value
        /// list attached to it.
        /// </summary>
        public IMdDataType FieldDataType
        {
            get { return MetaDataDataTypeObj; }
        } 

        /// <summary>
        /// Gibt den der MetaDataValueListe zugeordenten Namen zurück.
        /// </summary>
        public string ValueListName
        {
            get
            {
                if (MetaDataValueListObj == null)
                {
                    return null;
                }
                return MetaDataValueListObj.ValueName;
            }
        }
        public IMdDataType ListDataType
        {
            get
            {
                if (this.MetaDataValueListObj == null)
                {
                    return null;
                }
                // Only value lists of type "SQL" map to the "LIST" data type; every other list
                // type, and a field with no list, gives null.
                if (this.MetaDataValueListObj.MetaDataValueListTypeObj.Name == "SQL")
                {
                    // Takes the first match by type name and assumes at least one "LIST" type
                    // exists; an empty result throws here.
                    return MetaDataDataTypeDAC.Instance.FindByTypeName("LIST")[0];
                }

                return null;
            }
        }
        public IMdDataType IBOFListDataType
        {
            get
            {
                if (this.MetaDataValueListObj == null)
                {
                    return null;
                }
                // Only "IBOF" value lists map to "IBOFLIST"; the lookup runs against this entity's
                // own database, and an empty result throws.
                if (this.MetaDataValueListObj.MetaDataValueListTypeObj.Name == "IBOF")
                {
                    return MetaDataDataTypeDAC.Instance.FindByTypeName(this.Database, "IBOFLIST")[0];
                }

                return null;
            }
        }

        /// <summary>
        /// For "SQL" lists this runs the query and returns a DataSet; for any other list type it
        /// returns the query string itself, so callers must check which type they got back.
        /// </summary>
        public object GetListSource()
        {
            // A field without a value list has no source at all, so callers get null rather than
            // an empty DataSet.
            if (this.MetaDataValueListObj == null) return null;

            if (this.MetaDataValueListObj.MetaDataValueListTypeObj.Name == "SQL")
            {
                DataSet _dataSet = new DataSet();
                // The default database is queried through this entity's own connection into a
                // table named "Daten"; any other database is queried through MdFactory by its
                // name.
                if (IsListSourceDefaultDatabase)
                {
                    this.Database.FillDataSet(GetQueryForListSource(), "Daten", _dataSet);
                }
                else
                {
                    _dataSet = MdFactory.GetQueryResult(ListSourceDatabaseName, GetQueryForListSource());
                }
                return _dataSet;

            }
            return GetQueryForListSource();

        }

        public String GetAdditionalParam()
        {
            // A non-SQL list value is read as "source|param|...": "Lists|Active" gives "Active".
            // SQL values are never split, because a pipe may be part of the query.
            if (this.MetaDataValueListObj.MetaDataValueListTypeObj.Name != "SQL")
            {
                String[] _tmp = this.MetaDataValueListObj.Value.Split('|');
                // If there is no separator, the whole value is returned unchanged, the same as for
                // SQL lists.
                if (_tmp.Length >= 2)
                {
                    return _tmp[1];
                }
            }
            return MetaDataValueListObj.Value;
        }

        /// <summary>
        /// Zero-based index into the pipe-separated value: for "A|B|C", 2 gives "C". An index past
        /// the end gives the whole value, and a negative index throws.
        /// </summary>
        public String GetAdditionalParam(int addParam)
        {
            if (this.MetaDataValueListObj.MetaDataValueListTypeObj.Name != "SQL")
            {
                String[] _tmp = this.MetaDataValueListObj.Value.Split('|');
                if (_tmp.Length > addParam)
                {
                    return _tmp[addParam];
                }
            }
            return MetaDataValueListObj.Value;
        }

        
        /// <summary>
        /// Gives an empty string, not null, when no list is attached, so it can be passed straight
        /// to string handling.
        /// </summary>
        public string GetQueryForListSource()
        {
            if (this.MetaDataValueListObj == null)
            {
                return "";
            }
            else if (this.MetaDataValueListObj.MetaDataValueListTypeObj.Name == "SQL")
            {
                string _tmp = this.MetaDataValueListObj.Value;
                // TrimStart drops every leading '@', not only the first, so "@@x" becomes "x".
                if (_tmp.StartsWith("@"))
                {
                    _tmp = _tmp.TrimStart('@');
                }
                return _tmp;
            }
            else
            {
                string[] _tmp = this.MetaDataValueListObj.Value.Split('|');
                // Only an exact two-part value "source|param" is split. Values with three or more
                // parts fall through and come back whole, unlike GetAdditionalParam.
                if (_tmp.Length == 2)
                {
                    return _tmp[0];
                }
            }
            return MetaDataValueListObj.Value;
        }


        public bool IsListSourceDefaultDatabase
        {
            get
            {
                // A missing list, a missing database reference, or a name that matches the default
                // name ignoring case all count as the default database.
                if (this.MetaDataValueListObj == null || this.MetaDataValueListObj.MetaDataDatabaseObj == null ||
                    this.MetaDataValueListObj.MetaDataDatabaseObj.Name.ToLower() == MdFactory.DEFAULTDATABASENAME.ToLower())
                {
                    return true;
                }
                return false;
            }
        }

        public string ListSourceDatabaseName
        {
            get
            {
                // Follows the same rule as IsListSourceDefaultDatabase, so every default case
                // returns the constant name and never the stored name with its own casing.
                if (this.MetaDataValueListObj == null || this.MetaDataValueListObj.MetaDataDatabaseObj == null ||
                    this.MetaDataValueListObj.MetaDataDatabaseObj.Name.ToLower() == MdFactory.DEFAULTDATABASENAME.ToLower())
                {
                    return MdFactory.DEFAULTDATABASENAME;
                }
                return this.MetaDataValueListObj.MetaDataDatabaseObj.Name;
            }
        }

        #endregion
    }
}
