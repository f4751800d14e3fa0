/*
 * Carries one gender record (integer key, name, deletion flag and audit stamps) between its
 * GenderEntity and a serializable export form. It follows the same pattern as ExposureParameterVO:
 * CopyFrom reads from another VO or from the entity, UpdateAbstractBusinessObject and
 * ToAbstractBusinessObject write back, and GetPropertyValue and SetPropertyValue address the
 * fields by name. The PersonLstObj collection is serialized and takes part in Equals. None of the
 * copy, update, import or by-name methods here fill or read it, so its contents come only from
 * callers or from deserialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	using Trt = BrivoNor.Trainingstimer.BusinessObjects;
	/// <summary>
	/// IsReference = true keeps object identity when serializing, so persons that also appear
	/// elsewhere in the graph are not duplicated.
	/// </summary>
	[DataContract(IsReference = true)]
	public class GenderVO : TrtBaseVO
	{
	#region fields
		protected Int32 _genderID;
		protected String _name;
		protected Boolean _objectIsDeleted;
		protected DateTime _objectCreatedDateTime;
		protected Guid _objectCreatedUserID;
		protected DateTime _objectChangedDateTime;
		protected Guid _objectChangedUserID;
	#region Foreign fields
		/// <summary>
		/// Starts null and is created on first read through PersonLstObj; a setter may put null
		/// back, but the getter then replaces it with a new empty list.
		/// </summary>
		List<PersonVO> _PersonLstObj = null;
	#endregion Foreign fields
	#endregion fields
	
	#region constructors
		public GenderVO()
			:base()
		{
		}
	#endregion constructors

	#region public methods
		
		/// <summary>
		/// Returns the shared DAC instance for genders, used by generic base-class code to reach
		/// the matching table.
		/// </summary>
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return Trt.DAC.GenderDAC.Instance;
		}
		
		[DataMember]
		public Int32 GenderID
		{
			get { return _genderID; }
			set { _genderID = value; }
		}
		
		
		[DataMember]
		public String Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		
		[DataMember]
		public Boolean ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set { _objectIsDeleted = value; }
		}
		
		[DataMember]
		public DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set { _objectCreatedDateTime = value; }
		}
		
		[DataMember]
		public Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set { _objectCreatedUserID = value; }
		}
		
		[DataMember]
		public DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set { _objectChangedDateTime = value; }
		}
		
		[DataMember]
		public Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set { _objectChangedUserID = value; }
		}
	#region Foreign Members
		/// <summary>
		/// Reading this property never yields null: an empty list is created and kept on first
		/// access, so callers can add to it directly.
		/// </summary>
		[DataMember]
		public List<PersonVO> PersonLstObj
		{
			get { if(_PersonLstObj == null) _PersonLstObj = new List<PersonVO>();  return _PersonLstObj; }
			set { _PersonLstObj = value; }
		}
	#endregion Foreign Members

		/// <summary>
		/// Copies only the scalar fields; PersonLstObj is not copied or shared. A VO of another
		/// type fails the cast with InvalidCastException.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			GenderVO voObj = (GenderVO)abstractObj;
			
			this._genderID = voObj.GenderID;
			this._name = voObj.Name;
			
			this._objectIsDeleted = voObj.ObjectIsDeleted;
			this._objectCreatedDateTime = voObj.ObjectCreatedDateTime;
			this._objectCreatedUserID = voObj.ObjectCreatedUserID;
			this._objectChangedDateTime = voObj.ObjectChangedDateTime;
			this._objectChangedUserID = voObj.ObjectChangedUserID;
			
		}
		
		/// <summary>
		/// The base call runs first so inherited state is set before the entity's columns are
		/// copied. Nothing further happens when includeDependingObjects is true, so PersonLstObj is
		/// not filled here.
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, Boolean includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			
			Trt.Entities.GenderEntity entityObj = (Trt.Entities.GenderEntity)abstractBusinessObjectObj;
			this._genderID = entityObj.GenderID;
			this._name = entityObj.Name;
			
			this._objectIsDeleted = entityObj.ObjectIsDeleted;
			this._objectCreatedDateTime = entityObj.ObjectCreatedDateTime;
			this._objectCreatedUserID = entityObj.ObjectCreatedUserID;
			this._objectChangedDateTime = entityObj.ObjectChangedDateTime;
			this._objectChangedUserID = entityObj.ObjectChangedUserID;

			if(includeDependingObjects == true)
			{
			}
		}


		/// <summary>
		/// Each field is compared and then overwritten unconditionally, so the entity always ends
		/// up matching this VO, and the result only reports whether anything differed.
		/// </summary>
		public override Boolean UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			Boolean wasUpdated = base.UpdateAbstractBusinessObject(businessObject);
			Trt.Entities.GenderEntity entityObj = (Trt.Entities.GenderEntity)businessObject;

			// The short-circuiting || skips later objectsEqual calls once a difference has been
			// found. Example: a changed GenderID sets the flag, and Name and the audit fields are
			// assigned without being compared.
			wasUpdated = wasUpdated || objectsEqual(entityObj.GenderID, this._genderID) == false;
			entityObj.GenderID = this._genderID;

			wasUpdated = wasUpdated || objectsEqual(entityObj.Name, this._name) == false;
			entityObj.Name = this._name;

			wasUpdated = wasUpdated || objectsEqual(entityObj.ObjectIsDeleted, this._objectIsDeleted) == false;
			entityObj.ObjectIsDeleted = this._objectIsDeleted;

			wasUpdated = wasUpdated || objectsEqual(entityObj.ObjectCreatedDateTime, this._objectCreatedDateTime) == false;
			entityObj.ObjectCreatedDateTime = this._objectCreatedDateTime;

			wasUpdated = wasUpdated || objectsEqual(entityObj.ObjectCreatedUserID, this._objectCreatedUserID) == false;
			entityObj.ObjectCreatedUserID = this._objectCreatedUserID;

			wasUpdated = wasUpdated || objectsEqual(entityObj.ObjectChangedDateTime, this._objectChangedDateTime) == false;
			entityObj.ObjectChangedDateTime = this._objectChangedDateTime;

			wasUpdated = wasUpdated || objectsEqual(entityObj.ObjectChangedUserID, this._objectChangedUserID) == false;
			entityObj.ObjectChangedUserID = this._objectChangedUserID;

			return wasUpdated;
		}


		/// <summary>
		/// With or without ImportDependingObjects this only delegates to base.Import; the persons
		/// in PersonLstObj are not imported.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out Boolean wasImported)
		{
			if(importConfigurationObj.ImportDependingObjects == true)
			{
			}
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}


		/// <summary>
		/// GenderID and the other value fields are returned boxed. PersonLstObj has no case here,
		/// so that name falls through to the base class.
		/// </summary>
		public override object GetPropertyValue(String propertyName)
		{
			switch(propertyName)
			{
				case "GenderID": return this.GenderID;
				case "Name": return this.Name;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
			}
			return base.GetPropertyValue(propertyName);
		}
		
		/// <summary>
		/// Unboxing casts need the exact type: a null passed for GenderID or a date throws, while a
		/// null Name is accepted because String is a reference type.
		/// </summary>
		public override void SetPropertyValue(String propertyName, object value)
		{
			switch(propertyName)
			{
				case "GenderID":
					this.GenderID = (Int32)value;
					break;
				case "Name":
					this.Name = (String)value;
					break;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (Boolean)value;
					break;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (DateTime)value;
					break;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (Guid)value;
					break;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (DateTime)value;
					break;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (Guid)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

		/// <summary>
		/// Builds a new entity on the given session from the scalar fields only; the person list is
		/// not carried over.
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			Trt.Entities.GenderEntity boObj = new Trt.Entities.GenderEntity(dbSession);
			// Called before any property is set, so it cannot undo the values assigned below.
			boObj.UndoChanges();
			
			boObj.GenderID = this.GenderID;
			boObj.Name = this.Name;
			
			boObj.ObjectIsDeleted = this.ObjectIsDeleted;
			boObj.ObjectCreatedDateTime = this.ObjectCreatedDateTime;
			boObj.ObjectCreatedUserID = this.ObjectCreatedUserID;
			boObj.ObjectChangedDateTime = this.ObjectChangedDateTime;
			boObj.ObjectChangedUserID = this.ObjectChangedUserID;
			return boObj;
		}

		public override bool Equals(object obj)
		{
			GenderVO voObj = obj as GenderVO;
			if(voObj == null)
			{
				return false;
			}

			if(this._genderID != voObj._genderID)
			{
				return false;
			}
			// String != compares by value and ordinally, and two null names count as equal.
			if(this._name != voObj._name)
			{
				return false;
			}
			if(this._objectIsDeleted != voObj._objectIsDeleted)
			{
				return false;
			}
			if(this._objectCreatedDateTime != voObj._objectCreatedDateTime)
			{
				return false;
			}
			if(this._objectCreatedUserID != voObj._objectCreatedUserID)
			{
				return false;
			}
			if(this._objectChangedDateTime != voObj._objectChangedDateTime)
			{
				return false;
			}
			if(this._objectChangedUserID != voObj._objectChangedUserID)
			{
				return false;
			}
			// The property getters create empty lists on both sides if none exist, so two genders
			// without persons compare equal. SequenceEqual is order-sensitive and uses
			// PersonVO.Equals for each element: the same persons in a different order make the
			// objects unequal.
			if((this.PersonLstObj == null && voObj.PersonLstObj != null) || (this.PersonLstObj != null && (voObj.PersonLstObj == null || this.PersonLstObj.SequenceEqual(voObj.PersonLstObj) == false)))
			{
				return false;
			}
			// The base class is consulted last, only after every local field and the person list
			// have matched.
			return base.Equals(obj);
		}
	#endregion public methods
	}
}
