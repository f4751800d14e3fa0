/*
 * Carries the columns of one CfgTableDefinition entity as a serializable value object for import
 * and export, plus two child lists of exercise parameters and training module commons. Data comes
 * in from another value object or from an OROM entity through the two CopyFrom overloads. It goes
 * out into an existing entity through UpdateAbstractBusinessObject, or into a new entity built by
 * ToAbstractBusinessObject. GetPropertyValue and SetPropertyValue give name-based access to the
 * same fields and pass unknown names to the base class. The copy, update, import and equality
 * overrides call their base versions, so base-class fields travel alongside the ones handled here,
 * while the two child lists are serialized but never copied or converted here.
 */
using System;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Linq;
using BrivoNor.Businessobjects;

using BrivoNor.Datenbank;

using System.Runtime.Serialization;

using OROM = BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core
{
	/// <summary>
	/// IsReference = true makes the data contract serializer keep object identity. A VO reached
	/// twice through the child lists is written once and referenced afterwards, and cycles between
	/// VOs are serialized without endless recursion.
	/// </summary>
	[DataContractAttribute(IsReference = true)]
	public class CfgTableDefinitionVO : AbstractVO
	{
          //* Attributes */


           protected System.Guid _cfgTableDefinitionID;	 
           protected string _name;	 
           protected string _entityName;	 
           protected string _entityNamespace;	 
           protected string _title;	 
           protected bool _isLoggingEnabled;	 
           /// <summary>
           /// Nullable, unlike the audit timestamps below; null stays null through every copy and
           /// compares equal only to another null in Equals.
           /// </summary>
           protected System.Nullable<System.DateTime> _lastChangeDateTime;	 
           protected bool _isVirtual;	 
           protected bool _isSecurityCheckEnabled;	 
           /// <summary>
           /// Kept as a plain column: it is copied and compared like the others, and nothing in
           /// this class filters on it.
           /// </summary>
           protected bool _objectIsDeleted;	 
           /// <summary>
           /// The four audit fields use non-nullable types, so an unset VO carries the types'
           /// default values, and UpdateAbstractBusinessObject and ToAbstractBusinessObject write
           /// those into the entity like any real value.
           /// </summary>
           protected System.DateTime _objectCreatedDateTime;	 
           protected System.Guid _objectCreatedUserID;	 
           protected System.DateTime _objectChangedDateTime;	 
           protected System.Guid _objectChangedUserID;	 


          //* Object References */
        private System.Collections.Generic.List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExerciseParameterVO> _ExerciseParameterLstObj; 
        /// <summary>
        /// Both lists start null and are created on first read by their getters; the setter may
        /// still store null, which the next read replaces with a new empty list.
        /// </summary>
        private System.Collections.Generic.List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.TrainingModuleCommonVO> _TrainingModuleCommonLstObj; 

	 	
	 	//* Constructor *//
	 	public CfgTableDefinitionVO()
		{
		}

		/// <summary>
		/// Returns the shared CfgTableDefinitionDAC.Instance rather than a new object, so every VO
		/// of this type reaches the same data access object.
		/// </summary>
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return CfgTableDefinitionDAC.Instance;
		}

	  //* Properties */
			[DataMember()] 
			public System.Guid CfgTableDefinitionID
			{
				get { return _cfgTableDefinitionID; }
				set { _cfgTableDefinitionID = value; }
			}
			[DataMember()] 
			public string Name
			{
				get { return _name; }
				set { _name = value; }
			}
			[DataMember()] 
			public string EntityName
			{
				get { return _entityName; }
				set { _entityName = value; }
			}
			[DataMember()] 
			public string EntityNamespace
			{
				get { return _entityNamespace; }
				set { _entityNamespace = value; }
			}
			[DataMember()] 
			public string Title
			{
				get { return _title; }
				set { _title = value; }
			}
			[DataMember()] 
			public bool IsLoggingEnabled
			{
				get { return _isLoggingEnabled; }
				set { _isLoggingEnabled = value; }
			}
			[DataMember()] 
			public System.Nullable<System.DateTime> LastChangeDateTime
			{
				get { return _lastChangeDateTime; }
				set { _lastChangeDateTime = value; }
			}
			[DataMember()] 
			public bool IsVirtual
			{
				get { return _isVirtual; }
				set { _isVirtual = value; }
			}
			[DataMember()] 
			public bool IsSecurityCheckEnabled
			{
				get { return _isSecurityCheckEnabled; }
				set { _isSecurityCheckEnabled = value; }
			}
			[DataMember()] 
			public bool ObjectIsDeleted
			{
				get { return _objectIsDeleted; }
				set { _objectIsDeleted = value; }
			}
			[DataMember()] 
			public System.DateTime ObjectCreatedDateTime
			{
				get { return _objectCreatedDateTime; }
				set { _objectCreatedDateTime = value; }
			}
			[DataMember()] 
			public System.Guid ObjectCreatedUserID
			{
				get { return _objectCreatedUserID; }
				set { _objectCreatedUserID = value; }
			}
			[DataMember()] 
			public System.DateTime ObjectChangedDateTime
			{
				get { return _objectChangedDateTime; }
				set { _objectChangedDateTime = value; }
			}
			[DataMember()] 
			public System.Guid ObjectChangedUserID
			{
				get { return _objectChangedUserID; }
				set { _objectChangedUserID = value; }
			}

              //*Reference Lists */
            [DataMember()]  
            public System.Collections.Generic.List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExerciseParameterVO> ExerciseParameterLstObj
            {
                // Lazy creation lets callers add to the list without a null check, but it also
                // means that a plain read, including one from Equals, allocates and stores an
                // empty list.
                get { if (_ExerciseParameterLstObj == null) { _ExerciseParameterLstObj = new System.Collections.Generic.List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExerciseParameterVO>(); }; return _ExerciseParameterLstObj; }
                set { _ExerciseParameterLstObj = value; }
            }
            [DataMember()]  
            public System.Collections.Generic.List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.TrainingModuleCommonVO> TrainingModuleCommonLstObj
            {
                get { if (_TrainingModuleCommonLstObj == null) { _TrainingModuleCommonLstObj = new System.Collections.Generic.List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.TrainingModuleCommonVO>(); }; return _TrainingModuleCommonLstObj; }
                set { _TrainingModuleCommonLstObj = value; }
            }

		/**  Copy from Transportobject */
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// The base copy runs first, and the fields below then overwrite only this type's
			// columns. The child lists are not copied, so the target keeps whatever lists it
			// already had.
			base.CopyFrom(abstractObj);

			// Direct cast: any other AbstractVO subtype throws InvalidCastException after the base
			// copy has already run, leaving the target partly updated.
			CfgTableDefinitionVO castedObj = (CfgTableDefinitionVO) abstractObj;
            _cfgTableDefinitionID = castedObj._cfgTableDefinitionID;
            _name = castedObj._name;
            _entityName = castedObj._entityName;
            _entityNamespace = castedObj._entityNamespace;
            _title = castedObj._title;
            _isLoggingEnabled = castedObj._isLoggingEnabled;
            _lastChangeDateTime = castedObj._lastChangeDateTime;
            _isVirtual = castedObj._isVirtual;
            _isSecurityCheckEnabled = castedObj._isSecurityCheckEnabled;
            _objectIsDeleted = castedObj._objectIsDeleted;
            _objectCreatedDateTime = castedObj._objectCreatedDateTime;
            _objectCreatedUserID = castedObj._objectCreatedUserID;
            _objectChangedDateTime = castedObj._objectChangedDateTime;
            _objectChangedUserID = castedObj._objectChangedUserID;
  		}

		/* Copy from BusinessObject */
		public override void CopyFrom(ExportConfiguration exportConfiguration,
			AbstractBusinessObject abstractBusinessObjectObj,
			bool includeDependingObjects = false)
		{
			// exportConfiguration and includeDependingObjects are used only by the base call. This
			// override copies columns and never fills the child lists, whatever
			// includeDependingObjects says.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

			// The cast throws InvalidCastException for any other business object type, again after
			// the base has copied its part.
			OROM.CfgTableDefinitionEntity entityObj = (OROM.CfgTableDefinitionEntity)abstractBusinessObjectObj;

            _cfgTableDefinitionID = entityObj.CfgTableDefinitionID;
            _name = entityObj.Name;
            _entityName = entityObj.EntityName;
            _entityNamespace = entityObj.EntityNamespace;
            _title = entityObj.Title;
            _isLoggingEnabled = entityObj.IsLoggingEnabled;
            _lastChangeDateTime = entityObj.LastChangeDateTime;
            _isVirtual = entityObj.IsVirtual;
            _isSecurityCheckEnabled = entityObj.IsSecurityCheckEnabled;
            _objectIsDeleted = entityObj.ObjectIsDeleted;
            _objectCreatedDateTime = entityObj.ObjectCreatedDateTime;
            _objectCreatedUserID = entityObj.ObjectCreatedUserID;
            _objectChangedDateTime = entityObj.ObjectChangedDateTime;
            _objectChangedUserID = entityObj.ObjectChangedUserID;
    
		}

		/** Update only if data has changed*/
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			// Starts from the base result, so a difference in a base field already makes the
			// method report true.
			bool hasChanged = base.UpdateAbstractBusinessObject(businessObject);
			
	    	OROM.CfgTableDefinitionEntity entityObj = (OROM.CfgTableDefinitionEntity)businessObject;
            // Because || short-circuits, the remaining objectsEqual calls are skipped once a
            // difference is found, but every assignment still runs. Example: if only Name differs,
            // hasChanged becomes true at the Name check, and EntityName through
            // ObjectChangedUserID are no longer compared. All fourteen fields are still written to
            // the entity.
            hasChanged = hasChanged || !objectsEqual(entityObj.CfgTableDefinitionID, _cfgTableDefinitionID);
            // Each comparison sits before its assignment; swapping them would compare the entity
            // against the value just written and never see a change.
            entityObj.CfgTableDefinitionID = _cfgTableDefinitionID;
            hasChanged = hasChanged || !objectsEqual(entityObj.Name, _name);
            entityObj.Name = _name;
            hasChanged = hasChanged || !objectsEqual(entityObj.EntityName, _entityName);
            entityObj.EntityName = _entityName;
            hasChanged = hasChanged || !objectsEqual(entityObj.EntityNamespace, _entityNamespace);
            entityObj.EntityNamespace = _entityNamespace;
            hasChanged = hasChanged || !objectsEqual(entityObj.Title, _title);
            entityObj.Title = _title;
            hasChanged = hasChanged || !objectsEqual(entityObj.IsLoggingEnabled, _isLoggingEnabled);
            entityObj.IsLoggingEnabled = _isLoggingEnabled;
            hasChanged = hasChanged || !objectsEqual(entityObj.LastChangeDateTime, _lastChangeDateTime);
            entityObj.LastChangeDateTime = _lastChangeDateTime;
            hasChanged = hasChanged || !objectsEqual(entityObj.IsVirtual, _isVirtual);
            entityObj.IsVirtual = _isVirtual;
            hasChanged = hasChanged || !objectsEqual(entityObj.IsSecurityCheckEnabled, _isSecurityCheckEnabled);
            entityObj.IsSecurityCheckEnabled = _isSecurityCheckEnabled;
            hasChanged = hasChanged || !objectsEqual(entityObj.ObjectIsDeleted, _objectIsDeleted);
            entityObj.ObjectIsDeleted = _objectIsDeleted;
            hasChanged = hasChanged || !objectsEqual(entityObj.ObjectCreatedDateTime, _objectCreatedDateTime);
            entityObj.ObjectCreatedDateTime = _objectCreatedDateTime;
            hasChanged = hasChanged || !objectsEqual(entityObj.ObjectCreatedUserID, _objectCreatedUserID);
            entityObj.ObjectCreatedUserID = _objectCreatedUserID;
            hasChanged = hasChanged || !objectsEqual(entityObj.ObjectChangedDateTime, _objectChangedDateTime);
            entityObj.ObjectChangedDateTime = _objectChangedDateTime;
            hasChanged = hasChanged || !objectsEqual(entityObj.ObjectChangedUserID, _objectChangedUserID);
            entityObj.ObjectChangedUserID = _objectChangedUserID;
			// The return value only reports whether something differed; the entity has been
			// overwritten either way, CfgTableDefinitionID included.
			return hasChanged;
		}

		/**  Import */
		public override AbstractBusinessObject Import(BrivoNor.Datenbank.Database dbSession,
			ImportConfiguration importConfigurationObj,
			out bool wasImported)
		{
            if (importConfigurationObj.ImportDependingObjects)
            {
            }

			// Both the returned business object and wasImported come from the base implementation;
			// this override adds no import steps of its own.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		/*  AutoCompleteProperty START*/
		public override object GetPropertyValue(string propertyName)
		{
			// Names must match the property names exactly, case included. The two child lists have
			// no case here, so asking for them falls through to the base.
			switch (propertyName)
            {
                case "CfgTableDefinitionID":
                    return CfgTableDefinitionID;

                case "Name":
                    return Name;

                case "EntityName":
                    return EntityName;

                case "EntityNamespace":
                    return EntityNamespace;

                case "Title":
                    return Title;

                case "IsLoggingEnabled":
                    return IsLoggingEnabled;

                case "LastChangeDateTime":
                    return LastChangeDateTime;

                case "IsVirtual":
                    return IsVirtual;

                case "IsSecurityCheckEnabled":
                    return IsSecurityCheckEnabled;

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

            }
			// Reached for any name not matched above, including null, since no case matches a null
			// string.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
                case "CfgTableDefinitionID":
                    // The casts unbox. A value of another type, such as an int for a bool
                    // property, throws InvalidCastException. Null throws NullReferenceException
                    // for the Guid, bool and DateTime properties, while the strings and
                    // LastChangeDateTime accept null.
                    CfgTableDefinitionID = (System.Guid)value;
                    return;

                case "Name":
                    Name = (System.String)value;
                    return;

                case "EntityName":
                    EntityName = (System.String)value;
                    return;

                case "EntityNamespace":
                    EntityNamespace = (System.String)value;
                    return;

                case "Title":
                    Title = (System.String)value;
                    return;

                case "IsLoggingEnabled":
                    IsLoggingEnabled = (System.Boolean)value;
                    return;

                case "LastChangeDateTime":
                    LastChangeDateTime = (System.Nullable<System.DateTime>)value;
                    return;

                case "IsVirtual":
                    IsVirtual = (System.Boolean)value;
                    return;

                case "IsSecurityCheckEnabled":
                    IsSecurityCheckEnabled = (System.Boolean)value;
                    return;

                case "ObjectIsDeleted":
                    ObjectIsDeleted = (System.Boolean)value;
                    return;

                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    return;

                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    return;

                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    return;

                case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    return;

            }
			// Unmatched names, including the two child lists, go to the base setter.
			base.SetPropertyValue(propertyName, value);
		}

		/*  AutoCompleteProperty END*/

		/* ConvertTo VO for remoting */
    	public override AbstractBusinessObject ToAbstractBusinessObject(BrivoNor.Datenbank.Database dbSession)
		{
   			// A new entity bound to dbSession is constructed on every call and filled from the
   			// fields; this method does not load an existing row.
   			OROM.CfgTableDefinitionEntity newEntityObject = new OROM.CfgTableDefinitionEntity(dbSession);
			// UndoChanges runs before any field is set, so it cannot affect the values assigned
			// below.
			newEntityObject.UndoChanges();

            newEntityObject.CfgTableDefinitionID = _cfgTableDefinitionID;
            newEntityObject.Name = _name;
            newEntityObject.EntityName = _entityName;
            newEntityObject.EntityNamespace = _entityNamespace;
            newEntityObject.Title = _title;
            newEntityObject.IsLoggingEnabled = _isLoggingEnabled;
            newEntityObject.LastChangeDateTime = _lastChangeDateTime;
            newEntityObject.IsVirtual = _isVirtual;
            newEntityObject.IsSecurityCheckEnabled = _isSecurityCheckEnabled;
            newEntityObject.ObjectIsDeleted = _objectIsDeleted;
            newEntityObject.ObjectCreatedDateTime = _objectCreatedDateTime;
            newEntityObject.ObjectCreatedUserID = _objectCreatedUserID;
            newEntityObject.ObjectChangedDateTime = _objectChangedDateTime;
            newEntityObject.ObjectChangedUserID = _objectChangedUserID;
			// Only the fourteen columns are set; base-class fields and the child lists are not
			// transferred by this method.
			return newEntityObject;		
		}

      	/**  Eqals method */
		public override bool Equals(object obj)
		{
			// as yields null for null and for any other type, so those compare unequal without an
			// exception.
			CfgTableDefinitionVO castedObj = obj as CfgTableDefinitionVO;
			if (castedObj == null) return false;
    			// Fields are checked in declaration order, and the first difference returns false.
    			if (!_cfgTableDefinitionID.Equals(castedObj._cfgTableDefinitionID)) return false;
    			// String != compares ordinally and case-sensitively, and two null strings count as
    			// equal.
    			if (_name != castedObj._name) return false;
    			if (_entityName != castedObj._entityName) return false;
    			if (_entityNamespace != castedObj._entityNamespace) return false;
    			if (_title != castedObj._title) return false;
    			if (!_isLoggingEnabled.Equals(castedObj._isLoggingEnabled)) return false;
    			// Nullable.Equals treats two nulls as equal and a null versus a value as
    			// different.
    			if (!_lastChangeDateTime.Equals(castedObj._lastChangeDateTime)) return false;
    			if (!_isVirtual.Equals(castedObj._isVirtual)) return false;
    			if (!_isSecurityCheckEnabled.Equals(castedObj._isSecurityCheckEnabled)) return false;
    			if (!_objectIsDeleted.Equals(castedObj._objectIsDeleted)) return false;
    			// DateTime.Equals compares ticks only, so two times with equal ticks but different
    			// Kind count as equal.
    			if (!_objectCreatedDateTime.Equals(castedObj._objectCreatedDateTime)) return false;
    			if (!_objectCreatedUserID.Equals(castedObj._objectCreatedUserID)) return false;
    			if (!_objectChangedDateTime.Equals(castedObj._objectChangedDateTime)) return false;
    			if (!_objectChangedUserID.Equals(castedObj._objectChangedUserID)) return false;
            // The lists are read through their getters, which create empty lists on both objects,
            // so an unset list equals an empty one. SequenceEqual compares element by element, in
            // order, using the elements' own Equals, so the same items in a different order are
            // unequal.
            if ((this.ExerciseParameterLstObj == null && castedObj.ExerciseParameterLstObj != null) || (this.ExerciseParameterLstObj != null && (castedObj.ExerciseParameterLstObj == null || !this.ExerciseParameterLstObj.SequenceEqual(castedObj.ExerciseParameterLstObj)))) return false;
            if ((this.TrainingModuleCommonLstObj == null && castedObj.TrainingModuleCommonLstObj != null) || (this.TrainingModuleCommonLstObj != null && (castedObj.TrainingModuleCommonLstObj == null || !this.TrainingModuleCommonLstObj.SequenceEqual(castedObj.TrainingModuleCommonLstObj)))) return false;
			// The base comparison runs last, only after every field and both lists have matched.
			return base.Equals(obj);
		}

	}
}
