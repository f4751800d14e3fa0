/*
 * Holds a group as a serializable value object for import and export. It carries its own key, name
 * and reference value on top of the menu node fields it inherits, plus two child lists. Data comes
 * in from a GroupEntity through CopyFrom, goes back into an existing entity through
 * UpdateAbstractBusinessObject, which also reports whether anything changed, or goes into a new
 * entity through ToAbstractBusinessObject. The copy, update and equality methods let the base
 * handle its share and handle the group and menu node fields themselves. GetPropertyValue and
 * SetPropertyValue give name-keyed access to the same fields.
 */
namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using BrivoNor.Trainingstimer.BusinessObjects.DAC;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;

    /// <summary>
    /// IsReference = true makes the DataContractSerializer write each instance once and refer back
    /// to it after that, so a VO reached from several places, or through a cycle, comes back from
    /// deserialization as one shared object.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GroupVO : BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core.CfgMenuNodeVO
    {
        /// <summary>
        /// These are protected so subclasses can reach them; CopyFrom reads them straight off the
        /// other instance rather than through the properties.
        /// </summary>
        protected Guid _groupID;
        protected String _name;
        protected Decimal _referenceValue;

        /// <summary>
        /// Backing fields for the child lists. They start null and are created only on first read
        /// through their properties.
        /// </summary>
        private List<GroupCategoryVO> _GroupCategoryLstObj;
        private List<SubGroupVO> _SubGroupLstObj;
       
        public GroupVO()
        {
        }

        /// <summary>
        /// Returns the shared GroupDAC instance, so every GroupVO hands out the same access object.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return GroupDAC.Instance;
        }

        [DataMember]
        public Guid GroupID
        {
            get
            {
                return this._groupID;
            }
            set
            {
                _groupID = value;
            }
        }

        [DataMember]
        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// The deletion and audit properties read and write fields inherited from the base, so they
        /// are serialized as data members alongside the group fields.
        /// </summary>
        [DataMember]
        public Boolean ObjectIsDeleted
        {
            get
            {
                return this._objectIsDeleted;
            }
            set
            {
                _objectIsDeleted = value;
            }
        }

        [DataMember]
        public DateTime ObjectCreatedDateTime
        {
            get
            {
                return this._objectCreatedDateTime;
            }
            set
            {
                _objectCreatedDateTime = value;
            }
        }

        [DataMember]
        public Guid ObjectCreatedUserID
        {
            get
            {
                return this._objectCreatedUserID;
            }
            set
            {
                _objectCreatedUserID = value;
            }
        }

        [DataMember]
        public DateTime ObjectChangedDateTime
        {
            get
            {
                return this._objectChangedDateTime;
            }
            set
            {
                _objectChangedDateTime = value;
            }
        }

        [DataMember]
        public Guid ObjectChangedUserID
        {
            get
            {
                return this._objectChangedUserID;
            }
            set
            {
                _objectChangedUserID = value;
            }
        }

        [DataMember]
        public Decimal ReferenceValue
        {
            get
            {
                return this._referenceValue;
            }
            set
            {
                _referenceValue = value;
            }
        }

        [DataMember]
        public List<GroupCategoryVO> GroupCategoryLstObj
        {
            // Creates an empty list on first read, so this getter never returns null; if the
            // setter is given null, the next read replaces it with a new empty list.
            get
            {
                if (this._GroupCategoryLstObj == null)
                {
                    this._GroupCategoryLstObj = new List<GroupCategoryVO>();
                }
                return this._GroupCategoryLstObj;
            }

            set
            {
                this._GroupCategoryLstObj = value;
            }
        }

        [DataMember]
        public List<SubGroupVO> SubGroupLstObj
        {
            get
            {
                if (this._SubGroupLstObj == null)
                {
                    this._SubGroupLstObj = new List<SubGroupVO>();
                }
                return this._SubGroupLstObj;
            }

            set
            {
                this._SubGroupLstObj = value;
            }
        }        
        
        #region Base Methods
		/// <summary>
		/// shallow copy
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// The base copies its share first. The cast below throws InvalidCastException if the
			// source is another VO type. The child lists are not copied, so this instance keeps
			// its own.
			base.CopyFrom(abstractObj);

            GroupVO obj = (GroupVO)abstractObj;

            // The inherited menu node and audit fields are copied here as well, read directly from
            // the other instance's fields.
            _groupID = obj._groupID;
            _name = obj._name;
            _objectIsDeleted = obj._objectIsDeleted;
            _objectCreatedDateTime = obj._objectCreatedDateTime;
            _objectCreatedUserID = obj._objectCreatedUserID;
            _objectChangedDateTime = obj._objectChangedDateTime;
            _objectChangedUserID = obj._objectChangedUserID;
            _referenceValue = obj._referenceValue;
            _cfgMenuNodeID = obj._cfgMenuNodeID;
            _parentCfgMenuNodeID = obj._parentCfgMenuNodeID;
            _cfgMenuActionID = obj._cfgMenuActionID;
            _sequenceNumber = obj._sequenceNumber;
            _isActive = obj._isActive;
            _isExpanded = obj._isExpanded;
            _title = obj._title;
            _picture = obj._picture;
            _objectIsDeleted = obj._objectIsDeleted;
            _objectCreatedDateTime = obj._objectCreatedDateTime;
            _objectCreatedUserID = obj._objectCreatedUserID;
            _objectChangedDateTime = obj._objectChangedDateTime;
            _objectChangedUserID = obj._objectChangedUserID;

        }
		
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
            // includeDependingObjects only reaches the base call; this override itself reads
            // scalar fields from the entity, and the cast below throws if another kind of business
            // object is passed.
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

            GroupEntity entity = (GroupEntity)abstractBusinessObjectObj;
            
            _groupID = entity.GroupID;
            _name = entity.Name;
            _objectIsDeleted = entity.ObjectIsDeleted;
            _objectCreatedDateTime = entity.ObjectCreatedDateTime;
            _objectCreatedUserID = entity.ObjectCreatedUserID;
            _objectChangedDateTime = entity.ObjectChangedDateTime;
            _objectChangedUserID = entity.ObjectChangedUserID;
            _referenceValue = entity.ReferenceValue;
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
		/// shallow copy
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			// isUpdated starts from the base result, and then each pair of lines compares one
			// field and writes it. Because || short-circuits, the later comparisons are skipped
			// once a difference is found, but every assignment still runs. Example: the base
			// reports false, GroupID and Name match, and ReferenceValue is 5 on the entity and 7
			// here. isUpdated turns true at that line, and all remaining fields are copied without
			// comparison.
			bool isUpdated = base.UpdateAbstractBusinessObject(businessObject);
            GroupEntity entity = (GroupEntity)businessObject;

            isUpdated = isUpdated || !objectsEqual(entity.GroupID , _groupID );
            entity.GroupID = _groupID;
            isUpdated = isUpdated || !objectsEqual(entity.Name , _name );
            entity.Name = _name;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectIsDeleted , _objectIsDeleted );
            entity.ObjectIsDeleted = _objectIsDeleted;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectCreatedDateTime , _objectCreatedDateTime );
            entity.ObjectCreatedDateTime = _objectCreatedDateTime;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectCreatedUserID , _objectCreatedUserID );
            entity.ObjectCreatedUserID = _objectCreatedUserID;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectChangedDateTime , _objectChangedDateTime );
            entity.ObjectChangedDateTime = _objectChangedDateTime;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectChangedUserID , _objectChangedUserID );
            entity.ObjectChangedUserID = _objectChangedUserID;
            isUpdated = isUpdated || !objectsEqual(entity.ReferenceValue , _referenceValue );
            entity.ReferenceValue = _referenceValue;
            isUpdated = isUpdated || !objectsEqual(entity.CfgMenuNodeID , _cfgMenuNodeID );
            entity.CfgMenuNodeID = _cfgMenuNodeID;
            isUpdated = isUpdated || !objectsEqual(entity.ParentCfgMenuNodeID , _parentCfgMenuNodeID );
            entity.ParentCfgMenuNodeID = _parentCfgMenuNodeID;
            isUpdated = isUpdated || !objectsEqual(entity.CfgMenuActionID , _cfgMenuActionID );
            entity.CfgMenuActionID = _cfgMenuActionID;
            isUpdated = isUpdated || !objectsEqual(entity.SequenceNumber , _sequenceNumber );
            entity.SequenceNumber = _sequenceNumber;
            isUpdated = isUpdated || !objectsEqual(entity.IsActive , _isActive );
            entity.IsActive = _isActive;
            isUpdated = isUpdated || !objectsEqual(entity.IsExpanded , _isExpanded );
            entity.IsExpanded = _isExpanded;
            isUpdated = isUpdated || !objectsEqual(entity.Title , _title );
            entity.Title = _title;
            isUpdated = isUpdated || !objectsEqual(entity.Picture , _picture );
            entity.Picture = _picture;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectIsDeleted , _objectIsDeleted );
            entity.ObjectIsDeleted = _objectIsDeleted;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectCreatedDateTime , _objectCreatedDateTime );
            entity.ObjectCreatedDateTime = _objectCreatedDateTime;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectCreatedUserID , _objectCreatedUserID );
            entity.ObjectCreatedUserID = _objectCreatedUserID;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectChangedDateTime , _objectChangedDateTime );
            entity.ObjectChangedDateTime = _objectChangedDateTime;
            isUpdated = isUpdated || !objectsEqual(entity.ObjectChangedUserID , _objectChangedUserID );
            entity.ObjectChangedUserID = _objectChangedUserID;

			return isUpdated;
		}

        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            bool importDependingObjects = importConfigurationObj.ImportDependingObjects;;

            // Import is left wholly to the base; this override changes neither the returned object
            // nor wasImported.
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        /// <summary>
        /// Matches exact, case-sensitive property names and returns the value boxed as object.
        /// Names not listed here, including the deletion and audit properties, are passed on to the
        /// base.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch(propertyName)
            {
                case "GroupID":
                {
                    return this.GroupID;
                }
                case "Name":
                {
                    return this.Name;
                }
                case "ReferenceValue":
                {
                    return this.ReferenceValue;
                }
                case "CfgMenuNodeID":
                {
                    return this.CfgMenuNodeID;
                }
                case "ParentCfgMenuNodeID":
                {
                    return this.ParentCfgMenuNodeID;
                }
                case "CfgMenuActionID":
                {
                    return this.CfgMenuActionID;
                }
                case "SequenceNumber":
                {
                    return this.SequenceNumber;
                }
                case "IsActive":
                {
                    return this.IsActive;
                }
                case "IsExpanded":
                {
                    return this.IsExpanded;
                }
                case "Title":
                {
                    return this.Title;
                }
                case "Picture":
                {
                    return this.Picture;
                }
                default:
                {
                    return base.GetPropertyValue(propertyName);
                }
            }
        }

        /// <summary>
        /// Each case unboxes value with a direct cast, so value must already hold exactly that
        /// type. A boxed Int32 passed for ReferenceValue throws InvalidCastException. Null throws
        /// NullReferenceException in the Guid, Decimal, Int32 and Boolean cases, while the Guid?,
        /// String and Byte[] cases accept null.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch(propertyName)
            {
                case "GroupID":
                {
                    this.GroupID = (Guid)value;
                    break;
                }
                case "Name":
                {
                    this.Name = (String)value;
                    break;
                }
                case "ReferenceValue":
                {
                    this.ReferenceValue = (Decimal)value;
                    break;
                }
                case "CfgMenuNodeID":
                {
                    this.CfgMenuNodeID = (Guid)value;
                    break;
                }
                case "ParentCfgMenuNodeID":
                {
                    this.ParentCfgMenuNodeID = (Guid?)value;
                    break;
                }
                case "CfgMenuActionID":
                {
                    this.CfgMenuActionID = (Guid?)value;
                    break;
                }
                case "SequenceNumber":
                {
                    this.SequenceNumber = (Int32)value;
                    break;
                }
                case "IsActive":
                {
                    this.IsActive = (Boolean)value;
                    break;
                }
                case "IsExpanded":
                {
                    this.IsExpanded = (Boolean)value;
                    break;
                }
                case "Title":
                {
                    this.Title = (String)value;
                    break;
                }
                case "Picture":
                {
                    this.Picture = (Byte[])value;
                    break;
                }
                default:
                {
                    // Unknown names go to the base, which decides how to handle them.
                    base.SetPropertyValue(propertyName, value);
                    break;
                }
            }
        }
        

        /// <summary>
        /// Builds a new entity on the given session and fills it field by field from this VO; the
        /// child lists are not transferred. UndoChanges is called on the fresh entity before any
        /// assignment, so the values set below are the last ones written.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
			GroupEntity entity = new GroupEntity(dbSession);
            entity.UndoChanges();

            entity.GroupID = _groupID;
            entity.Name = _name;
            entity.ObjectIsDeleted = _objectIsDeleted;
            entity.ObjectCreatedDateTime = _objectCreatedDateTime;
            entity.ObjectCreatedUserID = _objectCreatedUserID;
            entity.ObjectChangedDateTime = _objectChangedDateTime;
            entity.ObjectChangedUserID = _objectChangedUserID;
            entity.ReferenceValue = _referenceValue;
            entity.CfgMenuNodeID = _cfgMenuNodeID;
            entity.ParentCfgMenuNodeID = _parentCfgMenuNodeID;
            entity.CfgMenuActionID = _cfgMenuActionID;
            entity.SequenceNumber = _sequenceNumber;
            entity.IsActive = _isActive;
            entity.IsExpanded = _isExpanded;
            entity.Title = _title;
            entity.Picture = _picture;
            entity.ObjectIsDeleted = _objectIsDeleted;
            entity.ObjectCreatedDateTime = _objectCreatedDateTime;
            entity.ObjectCreatedUserID = _objectCreatedUserID;
            entity.ObjectChangedDateTime = _objectChangedDateTime;
            entity.ObjectChangedUserID = _objectChangedUserID;
			
            return entity;
        }
        
        /// <summary>
        /// Compares the group and menu node fields, Picture by content and both child lists, then
        /// defers to base.Equals. The deletion and audit fields are not compared here, so two VOs
        /// that differ only in those still pass these checks.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for null or for any other type, so both cases return false.
            GroupVO compareObj = obj as GroupVO;
            if (compareObj == null)
            {
                return false;
            }

            // Checks run in declaration order and return false at the first difference. The Guid?
            // fields use lifted !=, so two nulls count as equal and null against a value does not.
            // String fields compare by content.
            if (_groupID != compareObj._groupID)
            {
                return false;
            }
            if (_name != compareObj._name)
            {
                return false;
            }
            if (_referenceValue != compareObj._referenceValue)
            {
                return false;
            }
            if (_cfgMenuNodeID != compareObj._cfgMenuNodeID)
            {
                return false;
            }
            if (_parentCfgMenuNodeID != compareObj._parentCfgMenuNodeID)
            {
                return false;
            }
            if (_cfgMenuActionID != compareObj._cfgMenuActionID)
            {
                return false;
            }
            if (_sequenceNumber != compareObj._sequenceNumber)
            {
                return false;
            }
            if (_isActive != compareObj._isActive)
            {
                return false;
            }
            if (_isExpanded != compareObj._isExpanded)
            {
                return false;
            }
            if (_title != compareObj._title)
            {
                return false;
            }
            // Picture is compared byte by byte. Two nulls match, and null against an array does
            // not. Two arrays match only with the same length and the same bytes in the same
            // order, so { 1, 2 } and { 2, 1 } differ.
            if (_picture == null && compareObj._picture != null || _picture != null && (compareObj._picture == null || !_picture.SequenceEqual(compareObj._picture)))
            {
                return false;
            }

            // The list properties are read through their getters, which never return null, so a
            // list that was never created and an empty list compare equal. Otherwise both lists
            // need the same length, and their elements must match pairwise in order by the element
            // type's own Equals.
            if (GroupCategoryLstObj == null && compareObj.GroupCategoryLstObj != null || GroupCategoryLstObj != null && (compareObj.GroupCategoryLstObj == null || !GroupCategoryLstObj.SequenceEqual(compareObj.GroupCategoryLstObj)))
            {
                return false;
            }

            if (SubGroupLstObj == null && compareObj.SubGroupLstObj != null || SubGroupLstObj != null && (compareObj.SubGroupLstObj == null || !SubGroupLstObj.SequenceEqual(compareObj.SubGroupLstObj)))
            {
                return false;
            }

            // Reached only when every field and list checked here matches, so the result then
            // depends on the base comparison alone.
            return base.Equals(obj);
        }
		#endregion
    }
}
