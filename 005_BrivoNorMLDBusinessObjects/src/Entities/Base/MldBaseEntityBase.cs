/*
 * Abstract entity base that adds no fields of its own on top of BelmeVioBaseEntity: constructors
 * pass straight to the base, and property access falls through to it. The copy constructor and the
 * CopyFrom override treat object state differently: the constructor keeps its own state, while
 * CopyFrom takes the source's state.
 */
using System;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using System.ComponentModel;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    #region Class MldBaseEntityBase
    /// <summary>
    /// Code from custombusinessobject-template: Entity Object class for MldBaseEntity.
    /// </summary>
    [Serializable]
    public abstract class MldBaseEntityBase 
        : BelmeVioBaseEntity, INotifyPropertyChanged
    {
         #region Constructors

        public MldBaseEntityBase() : base() { }

        public MldBaseEntityBase(BrivoNor.Datenbank.Database database) :  base(database){}

        public MldBaseEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// Saves the state left by the base constructor, copies the source, then restores that
        /// state, so the new object keeps its own state rather than whatever the copy sets.
        /// </summary>
        public MldBaseEntityBase(BelmeVioBaseEntity _mldBase) : base(_mldBase)
        {
            EObjectState objstatus = base._objectState;
            base.CopyFrom(_mldBase);
            base._objectState = objstatus;
        }

        #endregion Constructors

        #region Initialization
        #region Overridable methods


        /// <summary>
        /// Adds nothing yet; it only calls the base, so subclasses can extend setup here.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        #endregion
        #endregion
        #region Public Properties

       
        /// <summary>
        /// Both accessors always throw, so any caller reading or writing PrimaryKey on these
        /// entities fails.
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

        #endregion Public Properties
        #region AbstractBusinessobjectBaseImplementation
        /// <summary>
        /// The cast throws InvalidCastException for any other AbstractObject type; after the base
        /// copy, the source's state is copied too.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            MldBaseEntityBase _mldBase = (MldBaseEntityBase)abstractBusinessObject;

            base.CopyFrom(abstractBusinessObject);
            base._objectState = _mldBase._objectState;
        }


        #region GetPropertyValue / SetPropertyValue

        /// <summary>
        /// The switch has only a default branch, so every name goes to the base.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
               
                default:
                   return base.GetPropertyValue(propertyName);
            }
        }
        /// <summary>
        /// Every name goes to the base setter, as no case is handled here.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
               
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

        #endregion GetPropertyValue / SetPropertyValue

        #endregion AbstractBusinessobjectBaseImplementation

    } // EntityClass MldBaseEntity
    #endregion
}
