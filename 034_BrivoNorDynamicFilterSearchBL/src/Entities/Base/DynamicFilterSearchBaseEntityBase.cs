/*
 * Common base for the filter search entities, deriving from AbstractBusinessObject and mostly
 * passing construction, initialization and property access through to it. Entities with a single
 * key must override PrimaryKey, because at this level both accessors throw. CopyFrom here
 * transfers only the object state.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Info;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
	[Serializable()]
	public abstract class DynamicFilterSearchBaseEntityBase : AbstractBusinessObject, INotifyPropertyChanged 
	{
		#region constructors
		
		public DynamicFilterSearchBaseEntityBase()
			: base()
		{
			
		}
		
		public DynamicFilterSearchBaseEntityBase(Database database)
			: base(database)
		{
			
		}

		public DynamicFilterSearchBaseEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
			
		}

		public DynamicFilterSearchBaseEntityBase(DynamicFilterSearchBaseEntityBase _dynamicFilterSearchBase)
			: base((AbstractBusinessObject) _dynamicFilterSearchBase)
		{
			EObjectState temp = _objectState;
		}

		#endregion

		#region initialization

	    protected override void initializeNewObject()
		{
            base.initializeNewObject();
		}

	    protected override void initialize()
		{
			base.initialize();
		}

		#endregion

		#region Accessprooperties


        /// <summary>
        /// Both accessors throw PrimaryKeyPropertyNotAvailableException. SavedUserDefaultEntityBase
        /// overrides this property with its Guid key.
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

		#endregion

        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            DynamicFilterSearchBaseEntityBase copiedObject = (DynamicFilterSearchBaseEntityBase)abstractBusinessObject;
            // Only _objectState is copied, and base.CopyFrom is not called. Derived CopyFrom
            // overrides copy their own fields and then call this method.
            this._objectState = copiedObject._objectState;
		}

        public override object GetPropertyValue(String propertyName)
        {
            // Property names that no derived override handles end up here and are passed to
            // AbstractBusinessObject.
            return base.GetPropertyValue(propertyName);
        }

        public override void SetPropertyValue(String propertyName, Object value)
        {
            base.SetPropertyValue(propertyName, value);
        }

	}
}
