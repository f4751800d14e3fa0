/*
 * Carries one link between a configuration group and a menu action as a data-contract object for
 * export and import. The link has its own key, audit fields and two flags. On export, the
 * ExportConfiguration overload of CopyFrom fills the fields from a CfgGroupCfgMenuActionEntity. On
 * import, Import hands over to the base class. UpdateAbstractBusinessObject writes this object's
 * values onto an existing entity and reports whether any differed, and ToAbstractBusinessObject
 * builds a fresh entity instead. GetPropertyValue and SetPropertyValue give access by property
 * name and pass names they don't list to AbstractVO. CopyFrom and UpdateAbstractBusinessObject
 * call their base method before casting the argument to this class's concrete type.
 */
using System;
using System.Runtime.Serialization;

using BrivoNor.Businessobjects;

using BrivoNor.Datenbank;

using ICSharpCode.SharpZipLib.Zip;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.PowerBusinessObjects;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects;
using BrivoNor.Trainingstimer.GameBusinessObjects;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core
{
    #region Class CfgGroupCfgMenuActionVO
    /// <summary>
    /// IsReference=true makes the DataContractSerializer write each instance once and refer back to
    /// it by id. An object reached along two paths in the exported graph is therefore restored as
    /// one shared instance instead of two copies.
    /// </summary>
    [DataContract(IsReference=true)]
    public class CfgGroupCfgMenuActionVO : AbstractVO
    {
        #region Fields 
        /// <summary>
        /// The backing fields are protected, and CopyFrom and Equals read them directly from the
        /// other instance without going through the properties.
        /// </summary>
        protected System.Guid _cfgGroupCfgMenuActionID;
        protected System.Guid _cfgGroupID;
        protected System.Guid _cfgMenuActionID;
        protected bool _objectIsDeleted;
        protected System.DateTime _objectCreatedDateTime;
        protected System.Guid _objectCreatedUserID;
        protected System.DateTime _objectChangedDateTime;
        protected System.Guid _objectChangedUserID;
        protected bool _executeOnStartUp;
        protected bool _showOnQuickStartBar;
        #endregion

        #region Constructors
        /// <summary>
        /// DataContractSerializer creates instances without running constructors, so after
        /// deserialization the field values come only from the serialized data.
        /// </summary>
        public CfgGroupCfgMenuActionVO()
            : base()
        {
        }
        #endregion

        #region GetBusinessObjectDAC
        /// <summary>
        /// Ties this value object to its data-access class by returning the static
        /// CfgGroupCfgMenuActionDAC.Instance rather than creating a new object.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgGroupCfgMenuActionDAC.Instance;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Only members marked DataMember are serialized. Each property is a plain pass-through to
        /// its field with no validation, so whatever is set is stored and exported as is.
        /// </summary>
        [DataMember]
        public System.Guid CfgGroupCfgMenuActionID
        {
            get
            {
                return _cfgGroupCfgMenuActionID;
            }
            set
            {
                _cfgGroupCfgMenuActionID = value;
            }
        }
        [DataMember]
        public System.Guid CfgGroupID
        {
            get
            {
                return _cfgGroupID;
            }
            set
            {
                _cfgGroupID = value;
            }
        }
        [DataMember]
        public System.Guid CfgMenuActionID
        {
            get
            {
                return _cfgMenuActionID;
            }
            set
            {
                _cfgMenuActionID = value;
            }
        }
        [DataMember]
        public bool ObjectIsDeleted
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
        [DataMember]
        public bool ExecuteOnStartUp
        {
            get
            {
                return _executeOnStartUp;
            }
            set
            {
                _executeOnStartUp = value;
            }
        }
        [DataMember]
        public bool ShowOnQuickStartBar
        {
            get
            {
                return _showOnQuickStartBar;
            }
            set
            {
                _showOnQuickStartBar = value;
            }
        }
        #endregion

        #region Methods

        #region CopyFrom
        /// <summary>
        /// Copies another value object of this type field by field. base.CopyFrom runs before the
        /// cast, so an argument of another AbstractVO type throws InvalidCastException only after
        /// the base call has run. A null argument reaches the field reads only if the base call
        /// accepts it, and then throws NullReferenceException.
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
            CfgGroupCfgMenuActionVO valueObject = (CfgGroupCfgMenuActionVO)abstractObj;
			// Every field here is a Guid, DateTime or bool value type, so the copy shares no state
			// with the source afterwards.
			this._cfgGroupCfgMenuActionID = valueObject._cfgGroupCfgMenuActionID;
			this._cfgGroupID = valueObject._cfgGroupID;
			this._cfgMenuActionID = valueObject._cfgMenuActionID;
			this._objectIsDeleted = valueObject._objectIsDeleted;
			this._objectCreatedDateTime = valueObject._objectCreatedDateTime;
			this._objectCreatedUserID = valueObject._objectCreatedUserID;
			this._objectChangedDateTime = valueObject._objectChangedDateTime;
			this._objectChangedUserID = valueObject._objectChangedUserID;
			this._executeOnStartUp = valueObject._executeOnStartUp;
			this._showOnQuickStartBar = valueObject._showOnQuickStartBar;
		}
        #endregion

        #region CopyFrom with ExportConfiguration
        /// <summary>
        /// Export path that fills this object from an entity. exportConfiguration and
        /// includeDependingObjects are only forwarded to the base call; this override itself reads
        /// just the entity's scalar properties.
        /// </summary>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            // The cast is unchecked: any other AbstractBusinessObject subtype throws
            // InvalidCastException, after the base call has already run.
            CfgGroupCfgMenuActionEntity businessObject = (CfgGroupCfgMenuActionEntity)abstractBusinessObjectObj;
            this._cfgGroupCfgMenuActionID = businessObject.CfgGroupCfgMenuActionID;
            this._cfgGroupID = businessObject.CfgGroupID;
            this._cfgMenuActionID = businessObject.CfgMenuActionID;
            this._objectIsDeleted = businessObject.ObjectIsDeleted;
            this._objectCreatedDateTime = businessObject.ObjectCreatedDateTime;
            this._objectCreatedUserID = businessObject.ObjectCreatedUserID;
            this._objectChangedDateTime = businessObject.ObjectChangedDateTime;
            this._objectChangedUserID = businessObject.ObjectChangedUserID;

        }

        #endregion

        #region UpdateAbstractBusinessObject
        /// <summary>
        /// Writes this object's values onto an existing entity and returns whether anything
        /// changed. The flag starts with the base result, and every assignment below runs whether
        /// or not its comparison is evaluated.
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            bool anythingDifferent = base.UpdateAbstractBusinessObject(businessObject);
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity businessObjectInternal = (BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity)businessObject;
            // The || short-circuits, so once anythingDifferent is true, objectsEqual is no longer
            // called for later properties, but their assignments still run. Example: the base
            // returns false, CfgGroupCfgMenuActionID matches and CfgGroupID differs. The flag
            // turns true at CfgGroupID, the six comparisons after it are skipped, and all eight
            // values are still copied.
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.CfgGroupCfgMenuActionID, this.CfgGroupCfgMenuActionID);
            businessObjectInternal.CfgGroupCfgMenuActionID = this.CfgGroupCfgMenuActionID;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.CfgGroupID, this.CfgGroupID);
            businessObjectInternal.CfgGroupID = this.CfgGroupID;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.CfgMenuActionID, this.CfgMenuActionID);
            businessObjectInternal.CfgMenuActionID = this.CfgMenuActionID;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.ObjectIsDeleted, this.ObjectIsDeleted);
            businessObjectInternal.ObjectIsDeleted = this.ObjectIsDeleted;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.ObjectCreatedDateTime, this.ObjectCreatedDateTime);
            businessObjectInternal.ObjectCreatedDateTime = this.ObjectCreatedDateTime;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.ObjectCreatedUserID, this.ObjectCreatedUserID);
            businessObjectInternal.ObjectCreatedUserID = this.ObjectCreatedUserID;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.ObjectChangedDateTime, this.ObjectChangedDateTime);
            businessObjectInternal.ObjectChangedDateTime = this.ObjectChangedDateTime;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.ObjectChangedUserID, this.ObjectChangedUserID);
            businessObjectInternal.ObjectChangedUserID = this.ObjectChangedUserID;

            // True when the base reported a change or any of the eight compared properties held a
            // different value before it was overwritten.
            return anythingDifferent;
        }
        #endregion

        #region Import
        /// <summary>
        /// Import is left entirely to the base implementation, which supplies both the returned
        /// entity and the wasImported result.
        /// </summary>
        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            bool reimportDependingObjects = importConfigurationObj.ImportDependingObjects;
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }
        #endregion

        #region GetPropertyValue
        /// <summary>
        /// Returns the field for an exact, case-sensitive property name. Value types come back
        /// boxed, so a caller must unbox to the exact stored type, such as Guid for CfgGroupID.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "CfgGroupCfgMenuActionID":
				{
					return this.CfgGroupCfgMenuActionID;
				}
				case "CfgGroupID":
				{
					return this.CfgGroupID;
				}
				case "CfgMenuActionID":
				{
					return this.CfgMenuActionID;
				}
				case "ObjectIsDeleted":
				{
					return this.ObjectIsDeleted;
				}
				case "ObjectCreatedDateTime":
				{
					return this.ObjectCreatedDateTime;
				}
				case "ObjectCreatedUserID":
				{
					return this.ObjectCreatedUserID;
				}
				case "ObjectChangedDateTime":
				{
					return this.ObjectChangedDateTime;
				}
				case "ObjectChangedUserID":
				{
					return this.ObjectChangedUserID;
				}
				case "ExecuteOnStartUp":
				{
					return this.ExecuteOnStartUp;
				}
				case "ShowOnQuickStartBar":
				{
					return this.ShowOnQuickStartBar;
				}
				// Names not listed above, including misspelled or differently cased ones, are
				// resolved by AbstractVO.
				default:
				{
					return base.GetPropertyValue(propertyName);
				}
			}
		}
        #endregion

        #region SetPropertyValue
        /// <summary>
        /// Sets a property by name through an unboxing cast, which must match the stored type
        /// exactly. A boxed int for ObjectIsDeleted or a boxed DateTime for CfgGroupID throws
        /// InvalidCastException. Null for any of these value-type properties throws
        /// NullReferenceException.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "CfgGroupCfgMenuActionID":
				{
                    this.CfgGroupCfgMenuActionID = (System.Guid)value;
					break;
				}
				case "CfgGroupID":
				{
                    this.CfgGroupID = (System.Guid)value;
					break;
				}
				case "CfgMenuActionID":
				{
                    this.CfgMenuActionID = (System.Guid)value;
					break;
				}
				case "ObjectIsDeleted":
				{
                    this.ObjectIsDeleted = (System.Boolean)value;
					break;
				}
				case "ObjectCreatedDateTime":
				{
                    this.ObjectCreatedDateTime = (System.DateTime)value;
					break;
				}
				case "ObjectCreatedUserID":
				{
                    this.ObjectCreatedUserID = (System.Guid)value;
					break;
				}
				case "ObjectChangedDateTime":
				{
                    this.ObjectChangedDateTime = (System.DateTime)value;
					break;
				}
				case "ObjectChangedUserID":
				{
                    this.ObjectChangedUserID = (System.Guid)value;
					break;
				}
				case "ExecuteOnStartUp":
				{
                    this.ExecuteOnStartUp = (System.Boolean)value;
					break;
				}
				case "ShowOnQuickStartBar":
				{
                    this.ShowOnQuickStartBar = (System.Boolean)value;
					break;
				}
				// Unlisted names fall through to AbstractVO, mirroring GetPropertyValue.
				default:
				{
					base.SetPropertyValue(propertyName, value);
					break;
				}
			}
		}
        #endregion

        #region ToAbstractBusinessObject
        /// <summary>
        /// Builds a new CfgGroupCfgMenuActionEntity bound to dbSession and copies eight values onto
        /// it. Unlike UpdateAbstractBusinessObject, it does not compare against an existing entity
        /// and reports no change flag.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            CfgGroupCfgMenuActionEntity businessObject = new CfgGroupCfgMenuActionEntity(dbSession);
            // Runs on the new entity before any value is assigned. Placed after the assignments,
            // it would act on the copied values rather than on the untouched entity.
            businessObject.UndoChanges();
            businessObject.CfgGroupCfgMenuActionID = this.CfgGroupCfgMenuActionID;
            businessObject.CfgGroupID = this.CfgGroupID;
            businessObject.CfgMenuActionID = this.CfgMenuActionID;
            businessObject.ObjectIsDeleted = this.ObjectIsDeleted;
            businessObject.ObjectCreatedDateTime = this.ObjectCreatedDateTime;
            businessObject.ObjectCreatedUserID = this.ObjectCreatedUserID;
            businessObject.ObjectChangedDateTime = this.ObjectChangedDateTime;
            businessObject.ObjectChangedUserID = this.ObjectChangedUserID;
            return businessObject;
        }

        #endregion

        #region Equals
        /// <summary>
        /// Value equality. The as cast yields null for null or any other type, which returns false.
        /// Otherwise all ten fields are compared in order, returning at the first mismatch, and
        /// base.Equals is consulted only when all ten match.
        /// </summary>
        public override bool Equals(object obj)
		{
            CfgGroupCfgMenuActionVO cmpObject = obj as CfgGroupCfgMenuActionVO;
			if (cmpObject == null)
			{
				return false;
			}
			// Guid != compares all sixteen bytes of the two identifiers.
			if (this._cfgGroupCfgMenuActionID != cmpObject._cfgGroupCfgMenuActionID)
			{
				return false;
			}
			if (this._cfgGroupID != cmpObject._cfgGroupID)
			{
				return false;
			}
			if (this._cfgMenuActionID != cmpObject._cfgMenuActionID)
			{
				return false;
			}
			if (this._objectIsDeleted != cmpObject._objectIsDeleted)
			{
				return false;
			}
			// DateTime != compares Ticks only and ignores Kind, so a UTC value and a local value
			// with the same tick count are equal here.
			if (this._objectCreatedDateTime != cmpObject._objectCreatedDateTime)
			{
				return false;
			}
			if (this._objectCreatedUserID != cmpObject._objectCreatedUserID)
			{
				return false;
			}
			if (this._objectChangedDateTime != cmpObject._objectChangedDateTime)
			{
				return false;
			}
			if (this._objectChangedUserID != cmpObject._objectChangedUserID)
			{
				return false;
			}
			if (this._executeOnStartUp != cmpObject._executeOnStartUp)
			{
				return false;
			}
			if (this._showOnQuickStartBar != cmpObject._showOnQuickStartBar)
			{
				return false;
			}
			// Reached only when every field of this class matches; the base then decides on its
			// own fields.
			return base.Equals(obj);
		}
        #endregion

		#endregion
    }
    #endregion
}
