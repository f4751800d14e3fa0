/*
 * Gives the ThemiSync entities a shared abstract base on top of AbstractBusinessObject with no
 * persisted properties of its own. Its constructors, initialization hooks and property accessors
 * only pass through to the base class. Subclasses such as EntityTypeEntityBase handle their own
 * property names in GetPropertyValue, SetPropertyValue and CopyFrom, then call down to this layer,
 * and they override PrimaryKey with their single key column.
 */
using System;
using System.Xml.Serialization;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
	[Serializable]
	public abstract class ThemiSyncBaseEntityEntityBase : AbstractBusinessObject

	{
		public ThemiSyncBaseEntityEntityBase() : base()
		{
		}

		public ThemiSyncBaseEntityEntityBase(Database database) : base(database)
		{
		}

		public ThemiSyncBaseEntityEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ThemiSyncBaseEntityEntityBase(ThemiSyncBaseEntityEntityBase _themiSyncBaseEntity)
		: base((AbstractBusinessObject) _themiSyncBaseEntity)
		{
		}
			
#region Calculated Fields
#endregion Calculated Fields
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
		}
		
		protected override void initialize()
		{
			base.initialize();
		}
		
		// ##############################################################################################################
		// ################ ObjectFunctions #############################################################################
		public override object PrimaryKey
		{
			get
			{
				// Both accessors throw, so on any subclass that does not override PrimaryKey the
				// key must be read and set through its individual key properties.
				throw new BrivoNor.Businessobjects.Exceptions.PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
			}
			set
			{
				throw new  BrivoNor.Businessobjects.Exceptions.PrimaryKeyPropertyNotAvailableException("This Property is not availalbe for entities with more than one primary key");
			}
		}
		
		/// <summary>
		/// The primary key as text, for debug output.
		/// </summary>
		protected string PrimaryKeyString
		{
			// Reads the virtual PrimaryKey, so it throws unless a subclass overrides it;
			// EntityTypeEntityBase returns its EntityTypeID, so a key of 7 gives "7".
			get { return Convert.ToString(PrimaryKey); }
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{

			// The cast throws InvalidCastException for objects outside this hierarchy. Only the
			// object state is copied and base.CopyFrom is not called, so callers that need their
			// own state back must save and restore _objectState, as EntityTypeEntityBase's copy
			// constructor does.
			ThemiSyncBaseEntityEntityBase _ThemiSyncBaseEntityEntityBase = (ThemiSyncBaseEntityEntityBase) (object) abstractBusinessObject;
			_objectState = _ThemiSyncBaseEntityEntityBase._objectState;

		}
		
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName) 
			{
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName) 
			{
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}

		}
		// ########################### ObjectFunctions End ##############################
	}
}
