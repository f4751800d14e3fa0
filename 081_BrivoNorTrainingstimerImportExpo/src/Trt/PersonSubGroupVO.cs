/*
 * Carries one link between a person and a subgroup, plus the menu node fields it inherits from
 * CfgMenuNodeVO, between PersonSubGroupEntity business objects and a serializable data contract
 * used for import and export. On export, the entity-based CopyFrom fills the fields from an
 * entity. When asked, it also converts the linked person and subgroup through the export
 * configuration's cache, so each related value object is built once. On import, Import first
 * imports those linked objects and writes their keys back into PersonID and SubGroupID through
 * SetPropertyValue, then hands over to base.Import. UpdateAbstractBusinessObject and
 * ToAbstractBusinessObject push the same fields onto an existing or a new entity, and
 * GetPropertyValue/SetPropertyValue give access to them by name.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	#region PersonSubGroupVO

	/// <summary>
	/// PersonSubGroupVO.
	/// </summary>
	[DataContract(IsReference = true)]
	public class PersonSubGroupVO : ValueObjects.Core.CfgMenuNodeVO
	{
		#region Declarations

		/// <summary>
		/// Primary key of this link record; it is protected, so derived classes can read it
		/// directly, and it is the first field Equals compares.
		/// </summary>
		protected Guid _personSubGroupID;
		/// <summary>
		/// Key of the linked person. When ImportDependingObjects is on and the person import
		/// returns an entity, Import replaces it with that entity's PersonID, so afterwards it
		/// points at the stored person rather than at the value that came in.
		/// </summary>
		protected Guid _personID;
		/// <summary>
		/// Key of the linked subgroup; Import replaces it from the imported subgroup entity under
		/// the same conditions as PersonID.
		/// </summary>
		protected Guid _subGroupID;

		/// <summary> Person 1:1</summary>
		private PersonVO _PersonObj;   // value object
		/// <summary> SubGroup 1:1</summary>
		private SubGroupVO _SubGroupObj;   // value object

		#endregion

		#region Construction

		/// <summary>
		/// Constructor.
		/// </summary>
		public PersonSubGroupVO()
		{
		}

		#endregion

		#region Overridded methods

		/// <summary>
		/// Every call returns the same static PersonSubGroupDAC.Instance rather than a new
		/// accessor.
		/// </summary>
		public override Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return PersonSubGroupDAC.Instance;
		}

		#endregion

		#region PersonSubGroupID 1/2

		/// <summary> 
		/// Primary Key; PersonSubGroupID.
		/// </summary>
		[DataMember]
		public Guid PersonSubGroupID
		{ 
			get { return _personSubGroupID; }
			set { _personSubGroupID = value; } 
		}

		#endregion

		#region PersonID 1/2

		/// <summary> 
		/// PersonID.
		/// </summary>
		[DataMember]
		public Guid PersonID
		{ 
			get { return _personID; }
			set { _personID = value; } 
		}

		#endregion

		#region SubGroupID 1/2

		/// <summary> 
		/// SubGroupID.
		/// </summary>
		[DataMember]
		public Guid SubGroupID
		{ 
			get { return _subGroupID; }
			set { _subGroupID = value; } 
		}

		#endregion

		#region Marked as deleted 1/2

		/// <summary> 
		/// Marked as deleted.
		/// </summary>
		[DataMember]
		public bool ObjectIsDeleted
		{
			// _objectIsDeleted and the other audit fields used below are not declared in this
			// class; they come from the base chain and are only exposed here as data members.
			get { return _objectIsDeleted; }
			set { _objectIsDeleted = value; }
		}

		#endregion

		#region Object created datetime 1/2

		/// <summary> 
		/// Object created datetime.
		/// </summary>
		[DataMember]
		public DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set { _objectCreatedDateTime = value; }
		}

		#endregion

		#region Object created user 1/2

		/// <summary> 
		/// Object created user.
		/// </summary>
		[DataMember]
		public Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set { _objectCreatedUserID = value; }
		}

		#endregion

		#region Object changed datetime 1/2

		/// <summary> 
		/// Object changed datetime.
		/// </summary>
		[DataMember]
		public DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set { _objectChangedDateTime = value; }
		}

		#endregion

		#region Object changed user 1/2

		/// <summary> 
		/// Object changed user.
		/// </summary>
		[DataMember]
		public Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set { _objectChangedUserID = value; }
		}

		#endregion

		#region Person 1/4

		/// <summary>
		/// Person 1:1 (Target).
		/// </summary>
		[DataMember]
		public PersonVO PersonObj
		{ 
			// Set by deserialization or by the entity-based CopyFrom when includeDependingObjects
			// is true and the entity has a person; Import skips the person when this is null.
			get { return _PersonObj; }
			set { _PersonObj = value; } 
		}

		#endregion

		#region SubGroup 1/4

		/// <summary>
		/// SubGroup 1:1 (Target).
		/// </summary>
		[DataMember]
		public SubGroupVO SubGroupObj
		{ 
			// Filled the same way as PersonObj, from the entity's SubGroupObj; when null, Import
			// leaves SubGroupID untouched.
			get { return _SubGroupObj; }
			set { _SubGroupObj = value; } 
		}

		#endregion

		#region CopyFrom 1/2

		/// <summary>
		/// Copy data from another value object (deep copy).
		/// </summary>
		/// <param name="abstractObj">Object to copy from.</param>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// The base call runs first, so where it and the assignments below touch the same
			// member, the explicit assignment here wins.
			base.CopyFrom(abstractObj);
			// A source of any other type throws InvalidCastException here, after the base copy has
			// already run on this object.
			PersonSubGroupVO valueObj = (PersonSubGroupVO) abstractObj;

			// object data

			PersonSubGroupID = valueObj.PersonSubGroupID;
			PersonID = valueObj.PersonID;
			SubGroupID = valueObj.SubGroupID;

			ObjectIsDeleted = valueObj.ObjectIsDeleted;
			ObjectCreatedDateTime = valueObj.ObjectCreatedDateTime;
			ObjectCreatedUserID = valueObj.ObjectCreatedUserID;
			ObjectChangedDateTime = valueObj.ObjectChangedDateTime;
			ObjectChangedUserID = valueObj.ObjectChangedUserID;

			// cfg menu node data

			CfgMenuNodeID = valueObj.CfgMenuNodeID;
			ParentCfgMenuNodeID = valueObj.ParentCfgMenuNodeID;
			CfgMenuActionID = valueObj.CfgMenuActionID;
			SequenceNumber = valueObj.SequenceNumber;
			IsActive = valueObj.IsActive;
			IsExpanded = valueObj.IsExpanded;
			Title = valueObj.Title;
			Picture = valueObj.Picture;

			ObjectIsDeleted = valueObj.ObjectIsDeleted;
			ObjectCreatedDateTime = valueObj.ObjectCreatedDateTime;
			ObjectCreatedUserID = valueObj.ObjectCreatedUserID;
			ObjectChangedDateTime = valueObj.ObjectChangedDateTime;
			ObjectChangedUserID = valueObj.ObjectChangedUserID;
		}

		#endregion

		#region CopyFrom 2/2

		/// <summary>
		/// Copy data from another value object (deep copy).
		/// </summary>
		/// <param name="exportConfiguration">Export configuration.</param>
		/// <param name="abstractBusinessObjectObj">Object to copy from.</param>
		/// <param name="includeDependingObjects">Copy relations (only exportable ones), too?</param>
        public override void CopyFrom(ImportExport.ValueObjects.ExportConfiguration exportConfiguration, Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
            // includeDependingObjects is passed to the base call as well as being used below.
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            // The cast requires a PersonSubGroupEntity; any other business object throws
            // InvalidCastException.
            PersonSubGroupEntity businessObj = (PersonSubGroupEntity) abstractBusinessObjectObj;

			// object data

			PersonSubGroupID = businessObj.PersonSubGroupID;
			PersonID = businessObj.PersonID;
			SubGroupID = businessObj.SubGroupID;

			ObjectIsDeleted = businessObj.ObjectIsDeleted;
			ObjectCreatedDateTime = businessObj.ObjectCreatedDateTime;
			ObjectCreatedUserID = businessObj.ObjectCreatedUserID;
			ObjectChangedDateTime = businessObj.ObjectChangedDateTime;
			ObjectChangedUserID = businessObj.ObjectChangedUserID;

			// cfg menu node data

			CfgMenuNodeID = businessObj.CfgMenuNodeID;
			ParentCfgMenuNodeID = businessObj.ParentCfgMenuNodeID;
			CfgMenuActionID = businessObj.CfgMenuActionID;
			SequenceNumber = businessObj.SequenceNumber;
			IsActive = businessObj.IsActive;
			IsExpanded = businessObj.IsExpanded;
			Title = businessObj.Title;
			Picture = businessObj.Picture;

			ObjectIsDeleted = businessObj.ObjectIsDeleted;
			ObjectCreatedDateTime = businessObj.ObjectCreatedDateTime;
			ObjectCreatedUserID = businessObj.ObjectCreatedUserID;
			ObjectChangedDateTime = businessObj.ObjectChangedDateTime;
			ObjectChangedUserID = businessObj.ObjectChangedUserID;

			// Without this flag, PersonObj and SubGroupObj keep whatever they held before, and
			// only the key fields PersonID and SubGroupID describe the relations.
			if (includeDependingObjects)
			{
				// Person 1:1 (Target)

				if (businessObj.PersonObj != null)
				{
                    Type valObjType = typeof(PersonVO);
                    // The export cache is looked up by value object type and the person's
                    // PrimaryKey. A hit reuses the existing instance, which with IsReference =
                    // true is then serialized only once.
                    AbstractVO valueObj = exportConfiguration.GetExportedValueObject(valObjType, businessObj.PersonObj.PrimaryKey);
                    if (valueObj == null)
                    {
					    valueObj = new PersonVO();
                        // The flag is passed on, so the person's own relations are exported the
                        // same way, recursively, through the same export configuration.
                        valueObj.CopyFrom(exportConfiguration, businessObj.PersonObj, includeDependingObjects);
                        // Registered after the recursive copy finishes, under the same type and
                        // key used for the lookup above.
                        exportConfiguration.AddExportedValueObject(valObjType, businessObj.PersonObj.PrimaryKey, valueObj);
                    }
    				// A cached hit and a freshly built object both end up here, so two link
    				// records for the same person within one export share a single PersonVO.
    				PersonObj = (PersonVO) valueObj;
				}

				// SubGroup 1:1 (Target)

				if (businessObj.SubGroupObj != null)
				{
                    Type valObjType = typeof(SubGroupVO);
                    // Same cache pattern as for the person, keyed by SubGroupVO and the subgroup's
                    // PrimaryKey, so a subgroup referenced by many link records is converted once
                    // per export configuration.
                    AbstractVO valueObj = exportConfiguration.GetExportedValueObject(valObjType, businessObj.SubGroupObj.PrimaryKey);
                    if (valueObj == null)
                    {
					    valueObj = new SubGroupVO();
                        valueObj.CopyFrom(exportConfiguration, businessObj.SubGroupObj, includeDependingObjects);
                        exportConfiguration.AddExportedValueObject(valObjType, businessObj.SubGroupObj.PrimaryKey, valueObj);
                    }
    				SubGroupObj = (SubGroupVO) valueObj;
				}
			}
		}

		#endregion

		#region Update business object

		/// <summary>
		/// Update business object from this value object, only force to update if there are really changes.
		/// </summary>
		/// <param name="businessObject">Business object containing the setter methods to update.</param>
        /// <returns>True if object has been modified, false otherwise.</returns>
        public override bool UpdateAbstractBusinessObject(Businessobjects.AbstractBusinessObject businessObject)
		{
            // The result starts from the base, so a change the base detects already makes the
            // result true.
            bool changed = base.UpdateAbstractBusinessObject(businessObject);
			PersonSubGroupEntity entityObject = (PersonSubGroupEntity) businessObject;

			// Each step ORs in a difference and then assigns unconditionally. Because ||
			// short-circuits, objectsEqual is no longer called once changed is true, but every
			// field is still written. Example: if only PersonID differs, this check finds equal
			// keys, the next one sets changed to true, and all later comparisons are skipped.
			changed = changed || !objectsEqual(entityObject.PersonSubGroupID, _personSubGroupID);
			entityObject.PersonSubGroupID = _personSubGroupID;

			changed = changed || !objectsEqual(entityObject.PersonID, _personID);
			entityObject.PersonID = _personID;

			changed = changed || !objectsEqual(entityObject.SubGroupID, _subGroupID);
			entityObject.SubGroupID = _subGroupID;

			changed = changed || !objectsEqual(entityObject.ObjectIsDeleted, _objectIsDeleted);
			entityObject.ObjectIsDeleted = _objectIsDeleted;

			changed = changed || !objectsEqual(entityObject.ObjectCreatedDateTime, _objectCreatedDateTime);
			entityObject.ObjectCreatedDateTime = _objectCreatedDateTime;

			changed = changed || !objectsEqual(entityObject.ObjectCreatedUserID, _objectCreatedUserID);
			entityObject.ObjectCreatedUserID = _objectCreatedUserID;

			changed = changed || !objectsEqual(entityObject.ObjectChangedDateTime, _objectChangedDateTime);
			entityObject.ObjectChangedDateTime = _objectChangedDateTime;

			changed = changed || !objectsEqual(entityObject.ObjectChangedUserID, _objectChangedUserID);
			entityObject.ObjectChangedUserID = _objectChangedUserID;

			// cfg menu def

			changed = changed || !objectsEqual(entityObject.CfgMenuNodeID, _cfgMenuNodeID);
			entityObject.CfgMenuNodeID = _cfgMenuNodeID;

			changed = changed || !objectsEqual(entityObject.ParentCfgMenuNodeID, _parentCfgMenuNodeID);
			entityObject.ParentCfgMenuNodeID = _parentCfgMenuNodeID;

			changed = changed || !objectsEqual(entityObject.CfgMenuActionID, _cfgMenuActionID);
			entityObject.CfgMenuActionID = _cfgMenuActionID;

			changed = changed || !objectsEqual(entityObject.SequenceNumber, _sequenceNumber);
			entityObject.SequenceNumber = _sequenceNumber;

			changed = changed || !objectsEqual(entityObject.IsActive, _isActive);
			entityObject.IsActive = _isActive;

			changed = changed || !objectsEqual(entityObject.IsExpanded, _isExpanded);
			entityObject.IsExpanded = _isExpanded;

			changed = changed || !objectsEqual(entityObject.Title, _title);
			entityObject.Title = _title;

			changed = changed || !objectsEqual(entityObject.Picture, _picture);
			entityObject.Picture = _picture;

			changed = changed || !objectsEqual(entityObject.ObjectIsDeleted, _objectIsDeleted);
			entityObject.ObjectIsDeleted = _objectIsDeleted;

			changed = changed || !objectsEqual(entityObject.ObjectCreatedDateTime, _objectCreatedDateTime);
			entityObject.ObjectCreatedDateTime = _objectCreatedDateTime;

			changed = changed || !objectsEqual(entityObject.ObjectCreatedUserID, _objectCreatedUserID);
			entityObject.ObjectCreatedUserID = _objectCreatedUserID;

			changed = changed || !objectsEqual(entityObject.ObjectChangedDateTime, _objectChangedDateTime);
			entityObject.ObjectChangedDateTime = _objectChangedDateTime;

			changed = changed || !objectsEqual(entityObject.ObjectChangedUserID, _objectChangedUserID);
			entityObject.ObjectChangedUserID = _objectChangedUserID;

			// True when the base or any compared field differed; false only if every compared
			// field already matched the entity.
			return changed;
		}

		#endregion

		#region Import business object

		/// <summary>
		/// Import a business object matching to this value object class.
		/// </summary>
		/// <param name="dbSession">Database session instance.</param>
		/// <param name="importConfigurationObj">Configuration parameter.</param>
		/// <param name="wasImported">Was the object imported or used from preload?</param>
		/// <returns>Imported business object.</returns>
        public override Businessobjects.AbstractBusinessObject Import(Datenbank.Database dbSession, ImportExport.ValueObjects.ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// When ImportDependingObjects is off, the linked objects are ignored and PersonID and
			// SubGroupID reach base.Import unchanged.
			if (importConfigurationObj.ImportDependingObjects)
			{
				if (PersonObj != null)
				{
                    // The person is imported first, so its key is written back below before
                    // base.Import runs for this record.
                    Businessobjects.AbstractBusinessObject entityObject = PersonObj.Import(dbSession, importConfigurationObj, out wasImported);
					// A null result leaves PersonID as it was.
					if (entityObject != null)
					{
                        // SetPropertyValue unboxes the value to Guid, so the entity must return a
                        // non-null Guid under this name.
                        SetPropertyValue("PersonID", entityObject.GetPropertyValue("PersonID")); // need GUID
					}
				}
				if (SubGroupObj != null)
				{
                    // Handled like the person: the subgroup entity's key replaces SubGroupID when
                    // an entity comes back.
                    Businessobjects.AbstractBusinessObject entityObject = SubGroupObj.Import(dbSession, importConfigurationObj, out wasImported);
					if (entityObject != null)
					{
                        SetPropertyValue("SubGroupID", entityObject.GetPropertyValue("SubGroupID")); // need GUID
					}
				}
			}
			// wasImported is an out parameter, so the caller sees the value set by this call; the
			// flags written by the person and subgroup imports above are replaced.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		#endregion

		#region GetPropertyValue

		/// <summary>
		/// Return property value by property name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <returns>Property value.</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Matching is by exact, case-sensitive name, and each case returns at once.
			switch (propertyName)
			{
				case "PersonSubGroupID": return PersonSubGroupID; // Primary Key; PersonSubGroupID
				case "PersonID": return PersonID; // PersonID
				case "SubGroupID": return SubGroupID; // SubGroupID

				case "CfgMenuNodeID": return CfgMenuNodeID; // CfgMenu Node key
				case "ParentCfgMenuNodeID": return ParentCfgMenuNodeID; // Parent CfgMenu Node key
				case "CfgMenuActionID": return CfgMenuActionID; // CfgMenu Action key
				case "SequenceNumber": return SequenceNumber; // Sequence number in grouping
				case "IsActive": return IsActive; // Is Active (visible)
				case "IsExpanded": return IsExpanded; // Is Expanded
				case "Title": return Title; // Freetext title
				case "Picture": return Picture; // Picture
				//
				// SELECT generation
				//
				case "PersonObj": return PersonObj; // Person 1:1 (Target)
				case "SubGroupObj": return SubGroupObj; // SubGroup 1:1 (Target)
			}
			// Names without a case here reach the base, including ObjectIsDeleted and the other
			// audit properties declared in this class.
			return base.GetPropertyValue(propertyName);
		}

		#endregion

		#region SetPropertyValue

		/// <summary>
		/// Set property value by property name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Property value.</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values are cast without conversion. A boxed value of another type throws
			// InvalidCastException, and null for a Guid, int or bool property throws
			// NullReferenceException on unboxing. Only ParentCfgMenuNodeID, CfgMenuActionID, Title
			// and Picture accept null.
			switch (propertyName)
			{
				case "PersonSubGroupID": PersonSubGroupID = (Guid) value; break; // Primary Key; PersonSubGroupID
				case "PersonID": PersonID = (Guid) value; break; // PersonID
				case "SubGroupID": SubGroupID = (Guid) value; break; // SubGroupID

				case "CfgMenuNodeID": CfgMenuNodeID = (Guid) value; break; // CfgMenu Node key
				case "ParentCfgMenuNodeID": ParentCfgMenuNodeID = (Guid?) value; break; // Parent CfgMenu Node key
				case "CfgMenuActionID": CfgMenuActionID = (Guid?) value; break; // CfgMenu Action key
				case "SequenceNumber": SequenceNumber = (int) value; break; // Sequence number in grouping
				case "IsActive": IsActive = (bool) value; break; // Is Active (visible)
				case "IsExpanded": IsExpanded = (bool) value; break; // Is Expanded
				case "Title": Title = (string) value; break; // Freetext title
				case "Picture": Picture = (byte[]) value; break; // Picture
				// PersonObj, SubGroupObj and the audit properties have no case here, so setting
				// them by name is left to the base.
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}

		#endregion

		#region ToAbstractBusinessObject

		/// <summary>
		/// To entity business object. Warning: The transaction context is must be allocated correctly!
		/// </summary>
		/// <param name="dbSession">Database session instance.</param>
		/// <returns>Business object.</returns>
        public override Businessobjects.AbstractBusinessObject ToAbstractBusinessObject(Datenbank.Database dbSession)
		{
            // Each call creates a new entity on the given session; this method does not look up an
            // existing row.
            PersonSubGroupEntity entityObject = new PersonSubGroupEntity(dbSession);
            entityObject.UndoChanges(); // hack

			// Every mapped field is copied from its backing field. PersonObj and SubGroupObj are
			// not turned into entities, so only the key Guids carry the relations.
			entityObject.PersonSubGroupID = _personSubGroupID;
			entityObject.PersonID = _personID;
			entityObject.SubGroupID = _subGroupID;

			entityObject.ObjectIsDeleted = _objectIsDeleted;
			entityObject.ObjectCreatedDateTime = _objectCreatedDateTime;
			entityObject.ObjectCreatedUserID = _objectCreatedUserID;
			entityObject.ObjectChangedDateTime = _objectChangedDateTime;
			entityObject.ObjectChangedUserID = _objectChangedUserID;

			// cfg menu def

			entityObject.CfgMenuNodeID = _cfgMenuNodeID;
			entityObject.ParentCfgMenuNodeID = _parentCfgMenuNodeID;
			entityObject.CfgMenuActionID = _cfgMenuActionID;
			entityObject.SequenceNumber = _sequenceNumber;
			entityObject.IsActive = _isActive;
			entityObject.IsExpanded = _isExpanded;
			entityObject.Title = _title;
			entityObject.Picture = _picture;

			entityObject.ObjectIsDeleted = _objectIsDeleted;
			entityObject.ObjectCreatedDateTime = _objectCreatedDateTime;
			entityObject.ObjectCreatedUserID = _objectCreatedUserID;
			entityObject.ObjectChangedDateTime = _objectChangedDateTime;
			entityObject.ObjectChangedUserID = _objectChangedUserID;
			return entityObject;
		}

		#endregion

		#region Equals

		/// <summary>
		/// Override.
		/// </summary>
		public override Boolean Equals(Object obj)
		{
            // as yields null both for null and for any object that is not a PersonSubGroupVO, so
            // those compare unequal.
            PersonSubGroupVO valueObj = obj as PersonSubGroupVO;
			if (valueObj == null)
			{
				return false;
			}

			// object data

			if (_personSubGroupID != valueObj._personSubGroupID)
			{
				return false;
			}
			if (_personID != valueObj._personID)
			{
				return false;
			}
			if (_subGroupID != valueObj._subGroupID)
			{
				return false;
			}

			// cfg menu node data

			if (_cfgMenuNodeID != valueObj._cfgMenuNodeID)
			{
				return false;
			}
			// Nullable Guid comparison: two nulls are equal, and null against any value is not.
			if (_parentCfgMenuNodeID != valueObj._parentCfgMenuNodeID)
			{
				return false;
			}
			if (_cfgMenuActionID != valueObj._cfgMenuActionID)
			{
				return false;
			}
			if (_sequenceNumber != valueObj._sequenceNumber)
			{
				return false;
			}
			if (_isActive != valueObj._isActive)
			{
				return false;
			}
			if (_isExpanded != valueObj._isExpanded)
			{
				return false;
			}
			// String != compares by value, so equal titles held in different instances match; null
			// equals only null.
			if (_title != valueObj._title)
			{
				return false;
			}
			// Pictures are compared by content with SequenceEqual, and two nulls are equal.
			// Example: {1,2} against a separate {1,2} passes, {1,2} against {1,3} fails, and null
			// against {1,2} fails.
			if ((_picture == null && valueObj._picture != null) ||
				(_picture != null && (valueObj._picture == null || !_picture.SequenceEqual(valueObj._picture))))
			{
				return false;
			}

			//
			// SELECT generation
			//

			if ((PersonObj == null && valueObj.PersonObj != null) ||
				(PersonObj != null && (valueObj.PersonObj == null || !PersonObj.Equals(valueObj.PersonObj))))
			{
				return false;
			}
			// The related objects are compared by their own Equals after the same null pairing as
			// Picture, so the person and subgroup content counts, not just their keys.
			if ((SubGroupObj == null && valueObj.SubGroupObj != null) ||
				(SubGroupObj != null && (valueObj.SubGroupObj == null || !SubGroupObj.Equals(valueObj.SubGroupObj))))
			{
				return false;
			}
			// The audit fields (ObjectIsDeleted and the created/changed values) are not compared
			// in this override. Once every check here passes, the result is whatever base.Equals
			// decides.
			return base.Equals(obj);
		}
		#endregion
	}
	#endregion
}
