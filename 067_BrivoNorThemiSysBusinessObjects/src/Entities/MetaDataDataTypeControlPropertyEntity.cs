using System;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;

using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    /// <summary>
    /// Entity Class.
    /// Represents a single entity of DB class <b>MetaDataDataTypeControlPropertyEntity</b>.<br/>
    /// This is a subclass of the generated base class "<see cref="MetaDataDataTypeControlPropertyEntityBase"/>".
    /// </summary>
    [Serializable]
    public class MetaDataDataTypeControlPropertyEntity : MetaDataDataTypeControlPropertyEntityBase
    {
        #region constructors

        /// <summary>
        /// Initializes an instance of class <see cref="MetaDataDataTypeControlPropertyEntity"/>. The instance will contain data of a new entity.
        /// </summary>
        /// <see cref="MetaDataDataTypeControlPropertyEntity.MetaDataDataTypeControlPropertyEntity(Database database)"/>
        public MetaDataDataTypeControlPropertyEntity() : base()
        {
        }

        /// <summary>
        /// Initializes an instance of class <see cref="MetaDataDataTypeControlPropertyEntity"/> on the specified database.
        /// The instance will not contain data of a persistent entity unless <see cref="AbstractBusinessObject.ObjectState"/> is set to 
        /// <see cref="EObjectState.PersistentOutdated"/> manually.
        /// <seealso cref="MetaDataDataTypeControlPropertyEntity.MetaDataDataTypeControlPropertyEntity(Database)"/> will create an instance with default attributes but subsequently set
        /// its <see cref="AbstractBusinessObject.ObjectState"/> to <see cref="EObjectState.New"/> if you want to create a new object.
        /// </summary>
        /// <param name="database">the database containing the corresponding entity data. Set to null to use the default environments database.</param>
        public MetaDataDataTypeControlPropertyEntity(Database database)  : base(database)
        {
        }

        /// <summary>
        /// Initializes an instance of class <see cref="MetaDataDataTypeControlPropertyEntity"/> on the specified database.
        /// 
        /// If <paramref name="loadingFromDatabase" /> is true, attributes are intialized with data of the entity with the specified primary key.
        /// <seealso cref="MetaDataDataTypeControlPropertyEntity.MetaDataDataTypeControlPropertyEntity(Database)"/> will initialize attributes with default data but subsequently set
        /// its <see cref="AbstractBusinessObject.ObjectState"/> to <see cref="EObjectState.New"/> if you want to create a new object.
        /// 
        /// </summary>
        /// 
        /// <param name="loadingFromDatabase">If true, the entity will automatically load its data with the primary key specified.</param>
        /// <param name="database">the database containing the corresponding entity data. Set to null to use the default environments database.</param>
        public MetaDataDataTypeControlPropertyEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Not to be used unless you know exactly what you are doing.
        /// 
        /// Initializes an instance of class <see cref="MetaDataDataTypeControlPropertyEntity"/> on the specified database but does not load
        /// from the database if <paramref name="loadingFromDatabase"/> is set to true.
        /// Use this constructor to initialize the attributes from a DataReader without loading the object from the database again.
        /// It is used by the framework needed for querying with generics.
        /// <para>Constructors with the first parameter always ignore it. This one with first parameter false still
        /// initializes the attributes with the specified values.</para>
        /// 
        /// </summary>
        /// <param name="loadingFromDatabase">ignored and always assumed to be true. Needed for generics.</param>
        /// <param name="database">the database containing the corresponding entity data. Set to null to use the default environments database.</param>
        /// <param name="metaDataDataTypeControlPropertyID"> initial value of MetaDataDataTypeControlPropertyID</param>
        /// <param name="metaDataDataTypeID"> initial value of MetaDataDataTypeID</param>
        /// <param name="propertyName"> initial value of PropertyName</param>
        /// <param name="propertyTitle"> initial value of PropertyTitle</param>
        /// <param name="propertyValue"> initial value of PropertyValue</param>
        /// <param name="objectIsDeleted"> initial value of ObjectIsDeleted</param>
        /// <param name="objectCreatedDateTime"> initial value of ObjectCreatedDateTime</param>
        /// <param name="objectCreatedUserID"> initial value of ObjectCreatedUserID</param>
        /// <param name="objectChangedDateTime"> initial value of ObjectChangedDateTime</param>
        /// <param name="objectChangedUserID"> initial value of ObjectChangedUserID</param>
        public MetaDataDataTypeControlPropertyEntity(Database database, Guid metaDataDataTypeControlPropertyID, Guid metaDataDataTypeID, String propertyName, String propertyTitle, String propertyValue, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, metaDataDataTypeControlPropertyID, metaDataDataTypeID, propertyName, propertyTitle, propertyValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        /// <summary>
        /// Not to be used unless you know exactly what you are doing.
        /// 
        /// Initializes an instance of class <see cref="MetaDataDataTypeControlPropertyEntity"/> on the specified database but does not load
        /// from the database if <paramref name="loadingFromDatabase"/> is set to true.
        /// Use this constructor to initialize the attributes from a DataReader without loading the object from the database again.
        /// It is used by the framework needed for querying with generics.
        /// <para>Constructors with the first parameter always ignore it. This one with first parameter false still
        /// initializes the attributes with the specified values.</para>
        /// 
        /// </summary>
        /// <param name="loadingFromDatabase">ignored and always assumed to be true. Needed for generics.</param>
        /// <param name="database">the database containing the corresponding entity data. Set to null to use the default environments database.</param>
        /// <param name="metaDataDataTypeControlPropertyID"> initial value of MetaDataDataTypeControlPropertyID</param>
        /// <param name="metaDataDataTypeID"> initial value of MetaDataDataTypeID</param>
        /// <param name="propertyName"> initial value of PropertyName</param>
        /// <param name="propertyTitle"> initial value of PropertyTitle</param>
        /// <param name="propertyValue"> initial value of PropertyValue</param>
        /// <param name="objectIsDeleted"> initial value of ObjectIsDeleted</param>
        /// <param name="objectCreatedDateTime"> initial value of ObjectCreatedDateTime</param>
        /// <param name="objectCreatedUserID"> initial value of ObjectCreatedUserID</param>
        /// <param name="objectChangedDateTime"> initial value of ObjectChangedDateTime</param>
        /// <param name="objectChangedUserID"> initial value of ObjectChangedUserID</param>
        public MetaDataDataTypeControlPropertyEntity(bool loadingFromDatabase, Database database, Guid metaDataDataTypeControlPropertyID, Guid metaDataDataTypeID, String propertyName, String propertyTitle, String propertyValue, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase,database, metaDataDataTypeControlPropertyID, metaDataDataTypeID, propertyName, propertyTitle, propertyValue, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }

        /// <summary>
        /// Constructor for copying the specified DmsBaseEntity.
        /// </summary>
        public MetaDataDataTypeControlPropertyEntity(DmsBaseEntity _metaDataDataTypeControlProperty) : base(_metaDataDataTypeControlProperty)
        {
        }

        #endregion

        // no interfaces to customize

        // no abstract base to customize

        #region general
        /// <summary>
        /// Nimmt bei Bedarf einige Validierungen und
        /// Initialisierungen vor.
        /// </summary>
        public override void Save()
        {
            // custom code
            if (string.IsNullOrEmpty(PropertyTitle))
            {
                // The title is filled in before base.Save, so that it is persisted and the audit
                // fields see the change. For example, name "Width" with an empty title is saved
                // with the title "Width".
                PropertyTitle = PropertyName;
            }
            // Base Save then resolves the parent link and writes the entity.
            base.Save();
        }

        #endregion

        #region linked properties
        // no linked entities where to set "deleteWithoutQuery"

        #endregion
    }
}
