/*
 * Carries the fields of an ExecutionEntity as a serializable data-contract object for import and
 * export. On export, CopyFrom(ExportConfiguration, …) reads the entity's scalar properties into
 * the protected fields. On import, Import delegates to the base class, and
 * UpdateAbstractBusinessObject or ToAbstractBusinessObject write the fields back onto an entity.
 * GetPropertyValue and SetPropertyValue give access to the same fields by name and pass unknown
 * names to the base class. The two child lists travel only through their data-contract properties
 * and Equals; neither CopyFrom nor the entity-writing methods touch them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// This class represents the value object class for the business object class: ExecutionEntity.
    /// </summary>
    [DataContract(IsReference=true)]
    public class ExecutionVO : TrtBaseVO
    {
        #region Member variables.
        /// <summary>
        /// Key of the execution, moved one-to-one to and from ExecutionEntity.ExecutionID; Equals
        /// checks it before any other field.
        /// </summary>
        protected System.Guid _executionID;
        protected System.String _name;
        protected System.String _description;
        /// <summary>
        /// Soft-delete flag and the audit fields below it are copied verbatim in both directions,
        /// so imported rows keep the source's creation and change stamps.
        /// </summary>
        protected System.Boolean _objectIsDeleted;
        protected System.DateTime _objectCreatedDateTime;
        protected System.Guid _objectCreatedUserID;
        protected System.DateTime _objectChangedDateTime;
        protected System.Guid _objectChangedUserID;

        /// <summary>
        /// Stays null until the property getter first runs; because the class is marked
        /// IsReference, a child VO that is shared between lists is serialized once and referenced
        /// afterwards.
        /// </summary>
        private List<ExerciseParameterVO> _ExerciseParameterLstObj;
        private List<CategoryExecutionVO> _CategoryExecutionLstObj;

        #endregion Member variables.

        #region Constructors
        /// <summary>
        /// Contructor of the class. (pro forma)
        /// </summary>
        public ExecutionVO()
        {
            
        }
        #endregion Constructors

        #region Methods

        #region GetBusinessObjectDAC

        
        /// <summary>
        /// This method is to get the data access class of the busineess object class.
        /// </summary>
        /// <returns></returns>
        public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // Hands the base class the static ExecutionDAC.Instance, which it uses for data access
            // on execution records.
            return BrivoNor.Trainingstimer.BusinessObjects.DAC.ExecutionDAC.Instance;
        }
        #endregion GetBusinessObjectDAC


        /// <summary>
        /// Each scalar is exposed as a DataMember property over its protected field, so
        /// serialization goes through these accessors.
        /// </summary>
        [DataMember]
        public System.Guid ExecutionID
        {
            get
            {
                return _executionID;
            }
            set
            {
                _executionID = value;
            }
        }
            
        [DataMember]
        public System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
            
        [DataMember]
        public System.String Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
            
        /// <summary>
        /// Written and read like any other field; no member of this class filters deleted objects.
        /// </summary>
        [DataMember]
        public System.Boolean ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                _objectIsDeleted = value;
            }
        }
            
        [DataMember]
        public System.DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                _objectCreatedDateTime = value;
            }
        }
            
        [DataMember]
        public System.Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                _objectCreatedUserID = value;
            }
        }
            
        [DataMember]
        public System.DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                _objectChangedDateTime = value;
            }
        }
            
        [DataMember]
        public System.Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                _objectChangedUserID = value;
            }
        }
            
        /// <summary>
        /// Serialized like the scalars, but the list contents are not moved to or from the entity
        /// by any copy or update method here.
        /// </summary>
        [DataMember]
        public List<ExerciseParameterVO> ExerciseParameterLstObj
        {
            get
            {
                // Lazy creation means the getter never returns null, even after the setter has
                // stored null; the next read replaces the null with a fresh empty list.
                if (_ExerciseParameterLstObj == null)
                {
                    _ExerciseParameterLstObj = new List<ExerciseParameterVO>();
                }
                return _ExerciseParameterLstObj;
            }
            set
            {
                _ExerciseParameterLstObj = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as ExerciseParameterLstObj; Equals depends on both getters never
        /// returning null.
        /// </summary>
        [DataMember]
        public List<CategoryExecutionVO> CategoryExecutionLstObj
        {
            get
            {
                if (_CategoryExecutionLstObj == null)
                {
                    _CategoryExecutionLstObj = new List<CategoryExecutionVO>();
                }
                return _CategoryExecutionLstObj;
            }
            set
            {
                _CategoryExecutionLstObj = value;
            }
        }
        #region CopyFrom

        /// <summary>
        /// This method copies the properties of the value object to this object.
        /// </summary>
        /// <param name="abstractObj"></param>
        public override void CopyFrom(AbstractVO abstractObj)
        {
            // Base fields are copied first. The explicit cast throws InvalidCastException if
            // abstractObj is another VO type. Fields are read straight from the other instance, so
            // both lists keep their current values.
            base.CopyFrom(abstractObj);
            ExecutionVO valueObject = (ExecutionVO)abstractObj;
            _executionID = valueObject._executionID;
            _name = valueObject._name;
            _description = valueObject._description;
            _objectIsDeleted = valueObject._objectIsDeleted;
            _objectCreatedDateTime = valueObject._objectCreatedDateTime;
            _objectCreatedUserID = valueObject._objectCreatedUserID;
            _objectChangedDateTime = valueObject._objectChangedDateTime;
            _objectChangedUserID = valueObject._objectChangedUserID;
        }

        /// <summary>
        /// This method copies the property values of the abstractBusinessObject to this object.
        /// </summary>
        /// <param name="exportConfiguration"></param>
        /// <param name="abstractBusinessObjectObj"></param>
        /// <param name="includeDependingObjects"></param>
        public override void CopyFrom(ExportConfiguration exportConfiguration, BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            // includeDependingObjects is only forwarded to the base; this override copies just the
            // eight scalar properties, so depending objects never reach the two lists from here.
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

            // The cast throws InvalidCastException unless the business object is an
            // ExecutionEntity.
            BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity businessObject = (BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity)abstractBusinessObjectObj;
            _executionID = businessObject.ExecutionID;
            _name = businessObject.Name;
            _description = businessObject.Description;
            _objectIsDeleted = businessObject.ObjectIsDeleted;
            _objectCreatedDateTime = businessObject.ObjectCreatedDateTime;
            _objectCreatedUserID = businessObject.ObjectCreatedUserID;
            _objectChangedDateTime = businessObject.ObjectChangedDateTime;
            _objectChangedUserID = businessObject.ObjectChangedUserID;
        }
        #endregion CopyFrom

        #region UpdateAbstractBusinessObject

        /// <summary>
        /// This method updates the properties of the 'ExecutionEntity' object with the value object's properties.
        /// </summary>
        /// <param name="businessObject"></param>
        public override bool UpdateAbstractBusinessObject(BrivoNor.Businessobjects.AbstractBusinessObject businessObject)
        {
            // Starts from the base result, so the returned flag also reports changes the base made
            // to its own fields.
            bool hasPropertyBeenUpdated = base.UpdateAbstractBusinessObject(businessObject);

            BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity businessObj = (BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity)businessObject;
            // Each pair compares before it assigns, and every assignment runs whether or not the
            // values differ. Example: if only Name changes from "A" to "B", that comparison sets
            // the flag to true and the other seven leave it unchanged.
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.ExecutionID, _executionID);
            businessObj.ExecutionID = _executionID;
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.Name, _name);
            businessObj.Name = _name;
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.Description, _description);
            businessObj.Description = _description;
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.ObjectIsDeleted, _objectIsDeleted);
            businessObj.ObjectIsDeleted = _objectIsDeleted;
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.ObjectCreatedDateTime, _objectCreatedDateTime);
            businessObj.ObjectCreatedDateTime = _objectCreatedDateTime;
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.ObjectCreatedUserID, _objectCreatedUserID);
            businessObj.ObjectCreatedUserID = _objectCreatedUserID;
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.ObjectChangedDateTime, _objectChangedDateTime);
            businessObj.ObjectChangedDateTime = _objectChangedDateTime;
            hasPropertyBeenUpdated |= !ExecutionVO.objectsEqual(businessObj.ObjectChangedUserID, _objectChangedUserID);
            businessObj.ObjectChangedUserID = _objectChangedUserID;
            // True when at least one scalar differed from the entity's previous value or the base
            // reported a change; callers can use it to skip saving unchanged entities.
            return hasPropertyBeenUpdated;
        }
        #endregion UpdateAbstractBusinessObject

		/// <summary>
        /// Imports the property values of this vo object to an AbstractBusiness object.A new persistent AbstractBusinessObject is created if no object 
        /// with the stated key fields exists.The wasImported flag out parameter states whether an new AbstractBusinessObject has been 
        /// created and imported in this step.
        /// </summary>
        /// <param name="dbSession"></param>
        /// <param name="wasImported"></param>
		/// <param name="importConfigurationObj"></param>
        /// <returns></returns>
        public override BrivoNor.Businessobjects.AbstractBusinessObject Import(BrivoNor.Datenbank.Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
			if (importConfigurationObj.ImportDependingObjects)
			{
				;
			}

            #region Call base class.
            // Both the returned object and wasImported come entirely from the base implementation;
            // this override adds no work of its own around the call.
            BrivoNor.Businessobjects.AbstractBusinessObject businessObject = base.Import(dbSession, importConfigurationObj, out wasImported);
            #endregion Call base class.

            return businessObject;
        }

        #region GetPropertyValue

        /// <summary>
        /// This method gets the property value.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName)
        {
            // Names match exactly and case-sensitively, so "name" falls through to the base.
            // Value-type fields come back boxed.
            switch (propertyName)
            {
				case "ExecutionID":
                    return ExecutionID;

				case "Name":
                    return Name;

				case "Description":
                    return Description;

				case "ObjectIsDeleted":
                    return ObjectIsDeleted;

				case "ObjectCreatedDateTime":
                    return ObjectCreatedDateTime;

				case "ObjectCreatedUserID":
                    return ObjectCreatedUserID;

				case "ObjectChangedDateTime":
                    return ObjectChangedDateTime;

				case "ObjectChangedUserID":
                    return ObjectChangedUserID;

                // Any name not listed above, including the two list properties, is resolved by the
                // base class.
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        #endregion GetPropertyValue

        #region SetPropertyValue

        /// <summary>
        /// This method sets the property value.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Each cast unboxes to the exact field type. An int passed for "ObjectIsDeleted"
            // throws InvalidCastException, and null passed for a Guid, Boolean or DateTime throws
            // NullReferenceException. Null is accepted for Name and Description.
            switch (propertyName)
            {
				case "ExecutionID":
                    ExecutionID = (System.Guid)value;
                    break;

				case "Name":
                    Name = (System.String)value;
                    break;

				case "Description":
                    Description = (System.String)value;
                    break;

				case "ObjectIsDeleted":
                    ObjectIsDeleted = (System.Boolean)value;
                    break;

				case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    break;

				case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    break;

				case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    break;

				case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    break;

                // Unknown names, including the list properties, go to the base, so this switch
                // never sets the lists.
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion SetPropertyValue

        #region ToAbstractBusinessObject

        /// <summary>
        /// This method creates a new 'ExecutionEntity' object and initializes it with the value object's properties.
        /// </summary>
        /// <returns></returns>
        public override BrivoNor.Businessobjects.AbstractBusinessObject ToAbstractBusinessObject(BrivoNor.Datenbank.Database dbSession)
        {
            // Builds a new entity bound to dbSession instead of loading an existing one; finding
            // an existing row is left to Import in the base class.
            BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity businessObject = new BrivoNor.Trainingstimer.BusinessObjects.Entities.ExecutionEntity(dbSession);
            // UndoChanges runs before any property is assigned, so whatever it resets cannot
            // discard the values written below.
            businessObject.UndoChanges();
            businessObject.ExecutionID = _executionID;
            businessObject.Name = _name;
            businessObject.Description = _description;
            businessObject.ObjectIsDeleted = _objectIsDeleted;
            businessObject.ObjectCreatedDateTime = _objectCreatedDateTime;
            businessObject.ObjectCreatedUserID = _objectCreatedUserID;
            businessObject.ObjectChangedDateTime = _objectChangedDateTime;
            businessObject.ObjectChangedUserID = _objectChangedUserID;
            // The returned entity carries only the eight scalars; neither child list is turned
            // into business objects here.
            return businessObject;
        }
        #endregion ToAbstractBusinessObject



		#region Equals

        /// <summary>
        /// The equals method of the value object class.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
			// The as-cast yields null both for null and for other types, so either case returns
			// false without throwing.
			ExecutionVO valueObj = obj as ExecutionVO;
			if (valueObj == null)
            {
                return false;
            }
			if (!_executionID.Equals(valueObj._executionID))
			{
				return false;
			}
			// String != compares values ordinally, and two null names count as equal.
			if (_name != valueObj._name)
			{
				return false;
			}
			if (_description != valueObj._description)
			{
				return false;
			}
			if (!_objectIsDeleted.Equals(valueObj._objectIsDeleted))
			{
				return false;
			}
			// DateTime.Equals compares Ticks only, so equal ticks with different DateTimeKind
			// still count as equal.
			if (!_objectCreatedDateTime.Equals(valueObj._objectCreatedDateTime))
			{
				return false;
			}
			if (!_objectCreatedUserID.Equals(valueObj._objectCreatedUserID))
			{
				return false;
			}
			if (!_objectChangedDateTime.Equals(valueObj._objectChangedDateTime))
			{
				return false;
			}
			if (!_objectChangedUserID.Equals(valueObj._objectChangedUserID))
			{
				return false;
			}

            // Compare the ExerciseParameterLstObj List.
            if (ExerciseParameterLstObj == null && valueObj.ExerciseParameterLstObj != null ||
                ExerciseParameterLstObj != null && valueObj.ExerciseParameterLstObj == null ||
                !ExerciseParameterLstObj.SequenceEqual<ExerciseParameterVO>(valueObj.ExerciseParameterLstObj))
            {
                return false;
            }

            // Compare the CategoryExecutionLstObj List.
            if (CategoryExecutionLstObj == null && valueObj.CategoryExecutionLstObj != null ||
                CategoryExecutionLstObj != null && valueObj.CategoryExecutionLstObj == null ||
                !CategoryExecutionLstObj.SequenceEqual<CategoryExecutionVO>(valueObj.CategoryExecutionLstObj))
            {
                return false;
            }
            // The base comparison runs last, so any mismatch above returns false before the base
            // is consulted.
            return base.Equals(obj);
        }
	#endregion
    #endregion Methods
    }
}
