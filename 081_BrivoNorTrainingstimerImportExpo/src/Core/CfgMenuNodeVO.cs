/*
 * Carries one menu node's column values as a serializable value object for import and export.
 * Values come in from another instance through CopyFrom(AbstractVO) or from an entity through
 * CopyFrom(exportConfiguration, ...). They go out either onto an existing entity through
 * UpdateAbstractBusinessObject, which reports whether anything changed, or into a fresh entity
 * through ToAbstractBusinessObject. GetPropertyValue and SetPropertyValue give access by property
 * name and hand unknown names to AbstractVO. The copy, update, import and property methods involve
 * the base class, so whatever AbstractVO holds moves along with the fields declared here.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core {
	/// <summary>
	/// represents value object for entity class CfgMenuNodeEntity
	/// Hint: it is advised to extend this value object class with own code
	///       before any code generator modifies it
	/// </summary>
	[DataContract(IsReference = true)]
	public class CfgMenuNodeVO : AbstractVO {

		/// <summary>
		/// Key of this node; a non-nullable Guid, so a new instance holds Guid.Empty until it is
		/// assigned.
		/// </summary>
		protected Guid		_cfgMenuNodeID;
		/// <summary>
		/// Nullable reference to another node; null is kept as null through every copy, compare and
		/// property method below.
		/// </summary>
		protected Guid?		_parentCfgMenuNodeID;
		/// <summary>
		/// Nullable reference to an action; handled exactly like the parent reference.
		/// </summary>
		protected Guid?		_cfgMenuActionID;
		protected int		_sequenceNumber;
		protected bool		_isActive;
		protected bool		_isExpanded;
		protected string	_title;
		/// <summary>
		/// Picture bytes are held by reference; every copy method below assigns the array itself,
		/// so source and target end up sharing one array.
		/// </summary>
		protected byte[]	_picture;
		protected bool		_objectIsDeleted;
		protected DateTime	_objectCreatedDateTime;
		protected Guid		_objectCreatedUserID;
		protected DateTime	_objectChangedDateTime;
		protected Guid		_objectChangedUserID;

	    /// <summary>
		/// constructor
		/// </summary>
		public CfgMenuNodeVO() {
		}

		/// <summary>
		/// Get the business object DAC
		/// </summary>
		/// <returns>Business Object DAC for the required Entity</returns>
		public override IBusinessObjectDAC GetBusinessObjectDAC() {
			return CfgMenuNodeDAC.Instance;
		}

		/// <summary>
		/// gets or sets CfgMenuNodeID
		/// </summary>
		[DataMember]
		public Guid CfgMenuNodeID {
			get { return _cfgMenuNodeID; }
			set { _cfgMenuNodeID = value; }
		}

		/// <summary>
		/// gets or sets ParentCfgMenuNodeID
		/// </summary>
		[DataMember]
		public Guid? ParentCfgMenuNodeID {
			get { return _parentCfgMenuNodeID; }
			set { _parentCfgMenuNodeID = value; }
		}

		/// <summary>
		/// gets or sets CfgMenuActionID
		/// </summary>
		[DataMember]
		public Guid? CfgMenuActionID {
			get { return _cfgMenuActionID; }
			set { _cfgMenuActionID = value; }
		}

		/// <summary>
		/// gets or sets SequenceNumber
		/// </summary>
		[DataMember]
		public int SequenceNumber {
			get { return _sequenceNumber; }
			set { _sequenceNumber = value; }
		}

		/// <summary>
		/// gets or sets IsActive
		/// </summary>
		[DataMember]
		public bool IsActive {
			get { return _isActive; }
			set { _isActive = value; }
		}

		/// <summary>
		/// gets or sets IsExpanded
		/// </summary>
		[DataMember]
		public bool IsExpanded {
			get { return _isExpanded; }
			set { _isExpanded = value; }
		}

		/// <summary>
		/// gets or sets Title
		/// </summary>
		[DataMember]
		public string Title {
			get { return _title; }
			set { _title = value; }
		}

		/// <summary>
		/// gets or sets Picture
		/// </summary>
		[DataMember]
		public byte[] Picture {
			get { return _picture; }
			set { _picture = value; }
		}

		/// <summary>
		/// gets or sets ObjectIsDeleted
		/// </summary>
		[DataMember]
		public bool ObjectIsDeleted {
			get { return _objectIsDeleted; }
			set { _objectIsDeleted = value; }
		}

		/// <summary>
		/// gets or sets ObjectCreatedDateTime
		/// </summary>
		[DataMember]
		public DateTime ObjectCreatedDateTime {
			get { return _objectCreatedDateTime; }
			set { _objectCreatedDateTime = value; }
		}

		/// <summary>
		/// gets or sets ObjectCreatedUserID
		/// </summary>
		[DataMember]
		public Guid ObjectCreatedUserID {
			get { return _objectCreatedUserID; }
			set { _objectCreatedUserID = value; }
		}

		/// <summary>
		/// gets or sets ObjectChangedDateTime
		/// </summary>
		[DataMember]
		public DateTime ObjectChangedDateTime {
			get { return _objectChangedDateTime; }
			set { _objectChangedDateTime = value; }
		}

		/// <summary>
		/// gets or sets ObjectChangedUserID
		/// </summary>
		[DataMember]
		public Guid ObjectChangedUserID {
			get { return _objectChangedUserID; }
			set { _objectChangedUserID = value; }
		}
		
		#region AbstractVO overrides

		/// <summary>
		/// copy all values from the passed in object into this object (clone)
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj) {
			base.CopyFrom(abstractObj);

			// The cast throws InvalidCastException for any other AbstractVO subtype, and it runs
			// after base.CopyFrom has already written the base fields.
			CfgMenuNodeVO valueObj = (CfgMenuNodeVO) abstractObj;
			_cfgMenuNodeID = valueObj._cfgMenuNodeID;
			_parentCfgMenuNodeID = valueObj._parentCfgMenuNodeID;
			_cfgMenuActionID = valueObj._cfgMenuActionID;
			_sequenceNumber = valueObj._sequenceNumber;
			_isActive = valueObj._isActive;
			_isExpanded = valueObj._isExpanded;
			_title = valueObj._title;
			// Only the array reference is copied, so changing its bytes afterwards changes both
			// value objects.
			_picture = valueObj._picture;
			_objectIsDeleted = valueObj._objectIsDeleted;
			_objectCreatedDateTime = valueObj._objectCreatedDateTime;
			_objectCreatedUserID = valueObj._objectCreatedUserID;
			_objectChangedDateTime = valueObj._objectChangedDateTime;
			_objectChangedUserID = valueObj._objectChangedUserID;
		}

		/// <summary>
		/// copy all values from the passed in business object into this object
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) {
			// includeDependingObjects is only forwarded to the base; this override copies just the
			// node's own columns.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			// Throws InvalidCastException unless the business object is a CfgMenuNodeEntity.
			CfgMenuNodeEntity entity = (CfgMenuNodeEntity) abstractBusinessObjectObj;
			_cfgMenuNodeID = entity.CfgMenuNodeID;
			_parentCfgMenuNodeID = entity.ParentCfgMenuNodeID;
			_cfgMenuActionID = entity.CfgMenuActionID;
			_sequenceNumber = entity.SequenceNumber;
			_isActive = entity.IsActive;
			_isExpanded = entity.IsExpanded;
			_title = entity.Title;
			_picture = entity.Picture;
			_objectIsDeleted = entity.ObjectIsDeleted;
			_objectCreatedDateTime = entity.ObjectCreatedDateTime;
			_objectCreatedUserID = entity.ObjectCreatedUserID;
			_objectChangedDateTime = entity.ObjectChangedDateTime;
			_objectChangedUserID = entity.ObjectChangedUserID;
		}

		/// <summary>
		/// copy all values of this object into the passed in business object
		/// </summary>
		/// <param name="businessObject">business object to update</param>
		/// <returns>true if any value of the business object was changed</returns>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject) {
			// The flag starts with the base's answer, and each field ORs in whether it differs
			// before the value is written. For example, if only Title differs ("A" on the entity,
			// "B" here), result turns true at the Title step and stays true, while the other
			// assignments write back identical values.
			bool result = base.UpdateAbstractBusinessObject(businessObject);
			
			CfgMenuNodeEntity entity = (CfgMenuNodeEntity) businessObject;
			result |= !objectsEqual(entity.CfgMenuNodeID, _cfgMenuNodeID);
			// Every field is assigned whether or not it differed, so after this method the entity
			// holds exactly this object's values.
			entity.CfgMenuNodeID = _cfgMenuNodeID;

			result |= !objectsEqual(entity.ParentCfgMenuNodeID, _parentCfgMenuNodeID);
			entity.ParentCfgMenuNodeID = _parentCfgMenuNodeID;

			result |= !objectsEqual(entity.CfgMenuActionID, _cfgMenuActionID);
			entity.CfgMenuActionID = _cfgMenuActionID;

			result |= !objectsEqual(entity.SequenceNumber, _sequenceNumber);
			entity.SequenceNumber = _sequenceNumber;

			result |= !objectsEqual(entity.IsActive, _isActive);
			entity.IsActive = _isActive;

			result |= !objectsEqual(entity.IsExpanded, _isExpanded);
			entity.IsExpanded = _isExpanded;

			result |= !objectsEqual(entity.Title, _title);
			entity.Title = _title;

			result |= !objectsEqual(entity.Picture, _picture);
			// The array reference is handed to the entity, so the entity and this value object
			// share the same bytes afterwards.
			entity.Picture = _picture;

			result |= !objectsEqual(entity.ObjectIsDeleted, _objectIsDeleted);
			entity.ObjectIsDeleted = _objectIsDeleted;

			result |= !objectsEqual(entity.ObjectCreatedDateTime, _objectCreatedDateTime);
			entity.ObjectCreatedDateTime = _objectCreatedDateTime;

			result |= !objectsEqual(entity.ObjectCreatedUserID, _objectCreatedUserID);
			entity.ObjectCreatedUserID = _objectCreatedUserID;

			result |= !objectsEqual(entity.ObjectChangedDateTime, _objectChangedDateTime);
			entity.ObjectChangedDateTime = _objectChangedDateTime;

			result |= !objectsEqual(entity.ObjectChangedUserID, _objectChangedUserID);
			entity.ObjectChangedUserID = _objectChangedUserID;

			return result;
		}

		/// <summary>
		/// imports business object into database
		/// </summary>
		/// <returns>imported business object</returns>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported) {
			bool importWithDependingObjects = importConfigurationObj.ImportDependingObjects;
			// Import is left entirely to the base, which gets the session and configuration and
			// reports through wasImported whether anything was imported.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}
		#endregion

		#region IPropertyValueBO overrides
		/// <summary>
		/// Value-type properties come back boxed, and a nullable Guid without a value comes back as
		/// a null reference. Names not listed fall through to the base.
		/// </summary>
		public override object GetPropertyValue(string propertyName) {
			switch(propertyName) {
				case "CfgMenuNodeID": return this.CfgMenuNodeID;
				case "ParentCfgMenuNodeID": return this.ParentCfgMenuNodeID;
				case "CfgMenuActionID": return this.CfgMenuActionID;
				case "SequenceNumber": return this.SequenceNumber;
				case "IsActive": return this.IsActive;
				case "IsExpanded": return this.IsExpanded;
				case "Title": return this.Title;
				case "Picture": return this.Picture;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
			}

			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Each cast unboxes to the exact property type. A boxed long 5L sent for SequenceNumber
		/// throws InvalidCastException, and null sent for a non-nullable Guid throws
		/// NullReferenceException. Null is accepted for the two nullable Guids, Title and Picture.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value) {
			switch(propertyName) {
				case "CfgMenuNodeID": this.CfgMenuNodeID = (Guid)value; break;
				case "ParentCfgMenuNodeID": this.ParentCfgMenuNodeID = (Guid?)value; break;
				case "CfgMenuActionID": this.CfgMenuActionID = (Guid?)value; break;
				case "SequenceNumber": this.SequenceNumber = (int)value; break;
				case "IsActive": this.IsActive = (bool)value; break;
				case "IsExpanded": this.IsExpanded = (bool)value; break;
				case "Title": this.Title = (string)value; break;
				case "Picture": this.Picture = (byte[])value; break;
				case "ObjectIsDeleted": this.ObjectIsDeleted = (bool)value; break;
				case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (DateTime)value; break;
				case "ObjectCreatedUserID": this.ObjectCreatedUserID = (Guid)value; break;
				case "ObjectChangedDateTime": this.ObjectChangedDateTime = (DateTime)value; break;
				case "ObjectChangedUserID": this.ObjectChangedUserID = (Guid)value; break;
				// Names this class does not declare are passed on to the base instead of being
				// ignored.
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}

		#endregion

		/// <summary>
		/// Convert value object to business object
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession) {
			// A new entity is bound to the given session. Unlike the copy methods, the base is not
			// called, so only the fields assigned below reach the entity.
			CfgMenuNodeEntity obj = new CfgMenuNodeEntity(dbSession);
			// UndoChanges is called before any field is set, so the assignments that follow are
			// the values the entity holds when it is returned.
			obj.UndoChanges();
			obj.CfgMenuNodeID = _cfgMenuNodeID;
			obj.ParentCfgMenuNodeID = _parentCfgMenuNodeID;
			obj.CfgMenuActionID = _cfgMenuActionID;
			obj.SequenceNumber = _sequenceNumber;
			obj.IsActive = _isActive;
			obj.IsExpanded = _isExpanded;
			obj.Title = _title;
			obj.Picture = _picture;
			obj.ObjectIsDeleted = _objectIsDeleted;
			obj.ObjectCreatedDateTime = _objectCreatedDateTime;
			obj.ObjectCreatedUserID = _objectCreatedUserID;
			obj.ObjectChangedDateTime = _objectChangedDateTime;
			obj.ObjectChangedUserID = _objectChangedUserID;
			return obj;
		}

		/// <summary>
		/// compare this VO with passed in object to find out if they are equal
		/// </summary>
		/// <returns>true if equal</returns>
		public override bool Equals(object obj) {
			// The as-cast gives null both for a null argument and for any other type, and either
			// case returns false.
			CfgMenuNodeVO valueObj = obj as CfgMenuNodeVO;
			if(valueObj==null) {
				return false;
			}
			// Fields are compared in declaration order, and the first mismatch returns false.
			if(_cfgMenuNodeID != valueObj._cfgMenuNodeID) {
				return false;
			}
			// Lifted nullable comparison: two nulls count as equal, while null against a value
			// counts as unequal.
			if(_parentCfgMenuNodeID != valueObj._parentCfgMenuNodeID) {
				return false;
			}
			if(_cfgMenuActionID != valueObj._cfgMenuActionID) {
				return false;
			}
			if(_sequenceNumber != valueObj._sequenceNumber) {
				return false;
			}
			if(_isActive != valueObj._isActive) {
				return false;
			}
			if(_isExpanded != valueObj._isExpanded) {
				return false;
			}
			// String inequality compares characters, not references, so two separately built equal
			// titles match, and two null titles also match.
			if(_title != valueObj._title) {
				return false;
			}
			// Two null pictures are equal, and a single null makes them unequal. When both arrays
			// exist, their contents are compared with SequenceEqual, so two distinct arrays
			// holding the same bytes count as equal.
			if(_picture != null && valueObj._picture == null || _picture == null && valueObj._picture != null || _picture != null && !_picture.SequenceEqual(valueObj._picture)) {
				return false;
			}
			if(_objectIsDeleted != valueObj._objectIsDeleted) {
				return false;
			}
			if(_objectCreatedDateTime != valueObj._objectCreatedDateTime) {
				return false;
			}
			if(_objectCreatedUserID != valueObj._objectCreatedUserID) {
				return false;
			}
			if(_objectChangedDateTime != valueObj._objectChangedDateTime) {
				return false;
			}
			if(_objectChangedUserID != valueObj._objectChangedUserID) {
				return false;
			}

			// The base comparison is reached only when every field declared here matches, and it
			// decides the final result.
			return base.Equals(obj);
		}
	} // end of CfgMenuNodeVO
}
