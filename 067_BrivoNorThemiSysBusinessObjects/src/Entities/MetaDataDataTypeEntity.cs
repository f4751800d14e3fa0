/*
 * Adds behaviour on top of the base entity. On Save, an empty TypeTitle is filled from TypeName.
 * TypeName is read case-insensitively as a MetaDataDataTypeEnum, falling back to STRING. That
 * value is mapped to a .NET type, which is cached until TypeName is set again. The
 * control-property child rows are collected into a name-to-value dictionary. The constructors only
 * forward to the base class.
 */
using System;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Interfaces;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    [Serializable]
    public class MetaDataDataTypeEntity : MetaDataDataTypeEntityBase, IMdDataType
    {

        #region Public Methods
        public MetaDataDataTypeEntity()
        {
        }
        public MetaDataDataTypeEntity(Database database)
            : base(database)
        {
        }
        public MetaDataDataTypeEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }
        public MetaDataDataTypeEntity(Database database, Guid metaDataDataTypeID, string typeName, string typeTitle, bool isPrimitive, string controlClassName, string dataBoundControlProperty, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, metaDataDataTypeID, typeName, typeTitle, isPrimitive, controlClassName, dataBoundControlProperty, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }
        public MetaDataDataTypeEntity(bool loadingFromDatabase, Database database, Guid metaDataDataTypeID, string typeName, string typeTitle, bool isPrimitive, string controlClassName, string dataBoundControlProperty, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, metaDataDataTypeID, typeName, typeTitle, isPrimitive, controlClassName, dataBoundControlProperty, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }


        public MetaDataDataTypeEntity(DmsBaseEntity _metaDataDataType)
            : base(_metaDataDataType)
        {
        }



        public override void Save()
        {
            // A null or empty title is replaced before the base save runs. It goes through the
            // setter, so the change is recorded: TypeName "DATE" with TypeTitle "" is saved with
            // title "DATE".
            if (string.IsNullOrEmpty(this.TypeTitle))
            {
                this.TypeTitle = this.TypeName;
            }
            base.Save();
        }
        #endregion

        #region MetaDataDataType Members
        private Type _dotNetType;
        public override string TypeName
        {
            get
            {
                return base.TypeName;
            }
            set
            {
                // The base setter validates first; if it throws, the cached type is kept. On
                // success the cache is cleared so DotNetType is derived again from the new name.
                base.TypeName = value;
                this._dotNetType = null;
            }
        }
        public MetaDataDataTypeEnum DataTypeEnumVal
        {
            get
            {
                try
                {
                    // The parse ignores case, so "date" gives DATE. Any failure, such as an
                    // unknown name like "xyz", is caught and gives STRING.
                    return (MetaDataDataTypeEnum)Enum.Parse(typeof(MetaDataDataTypeEnum), this.TypeName, true);
                }
                catch
                {
                    return MetaDataDataTypeEnum.STRING;
                }
            }
            set
            {
                // Stores the enum member name through TypeName, which also clears the cached .NET
                // type.
                this.TypeName = value.ToString();
            }
        }

        public Type DotNetType
        {
            get
            {
                // Computed only when nothing is cached. DATE and TIME both map to DateTime,
                // COMBINED and STRING both map to string, and an enum value not listed falls to
                // string. A value stored through the setter is returned until TypeName is set
                // again.
                if (_dotNetType == null)
                {
                    switch (this.DataTypeEnumVal)
                    {
                        case MetaDataDataTypeEnum.BOOLEAN:
                            _dotNetType = typeof(bool);
                            break;
                        case MetaDataDataTypeEnum.DATE:
                            _dotNetType = typeof(DateTime);
                            break;
                        case MetaDataDataTypeEnum.COMBINED:
                            _dotNetType = typeof(string);
                            break;
                        case MetaDataDataTypeEnum.DOUBLE:
                            _dotNetType = typeof(double);
                            break;
                        case MetaDataDataTypeEnum.STRING:
                            _dotNetType = typeof(string);
                            break;
                        case MetaDataDataTypeEnum.TIME:
                            _dotNetType = typeof(DateTime);
                            break;
                        case MetaDataDataTypeEnum.INTEGER:
                            _dotNetType = typeof(int);
                            break;
                        case MetaDataDataTypeEnum.GUID:
                            _dotNetType = typeof(Guid);
                            break;
                        default:
                            _dotNetType = typeof(string);
                            break;

                    }
                }
                return _dotNetType;
            }
            set
            {
                _dotNetType = value;
            }
        }

        public Dictionary<string, string> ControlProperties
        {
            get
            {
                // Builds a new dictionary on each read, which may trigger the lazy load of the
                // child list. If two rows share a PropertyName, the later one wins. A null
                // PropertyName makes the Dictionary indexer throw ArgumentNullException.
                Dictionary<string, string> retval = new Dictionary<string, string>();
                foreach (MetaDataDataTypeControlPropertyEntity mddtcp in this.MetaDataDataTypeControlPropertyLstObj)
                {
                    retval[mddtcp.PropertyName] = mddtcp.PropertyValue;
                }
                return retval;
            }
        }
        #endregion
    }
}
