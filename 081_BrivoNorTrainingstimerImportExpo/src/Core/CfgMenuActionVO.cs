/*
 * Carries one menu action as a data-contract object for export and import: key, action name,
 * parameter, title, picture bytes and audit fields. The ExportConfiguration overload of CopyFrom
 * fills it from a CfgMenuActionEntity. UpdateAbstractBusinessObject writes its values back onto an
 * existing entity and reports whether any differed, and ToAbstractBusinessObject creates a new
 * entity from it. GetPropertyValue and SetPropertyValue give access by name and pass unlisted
 * names to BelmeVioBaseVO. CopyFrom between two value objects shares the Picture array rather than
 * copying it, while Equals compares the array's contents.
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
    #region Class CfgMenuActionVO
    /// <summary>
    /// Transferable copy of one menu action: name, parameter, title, picture and audit fields. It
    /// derives from BelmeVioBaseVO rather than directly from AbstractVO. IsReference keeps one
    /// instance per object in the serialized graph.
    /// </summary>
    [DataContract(IsReference=true)]
    public class CfgMenuActionVO : BelmeVioBaseVO
    {
        #region Fields 
        /// <summary>
        /// The three string fields and _picture are reference types and may be null; nothing in
        /// this class checks them before storing, copying or comparing.
        /// </summary>
        protected System.Guid _cfgMenuActionID;
        protected System.String _actionName;
        protected System.String _parameter;
        protected System.String _title;
        protected System.Byte[] _picture;
        protected System.Boolean _objectIsDeleted;
        protected System.DateTime _objectCreatedDateTime;
        protected System.Guid _objectCreatedUserID;
        protected System.DateTime _objectChangedDateTime;
        protected System.Guid _objectChangedUserID;
        #endregion

        #region Constructors
        public CfgMenuActionVO()
            : base()
        {
        }
        #endregion

        #region GetBusinessObjectDAC
        /// <summary>
        /// Ties this value object to its data-access class by returning the static
        /// CfgMenuActionDAC.Instance rather than creating a new object.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgMenuActionDAC.Instance;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Only members marked DataMember are serialized, including the strings and the Picture
        /// byte array. Each property is a plain pass-through with no validation, so null or any
        /// length is stored as given.
        /// </summary>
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
        public System.String ActionName
        {
            get
            {
                return _actionName;
            }
            set
            {
                _actionName = value;
            }
        }
        [DataMember]
        public System.String Parameter
        {
            get
            {
                return _parameter;
            }
            set
            {
                _parameter = value;
            }
        }
        [DataMember]
        public System.String Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        /// <summary>
        /// The getter hands out the stored array itself, so a caller that writes into it changes
        /// this object too.
        /// </summary>
        [DataMember]
        public System.Byte[] Picture
        {
            get
            {
                return _picture;
            }
            set
            {
                _picture = value;
            }
        }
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
        #endregion

        #region Methods

        #region CopyFrom
        /// <summary>
        /// Copies another CfgMenuActionVO after the base copy. A wrong argument type throws
        /// InvalidCastException only once base.CopyFrom has already run.
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
            CfgMenuActionVO valueObject = (CfgMenuActionVO)abstractObj;
			this._cfgMenuActionID = valueObject._cfgMenuActionID;
			this._actionName = valueObject._actionName;
			this._parameter = valueObject._parameter;
			this._title = valueObject._title;
			// Assigns the same array, not a copy. After this line, changing a byte through either
			// object's Picture shows in both, and Equals still reports them equal.
			this._picture = valueObject._picture;
			this._objectIsDeleted = valueObject._objectIsDeleted;
			this._objectCreatedDateTime = valueObject._objectCreatedDateTime;
			this._objectCreatedUserID = valueObject._objectCreatedUserID;
			this._objectChangedDateTime = valueObject._objectChangedDateTime;
			this._objectChangedUserID = valueObject._objectChangedUserID;
		}
        #endregion

        #region CopyFrom with ExportConfiguration
        /// <summary>
        /// Export path that fills all ten fields from an entity. exportConfiguration and
        /// includeDependingObjects are only forwarded to the base call.
        /// </summary>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            // The cast is unchecked: any other AbstractBusinessObject subtype throws
            // InvalidCastException after the base call has run.
            CfgMenuActionEntity businessObject = (CfgMenuActionEntity)abstractBusinessObjectObj;
            this._cfgMenuActionID = businessObject.CfgMenuActionID;
            this._actionName = businessObject.ActionName;
            this._parameter = businessObject.Parameter;
            this._title = businessObject.Title;
            this._picture = businessObject.Picture;
            this._objectIsDeleted = businessObject.ObjectIsDeleted;
            this._objectCreatedDateTime = businessObject.ObjectCreatedDateTime;
            this._objectCreatedUserID = businessObject.ObjectCreatedUserID;
            this._objectChangedDateTime = businessObject.ObjectChangedDateTime;
            this._objectChangedUserID = businessObject.ObjectChangedUserID;

        }

        #endregion

        #region UpdateAbstractBusinessObject
        /// <summary>
        /// Copies every value onto an existing entity and returns whether anything differed,
        /// starting from the base result.
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            bool anythingDifferent = base.UpdateAbstractBusinessObject(businessObject);
            BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity businessObjectInternal = (BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity)businessObject;
            // The || short-circuits: once the flag is true, the later comparisons are skipped but
            // every assignment still runs. Example: the base returns false, the IDs match and
            // ActionName differs. The flag turns true at ActionName, the eight comparisons from
            // Parameter through ObjectChangedUserID are skipped, and all ten values are still
            // copied.
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.CfgMenuActionID, this.CfgMenuActionID);
            businessObjectInternal.CfgMenuActionID = this.CfgMenuActionID;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.ActionName, this.ActionName);
            businessObjectInternal.ActionName = this.ActionName;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.Parameter, this.Parameter);
            businessObjectInternal.Parameter = this.Parameter;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.Title, this.Title);
            businessObjectInternal.Title = this.Title;
            anythingDifferent = anythingDifferent || ! objectsEqual(businessObjectInternal.Picture, this.Picture);
            businessObjectInternal.Picture = this.Picture;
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

            // True when the base reported a change or any compared property held a different value
            // before it was overwritten.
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
        /// Lookup by exact, case-sensitive property name. Any unlisted name goes to BelmeVioBaseVO
        /// and its bases.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "CfgMenuActionID":
				{
					return this.CfgMenuActionID;
				}
				case "ActionName":
				{
					return this.ActionName;
				}
				case "Parameter":
				{
					return this.Parameter;
				}
				case "Title":
				{
					return this.Title;
				}
				case "Picture":
				{
					// Returns the stored array itself, not a copy.
					return this.Picture;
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
				default:
				{
					return base.GetPropertyValue(propertyName);
				}
			}
		}
        #endregion

        #region SetPropertyValue
        /// <summary>
        /// Sets a property by exact name. The String and Byte[] casts accept null and store it. The
        /// Guid, Boolean and DateTime casts throw NullReferenceException on null and
        /// InvalidCastException on any other boxed type. For example, SetPropertyValue("Title", 5)
        /// throws InvalidCastException.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "CfgMenuActionID":
				{
                    this.CfgMenuActionID = (System.Guid)value;
					break;
				}
				case "ActionName":
				{
                    this.ActionName = (System.String)value;
					break;
				}
				case "Parameter":
				{
                    this.Parameter = (System.String)value;
					break;
				}
				case "Title":
				{
                    this.Title = (System.String)value;
					break;
				}
				case "Picture":
				{
                    // Keeps the caller's array reference, so later writes into that array change
                    // this object's Picture.
                    this.Picture = (System.Byte[])value;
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
				// Unlisted names fall through to BelmeVioBaseVO, mirroring GetPropertyValue.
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
        /// Builds a new CfgMenuActionEntity bound to dbSession and copies all ten values onto it.
        /// Unlike UpdateAbstractBusinessObject, it compares nothing and reports no change flag.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            CfgMenuActionEntity businessObject = new CfgMenuActionEntity(dbSession);
            // Runs on the new entity before any value is assigned, so the values set below come
            // after it rather than being acted on by it.
            businessObject.UndoChanges();
            businessObject.CfgMenuActionID = this.CfgMenuActionID;
            businessObject.ActionName = this.ActionName;
            businessObject.Parameter = this.Parameter;
            businessObject.Title = this.Title;
            businessObject.Picture = this.Picture;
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
        /// Value equality. A null or other-typed argument returns false, the fields are checked in
        /// order with a return at the first mismatch, and base.Equals runs only when all of them
        /// match.
        /// </summary>
        public override bool Equals(object obj)
		{
            CfgMenuActionVO cmpObject = obj as CfgMenuActionVO;
			if (cmpObject == null)
			{
				return false;
			}
			if (this._cfgMenuActionID != cmpObject._cfgMenuActionID)
			{
				return false;
			}
			// String != compares characters ordinally and case-sensitively, so "Run" and "run"
			// differ, and null differs from every non-null string.
			if (this._actionName != cmpObject._actionName)
			{
				return false;
			}
			if (this._parameter != cmpObject._parameter)
			{
				return false;
			}
			if (this._title != cmpObject._title)
			{
				return false;
			}
			// Null-aware content check on the picture. Two nulls match and exactly one null fails.
			// Two distinct arrays match only when SequenceEqual finds the same length and bytes:
			// {1,2} against {1,2} matches, while {1,2} against {1,2,3} fails.
			if ((this._picture == null && cmpObject._picture != null) 
				|| (this._picture != null && (cmpObject._picture == null || ! System.Linq.Enumerable.SequenceEqual(this._picture, cmpObject._picture))))
			{
				return false;
			}
			if (this._objectIsDeleted != cmpObject._objectIsDeleted)
			{
				return false;
			}
			// DateTime != compares Ticks only, so values with equal tick counts but different Kind
			// are equal here.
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
			// Reached only when every field of this class matches; the base then compares its own
			// fields.
			return base.Equals(obj);
		}
        #endregion

		#endregion
    }
    #endregion
}
