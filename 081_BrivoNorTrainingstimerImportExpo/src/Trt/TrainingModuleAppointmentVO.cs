/*
 * Carries a training module appointment between database entities and a serializable export/import
 * format. CopyFrom builds the value object from an entity and can pull in related objects through
 * a per-export cache, so each related object is created once. UpdateAbstractBusinessObject and
 * ToAbstractBusinessObject write the fields back into an entity. Import first imports the related
 * value objects and rewrites this object's foreign keys from the results, then hands over to the
 * base import. The string-keyed GetPropertyValue and SetPropertyValue give name-based access and
 * forward unknown names to the base class. DataContract with IsReference keeps shared references,
 * such as one parent seen from two appointments, as a single serialized instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// Description of TrainingModuleAppointment.
    /// </summary>
	[DataContract( IsReference = true )]
	public class TrainingModuleAppointmentVO : TrainingModuleCommonVO
    {
		#region Attributes
		/// <summary>
		/// Scalar columns of the appointment; the three nullable Guids may be null, while the
		/// calendar resource key and the state key are always present. The inherited common fields
		/// live in the base class and are copied alongside these in every conversion method.
		/// </summary>
		protected Guid _trainingModuleAppointmentID;
		protected Guid? _parentTrainingModuleAppointmentID;
		protected Guid? _plannedTrainingModuleAppointmentID;
		protected Guid? _trainingModuleID;
		protected Guid _calendarResourceID;
		protected Int32 _trainingModuleStateID;
		protected DateTime _startDate;
		protected DateTime _endDate;
		/// <summary>
		/// Object references filled only during export with depending objects, or by
		/// deserialization; the two lists are never filled by any method in this class.
		/// </summary>
		private List<TrainingModuleAppointmentVO> _ChildTrainingModuleAppointmentLstObj = null;
		private List<TrainingModuleAppointmentVO> _DoneTrainingModuleAppointmentLstObj = null;
		private CalendarResourceVO _CalendarResourceObj = null;
		private TrainingModuleAppointmentVO _ParentTrainingModuleAppointmentObj = null;
		private TrainingModuleVO _TrainingModuleObj = null;
		private TrainingModuleAppointmentVO _PlannedTrainingModuleAppointmentObj = null;
		private TrainingModuleStateVO _TrainingModuleStateObj = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Leaves every field at its default: empty Guids, zero state, DateTime.MinValue for both
		/// dates and null references.
		/// </summary>
		public TrainingModuleAppointmentVO()
		{
		}
		#endregion

		/// <summary>
		/// Gets the business object dac.
		/// </summary>
		/// <returns>The business object dac.</returns>
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			// Returns the shared DAC instance, so every appointment value object uses the same
			// data access object.
			return TrainingModuleAppointmentDAC.Instance;
		}
		
		#region Attribute Properties
        [DataMember]
        public Guid TrainingModuleAppointmentID
        {
            get { return _trainingModuleAppointmentID; }
            set { _trainingModuleAppointmentID = value; }
        }

        [DataMember]
        public Guid? ParentTrainingModuleAppointmentID
        {
            get { return _parentTrainingModuleAppointmentID; }
            set { _parentTrainingModuleAppointmentID = value; }
        }

        [DataMember]
        public Guid? PlannedTrainingModuleAppointmentID
        {
            get { return _plannedTrainingModuleAppointmentID; }
            set { _plannedTrainingModuleAppointmentID = value; }
        }

        [DataMember]
        public Guid? TrainingModuleID
        {
            get { return _trainingModuleID; }
            set { _trainingModuleID = value; }
        }

        [DataMember]
        public Guid CalendarResourceID
        {
            get { return _calendarResourceID; }
            set { _calendarResourceID = value; }
        }

        [DataMember]
        public Int32 TrainingModuleStateID
        {
            get { return _trainingModuleStateID; }
            set { _trainingModuleStateID = value; }
        }

        [DataMember]
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        [DataMember]
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
		#endregion

		#region Object Properties
		/// <summary>
        /// Gets or sets the child training module appointment LST obj property value.
        /// </summary>
        /// <value>The child training module appointment LST obj value.</value>
        [DataMember]
        public List<TrainingModuleAppointmentVO> ChildTrainingModuleAppointmentLstObj
        {
            // Lazily creates an empty list, so this getter never returns null; assigning null
            // through the setter only lasts until the next read, which replaces it with a new
            // empty list.
            get { if(_ChildTrainingModuleAppointmentLstObj == null) { _ChildTrainingModuleAppointmentLstObj = new List<TrainingModuleAppointmentVO>(); } ; return _ChildTrainingModuleAppointmentLstObj; }
            set { _ChildTrainingModuleAppointmentLstObj = value; }
        }

		/// <summary>
        /// Gets or sets the done training module appointment LST obj property value.
        /// </summary>
        /// <value>The done training module appointment LST obj value.</value>
        [DataMember]
        public List<TrainingModuleAppointmentVO> DoneTrainingModuleAppointmentLstObj
        {
            // Same lazy rule as the child list: reading never yields null, and the first read
            // after a null assignment stores a fresh empty list.
            get { if(_DoneTrainingModuleAppointmentLstObj == null) { _DoneTrainingModuleAppointmentLstObj = new List<TrainingModuleAppointmentVO>(); } ; return _DoneTrainingModuleAppointmentLstObj; }
            set { _DoneTrainingModuleAppointmentLstObj = value; }
        }

		/// <summary>
        /// Gets or sets the calendar resource obj property value.
        /// </summary>
        /// <value>The calendar resource obj value.</value>
        [DataMember]
        public CalendarResourceVO CalendarResourceObj
        {
            get { return _CalendarResourceObj; }
            set { _CalendarResourceObj = value; }
        }

		/// <summary>
        /// Gets or sets the parent training module appointment obj property value.
        /// </summary>
        /// <value>The parent training module appointment obj value.</value>
        [DataMember]
        public TrainingModuleAppointmentVO ParentTrainingModuleAppointmentObj
        {
            get { return _ParentTrainingModuleAppointmentObj; }
            set { _ParentTrainingModuleAppointmentObj = value; }
        }

		/// <summary>
        /// Gets or sets the training module obj property value.
        /// </summary>
        /// <value>The training module obj value.</value>
        [DataMember]
        public TrainingModuleVO TrainingModuleObj
        {
            get { return _TrainingModuleObj; }
            set { _TrainingModuleObj = value; }
        }

		/// <summary>
        /// Gets or sets the planned training module appointment obj property value.
        /// </summary>
        /// <value>The planned training module appointment obj value.</value>
        [DataMember]
        public TrainingModuleAppointmentVO PlannedTrainingModuleAppointmentObj
        {
            get { return _PlannedTrainingModuleAppointmentObj; }
            set { _PlannedTrainingModuleAppointmentObj = value; }
        }

		/// <summary>
        /// Gets or sets the training module state obj property value.
        /// </summary>
        /// <value>The training module state obj value.</value>
        [DataMember]
        public TrainingModuleStateVO TrainingModuleStateObj
        {
            get { return _TrainingModuleStateObj; }
            set { _TrainingModuleStateObj = value; }
        }
		#endregion

		#region ValueObject Methods
		/// <summary>
        /// Copies the abstract value object to this value object.
        /// </summary>
        /// <param name="abstractObj">The abstract value object.</param>
        public override void CopyFrom(AbstractVO abstractObj)
        {
			// Lets the base class copy its own state first; the assignments below then set both
			// this class's fields and the inherited common fields from the source.
			base.CopyFrom(abstractObj);

			// A hard cast, so passing any other AbstractVO subtype throws InvalidCastException
			// instead of copying part of the object.
			TrainingModuleAppointmentVO x = (TrainingModuleAppointmentVO) abstractObj;

			// Copies scalar fields only; the related object references and the child and done
			// lists of the source are left out, so this instance keeps whatever references it
			// already had.
			this._trainingModuleAppointmentID = x._trainingModuleAppointmentID;
			this._parentTrainingModuleAppointmentID = x._parentTrainingModuleAppointmentID;
			this._plannedTrainingModuleAppointmentID = x._plannedTrainingModuleAppointmentID;
			this._trainingModuleID = x._trainingModuleID;
			this._calendarResourceID = x._calendarResourceID;
			this._trainingModuleStateID = x._trainingModuleStateID;
			this._startDate = x._startDate;
			this._endDate = x._endDate;
			this._trainingModuleCommonID = x._trainingModuleCommonID;
			this._cfgTableDefinitionID = x._cfgTableDefinitionID;
			this._isDiagnosticModule = x._isDiagnosticModule;
			this._isCompetition = x._isCompetition;
			this._description = x._description;
			this._objectIsDeleted = x._objectIsDeleted;
			this._objectCreatedDateTime = x._objectCreatedDateTime;
			this._objectCreatedUserID = x._objectCreatedUserID;
			this._objectChangedDateTime = x._objectChangedDateTime;
			this._objectChangedUserID = x._objectChangedUserID;
			this._isChiefTrainer = x._isChiefTrainer;
			this._trainingTypeID = x._trainingTypeID;
 		}

        /// <summary>
        /// Copies from entity.
        /// </summary>
		/// <param name="exportConfiguration">Konfiguration of export.</param>
        /// <param name="abstractBusinessObjectObj">The abstract business object obj.</param>
		/// <param name="includeDependingObjects">Export with depending objects.</param>
		public override void CopyFrom(ExportConfiguration exportConfiguration, BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
			// The base copy runs first with the same arguments, so any depending objects the base
			// class handles are resolved before this class's fields are set.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			// The entity must be a TrainingModuleAppointmentEntity; any other business object
			// makes this cast throw.
			BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleAppointmentEntity x = ( BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleAppointmentEntity ) abstractBusinessObjectObj;

			this._trainingModuleAppointmentID = x.TrainingModuleAppointmentID;
			this._parentTrainingModuleAppointmentID = x.ParentTrainingModuleAppointmentID;
			this._plannedTrainingModuleAppointmentID = x.PlannedTrainingModuleAppointmentID;
			this._trainingModuleID = x.TrainingModuleID;
			this._calendarResourceID = x.CalendarResourceID;
			this._trainingModuleStateID = x.TrainingModuleStateID;
			this._startDate = x.StartDate;
			this._endDate = x.EndDate;
			this._trainingModuleCommonID = x.TrainingModuleCommonID;
			this._cfgTableDefinitionID = x.CfgTableDefinitionID;
			this._isDiagnosticModule = x.IsDiagnosticModule;
			this._isCompetition = x.IsCompetition;
			this._description = x.Description;
			this._objectIsDeleted = x.ObjectIsDeleted;
			this._objectCreatedDateTime = x.ObjectCreatedDateTime;
			this._objectCreatedUserID = x.ObjectCreatedUserID;
			this._objectChangedDateTime = x.ObjectChangedDateTime;
			this._objectChangedUserID = x.ObjectChangedUserID;
			this._isChiefTrainer = x.IsChiefTrainer;
			this._trainingTypeID = x.TrainingTypeID;

			// Without this flag only the scalar values are exported, and all five object
			// references stay as they were, null for a new instance.
			if( includeDependingObjects )
			{
				// Each related object follows the same pattern: look it up in the export cache by
				// its type and primary key, create and register it only when it is missing, then
				// link the cached instance. When two appointments share a calendar resource with
				// key K, the first one creates and registers the VO, and the second gets the same
				// instance back from GetExportedValueObject.
				if( x.CalendarResourceObj != null )
				{
					Type objType = typeof( CalendarResourceVO );
					AbstractVO vo = exportConfiguration.GetExportedValueObject(objType, x.CalendarResourceObj.PrimaryKey );
					if( vo == null )
					{
						CalendarResourceVO tmp = new CalendarResourceVO();
						// The new VO is filled recursively with the same configuration and flag,
						// so the related object's own dependencies are exported through the same
						// cache.
						tmp.CopyFrom(exportConfiguration, x.CalendarResourceObj, includeDependingObjects);
						// The VO is registered only after its recursive copy has finished.
						exportConfiguration.AddExportedValueObject(objType, x.CalendarResourceObj.PrimaryKey, tmp );
						vo = tmp;
					}
					this.CalendarResourceObj = (CalendarResourceVO)vo;
				}
				// The parent appointment is cached under this class's own type, so a parent that
				// is also exported on its own maps to the same VO instance.
				if( x.ParentTrainingModuleAppointmentObj != null )
				{
					Type objType = typeof( TrainingModuleAppointmentVO );
					AbstractVO vo = exportConfiguration.GetExportedValueObject(objType, x.ParentTrainingModuleAppointmentObj.PrimaryKey );
					if( vo == null )
					{
						TrainingModuleAppointmentVO tmp = new TrainingModuleAppointmentVO();
						tmp.CopyFrom(exportConfiguration, x.ParentTrainingModuleAppointmentObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(objType, x.ParentTrainingModuleAppointmentObj.PrimaryKey, tmp );
						vo = tmp;
					}
					this.ParentTrainingModuleAppointmentObj = (TrainingModuleAppointmentVO)vo;
				}
				if( x.TrainingModuleObj != null )
				{
					Type objType = typeof( TrainingModuleVO );
					AbstractVO vo = exportConfiguration.GetExportedValueObject(objType, x.TrainingModuleObj.PrimaryKey );
					if( vo == null )
					{
						TrainingModuleVO tmp = new TrainingModuleVO();
						tmp.CopyFrom(exportConfiguration, x.TrainingModuleObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(objType, x.TrainingModuleObj.PrimaryKey, tmp );
						vo = tmp;
					}
					this.TrainingModuleObj = (TrainingModuleVO)vo;
				}
				// The planned appointment shares the appointment type key space with the parent,
				// so when one appointment is both parent and planned, both references point to one
				// cached VO.
				if( x.PlannedTrainingModuleAppointmentObj != null )
				{
					Type objType = typeof( TrainingModuleAppointmentVO );
					AbstractVO vo = exportConfiguration.GetExportedValueObject(objType, x.PlannedTrainingModuleAppointmentObj.PrimaryKey );
					if( vo == null )
					{
						TrainingModuleAppointmentVO tmp = new TrainingModuleAppointmentVO();
						tmp.CopyFrom(exportConfiguration, x.PlannedTrainingModuleAppointmentObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(objType, x.PlannedTrainingModuleAppointmentObj.PrimaryKey, tmp );
						vo = tmp;
					}
					this.PlannedTrainingModuleAppointmentObj = (TrainingModuleAppointmentVO)vo;
				}
				if( x.TrainingModuleStateObj != null )
				{
					Type objType = typeof( TrainingModuleStateVO );
					AbstractVO vo = exportConfiguration.GetExportedValueObject(objType, x.TrainingModuleStateObj.PrimaryKey );
					if( vo == null )
					{
						TrainingModuleStateVO tmp = new TrainingModuleStateVO();
						tmp.CopyFrom(exportConfiguration, x.TrainingModuleStateObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(objType, x.TrainingModuleStateObj.PrimaryKey, tmp );
						vo = tmp;
					}
					this.TrainingModuleStateObj = (TrainingModuleStateVO)vo;
				}
         	}
        }

        /// <summary>
        /// Updates the abstract business object.
        /// </summary>
        /// <param name="businessObject">The changed abstract buisness object.</param>
        /// <returns><see langword="true"/> if values are changed in abstract business object, otherwise <see langword="false"/></returns>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
			// The base result seeds the flag, so a change found in the base class's own update
			// already makes the result true.
			bool isChanged = base.UpdateAbstractBusinessObject(businessObject);
			TrainingModuleAppointmentEntity x = (TrainingModuleAppointmentEntity) businessObject;

			// Each pair compares and then assigns. Once isChanged is true, the short-circuit skips
			// further comparisons, but every assignment still runs, so the entity always ends up
			// with all values from this VO. Example: when only StartDate differs, comparisons run
			// up to StartDate, the rest are skipped, all twenty fields are written and the method
			// returns true.
			isChanged = isChanged || !AbstractVO.objectsEqual( x.TrainingModuleAppointmentID, this._trainingModuleAppointmentID );
			x.TrainingModuleAppointmentID = this._trainingModuleAppointmentID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.ParentTrainingModuleAppointmentID, this._parentTrainingModuleAppointmentID );
			x.ParentTrainingModuleAppointmentID = this._parentTrainingModuleAppointmentID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.PlannedTrainingModuleAppointmentID, this._plannedTrainingModuleAppointmentID );
			x.PlannedTrainingModuleAppointmentID = this._plannedTrainingModuleAppointmentID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.TrainingModuleID, this._trainingModuleID );
			x.TrainingModuleID = this._trainingModuleID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.CalendarResourceID, this._calendarResourceID );
			x.CalendarResourceID = this._calendarResourceID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.TrainingModuleStateID, this._trainingModuleStateID );
			x.TrainingModuleStateID = this._trainingModuleStateID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.StartDate, this._startDate );
			x.StartDate = this._startDate;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.EndDate, this._endDate );
			x.EndDate = this._endDate;
			// The inherited common fields are compared and written here as well, so the entity is
			// fully synchronized even if the base update touches only some of them.
			isChanged = isChanged || !AbstractVO.objectsEqual( x.TrainingModuleCommonID, this._trainingModuleCommonID );
			x.TrainingModuleCommonID = this._trainingModuleCommonID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.CfgTableDefinitionID, this._cfgTableDefinitionID );
			x.CfgTableDefinitionID = this._cfgTableDefinitionID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.IsDiagnosticModule, this._isDiagnosticModule );
			x.IsDiagnosticModule = this._isDiagnosticModule;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.IsCompetition, this._isCompetition );
			x.IsCompetition = this._isCompetition;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.Description, this._description );
			x.Description = this._description;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.ObjectIsDeleted, this._objectIsDeleted );
			x.ObjectIsDeleted = this._objectIsDeleted;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.ObjectCreatedDateTime, this._objectCreatedDateTime );
			x.ObjectCreatedDateTime = this._objectCreatedDateTime;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.ObjectCreatedUserID, this._objectCreatedUserID );
			x.ObjectCreatedUserID = this._objectCreatedUserID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.ObjectChangedDateTime, this._objectChangedDateTime );
			x.ObjectChangedDateTime = this._objectChangedDateTime;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.ObjectChangedUserID, this._objectChangedUserID );
			x.ObjectChangedUserID = this._objectChangedUserID;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.IsChiefTrainer, this._isChiefTrainer );
			x.IsChiefTrainer = this._isChiefTrainer;
			isChanged = isChanged || !AbstractVO.objectsEqual( x.TrainingTypeID, this._trainingTypeID );
			x.TrainingTypeID = this._trainingTypeID;
			// False only when the base update reported no change and every field compared equal to
			// the entity's value.
			return isChanged;
        }

        /// <summary>
        /// Import from value object
        /// </summary>
		/// <param name="dbSession">Datenbank session.</param>
        /// <param name="importConfigurationObj">Configuration of import.</param>
        /// <param name="wasImported">The was imported.</param>
        /// <returns>The abstract business object.</returns>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
			// With depending-object import switched off, the foreign key fields are imported
			// exactly as exported, and the related VOs are ignored.
			if( importConfigurationObj.ImportDependingObjects)
			{
				// Related objects are imported before this appointment, so the foreign keys
				// written back below refer to the rows produced by that import and not to the keys
				// from the export source.
				if( this.CalendarResourceObj != null )
				{
					// Each dependent import overwrites wasImported, and the final base.Import call
					// sets it again, so the caller sees only the result for this appointment
					// itself.
					AbstractBusinessObject o = this.CalendarResourceObj.Import(dbSession, importConfigurationObj, out wasImported);
					if( o != null )
					{
						// Copies the key of the imported business object into this VO's foreign
						// key. A null result leaves the exported key unchanged.
						this.SetPropertyValue("CalendarResourceID", o.GetPropertyValue("CalendarResourceID"));
					}
				}
				if( this.ParentTrainingModuleAppointmentObj != null )
				{
					AbstractBusinessObject o = this.ParentTrainingModuleAppointmentObj.Import(dbSession, importConfigurationObj, out wasImported);
					if( o != null )
					{
						// The imported parent is an appointment, so its key is read from
						// TrainingModuleAppointmentID and written into the parent foreign key.
						this.SetPropertyValue("ParentTrainingModuleAppointmentID", o.GetPropertyValue("TrainingModuleAppointmentID"));
					}
				}
				if( this.TrainingModuleObj != null )
				{
					AbstractBusinessObject o = this.TrainingModuleObj.Import(dbSession, importConfigurationObj, out wasImported);
					if( o != null )
					{
						this.SetPropertyValue("TrainingModuleID", o.GetPropertyValue("TrainingModuleID"));
					}
				}
				if( this.PlannedTrainingModuleAppointmentObj != null )
				{
					AbstractBusinessObject o = this.PlannedTrainingModuleAppointmentObj.Import(dbSession, importConfigurationObj, out wasImported);
					if( o != null )
					{
						// As with the parent, the planned appointment's own appointment key
						// becomes this appointment's planned foreign key.
						this.SetPropertyValue("PlannedTrainingModuleAppointmentID", o.GetPropertyValue("TrainingModuleAppointmentID"));
					}
				}
				if( this.TrainingModuleStateObj != null )
				{
					AbstractBusinessObject o = this.TrainingModuleStateObj.Import(dbSession, importConfigurationObj, out wasImported);
					if( o != null )
					{
						this.SetPropertyValue("TrainingModuleStateID", o.GetPropertyValue("TrainingModuleStateID"));
					}
				}
			}

			// Runs after all foreign keys are rewritten, so the base import works with the updated
			// keys.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        /// <summary>
        /// Gets the value of a property with a specified name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and are case-sensitive. Nullable keys come back boxed, or
			// as null when they have no value, and both lists are not matched here, so they go to
			// the base class.
			switch( propertyName )
			{
				case "TrainingModuleAppointmentID": return this.TrainingModuleAppointmentID;
				case "ParentTrainingModuleAppointmentID": return this.ParentTrainingModuleAppointmentID;
				case "PlannedTrainingModuleAppointmentID": return this.PlannedTrainingModuleAppointmentID;
				case "TrainingModuleID": return this.TrainingModuleID;
				case "CalendarResourceID": return this.CalendarResourceID;
				case "TrainingModuleStateID": return this.TrainingModuleStateID;
				case "StartDate": return this.StartDate;
				case "EndDate": return this.EndDate;
				case "TrainingModuleCommonID": return this.TrainingModuleCommonID;
				case "CfgTableDefinitionID": return this.CfgTableDefinitionID;
				case "IsDiagnosticModule": return this.IsDiagnosticModule;
				case "IsCompetition": return this.IsCompetition;
				case "Description": return this.Description;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
				case "IsChiefTrainer": return this.IsChiefTrainer;
				case "TrainingTypeID": return this.TrainingTypeID;
				// Object references can be read by name but not written, because SetPropertyValue
				// has no matching cases and sends these names to the base class.
				case "CalendarResourceObj": return this.CalendarResourceObj;
				case "ParentTrainingModuleAppointmentObj": return this.ParentTrainingModuleAppointmentObj;
				case "TrainingModuleObj": return this.TrainingModuleObj;
				case "PlannedTrainingModuleAppointmentObj": return this.PlannedTrainingModuleAppointmentObj;
				case "TrainingModuleStateObj": return this.TrainingModuleStateObj;
				// Any name not matched above, including a misspelled one, is resolved by the base
				// class.
				default : return base.GetPropertyValue(propertyName);
			}
		}

        /// <summary>
        /// Sets the value of a property with a specified name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
			// Each case unboxes with an exact cast, so the boxed type must match the property. A
			// boxed Int64 for TrainingModuleStateID throws InvalidCastException, and null for a
			// non-nullable Guid, DateTime or Boolean throws NullReferenceException.
			switch( propertyName )
			{
				case "TrainingModuleAppointmentID": this.TrainingModuleAppointmentID = (Guid)value; break;
				// A nullable cast accepts null, which clears the key; Import depends on this when
				// it copies keys read from imported objects.
				case "ParentTrainingModuleAppointmentID": this.ParentTrainingModuleAppointmentID = (Guid?)value; break;
				case "PlannedTrainingModuleAppointmentID": this.PlannedTrainingModuleAppointmentID = (Guid?)value; break;
				case "TrainingModuleID": this.TrainingModuleID = (Guid?)value; break;
				case "CalendarResourceID": this.CalendarResourceID = (Guid)value; break;
				case "TrainingModuleStateID": this.TrainingModuleStateID = (Int32)value; break;
				case "StartDate": this.StartDate = (DateTime)value; break;
				case "EndDate": this.EndDate = (DateTime)value; break;
				case "TrainingModuleCommonID": this.TrainingModuleCommonID = (Guid)value; break;
				case "CfgTableDefinitionID": this.CfgTableDefinitionID = (Guid)value; break;
				case "IsDiagnosticModule": this.IsDiagnosticModule = (Boolean)value; break;
				case "IsCompetition": this.IsCompetition = (Boolean)value; break;
				case "Description": this.Description = (String)value; break;
				case "ObjectIsDeleted": this.ObjectIsDeleted = (Boolean)value; break;
				case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (DateTime)value; break;
				case "ObjectCreatedUserID": this.ObjectCreatedUserID = (Guid)value; break;
				case "ObjectChangedDateTime": this.ObjectChangedDateTime = (DateTime)value; break;
				case "ObjectChangedUserID": this.ObjectChangedUserID = (Guid)value; break;
				case "IsChiefTrainer": this.IsChiefTrainer = (Boolean)value; break;
				case "TrainingTypeID": this.TrainingTypeID = (Guid?)value; break;
				// Names not handled here, including the object and list properties, are passed to
				// the base class.
				default : base.SetPropertyValue(propertyName, value); break;
			}
		}

        /// <summary>
        /// Converts this instance to an abstract business object.
        /// </summary>
        /// <returns>The abstract business object.</returns>
        /// <param name="dbSession">DB session.</param>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			// Builds a new entity bound to the given session from the scalar fields only; related
			// objects and lists are not carried over.
			TrainingModuleAppointmentEntity x = new TrainingModuleAppointmentEntity(dbSession);
			// UndoChanges is called on the new entity before any field is assigned, so every
			// assignment below is applied after that call.
			x.UndoChanges();
			x.TrainingModuleAppointmentID = this._trainingModuleAppointmentID;
			x.ParentTrainingModuleAppointmentID = this._parentTrainingModuleAppointmentID;
			x.PlannedTrainingModuleAppointmentID = this._plannedTrainingModuleAppointmentID;
			x.TrainingModuleID = this._trainingModuleID;
			x.CalendarResourceID = this._calendarResourceID;
			x.TrainingModuleStateID = this._trainingModuleStateID;
			x.StartDate = this._startDate;
			x.EndDate = this._endDate;
			x.TrainingModuleCommonID = this._trainingModuleCommonID;
			x.CfgTableDefinitionID = this._cfgTableDefinitionID;
			x.IsDiagnosticModule = this._isDiagnosticModule;
			x.IsCompetition = this._isCompetition;
			x.Description = this._description;
			x.ObjectIsDeleted = this._objectIsDeleted;
			x.ObjectCreatedDateTime = this._objectCreatedDateTime;
			x.ObjectCreatedUserID = this._objectCreatedUserID;
			x.ObjectChangedDateTime = this._objectChangedDateTime;
			x.ObjectChangedUserID = this._objectChangedUserID;
			x.IsChiefTrainer = this._isChiefTrainer;
			x.TrainingTypeID = this._trainingTypeID;
			// The returned entity still has to be saved through the session; this method does not
			// write it itself.
			return x;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns><see langword="true"/> if the specified <see cref="object"/> is equal to this instance; otherwise, <see langword="false"/>.</returns>
        public override bool Equals(object obj)
        {
			// Any object that is not a TrainingModuleAppointmentVO, including null, is unequal.
			TrainingModuleAppointmentVO templateObj = obj as TrainingModuleAppointmentVO;
			if( templateObj == null ) return false;
			// Nullable Guid comparisons use lifted operators: two nulls compare equal, and null
			// compared with a value compares unequal.
			if( this._trainingModuleAppointmentID != templateObj._trainingModuleAppointmentID ) return false;
			if( this._parentTrainingModuleAppointmentID != templateObj._parentTrainingModuleAppointmentID ) return false;
			if( this._plannedTrainingModuleAppointmentID != templateObj._plannedTrainingModuleAppointmentID ) return false;
			if( this._trainingModuleID != templateObj._trainingModuleID ) return false;
			if( this._calendarResourceID != templateObj._calendarResourceID ) return false;
			if( this._trainingModuleStateID != templateObj._trainingModuleStateID ) return false;
			if( this._startDate != templateObj._startDate ) return false;
			if( this._endDate != templateObj._endDate ) return false;
			if( this._trainingModuleCommonID != templateObj._trainingModuleCommonID ) return false;
			if( this._cfgTableDefinitionID != templateObj._cfgTableDefinitionID ) return false;
			if( this._isDiagnosticModule != templateObj._isDiagnosticModule ) return false;
			if( this._isCompetition != templateObj._isCompetition ) return false;
			// String inequality compares content, so two separate strings with the same text count
			// as equal.
			if( this._description != templateObj._description ) return false;
			if( this._objectIsDeleted != templateObj._objectIsDeleted ) return false;
			if( this._objectCreatedDateTime != templateObj._objectCreatedDateTime ) return false;
			if( this._objectCreatedUserID != templateObj._objectCreatedUserID ) return false;
			if( this._objectChangedDateTime != templateObj._objectChangedDateTime ) return false;
			if( this._objectChangedUserID != templateObj._objectChangedUserID ) return false;
			if( this._isChiefTrainer != templateObj._isChiefTrainer ) return false;
			if( this._trainingTypeID != templateObj._trainingTypeID ) return false;
			// Related objects are equal when both are null, or when both are set and equal by
			// their own Equals, which may recurse into their fields and references.
			if( ( this.CalendarResourceObj == null ) && ( templateObj.CalendarResourceObj != null ) )
            {
                return false;
            }
			else if( (this.CalendarResourceObj != null) && ((templateObj.CalendarResourceObj == null) || !this.CalendarResourceObj.Equals( templateObj.CalendarResourceObj )) )
			{
                return false;
			}

			if( ( this.ParentTrainingModuleAppointmentObj == null ) && ( templateObj.ParentTrainingModuleAppointmentObj != null ) )
            {
                return false;
            }
			else if( (this.ParentTrainingModuleAppointmentObj != null) && ((templateObj.ParentTrainingModuleAppointmentObj == null) || !this.ParentTrainingModuleAppointmentObj.Equals( templateObj.ParentTrainingModuleAppointmentObj )) )
			{
                return false;
			}

			if( ( this.TrainingModuleObj == null ) && ( templateObj.TrainingModuleObj != null ) )
            {
                return false;
            }
			else if( (this.TrainingModuleObj != null) && ((templateObj.TrainingModuleObj == null) || !this.TrainingModuleObj.Equals( templateObj.TrainingModuleObj )) )
			{
                return false;
			}

			if( ( this.PlannedTrainingModuleAppointmentObj == null ) && ( templateObj.PlannedTrainingModuleAppointmentObj != null ) )
            {
                return false;
            }
			else if( (this.PlannedTrainingModuleAppointmentObj != null) && ((templateObj.PlannedTrainingModuleAppointmentObj == null) || !this.PlannedTrainingModuleAppointmentObj.Equals( templateObj.PlannedTrainingModuleAppointmentObj )) )
			{
                return false;
			}

			if( ( this.TrainingModuleStateObj == null ) && ( templateObj.TrainingModuleStateObj != null ) )
            {
                return false;
            }
			else if( (this.TrainingModuleStateObj != null) && ((templateObj.TrainingModuleStateObj == null) || !this.TrainingModuleStateObj.Equals( templateObj.TrainingModuleStateObj )) )
			{
                return false;
			}

			// Reading through the property creates an empty list for a null field, so these null
			// branches never fire; a VO whose list was never read equals one holding an empty
			// list.
			if( ( this.ChildTrainingModuleAppointmentLstObj == null ) && ( templateObj.ChildTrainingModuleAppointmentLstObj != null ) )
            {
                return false;
            }
			else if( (this.ChildTrainingModuleAppointmentLstObj != null) && ((templateObj.ChildTrainingModuleAppointmentLstObj == null) || !this.ChildTrainingModuleAppointmentLstObj.SequenceEqual<TrainingModuleAppointmentVO>( templateObj.ChildTrainingModuleAppointmentLstObj )) )
			{
                return false;
			}

			if( ( this.DoneTrainingModuleAppointmentLstObj == null ) && ( templateObj.DoneTrainingModuleAppointmentLstObj != null ) )
            {
                return false;
            }
			else if( (this.DoneTrainingModuleAppointmentLstObj != null) && ((templateObj.DoneTrainingModuleAppointmentLstObj == null) || !this.DoneTrainingModuleAppointmentLstObj.SequenceEqual<TrainingModuleAppointmentVO>( templateObj.DoneTrainingModuleAppointmentLstObj )) )
			{
                return false;
			}

            // Equality is true only when every check above passes and the base class also reports
            // equality.
            return base.Equals(obj);
        }
		#endregion
    }
}
