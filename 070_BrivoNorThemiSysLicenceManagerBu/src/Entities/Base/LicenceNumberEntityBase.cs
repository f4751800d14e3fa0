using System;
namespace BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities.Base
{
  using System;
  using BrivoNor.Businessobjects;
  using BrivoNor.Businessobjects.Attributes;
  using BrivoNor.Datenbank;

  /// <summary>
  /// This class provides basic functions as well as variables and constants for the entity class LicenceNumberEntity.
  /// </summary>
    [Serializable()]
    [PersistToTable("", "LicenceNumber")]
    public abstract class LicenceNumberEntityBase : BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
    {
        #region constructors
        public LicenceNumberEntityBase()
            : base()
        {
            // nothing to do here (everything done in "initializeNewObject");
        }
        

        public LicenceNumberEntityBase(Database database)
            : base(database)
        {
            // nothing to do here (everything done in "initializeNewObject");
        }

        public LicenceNumberEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
            // nothing to do here (everything done in "initializeNewObject");
        }

        /// <summary>
        /// Copies another entity but keeps this object's own state, so the copy is not marked as
        /// loaded or saved just because the source was.
        /// </summary>
        public LicenceNumberEntityBase(BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity _licenceNumber)
            : base(_licenceNumber)
        {
            // CopyFrom overwrites _objectState with the source's state, so the current value is
            // saved here and restored after.
            EObjectState oldObjectState = _objectState;
            base.CopyFrom(_licenceNumber);
            _objectState = oldObjectState;
        }
        #endregion

        #region initializing
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }
        #endregion

        #region general methods
        #region iBusinessObject
        #region property
        /// <overloads>Gets or sets the primary key for the object.</overloads>
        /// <summary>Gets or sets the primary key for the object.</summary>
        /// <value>The primary key for the object.</value>
        /// <remarks>If the entity is a composite primarykey entity, i.e. the primary key consists of more than one attributes, this property will not be available.</remarks>
        /// <exception cref="BrivoNor.Businessobjects.Exceptions.PrimaryKeyPropertyNotAvailableException">is causted if any attempt is made to get or set this property, if the entitiy is a composite primary key entity.</exception>
        // begin special code: LicenceNumberEntityBase.PrimaryKeyProperty#1
        public override object PrimaryKey
        {
            // This entity has a composite key, so no single key value can be read.
            get
            {
                throw new BrivoNor.Businessobjects.Exceptions.PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
            }

            // Setting a single key is refused for the same reason as reading one.
            set
            {
                throw new BrivoNor.Businessobjects.Exceptions.PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
            }
        }
        // end special code: LicenceNumberEntityBase.PrimaryKeyProperty#1
        #endregion
        #endregion

        #region methods
        /// <summary>
        /// Copies all values (properties) from the given <c>AbstractBusinessObject</c> object to this <code>LicenceNumberEntity</code> object.
        /// </summary>
        /// <param name="abstractBusinessObject">The AbstractBusinessObject containing all the properties used to initialize this object.</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
          // The cast throws InvalidCastException if the argument is not a LicenceNumberEntityBase;
          // that happens before any value is copied.
          LicenceNumberEntityBase LicenceNumberEntity = (LicenceNumberEntityBase) abstractBusinessObject;
          base.CopyFrom(abstractBusinessObject);
          // Unlike the copy constructor, this copies the source's object state as well.
          _objectState = LicenceNumberEntity._objectState;
        }

        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        /// <remarks>
        /// Gets the value of the given property.<br/>
        /// This is especially useful for reporting, if the properties of the entities, which are used in the reporting, are not available at code-creation time.
        /// The report-controling-component needs to be able to access the properties dynamically, which the use of this methods allows.
        /// </remarks>
        /// <param name="propertyName">The name of the property for which to get the value.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName)
        {
            // No properties of its own are mapped here, so every name is handled by the base
            // class.
            return (base.GetPropertyValue(propertyName));
        }

        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        /// <remarks>
        /// Sets the value of the given property.<br/>
        /// This is especially useful for reporting, if the properties of the entities, which are used in the reporting, are not available at code-creation time.
        /// The report-controling-component needs to be able to access the properties dynamically, which the use of this methods allows.
        /// </remarks>
        /// <param name="propertyName">The name of the property for which to set the value.</param>
        /// <param name="value">The new value of the property.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
          // Setting by name is likewise handled entirely by the base class.
          base.SetPropertyValue(propertyName, value);
        }
        #endregion
        #endregion
    }

}
