/*
 * Carries one exposure-parameter record (key, optional person reference, optional start and end
 * dates, deletion flag and created/changed audit stamps) between its ExposureParameterEntity and a
 * serializable export form. Export goes through the CopyFrom overload that reads the entity and,
 * when depending objects are requested, converts the linked person only once per primary key
 * through the ExportConfiguration cache. Import goes the other way: Import first imports the
 * attached PersonVO and rewrites PersonID, then hands off to the base class.
 * UpdateAbstractBusinessObject and ToAbstractBusinessObject write the fields onto an existing or a
 * new entity. GetPropertyValue and SetPropertyValue expose the same fields by name for generic
 * callers, and Equals compares every field plus the attached person.
 */
using System;
using System.Runtime.Serialization;


using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	using Trt = BrivoNor.Trainingstimer.BusinessObjects;
	/// <summary>
	/// IsReference = true makes the DataContractSerializer keep object identity, so a PersonVO
	/// shared by several exposure parameters is written once and referenced elsewhere instead of
	/// being duplicated.
	/// </summary>
	[DataContract(IsReference = true)]
	public class ExposureParameterVO : TrtBaseVO
	{
	#region fields
		protected Guid _exposureParameterID;
		protected Guid? _personID;
		protected DateTime? _startDate;
		protected DateTime? _endDate;
		protected Boolean _objectIsDeleted;
		protected DateTime _objectCreatedDateTime;
		protected Guid _objectCreatedUserID;
		protected DateTime _objectChangedDateTime;
		protected Guid _objectChangedUserID;
	#region Foreign fields
		/// <summary>
		/// Set either by the entity-reading CopyFrom when depending objects are included, or by
		/// deserialization; it stays null otherwise, and Import then skips the person step.
		/// </summary>
		PersonVO _PersonObj = null; 
	#endregion Foreign fields
	#endregion fields
	
	#region constructors
		public ExposureParameterVO()
			:base()
		{
		}
	#endregion constructors

	#region public methods
		
		/// <summary>
		/// Returns the shared DAC instance for exposure parameters, which generic base-class code
		/// can use to reach the matching table.
		/// </summary>
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return Trt.DAC.ExposureParameterDAC.Instance;
		}
		
		[DataMember]
		public Guid ExposureParameterID
		{
			get { return _exposureParameterID; }
			set { _exposureParameterID = value; }
		}
		
		
		[DataMember]
		public Guid? PersonID
		{
			get { return _personID; }
			set { _personID = value; }
		}
		
		[DataMember]
		public DateTime? StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}
		
		[DataMember]
		public DateTime? EndDate
		{
			get { return _endDate; }
			set { _endDate = value; }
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
		[DataMember]
		public PersonVO PersonObj
		{
			get { return _PersonObj; }
			set { _PersonObj = value; }
		}
	#endregion Foreign Members

		/// <summary>
		/// Copies only the scalar fields from another ExposureParameterVO; PersonObj is left as it
		/// was. A VO of any other type fails the cast with InvalidCastException.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			ExposureParameterVO voObj = (ExposureParameterVO)abstractObj;
			
			this._exposureParameterID = voObj.ExposureParameterID;
			this._personID = voObj.PersonID;
			this._startDate = voObj.StartDate;
			this._endDate = voObj.EndDate;
			
			this._objectIsDeleted = voObj.ObjectIsDeleted;
			this._objectCreatedDateTime = voObj.ObjectCreatedDateTime;
			this._objectCreatedUserID = voObj.ObjectCreatedUserID;
			this._objectChangedDateTime = voObj.ObjectChangedDateTime;
			this._objectChangedUserID = voObj.ObjectChangedUserID;
			
		}
		
		/// <summary>
		/// The base call runs first so inherited state is filled before the entity's own columns
		/// are copied. Passing anything but an ExposureParameterEntity throws on the cast.
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, Boolean includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			
			Trt.Entities.ExposureParameterEntity entityObj = (Trt.Entities.ExposureParameterEntity)abstractBusinessObjectObj;
			this._exposureParameterID = entityObj.ExposureParameterID;
			this._personID = entityObj.PersonID;
			this._startDate = entityObj.StartDate;
			this._endDate = entityObj.EndDate;
			
			this._objectIsDeleted = entityObj.ObjectIsDeleted;
			this._objectCreatedDateTime = entityObj.ObjectCreatedDateTime;
			this._objectCreatedUserID = entityObj.ObjectCreatedUserID;
			this._objectChangedDateTime = entityObj.ObjectChangedDateTime;
			this._objectChangedUserID = entityObj.ObjectChangedUserID;

			// Without this flag only PersonID is exported and PersonObj stays null, so the
			// receiving side can resolve the foreign key only against persons it already has.
			if(includeDependingObjects == true)
			{
				if(entityObj.PersonObj != null)
				{
					Type dependingObjectType = typeof(PersonVO);
					// The cache key is the pair (PersonVO type, person primary key). Example: two
					// exposure parameters for the same person both get the same PersonVO instance,
					// and the person is converted only for the first one.
					AbstractVO dependingObjectVO = exportConfiguration.GetExportedValueObject(dependingObjectType, entityObj.PersonObj.PrimaryKey);
					// The new VO is registered after its own CopyFrom finishes, so any nested
					// depending objects of the person are resolved through the same cache before
					// it appears there.
					if(dependingObjectVO == null)
					{
						dependingObjectVO = new PersonVO();
						((PersonVO)dependingObjectVO).CopyFrom(exportConfiguration, entityObj.PersonObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(dependingObjectType, entityObj.PersonObj.PrimaryKey, dependingObjectVO);
					}
					// The cast holds because entries under the PersonVO type key are added here as
					// PersonVO instances.
					this.PersonObj = (PersonVO)dependingObjectVO;
				}
			}
		}


		/// <summary>
		/// Each step first records whether the entity's value differs and then overwrites it
		/// unconditionally, so the entity always ends up matching this VO whatever the result.
		/// </summary>
		public override Boolean UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			Boolean wasUpdated = base.UpdateAbstractBusinessObject(businessObject);
			Trt.Entities.ExposureParameterEntity entityObj = (Trt.Entities.ExposureParameterEntity)businessObject;

			// Because of the short-circuiting ||, once wasUpdated is true the later objectsEqual
			// calls are skipped, but every assignment still runs. Example: a changed
			// ExposureParameterID sets the flag, and the dates are copied without being compared.
			wasUpdated = wasUpdated || objectsEqual(entityObj.ExposureParameterID, this._exposureParameterID) == false;
			entityObj.ExposureParameterID = this._exposureParameterID;

			wasUpdated = wasUpdated || objectsEqual(entityObj.PersonID, this._personID) == false;
			entityObj.PersonID = this._personID;

			wasUpdated = wasUpdated || objectsEqual(entityObj.StartDate, this._startDate) == false;
			entityObj.StartDate = this._startDate;

			wasUpdated = wasUpdated || objectsEqual(entityObj.EndDate, this._endDate) == false;
			entityObj.EndDate = this._endDate;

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
		/// The wasImported reported to the caller is the one from base.Import; the value from the
		/// person import is overwritten.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out Boolean wasImported)
		{
			if(importConfigurationObj.ImportDependingObjects == true)
			{
				if(this.PersonObj != null)
				{
					// The person is imported before this record so the foreign key can be set from
					// the stored person before base.Import writes this row.
					AbstractBusinessObject dependingBusinessObject = this.PersonObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(dependingBusinessObject != null)
					{
						// Takes PersonID from the business object returned by the person import,
						// so this record points at the key the imported person actually has. If
						// that import returns null, the existing PersonID is kept.
						this.SetPropertyValue("PersonID", dependingBusinessObject.GetPropertyValue("PersonID"));
					}
				}
			}
			// Runs whether or not depending objects were imported; with ImportDependingObjects
			// false, PersonID is used exactly as received.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}


		/// <summary>
		/// Value-type fields are returned boxed, and a null nullable comes back as null. Names not
		/// listed fall through to the base class.
		/// </summary>
		public override object GetPropertyValue(String propertyName)
		{
			switch(propertyName)
			{
				case "ExposureParameterID": return this.ExposureParameterID;
				case "PersonID": return this.PersonID;
				case "StartDate": return this.StartDate;
				case "EndDate": return this.EndDate;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
				case "PersonObj": return this.PersonObj;
			}
			return base.GetPropertyValue(propertyName);
		}
		
		/// <summary>
		/// Casts unbox the value, so it must be of exactly the property's type: a null passed for
		/// ExposureParameterID throws, while a null for PersonID or either date is accepted.
		/// </summary>
		public override void SetPropertyValue(String propertyName, object value)
		{
			switch(propertyName)
			{
				case "ExposureParameterID":
					this.ExposureParameterID = (Guid)value;
					break;
				case "PersonID":
					this.PersonID = (Guid?)value;
					break;
				case "StartDate":
					this.StartDate = (DateTime?)value;
					break;
				case "EndDate":
					this.EndDate = (DateTime?)value;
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
		/// Builds a fresh entity on the given session from the scalar fields; PersonObj is not
		/// carried over, and only PersonID links the person.
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			Trt.Entities.ExposureParameterEntity boObj = new Trt.Entities.ExposureParameterEntity(dbSession);
			// UndoChanges is called before any property is set, so it cannot discard the values
			// assigned below.
			boObj.UndoChanges();
			
			boObj.ExposureParameterID = this.ExposureParameterID;
			boObj.PersonID = this.PersonID;
			boObj.StartDate = this.StartDate;
			boObj.EndDate = this.EndDate;
			
			boObj.ObjectIsDeleted = this.ObjectIsDeleted;
			boObj.ObjectCreatedDateTime = this.ObjectCreatedDateTime;
			boObj.ObjectCreatedUserID = this.ObjectCreatedUserID;
			boObj.ObjectChangedDateTime = this.ObjectChangedDateTime;
			boObj.ObjectChangedUserID = this.ObjectChangedUserID;
			return boObj;
		}

		/// <summary>
		/// Returns false on the first field that differs; only when all local fields and the person
		/// match is base.Equals consulted.
		/// </summary>
		public override bool Equals(object obj)
		{
			ExposureParameterVO voObj = obj as ExposureParameterVO;
			if(voObj == null)
			{
				return false;
			}

			if(this._exposureParameterID != voObj._exposureParameterID)
			{
				return false;
			}
			// Nullable fields are equal when both are empty, or when both have values and the
			// values match. Example: null vs null passes, null vs a Guid fails on the HasValue
			// test.
			if(this._personID.HasValue != voObj._personID.HasValue || (this._personID.HasValue == true && this._personID.Value != voObj._personID.Value))
			{
				return false;
			}
			if(this._startDate.HasValue != voObj._startDate.HasValue || (this._startDate.HasValue == true && this._startDate.Value != voObj._startDate.Value))
			{
				return false;
			}
			if(this._endDate.HasValue != voObj._endDate.HasValue || (this._endDate.HasValue == true && this._endDate.Value != voObj._endDate.Value))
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
			// Two null PersonObj values count as equal. Otherwise both must be present and
			// PersonVO.Equals must accept them, which recurses into the person's own field
			// comparison.
			if((this.PersonObj == null && voObj.PersonObj != null) || (this.PersonObj != null && (voObj.PersonObj == null || this.PersonObj.Equals(voObj.PersonObj) == false)))
			{
				return false;
			}
			return base.Equals(obj);
		}
	#endregion public methods
	}
}
