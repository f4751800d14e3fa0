/*
 * Maps a sub-group between its exportable, serializable form and its SubGroupEntity business
 * object for import and export. The CopyFrom overloads fill it from another value object or from
 * an entity. UpdateAbstractBusinessObject and ToAbstractBusinessObject write its fields back into
 * an existing or a new entity. GetPropertyValue and SetPropertyValue read and write fields by
 * string name, which Import uses to put the imported group's key into GroupID before the base
 * import runs. On export, the export configuration keeps one GroupVO per group primary key, so
 * sub-groups of the same group share one GroupVO instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// IsReference=true makes the data contract serializer preserve object identity, so a GroupVO
    /// shared by several sub-groups is written once and later occurrences become references to it.
    /// </summary>
    [DataContract(IsReference=true)]
    public class SubGroupVO : CalendarResourceVO
    {
		/// <summary>
		/// These three fields are the sub-group's own columns; the calendar-resource and
		/// bookkeeping fields copied below are inherited from the base classes.
		/// </summary>
		protected Guid _subGroupID;
		protected Guid _groupID;
		protected string _name;
        /// <summary>
        /// None of the methods below fill this list or PersonSubGroupLstObj; only the property
        /// setters or deserialization do.
        /// </summary>
        private List<PersonVO> _PersonLstObj;
        private List<PersonSubGroupVO> _PersonSubGroupLstObj;
        /// <summary>
        /// Remains null unless the entity-based CopyFrom ran with includeDependingObjects and the
        /// entity had a group, or the property was set directly.
        /// </summary>
        private GroupVO _GroupObj;

        /// <summary>
        /// Leaves every field at its default; both lists are only created when their getters are
        /// first read.
        /// </summary>
        public SubGroupVO()
        {
        }

        /// <summary>
        /// Returns the shared SubGroupDAC singleton rather than a new data-access object per call.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return SubGroupDAC.Instance;
        }

        [DataMember()]
        public Guid SubGroupID
        {
            get { return _subGroupID; }
            set { _subGroupID = value; }
        }

        [DataMember()]
        public Guid GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }

        [DataMember()]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// This and the next four properties expose inherited bookkeeping fields as data members of
        /// this contract.
        /// </summary>
        [DataMember()]
        public Boolean ObjectIsDeleted
        {
            get { return _objectIsDeleted; }
            set { _objectIsDeleted = value; }
        }

        [DataMember()]
        public DateTime ObjectCreatedDateTime
        {
            get { return _objectCreatedDateTime; }
            set { _objectCreatedDateTime = value; }
        }

        [DataMember()]
        public Guid ObjectCreatedUserID
        {
            get { return _objectCreatedUserID; }
            set { _objectCreatedUserID = value; }
        }

        [DataMember()]
        public DateTime ObjectChangedDateTime
        {
            get { return _objectChangedDateTime; }
            set { _objectChangedDateTime = value; }
        }

        [DataMember()]
        public Guid ObjectChangedUserID
        {
            get { return _objectChangedUserID; }
            set { _objectChangedUserID = value; }
        }

		[DataMember()]
        public List<PersonVO> PersonLstObj
		{
			get
			{
                // Lazy creation means this getter never returns null, even after the setter
                // assigned null; the next read replaces null with a new empty list.
                if (_PersonLstObj == null)
                    _PersonLstObj = new List<PersonVO>();

				return _PersonLstObj;
			}
			set
			{
                _PersonLstObj = value;
			}
		}

		[DataMember()]
        public List<PersonSubGroupVO> PersonSubGroupLstObj
		{
			get
			{
                // Same lazy rule as PersonLstObj: a null value set through the setter turns into a
                // new empty list on the next read.
                if (_PersonSubGroupLstObj == null)
                    _PersonSubGroupLstObj = new List<PersonSubGroupVO>();

				return _PersonSubGroupLstObj;
			}
			set
			{
                _PersonSubGroupLstObj = value;
			}
		}

		[DataMember()]
        public GroupVO GroupObj
		{
			// Unlike the lists, this getter does not create an object, so callers must handle
			// null.
			get { return _GroupObj; }
			set { _GroupObj = value; }
		}

		/// <summary>
		/// Copies scalar fields only; GroupObj and both lists keep whatever this instance already
		/// held.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			//parent ValueObject
			base.CopyFrom(abstractObj);

			// The direct cast throws InvalidCastException when given any other value object type,
			// after base.CopyFrom has already run.
			SubGroupVO SubGroupValueObject = (SubGroupVO)abstractObj;

			//local elements
            this._subGroupID = SubGroupValueObject._subGroupID;
            this._groupID = SubGroupValueObject._groupID;
            this._name = SubGroupValueObject._name;

			//parent elements
            this._objectIsDeleted = SubGroupValueObject._objectIsDeleted;
            this._objectCreatedDateTime = SubGroupValueObject._objectCreatedDateTime;
            this._objectCreatedUserID = SubGroupValueObject._objectCreatedUserID;
            this._objectChangedDateTime = SubGroupValueObject._objectChangedDateTime;
            this._objectChangedUserID = SubGroupValueObject._objectChangedUserID;

			//parent elements
            this._calendarResourceID = SubGroupValueObject._calendarResourceID;
            this._resourceTypeID = SubGroupValueObject._resourceTypeID;
            this._lastUsedDateTime = SubGroupValueObject._lastUsedDateTime;
            this._favorizedDateTime = SubGroupValueObject._favorizedDateTime;
            this._cfgMenuActionID = SubGroupValueObject._cfgMenuActionID;
            this._actionName = SubGroupValueObject._actionName;
            this._parameter = SubGroupValueObject._parameter;
            this._title = SubGroupValueObject._title;
            this._picture = SubGroupValueObject._picture;

			//parent elements
            this._objectIsDeleted = SubGroupValueObject._objectIsDeleted;
            this._objectCreatedDateTime = SubGroupValueObject._objectCreatedDateTime;
            this._objectCreatedUserID = SubGroupValueObject._objectCreatedUserID;
            this._objectChangedDateTime = SubGroupValueObject._objectChangedDateTime;
            this._objectChangedUserID = SubGroupValueObject._objectChangedUserID;
		}

		/// <summary>
		/// Fills this object from an entity. With includeDependingObjects it also converts the
		/// referenced group, going through the export configuration's cache.
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			//parent ValueObject
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

            // The cast throws if the business object is not a SubGroupEntity; base.CopyFrom has
            // already been applied by then.
            SubGroupEntity SubGroupEntityObj = (SubGroupEntity)abstractBusinessObjectObj;

			//local elements
            this._subGroupID = SubGroupEntityObj.SubGroupID;
            this._groupID = SubGroupEntityObj.GroupID;
            this._name = SubGroupEntityObj.Name;

			//parent elements
            this._objectIsDeleted = SubGroupEntityObj.ObjectIsDeleted;
            this._objectCreatedDateTime = SubGroupEntityObj.ObjectCreatedDateTime;
            this._objectCreatedUserID = SubGroupEntityObj.ObjectCreatedUserID;
            this._objectChangedDateTime = SubGroupEntityObj.ObjectChangedDateTime;
            this._objectChangedUserID = SubGroupEntityObj.ObjectChangedUserID;

			//parent elements
            this._calendarResourceID = SubGroupEntityObj.CalendarResourceID;
            this._resourceTypeID = SubGroupEntityObj.ResourceTypeID;
            this._cfgMenuActionID = SubGroupEntityObj.CfgMenuActionID;
            this._actionName = SubGroupEntityObj.ActionName;
            this._parameter = SubGroupEntityObj.Parameter;
            this._title = SubGroupEntityObj.Title;
            this._picture = SubGroupEntityObj.Picture;

			//parent elements
            this._objectIsDeleted = SubGroupEntityObj.ObjectIsDeleted;
            this._objectCreatedDateTime = SubGroupEntityObj.ObjectCreatedDateTime;
            this._objectCreatedUserID = SubGroupEntityObj.ObjectCreatedUserID;
            this._objectChangedDateTime = SubGroupEntityObj.ObjectChangedDateTime;
            this._objectChangedUserID = SubGroupEntityObj.ObjectChangedUserID;

            //elements for referencing entities
            if (includeDependingObjects)
            {
                // Without a group on the entity, GroupObj keeps its previous value and nothing is
                // added to the export cache.
                if (SubGroupEntityObj.GroupObj != null)
                {
                    Type valueObjectType = typeof(GroupVO);
                    // The cache key is the value object type plus the group's primary key.
                    // Example: when sub-groups A and B both belong to group G, exporting A creates
                    // and registers G's GroupVO, and exporting B finds it here and reuses it.
                    AbstractVO valueObject = exportConfiguration.GetExportedValueObject(valueObjectType, SubGroupEntityObj.GroupObj.PrimaryKey);
                    if (valueObject == null)
                    {
                        // The new GroupVO is filled recursively with the same flag, so its own
                        // depending objects are exported too; only then is it registered in the
                        // cache.
                        valueObject = new GroupVO();
                        ((GroupVO)valueObject).CopyFrom(exportConfiguration, SubGroupEntityObj.GroupObj, includeDependingObjects);
                        exportConfiguration.AddExportedValueObject(valueObjectType, SubGroupEntityObj.GroupObj.PrimaryKey, valueObject);
                    }

                    this.GroupObj = (GroupVO)valueObject;
                }
            }

        }

        /// <summary>
        /// Writes this object's values into an existing entity and reports whether any of them
        /// differed from what the entity held.
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			// The result starts from the base class comparison, so a difference found there also
			// makes this method return true.
			bool dataChanged = base.UpdateAbstractBusinessObject(businessObject);

            SubGroupEntity SubGroupEntityObj = (SubGroupEntity)businessObject;

			//update only if changed
			dataChanged |= !objectsEqual(SubGroupEntityObj.SubGroupID, this._subGroupID);
			SubGroupEntityObj.SubGroupID = this._subGroupID;
			dataChanged |= !objectsEqual(SubGroupEntityObj.GroupID, this._groupID);
			SubGroupEntityObj.GroupID = this._groupID;
			dataChanged |= !objectsEqual(SubGroupEntityObj.Name, this._name);
			SubGroupEntityObj.Name = this._name;

			//update only if changed
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectIsDeleted, this._objectIsDeleted);
			SubGroupEntityObj.ObjectIsDeleted = this._objectIsDeleted;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectCreatedDateTime, this._objectCreatedDateTime);
			SubGroupEntityObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectCreatedUserID, this._objectCreatedUserID);
			SubGroupEntityObj.ObjectCreatedUserID = this._objectCreatedUserID;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectChangedDateTime, this._objectChangedDateTime);
			SubGroupEntityObj.ObjectChangedDateTime = this._objectChangedDateTime;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectChangedUserID, this._objectChangedUserID);
			SubGroupEntityObj.ObjectChangedUserID = this._objectChangedUserID;

			//update only if changed
			dataChanged |= !objectsEqual(SubGroupEntityObj.CalendarResourceID, this._calendarResourceID);
			SubGroupEntityObj.CalendarResourceID = this._calendarResourceID;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ResourceTypeID, this._resourceTypeID);
			SubGroupEntityObj.ResourceTypeID = this._resourceTypeID;

			//update only if changed
			dataChanged |= !objectsEqual(SubGroupEntityObj.CfgMenuActionID, this._cfgMenuActionID);
			SubGroupEntityObj.CfgMenuActionID = this._cfgMenuActionID;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ActionName, this._actionName);
			SubGroupEntityObj.ActionName = this._actionName;
			dataChanged |= !objectsEqual(SubGroupEntityObj.Parameter, this._parameter);
			SubGroupEntityObj.Parameter = this._parameter;
			dataChanged |= !objectsEqual(SubGroupEntityObj.Title, this._title);
			SubGroupEntityObj.Title = this._title;
			dataChanged |= !objectsEqual(SubGroupEntityObj.Picture, this._picture);
			SubGroupEntityObj.Picture = this._picture;

			//update only if changed
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectIsDeleted, this._objectIsDeleted);
			SubGroupEntityObj.ObjectIsDeleted = this._objectIsDeleted;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectCreatedDateTime, this._objectCreatedDateTime);
			SubGroupEntityObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectCreatedUserID, this._objectCreatedUserID);
			SubGroupEntityObj.ObjectCreatedUserID = this._objectCreatedUserID;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectChangedDateTime, this._objectChangedDateTime);
			SubGroupEntityObj.ObjectChangedDateTime = this._objectChangedDateTime;
			dataChanged |= !objectsEqual(SubGroupEntityObj.ObjectChangedUserID, this._objectChangedUserID);
			SubGroupEntityObj.ObjectChangedUserID = this._objectChangedUserID;

			return dataChanged;
        }

		/// <summary>
		/// Imports the referenced group first, so this sub-group can point at the group's key as it
		/// exists after import.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
            //referenced value objects and foreign keys
            if (importConfigurationObj.ImportDependingObjects)
            {
                    if (this.GroupObj != null)
                    {
                        // The key read back from the imported group may differ from the exported
                        // GroupID, so it is written into this object before the base import uses
                        // it. When the flag is off or GroupObj is null, GroupID stays as exported.
                        AbstractBusinessObject referencedObject = this.GroupObj.Import(dbSession, importConfigurationObj, out wasImported);
                        if (referencedObject != null)
                            this.SetPropertyValue("GroupID", referencedObject.GetPropertyValue("GroupID"));
                    }

            }

			// The wasImported value set by the group import is overwritten here, so the caller
			// sees only whether this sub-group itself was imported.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

		public override Object GetPropertyValue(string propertyName)
        {
            // Names match exactly and case-sensitively; any name not listed, including bookkeeping
            // fields, is resolved by the base class.
            switch (propertyName)
            {
                case "SubGroupID":
                    return this.SubGroupID;
                case "GroupID":
                    return this.GroupID;
                case "Name":
                    return this.Name;
                case "CalendarResourceID":
                    return this.CalendarResourceID;
                case "ResourceTypeID":
                    return this.ResourceTypeID;
                case "LastUsedDateTime":
                    return this.LastUsedDateTime;
                case "FavorizedDateTime":
                    return this.FavorizedDateTime;
                case "CfgMenuActionID":
                    return this.CfgMenuActionID;
                case "ActionName":
                    return this.ActionName;
                case "Parameter":
                    return this.Parameter;
                case "Title":
                    return this.Title;
                case "Picture":
                    return this.Picture;
                // GroupObj can be read by name but has no case in SetPropertyValue, so setting it
                // by name falls through to the base class.
                case "GroupObj":
                    return this.GroupObj;
                default:
                    return base.GetPropertyValue(propertyName);
            };
        }

        public override void SetPropertyValue(string propertyName, Object value)
        {
            // Each case unboxes or casts the value. A value of the wrong type throws
            // InvalidCastException, and null for a Guid or int field throws
            // NullReferenceException. The DateTime? cases and reference-type cases accept null.
            switch (propertyName)
            {
                case "SubGroupID":
                    this.SubGroupID = (Guid)value;
                    break;
                case "GroupID":
                    this.GroupID = (Guid)value;
                    break;
                case "Name":
                    this.Name = (String)value;
                    break;
                case "CalendarResourceID":
                    this.CalendarResourceID = (Guid)value;
                    break;
                case "ResourceTypeID":
                    this.ResourceTypeID = (int)value;
                    break;
                case "LastUsedDateTime":
                    this.LastUsedDateTime = (DateTime?)value;
                    break;
                case "FavorizedDateTime":
                    this.FavorizedDateTime = (DateTime?)value;
                    break;
                case "CfgMenuActionID":
                    this.CfgMenuActionID = (Guid)value;
                    break;
                case "ActionName":
                    this.ActionName = (String)value;
                    break;
                case "Parameter":
                    this.Parameter = (String)value;
                    break;
                case "Title":
                    this.Title = (String)value;
                    break;
                case "Picture":
                    this.Picture = (byte[])value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            };
        }

        /// <summary>
        /// Builds a new entity for the given session from this object's fields without touching the
        /// database in the code shown.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            SubGroupEntity SubGroupEntityObj = new SubGroupEntity(dbSession);
            // UndoChanges runs before any assignment, so the values set below are what the entity
            // holds when it is returned.
            SubGroupEntityObj.UndoChanges();

			SubGroupEntityObj.SubGroupID = this._subGroupID;
			SubGroupEntityObj.GroupID = this._groupID;
			SubGroupEntityObj.Name = this._name;
			SubGroupEntityObj.CalendarResourceID = this._calendarResourceID;
			SubGroupEntityObj.ResourceTypeID = this._resourceTypeID;
			SubGroupEntityObj.CfgMenuActionID = this._cfgMenuActionID;
			SubGroupEntityObj.ActionName = this._actionName;
			SubGroupEntityObj.Parameter = this._parameter;
			SubGroupEntityObj.Title = this._title;
			// The picture array is handed over by reference, so later changes to its bytes are
			// seen by both objects.
			SubGroupEntityObj.Picture = this._picture;
			SubGroupEntityObj.ObjectIsDeleted = this._objectIsDeleted;
			SubGroupEntityObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
			SubGroupEntityObj.ObjectCreatedUserID = this._objectCreatedUserID;
			SubGroupEntityObj.ObjectChangedDateTime = this._objectChangedDateTime;
			SubGroupEntityObj.ObjectChangedUserID = this._objectChangedUserID;
			SubGroupEntityObj.ObjectIsDeleted = this._objectIsDeleted;
			SubGroupEntityObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
			SubGroupEntityObj.ObjectCreatedUserID = this._objectCreatedUserID;
			SubGroupEntityObj.ObjectChangedDateTime = this._objectChangedDateTime;
			SubGroupEntityObj.ObjectChangedUserID = this._objectChangedUserID;

            return SubGroupEntityObj;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        ///   true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // The as-cast yields null both for a null argument and for any other type, and both
            // cases compare unequal.
            SubGroupVO that = obj as SubGroupVO;
            if (that == null)
                return false;

            //compare local members
            if (this._subGroupID != that._subGroupID)
                return false;

            if (this._groupID != that._groupID)
                return false;

            // String inequality compares content, not identity, and two null names count as equal.
            if (this._name != that._name)
                return false;

            //compare parent class members
            if (this._calendarResourceID != that._calendarResourceID)
                return false;

            if (this._resourceTypeID != that._resourceTypeID)
                return false;

            // Nullable DateTime values compare equal when both are null or both hold the same
            // value.
            if (this._lastUsedDateTime != that._lastUsedDateTime)
                return false;

            if (this._favorizedDateTime != that._favorizedDateTime)
                return false;

            if (this._cfgMenuActionID != that._cfgMenuActionID)
                return false;

            if (this._actionName != that._actionName)
                return false;

            if (this._parameter != that._parameter)
                return false;

            if (this._title != that._title)
                return false;

            // Pictures are compared by content. Example: two separate arrays {1,2} and {1,2} are
            // equal, two nulls are equal, and null against an empty array is not.
            if ((this._picture == null && that._picture != null) || (this._picture != null && (that._picture == null || !this._picture.SequenceEqual(that._picture))))
                return false;

            //compare local referencing value objects
            if ((this.GroupObj == null && that.GroupObj != null) || (this.GroupObj != null && (that.GroupObj == null || !this.GroupObj.Equals(that.GroupObj))))
                return false;

            //compare local referenced value objects
            if ((this.PersonLstObj == null && that.PersonLstObj != null) || (this.PersonLstObj != null && (that.PersonLstObj == null || !this.PersonLstObj.SequenceEqual(that.PersonLstObj))))
                return false;

            //compare local referenced value objects
            if ((this.PersonSubGroupLstObj == null && that.PersonSubGroupLstObj != null) || (this.PersonSubGroupLstObj != null && (that.PersonSubGroupLstObj == null || !this.PersonSubGroupLstObj.SequenceEqual(that.PersonSubGroupLstObj))))
                return false;

            // Bookkeeping fields such as the created and changed values are not compared in this
            // method; whatever the base class checks decides the final result.
            return base.Equals(obj);
        }

    }
}
