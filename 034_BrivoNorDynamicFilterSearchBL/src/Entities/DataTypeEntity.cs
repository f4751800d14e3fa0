/*
 * Adds derived values on top of the persisted data-type row. The stored Name is read as a
 * DfsDataTypeEnum, with STRING as the fallback. That enum value is mapped lazily to a .NET Type,
 * which is cached until Name changes. The control-property children are gathered into a
 * name-to-value dictionary. Writing DatatypeEnumVal goes through the Name setter, so the enum, the
 * cached type and the stored name stay in step.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;

namespace BrivoNor.DynamicFilterSearch.BL.Entities {

    [Serializable]
    public class DataTypeEntity : DataTypeEntityBase, IDFSDataType  {

        #region Constructor

        /// <summary>
        /// Constructor for a new object
        /// </summary>
        public DataTypeEntity()
            : base() {
        }

        /// <summary>
        /// Constructor for a new object
        /// </summary>
        /// <param name="database"></param>
        public DataTypeEntity(Database database)
            : base(database) {
        }

        /// <summary>
        /// Constructor for existing objects
        /// </summary>
        /// <param name="loadingFromDatabase"></param>
        /// <param name="database"></param>
        public DataTypeEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) {
        }



        /// <summary>
        /// Constructor for new objects
        /// </summary>
        /// <param name="database"></param>
        /// <param name="dataTypeID"></param>
        /// <param name="name"></param>
        /// <param name="isPrimitive"></param>
        /// <param name="controlClassName"></param>
        /// <param name="dataBoundControlProperty"></param>
        public DataTypeEntity(Database database, Guid dataTypeID, String name, Boolean isPrimitive, String controlClassName, String dataBoundControlProperty)
            : base(database, dataTypeID, name, isPrimitive, controlClassName, dataBoundControlProperty) {
        }

        /// <summary>
        /// Constructor for existing objects
        /// </summary>
        /// <param name="loadingFromDatabase"></param>
        /// <param name="database"></param>
        /// <param name="dataTypeID"></param>
        /// <param name="name"></param>
        /// <param name="isPrimitive"></param>
        /// <param name="controlClassName"></param>
        /// <param name="dataBoundControlProperty"></param>
        public DataTypeEntity(bool loadingFromDatabase, Database database, Guid dataTypeID, String name, Boolean isPrimitive, String controlClassName, String dataBoundControlProperty)
            : base(loadingFromDatabase, database, dataTypeID, name, isPrimitive, controlClassName, dataBoundControlProperty) {
        }

        public DataTypeEntity(DynamicFilterSearchBaseEntity _dataType)
            : base(_dataType) {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The name is parsed case-insensitively, so a Name of "integer" gives INTEGER. Parse
        /// throws for a null, empty or unknown name, and that exception is swallowed here to give
        /// STRING, so this getter never throws.
        /// </summary>
        public DfsDataTypeEnum DatatypeEnumVal {
            get {
                try {
                    return (DfsDataTypeEnum)Enum.Parse(typeof(DfsDataTypeEnum), Name, true);
                } catch { 
                    return DfsDataTypeEnum.STRING;
                }
            }
            // The enum's ToString is stored, so setting INTEGER writes "INTEGER" to Name. That
            // goes through the overridden setter below, which also drops the cached type.
            set{
                Name = value.ToString();
            }
        }

        /// <summary>
        /// The override exists only to invalidate _dotNetType after a successful rename. If the
        /// base setter throws, the reset is never reached and the old cache stays.
        /// </summary>
        public override string Name {
            get {
                return base.Name;
            }
            set {
                base.Name = value;
                _dotNetType = null;
            }
        }
       

        /// <summary>
        /// Null means "not computed yet". The DotNetType getter fills it on the next read.
        /// </summary>
        private Type _dotNetType;

        /// <summary>
        /// The type is computed once and reused until Name is set again. DATE and TIME both map to
        /// DateTime. COMBINED, STRING and any unlisted value map to String. A value written through
        /// the setter overrides the mapping until the next Name change.
        /// </summary>
        public Type DotNetType {
            get {
                if (_dotNetType == null) {
                    switch (DatatypeEnumVal) {
                        case DfsDataTypeEnum.BOOLEAN:
                            _dotNetType = typeof(Boolean);
                            break;
                        case DfsDataTypeEnum.DATE:
                            _dotNetType = typeof(DateTime);
                            break;
                        case DfsDataTypeEnum.COMBINED:
                            _dotNetType = typeof(String);
                            break;
                        case DfsDataTypeEnum.DOUBLE:
                            _dotNetType = typeof(Double);
                            break;
                        case DfsDataTypeEnum.STRING:
                            _dotNetType = typeof(String);
                            break;
                        case DfsDataTypeEnum.TIME:
                            _dotNetType = typeof(DateTime);
                            break;
                        case DfsDataTypeEnum.INTEGER:
                            _dotNetType = typeof(Int32);
                            break;
                        case DfsDataTypeEnum.GUID:
                            _dotNetType = typeof(Guid);
                            break;
                        default:
                            _dotNetType = typeof(String);
                            break;
                    }
                }
                return _dotNetType;
            }
            set {
                _dotNetType = value;
            }
        }

        /// <summary>
        /// A new dictionary is built on every read, so edits to it never reach the entities. If two
        /// properties share a Name, the later one in the list overwrites the earlier. A null Name
        /// makes the Dictionary indexer throw.
        /// </summary>
        public Dictionary<String,string> ControlProperties {
            get {
                Dictionary<String, string> _retVal = new Dictionary<string,string>();

                foreach (ControlPropertyEntity entity in ControlPropertyLstObj) {
                    _retVal[entity.Name] = entity.Value;
                }
                return _retVal;
            }
        }
        #endregion
    }
}
