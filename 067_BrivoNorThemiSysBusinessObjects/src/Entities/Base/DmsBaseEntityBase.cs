using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Serializable because entities are copied with the binary formatter, and each derived class
    /// needs the same attribute.
    /// </summary>
    [Serializable]
    public abstract class DmsBaseEntityBase : BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
    {
        public DmsBaseEntityBase() : base(){}
        public DmsBaseEntityBase(Database database) : base(database){}
        public DmsBaseEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database){}
        /// <summary>
        /// This constructor only initializes the base class.
        /// If needed in derived classes the remaining proeprties need to
        /// be initialized.
        /// </summary>
        public DmsBaseEntityBase(BelmeVioBaseEntity _dmsBase) : base(_dmsBase)
        {
            // The object state is kept aside because CopyFrom would otherwise take the state of
            // the source, so the new object would look saved or deleted.
            EObjectState tempObjectState = this._objectState;
            base.CopyFrom(_dmsBase);
            this._objectState = tempObjectState;
        }

        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Throws on both get and set, so derived entities with one key column must override it, as
        /// PostMarkEntityBase does.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                throw new PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
            }
            set
            {
                throw new PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
            }
        }
        #region export region

        /// <summary>
        /// CopyFrom copies all properties from the parameter object to this.
        /// After successfull execution the parameter object and this object
        /// are equal except their object identity
        /// </summary>
        /// <param name="abstractBusinessObject">Source object</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException when the source is not a DmsBaseEntityBase,
            // before anything is copied.
            DmsBaseEntityBase _o = (DmsBaseEntityBase)abstractBusinessObject;
            base.CopyFrom(abstractBusinessObject);
            // Set after the base copy so the state of the source wins over anything the base copy
            // left in place.
            this._objectState = _o._objectState;
        }

        public override object GetPropertyValue(string propertyName)
        {
            // Copy after this line

            #region generated code
            return base.GetPropertyValue(propertyName);

            
            #endregion
            // Copy before this line
        }

        public override void SetPropertyValue(string propertyName, object value)
        {
            // Copy after this line

            #region generated code


            base.SetPropertyValue(propertyName, value);

            
            #endregion
            // Copy before this line
        }
        #endregion
    }
}
