/*
 * Carries one period appointment between its database entity and a serializable export/import
 * form, holding its keys, name, description, date range, colour, deletion flag and audit stamps.
 * On export, CopyFrom(ExportConfiguration, …) fills the fields from an entity and can also export
 * the linked calendar resource and parent appointment, reusing value objects already registered in
 * the export configuration. On import, Import first imports those linked objects and writes their
 * resulting keys into the foreign-key fields, then hands over to the base import.
 * UpdateAbstractBusinessObject and ToAbstractBusinessObject carry the fields back onto an entity.
 * GetPropertyValue and SetPropertyValue give access to the fields by name.
 */
namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using BrivoNor.Businessobjects;
	using BrivoNor.Datenbank;
	using BrivoNor.Trainingstimer.BusinessObjects.DAC;
	using BrivoNor.Trainingstimer.BusinessObjects.Entities;
	using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
	using System.Runtime.Serialization;

	/// <summary>
	/// IsReference makes the data contract serializer keep object identity, so a calendar resource
	/// or parent shared by several appointments is written once and then referred to, and reference
	/// cycles can be serialized.
	/// </summary>
	[DataContract(IsReference=true)]
	public class PeriodAppointmentVO : AbstractVO
	{
		#region Initialization

		/// <summary>
		/// A new instance holds the field defaults: Guid.Empty keys, a null parent key, null
		/// strings, DateTime.MinValue dates, colour 0 and not deleted.
		/// </summary>
		public PeriodAppointmentVO()
		{
		}

		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			// The data access object comes from the shared PeriodAppointmentDAC.Instance rather
			// than a new one per value object.
			return PeriodAppointmentDAC.Instance;
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Value of PeriodAppointmentID property.
		/// </summary>
		protected Guid _periodAppointmentID;

		/// <summary>
		/// Value of PeriodAppointmentParentID property.
		/// </summary>
		protected Guid? _periodAppointmentParentID;

		/// <summary>
		/// Value of CalendarResourceID property.
		/// </summary>
		protected Guid _calendarResourceID;

		/// <summary>
		/// Value of Name property.
		/// </summary>
		protected string _name;

		/// <summary>
		/// Value of Description property.
		/// </summary>
		protected string _description;

		/// <summary>
		/// Value of StartDate property.
		/// </summary>
		protected DateTime _startDate;

		/// <summary>
		/// Value of EndDate property.
		/// </summary>
		protected DateTime _endDate;

		/// <summary>
		/// Value of Color property.
		/// </summary>
		protected int _color;

		/// <summary>
		/// Value of ObjectIsDeleted property.
		/// </summary>
		protected bool _objectIsDeleted;

		/// <summary>
		/// Value of ObjectCreatedDateTime property.
		/// </summary>
		protected DateTime _objectCreatedDateTime;

		/// <summary>
		/// Value of ObjectCreatedUserID property.
		/// </summary>
		protected Guid _objectCreatedUserID;

		/// <summary>
		/// Value of ObjectChangedDateTime property.
		/// </summary>
		protected DateTime _objectChangedDateTime;

		/// <summary>
		/// Value of ObjectChangedUserID property.
		/// </summary>
		protected Guid _objectChangedUserID;

		#endregion

		#region Properties

		/// <summary>
		///  Gets or sets PeriodAppointmentID.
		/// </summary>
		[DataMember]
		public Guid PeriodAppointmentID
		{
			set
			{
				this._periodAppointmentID = value;
			}
			get
			{
				return this._periodAppointmentID;
			}
		}

		/// <summary>
		///  Gets or sets PeriodAppointmentParentID.
		/// </summary>
		[DataMember]
		public Guid? PeriodAppointmentParentID
		{
			set
			{
				this._periodAppointmentParentID = value;
			}
			get
			{
				return this._periodAppointmentParentID;
			}
		}

		/// <summary>
		///  Gets or sets CalendarResourceID.
		/// </summary>
		[DataMember]
		public Guid CalendarResourceID
		{
			set
			{
				this._calendarResourceID = value;
			}
			get
			{
				return this._calendarResourceID;
			}
		}

		/// <summary>
		///  Gets or sets Name.
		/// </summary>
		[DataMember]
		public string Name
		{
			set
			{
				this._name = value;
			}
			get
			{
				return this._name;
			}
		}

		/// <summary>
		///  Gets or sets Description.
		/// </summary>
		[DataMember]
		public string Description
		{
			set
			{
				this._description = value;
			}
			get
			{
				return this._description;
			}
		}

		/// <summary>
		///  Gets or sets StartDate.
		/// </summary>
		[DataMember]
		public DateTime StartDate
		{
			set
			{
				this._startDate = value;
			}
			get
			{
				return this._startDate;
			}
		}

		/// <summary>
		///  Gets or sets EndDate.
		/// </summary>
		[DataMember]
		public DateTime EndDate
		{
			set
			{
				this._endDate = value;
			}
			get
			{
				return this._endDate;
			}
		}

		/// <summary>
		///  Gets or sets Color.
		/// </summary>
		[DataMember]
		public int Color
		{
			set
			{
				this._color = value;
			}
			get
			{
				return this._color;
			}
		}

		/// <summary>
		///  Gets or sets ObjectIsDeleted.
		/// </summary>
		[DataMember]
		public bool ObjectIsDeleted
		{
			set
			{
				this._objectIsDeleted = value;
			}
			get
			{
				return this._objectIsDeleted;
			}
		}

		/// <summary>
		///  Gets or sets ObjectCreatedDateTime.
		/// </summary>
		[DataMember]
		public DateTime ObjectCreatedDateTime
		{
			set
			{
				this._objectCreatedDateTime = value;
			}
			get
			{
				return this._objectCreatedDateTime;
			}
		}

		/// <summary>
		///  Gets or sets ObjectCreatedUserID.
		/// </summary>
		[DataMember]
		public Guid ObjectCreatedUserID
		{
			set
			{
				this._objectCreatedUserID = value;
			}
			get
			{
				return this._objectCreatedUserID;
			}
		}

		/// <summary>
		///  Gets or sets ObjectChangedDateTime.
		/// </summary>
		[DataMember]
		public DateTime ObjectChangedDateTime
		{
			set
			{
				this._objectChangedDateTime = value;
			}
			get
			{
				return this._objectChangedDateTime;
			}
		}

		/// <summary>
		///  Gets or sets ObjectChangedUserID.
		/// </summary>
		[DataMember]
		public Guid ObjectChangedUserID
		{
			set
			{
				this._objectChangedUserID = value;
			}
			get
			{
				return this._objectChangedUserID;
			}
		}

		/// <summary>
		/// Backing field for the child appointment list; it stays null until the getter is first
		/// read.
		/// </summary>
		private List<PeriodAppointmentVO> _PeriodAppointmentLstObj;

		[DataMember]
		public List<PeriodAppointmentVO> PeriodAppointmentLstObj
		{
			get
			{
				// Lazy creation means the getter never returns null: assigning null through the
				// setter only lasts until the next read, which puts a new empty list in its place.
				if(_PeriodAppointmentLstObj == null)
				{
					_PeriodAppointmentLstObj  = new List<PeriodAppointmentVO>();
				}
				return _PeriodAppointmentLstObj;
			}
			set
			{
				_PeriodAppointmentLstObj = value;
			}
		}

		/// <summary>
		/// Linked calendar resource; it is filled only when exporting with depending objects, or by
		/// deserialization, and is read by Import to resolve CalendarResourceID.
		/// </summary>
		private CalendarResourceVO _CalendarResourceObj;

		[DataMember]
		public CalendarResourceVO CalendarResourceObj
		{
			get
			{
				return _CalendarResourceObj;
			}
			set
			{
				_CalendarResourceObj = value;
			}
		}

		/// <summary>
		/// Linked parent appointment of the same type, so chains of parents nest recursively;
		/// Import uses it to resolve PeriodAppointmentParentID.
		/// </summary>
		private PeriodAppointmentVO _PeriodAppointmentParentObj;

		[DataMember]
		public PeriodAppointmentVO PeriodAppointmentParentObj
		{
			get
			{
				return _PeriodAppointmentParentObj;
			}
			set
			{
				_PeriodAppointmentParentObj = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Copy the values from another value object.
		/// </summary>
		/// <param name="abstractObj">Source object.</param>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// The base part is copied first, then the cast below throws InvalidCastException if
			// the source is a different value object type.
			base.CopyFrom(abstractObj);

			PeriodAppointmentVO sourceVO = (PeriodAppointmentVO) abstractObj;

			// Only the scalar fields are copied; the linked calendar resource, parent object and
			// child list of this instance are left as they were.
			this._periodAppointmentID = sourceVO._periodAppointmentID;
			this._periodAppointmentParentID = sourceVO._periodAppointmentParentID;
			this._calendarResourceID = sourceVO._calendarResourceID;
			this._name = sourceVO._name;
			this._description = sourceVO._description;
			this._startDate = sourceVO._startDate;
			this._endDate = sourceVO._endDate;
			this._color = sourceVO._color;
			this._objectIsDeleted = sourceVO._objectIsDeleted;
			this._objectCreatedDateTime = sourceVO._objectCreatedDateTime;
			this._objectCreatedUserID = sourceVO._objectCreatedUserID;
			this._objectChangedDateTime = sourceVO._objectChangedDateTime;
			this._objectChangedUserID = sourceVO._objectChangedUserID;
		}

		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			// The entity must be a PeriodAppointmentEntity, otherwise the cast throws
			// InvalidCastException after the base copy has already run.
			PeriodAppointmentEntity entityObj = (PeriodAppointmentEntity) abstractBusinessObjectObj;

			this._periodAppointmentID = entityObj.PeriodAppointmentID;
			this._periodAppointmentParentID = entityObj.PeriodAppointmentParentID;
			this._calendarResourceID = entityObj.CalendarResourceID;
			this._name = entityObj.Name;
			this._description = entityObj.Description;
			this._startDate = entityObj.StartDate;
			this._endDate = entityObj.EndDate;
			this._color = entityObj.Color;
			this._objectIsDeleted = entityObj.ObjectIsDeleted;
			this._objectCreatedDateTime = entityObj.ObjectCreatedDateTime;
			this._objectCreatedUserID = entityObj.ObjectCreatedUserID;
			this._objectChangedDateTime = entityObj.ObjectChangedDateTime;
			this._objectChangedUserID = entityObj.ObjectChangedUserID;

			// Without depending objects only the keys are exported, and the linked value objects
			// keep their current values, which is null on a fresh instance.
			if(includeDependingObjects)
			{
				// Export is keyed by type and primary key: if two appointments point at the same
				// calendar resource entity, the first call creates and registers its value object
				// and the second finds it in GetExportedValueObject, so both appointments refer to
				// one instance.
				if(entityObj.CalendarResourceObj != null)
				{
					Type exportedBusinessObjectType = typeof(CalendarResourceVO);
					AbstractVO exportedValueObject = exportConfiguration.GetExportedValueObject(exportedBusinessObjectType, entityObj.CalendarResourceObj.PrimaryKey);
					if(exportedValueObject == null)
					{
						CalendarResourceVO newExportedValueObj = new CalendarResourceVO();
						// The depending-objects flag is passed on, so the calendar resource
						// exports its own linked objects too.
						newExportedValueObj.CopyFrom(exportConfiguration, entityObj.CalendarResourceObj, includeDependingObjects);
						// Registration follows the full copy, so the registered object is already
						// filled when other appointments look it up.
						exportConfiguration.AddExportedValueObject(exportedBusinessObjectType, entityObj.CalendarResourceObj.PrimaryKey, newExportedValueObj);
						exportedValueObject = newExportedValueObj;
					}
					this.CalendarResourceObj = (CalendarResourceVO) exportedValueObject;
				}

				// The parent is handled like the calendar resource, but the nested call is to this
				// same method, so with the flag set the whole chain of parents is exported one
				// level per call.
				if(entityObj.PeriodAppointmentParentObj != null)
				{
					Type exportedBusinessObjectType = typeof(PeriodAppointmentVO);
					AbstractVO exportedValueObject = exportConfiguration.GetExportedValueObject(exportedBusinessObjectType, entityObj.PeriodAppointmentParentObj.PrimaryKey);
					if(exportedValueObject == null)
					{
						PeriodAppointmentVO newExportedValueObj = new PeriodAppointmentVO();
						// The nested copy gets the same flag and export configuration, so a
						// grandparent is exported and registered by the same steps before this
						// parent is registered.
						newExportedValueObj.CopyFrom(exportConfiguration, entityObj.PeriodAppointmentParentObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(exportedBusinessObjectType, entityObj.PeriodAppointmentParentObj.PrimaryKey, newExportedValueObj);
						exportedValueObject = newExportedValueObj;
					}
					this.PeriodAppointmentParentObj = (PeriodAppointmentVO) exportedValueObject;
				}
			}
		}

		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			// The result starts from the base comparison and becomes true as soon as any field
			// below differs from the entity's current value.
			bool retval = base.UpdateAbstractBusinessObject(businessObject);
			PeriodAppointmentEntity abstractBusinessObject = (PeriodAppointmentEntity) businessObject;

			// Because of the short-circuit or, objectsEqual is skipped for every field after the
			// first difference, but each assignment still runs; for example, if only Name differs,
			// retval is false up to Name, true from then on, and all thirteen fields are still
			// written.
			retval = retval || !objectsEqual(abstractBusinessObject.PeriodAppointmentID, this._periodAppointmentID);
			abstractBusinessObject.PeriodAppointmentID = this._periodAppointmentID;

			retval = retval || !objectsEqual(abstractBusinessObject.PeriodAppointmentParentID, this._periodAppointmentParentID);
			abstractBusinessObject.PeriodAppointmentParentID = this._periodAppointmentParentID;

			retval = retval || !objectsEqual(abstractBusinessObject.CalendarResourceID, this._calendarResourceID);
			abstractBusinessObject.CalendarResourceID = this._calendarResourceID;

			retval = retval || !objectsEqual(abstractBusinessObject.Name, this._name);
			abstractBusinessObject.Name = this._name;

			retval = retval || !objectsEqual(abstractBusinessObject.Description, this._description);
			abstractBusinessObject.Description = this._description;

			retval = retval || !objectsEqual(abstractBusinessObject.StartDate, this._startDate);
			abstractBusinessObject.StartDate = this._startDate;

			retval = retval || !objectsEqual(abstractBusinessObject.EndDate, this._endDate);
			abstractBusinessObject.EndDate = this._endDate;

			retval = retval || !objectsEqual(abstractBusinessObject.Color, this._color);
			abstractBusinessObject.Color = this._color;

			retval = retval || !objectsEqual(abstractBusinessObject.ObjectIsDeleted, this._objectIsDeleted);
			abstractBusinessObject.ObjectIsDeleted = this._objectIsDeleted;

			retval = retval || !objectsEqual(abstractBusinessObject.ObjectCreatedDateTime, this._objectCreatedDateTime);
			abstractBusinessObject.ObjectCreatedDateTime = this._objectCreatedDateTime;

			retval = retval || !objectsEqual(abstractBusinessObject.ObjectCreatedUserID, this._objectCreatedUserID);
			abstractBusinessObject.ObjectCreatedUserID = this._objectCreatedUserID;

			retval = retval || !objectsEqual(abstractBusinessObject.ObjectChangedDateTime, this._objectChangedDateTime);
			abstractBusinessObject.ObjectChangedDateTime = this._objectChangedDateTime;

			retval = retval || !objectsEqual(abstractBusinessObject.ObjectChangedUserID, this._objectChangedUserID);
			abstractBusinessObject.ObjectChangedUserID = this._objectChangedUserID;

			return retval;
		}

		/// <summary>
		/// The order matters: linked objects are imported before this one so that their keys, which
		/// the import may change, are already in this object's foreign-key fields when base.Import
		/// stores it.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// With ImportDependingObjects off, the foreign keys are imported exactly as they came
			// from the export.
			if(importConfigurationObj.ImportDependingObjects == true)
			{
				if(this.CalendarResourceObj != null)
				{
					// The wasImported values set by this call and by the parent import are
					// overwritten by base.Import below, so the caller only sees the result for
					// this appointment.
					AbstractBusinessObject concreteBusinessObject = this.CalendarResourceObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(concreteBusinessObject != null)
						this.SetPropertyValue("CalendarResourceID", concreteBusinessObject.GetPropertyValue("CalendarResourceID"));
				}

				if(this.PeriodAppointmentParentObj != null)
				{
					// The parent is imported through this same method, so its own calendar
					// resource and parents are imported before it.
					AbstractBusinessObject concreteBusinessObject = this.PeriodAppointmentParentObj.Import(dbSession, importConfigurationObj, out wasImported);
					if(concreteBusinessObject != null)
						this.SetPropertyValue("PeriodAppointmentParentID", concreteBusinessObject.GetPropertyValue("PeriodAppointmentID"));
				}

			}

			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and case-sensitively; any other name, including
			// PeriodAppointmentLstObj, is left to the base class.
			switch(propertyName)
			{
				// Value-type fields come back boxed, so callers have to cast them back to Guid,
				// DateTime, int or bool.
				case "PeriodAppointmentID":
					return this.PeriodAppointmentID;
				case "PeriodAppointmentParentID":
					return this.PeriodAppointmentParentID;
				case "CalendarResourceID":
					return this.CalendarResourceID;
				case "Name":
					return this.Name;
				case "Description":
					return this.Description;
				case "StartDate":
					return this.StartDate;
				case "EndDate":
					return this.EndDate;
				case "Color":
					return this.Color;
				case "ObjectIsDeleted":
					return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;
				// The two linked objects can be read by name here, but SetPropertyValue has no
				// cases for them and passes those names on to the base class.
				case "CalendarResourceObj":
					return this.CalendarResourceObj;
				case "PeriodAppointmentParentObj":
					return this.PeriodAppointmentParentObj;
			}

			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case unboxes the value to the field's exact type: a boxed value of another type
			// throws InvalidCastException, and null throws for the non-nullable fields.
			switch(propertyName)
			{
				case "PeriodAppointmentID":
					this.PeriodAppointmentID = (Guid) value;
					return;
				case "PeriodAppointmentParentID":
					// This is the only key that takes null, because the cast is to Guid? and null
					// means no parent.
					this.PeriodAppointmentParentID = (Guid?) value;
					return;
				case "CalendarResourceID":
					this.CalendarResourceID = (Guid) value;
					return;
				case "Name":
					this.Name = (string) value;
					return;
				case "Description":
					this.Description = (string) value;
					return;
				case "StartDate":
					this.StartDate = (DateTime) value;
					return;
				case "EndDate":
					this.EndDate = (DateTime) value;
					return;
				case "Color":
					this.Color = (int) value;
					return;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (bool) value;
					return;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (DateTime) value;
					return;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (Guid) value;
					return;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (DateTime) value;
					return;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (Guid) value;
					return;
			}

			// Names not handled above, including the linked objects and the child list, go to the
			// base class.
			base.SetPropertyValue(propertyName, value);
		}

		/// <summary>
		/// Converts a value object to an abstract business object.
		/// </summary>
		/// <param name="dbSession">Database connection to use.</param>
		/// <returns>Converted business object.</returns>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			// The new entity is created on the given database session and UndoChanges is called on
			// it before any field is assigned, so every assignment below comes after that call.
			PeriodAppointmentEntity newBaseObj = new PeriodAppointmentEntity(dbSession);
			newBaseObj.UndoChanges();

			// Only the scalar fields are carried over; the linked calendar resource, parent and
			// child list are not turned into entities here.
			newBaseObj.PeriodAppointmentID = this._periodAppointmentID;
			newBaseObj.PeriodAppointmentParentID = this._periodAppointmentParentID;
			newBaseObj.CalendarResourceID = this._calendarResourceID;
			newBaseObj.Name = this._name;
			newBaseObj.Description = this._description;
			newBaseObj.StartDate = this._startDate;
			newBaseObj.EndDate = this._endDate;
			newBaseObj.Color = this._color;
			newBaseObj.ObjectIsDeleted = this._objectIsDeleted;
			newBaseObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
			newBaseObj.ObjectCreatedUserID = this._objectCreatedUserID;
			newBaseObj.ObjectChangedDateTime = this._objectChangedDateTime;
			newBaseObj.ObjectChangedUserID = this._objectChangedUserID;

			return newBaseObj;
		}

		/// <summary>
		/// Checks if two value objects are equal.
		/// </summary>
		/// <param name="obj">Other object.</param>
		/// <returns>True if equal, false otherwise.</returns>
		public override bool Equals(object obj)
		{
			// Any object that is not a PeriodAppointmentVO, and null, compares as unequal.
			PeriodAppointmentVO valueObj = obj as PeriodAppointmentVO;

			if(valueObj == null)
				return false;

			// Scalar fields are compared by value; the string comparisons use the string equality
			// operator, so two equal names held in different string instances still match.
			if(this._periodAppointmentID != valueObj._periodAppointmentID)
				return false;
			if(this._periodAppointmentParentID != valueObj._periodAppointmentParentID)
				return false;
			if(this._calendarResourceID != valueObj._calendarResourceID)
				return false;
			if(this._name != valueObj._name)
				return false;
			if(this._description != valueObj._description)
				return false;
			if(this._startDate != valueObj._startDate)
				return false;
			if(this._endDate != valueObj._endDate)
				return false;
			if(this._color != valueObj._color)
				return false;
			if(this._objectIsDeleted != valueObj._objectIsDeleted)
				return false;
			if(this._objectCreatedDateTime != valueObj._objectCreatedDateTime)
				return false;
			if(this._objectCreatedUserID != valueObj._objectCreatedUserID)
				return false;
			if(this._objectChangedDateTime != valueObj._objectChangedDateTime)
				return false;
			if(this._objectChangedUserID != valueObj._objectChangedUserID)
				return false;

			// Both linked calendar resources must be null, or both set and equal by their own
			// Equals.
			if((this.CalendarResourceObj == null && valueObj.CalendarResourceObj != null) || (this.CalendarResourceObj != null && (valueObj.CalendarResourceObj == null || !this.CalendarResourceObj.Equals(valueObj.CalendarResourceObj))))
				return false;

			// The parent check calls this same Equals on the parents, so whole parent chains are
			// compared field by field.
			if((this.PeriodAppointmentParentObj == null && valueObj.PeriodAppointmentParentObj != null) || (this.PeriodAppointmentParentObj != null && (valueObj.PeriodAppointmentParentObj == null || !this.PeriodAppointmentParentObj.Equals(valueObj.PeriodAppointmentParentObj))))
				return false;

			// Since the list getter never returns null, this comes down to SequenceEqual, which
			// compares items in order with each item's Equals; two empty lists are equal, and the
			// same items in another order are not.
			if((this.PeriodAppointmentLstObj == null && valueObj.PeriodAppointmentLstObj != null) || (this.PeriodAppointmentLstObj != null && (valueObj.PeriodAppointmentLstObj == null || !this.PeriodAppointmentLstObj.SequenceEqual(valueObj.PeriodAppointmentLstObj))))
				return false;

			// Only after every field and link matches is the result left to the base class
			// comparison.
			return base.Equals(obj);
		}
		#endregion
	}
}
