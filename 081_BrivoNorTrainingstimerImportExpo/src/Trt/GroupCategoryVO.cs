/*
 * Carries one group-to-category link record between the business layer and the import/export
 * format. On export, the entity-based CopyFrom copies the scalar fields and, when asked, attaches
 * the referenced category and group VOs. It takes those from the ExportConfiguration lookup and
 * builds a VO only when the lookup returns null. On import, Import first imports those attached
 * VOs and writes their returned keys into GroupID and CategoryID by name through SetPropertyValue,
 * then hands over to the base import. UpdateAbstractBusinessObject and ToAbstractBusinessObject
 * move the same eight scalar fields back onto an entity.
 */
using System;
using System.Xml.Serialization;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using System.Runtime.Serialization;


namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt 
{
	/// <summary>
	/// IsReference=true makes the data contract serializer keep object identity, so a CategoryVO or
	/// GroupVO shared by several link VOs is written once and referenced elsewhere.
	/// </summary>
	[DataContract(IsReference=true)]
	public class GroupCategoryVO :TrtBaseVO 
	{


		protected System.Guid _groupCategoryID;
		/// <summary>
		/// Both foreign keys are nullable; Equals compares HasValue before comparing Value.
		/// </summary>
		protected System.Nullable< System.Guid> _groupID;
		protected System.Nullable< System.Guid> _categoryID;
		protected bool _objectIsDeleted;
		protected System.DateTime _objectCreatedDateTime;
		protected System.Guid _objectCreatedUserID;
		protected System.DateTime _objectChangedDateTime;
		protected System.Guid _objectChangedUserID;

		/// <summary>
		/// The two object references are filled only by the export CopyFrom with
		/// includeDependingObjects set. The other CopyFrom never copies them, and
		/// ToAbstractBusinessObject never writes them.
		/// </summary>
		private CategoryVO _CategoryObj;
		private GroupVO _GroupObj;

		public GroupCategoryVO():base()
		{
		}

		/// <summary>
		/// Returns the shared Instance of the group-category DAC rather than creating a new one.
		/// </summary>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return BrivoNor.Trainingstimer.BusinessObjects.DAC.GroupCategoryDAC.Instance;
		}

		[DataMember]
		public System.Guid GroupCategoryID
		{
				get
				{
					return _groupCategoryID;
				}
				set 
				{
					_groupCategoryID = value;
				}
		}
		[DataMember]
		public System.Nullable< System.Guid> GroupID
		{
				get
				{
					return _groupID;
				}
				set 
				{
					_groupID = value;
				}
		}
		[DataMember]
		public System.Nullable< System.Guid> CategoryID
		{
				get
				{
					return _categoryID;
				}
				set 
				{
					_categoryID = value;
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
		/// <summary>
		/// Marked DataMember so an attached category travels with the link when serialized.
		/// </summary>
		[DataMember]
		public CategoryVO CategoryObj
		{
			get
			{
				return _CategoryObj ;
			}
			set 
			{
				_CategoryObj = value; 
			}
		}		
		[DataMember]
		public GroupVO GroupObj
		{
			get
			{
				return _GroupObj ;
			}
			set 
			{
				_GroupObj = value; 
			}
		}		

		/// <summary>
		/// Runs base.CopyFrom first, then casts. A source of any other VO type throws
		/// InvalidCastException. Only the eight scalar fields are copied; CategoryObj and GroupObj
		/// keep whatever this instance already held.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom( abstractObj);
			GroupCategoryVO vo = (GroupCategoryVO) abstractObj;
			this._groupCategoryID = vo._groupCategoryID;
			this._groupID = vo._groupID;
			this._categoryID = vo._categoryID;
			this._objectIsDeleted = vo._objectIsDeleted;
			this._objectCreatedDateTime = vo._objectCreatedDateTime;
			this._objectCreatedUserID = vo._objectCreatedUserID;
			this._objectChangedDateTime = vo._objectChangedDateTime;
			this._objectChangedUserID = vo._objectChangedUserID;
		}
		/// <summary>
		/// Builds this VO from a GroupCategoryEntity for export. The cast throws if the business
		/// object is another entity type. Dependent objects are attached only when
		/// includeDependingObjects is true, and that flag is passed on to their own CopyFrom.
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, 
			AbstractBusinessObject abstractBusinessObjectObj, 
			bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			GroupCategoryEntity entity = (GroupCategoryEntity) abstractBusinessObjectObj;
			this._groupCategoryID = entity.GroupCategoryID;
			this._groupID = entity.GroupID;
			this._categoryID = entity.CategoryID;
			this._objectIsDeleted = entity.ObjectIsDeleted;
			this._objectCreatedDateTime = entity.ObjectCreatedDateTime;
			this._objectCreatedUserID = entity.ObjectCreatedUserID;
			this._objectChangedDateTime = entity.ObjectChangedDateTime;
			this._objectChangedUserID = entity.ObjectChangedUserID;

			if(includeDependingObjects)
			{
				if(entity.CategoryObj != null)
				{
					// The lookup is keyed by the VO type plus the category's PrimaryKey, so a
					// category already exported is reused instead of being built again.
					Type dependantTypeAsKey = typeof(CategoryVO); // used as key for hash table
					AbstractVO voObj = exportConfiguration.GetExportedValueObject(dependantTypeAsKey,
						((AbstractBusinessObject)entity.CategoryObj).PrimaryKey);
					if(voObj == null)
					{
						// A new CategoryVO is filled recursively, with its own dependents if
						// requested, and only then registered under its key.
						voObj = new CategoryVO();
						voObj.CopyFrom(exportConfiguration, entity.CategoryObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(dependantTypeAsKey, ((AbstractBusinessObject)entity.CategoryObj).PrimaryKey, voObj);
					}
					// Whether reused or new, the cast back to CategoryVO relies on the lookup
					// holding a CategoryVO under that type key.
					this.CategoryObj = (CategoryVO) voObj;
				}
				if(entity.GroupObj != null)
				{
					// Same pattern as the category branch, keyed by GroupVO and the group's
					// PrimaryKey.
					Type dependantTypeAsKey = typeof(GroupVO); // used as key for hash table
					AbstractVO voObj = exportConfiguration.GetExportedValueObject(dependantTypeAsKey,
						((AbstractBusinessObject)entity.GroupObj).PrimaryKey);
					if(voObj == null)
					{
						voObj = new GroupVO();
						voObj.CopyFrom(exportConfiguration, entity.GroupObj, includeDependingObjects);
						exportConfiguration.AddExportedValueObject(dependantTypeAsKey, ((AbstractBusinessObject)entity.GroupObj).PrimaryKey, voObj);
					}
					this.GroupObj = (GroupVO) voObj;
				}
			}
		
		}
		/// <summary>
		/// Writes every scalar field onto the entity and returns true if the base reported a change
		/// or any field differed. Because of the short-circuit ||, objectsEqual stops being called
		/// once retVal is true, but every assignment still runs. For example, if GroupID differs,
		/// the later comparisons are skipped while all remaining fields are still written.
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool retVal = base.UpdateAbstractBusinessObject(businessObject);
			GroupCategoryEntity entity = (GroupCategoryEntity) businessObject;
			retVal = retVal || !objectsEqual(entity.GroupCategoryID, this._groupCategoryID);
			entity.GroupCategoryID = this._groupCategoryID;
			retVal = retVal || !objectsEqual(entity.GroupID, this._groupID);
			entity.GroupID = this._groupID;
			retVal = retVal || !objectsEqual(entity.CategoryID, this._categoryID);
			entity.CategoryID = this._categoryID;
			retVal = retVal || !objectsEqual(entity.ObjectIsDeleted, this._objectIsDeleted);
			entity.ObjectIsDeleted = this._objectIsDeleted;
			retVal = retVal || !objectsEqual(entity.ObjectCreatedDateTime, this._objectCreatedDateTime);
			entity.ObjectCreatedDateTime = this._objectCreatedDateTime;
			retVal = retVal || !objectsEqual(entity.ObjectCreatedUserID, this._objectCreatedUserID);
			entity.ObjectCreatedUserID = this._objectCreatedUserID;
			retVal = retVal || !objectsEqual(entity.ObjectChangedDateTime, this._objectChangedDateTime);
			entity.ObjectChangedDateTime = this._objectChangedDateTime;
			retVal = retVal || !objectsEqual(entity.ObjectChangedUserID, this._objectChangedUserID);
			entity.ObjectChangedUserID = this._objectChangedUserID;
			return retVal;
		}
		/// <summary>
		/// Dependents are imported before this link so their keys can be copied into the foreign
		/// keys first. wasImported is assigned by each dependent call but overwritten by
		/// base.Import, so the caller sees only this link's own result.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, 
			ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			if(importConfigurationObj.ImportDependingObjects)
			{
				if(this.CategoryObj != null)
				{
					AbstractBusinessObject dependantEntity = this.CategoryObj.Import(dbSession, 
						importConfigurationObj, out wasImported);
					if(dependantEntity != null)
					{
						// Takes CategoryID from the entity the import returned, so this link
						// points at that entity's key before base.Import runs.
						this.SetPropertyValue("CategoryID", dependantEntity.GetPropertyValue("CategoryID"));
					}
				}
				if(this.GroupObj != null)
				{
					AbstractBusinessObject dependantEntity = this.GroupObj.Import(dbSession, 
						importConfigurationObj, out wasImported);
					if(dependantEntity != null)
					{
						// Same as the category case: GroupID is replaced by the key of the
						// imported group entity.
						this.SetPropertyValue("GroupID", dependantEntity.GetPropertyValue("GroupID"));
					}
				}
			}
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}
		/// <summary>
		/// Names are matched exactly and case-sensitively; any other name, including misspelled
		/// ones, falls through to the base class.
		/// </summary>
		public override System.Object GetPropertyValue(string propertyName)
		{
			if(propertyName=="GroupCategoryID")
			{
				return this.GroupCategoryID;
			}
			if(propertyName=="GroupID")
			{
				return this.GroupID;
			}
			if(propertyName=="CategoryID")
			{
				return this.CategoryID;
			}
			if(propertyName=="ObjectIsDeleted")
			{
				return this.ObjectIsDeleted;
			}
			if(propertyName=="ObjectCreatedDateTime")
			{
				return this.ObjectCreatedDateTime;
			}
			if(propertyName=="ObjectCreatedUserID")
			{
				return this.ObjectCreatedUserID;
			}
			if(propertyName=="ObjectChangedDateTime")
			{
				return this.ObjectChangedDateTime;
			}
			if(propertyName=="ObjectChangedUserID")
			{
				return this.ObjectChangedUserID;
			}
			if(propertyName=="CategoryObj")
			{
				return this.CategoryObj;
			}
			if(propertyName=="GroupObj")
			{
				return this.GroupObj;
			}
			return base.GetPropertyValue(propertyName);
		}
		/// <summary>
		/// Each branch unboxes the value with a cast. Null is accepted for GroupID and CategoryID,
		/// where it becomes an empty Nullable. For the Guid, DateTime and Boolean fields, null or a
		/// value of another type throws. CategoryObj and GroupObj are not handled here and go to
		/// the base class.
		/// </summary>
		public override void SetPropertyValue(string propertyName, System.Object value)
		{
			if(propertyName=="GroupCategoryID")
			{
				this.GroupCategoryID = (System.Guid) value;
				return;
			}
			if(propertyName=="GroupID")
			{
				this.GroupID = (System.Nullable< System.Guid>) value;
				return;
			}
			if(propertyName=="CategoryID")
			{
				this.CategoryID = (System.Nullable< System.Guid>) value;
				return;
			}
			if(propertyName=="ObjectIsDeleted")
			{
				this.ObjectIsDeleted = (System.Boolean) value;
				return;
			}
			if(propertyName=="ObjectCreatedDateTime")
			{
				this.ObjectCreatedDateTime = (System.DateTime) value;
				return;
			}
			if(propertyName=="ObjectCreatedUserID")
			{
				this.ObjectCreatedUserID = (System.Guid) value;
				return;
			}
			if(propertyName=="ObjectChangedDateTime")
			{
				this.ObjectChangedDateTime = (System.DateTime) value;
				return;
			}
			if(propertyName=="ObjectChangedUserID")
			{
				this.ObjectChangedUserID = (System.Guid) value;
				return;
			}
			base.SetPropertyValue(propertyName, value);
		}
		/// <summary>
		/// Creates a fresh entity bound to dbSession. UndoChanges is called before any field is
		/// set, so the values copied below are not touched by it. Attached category and group VOs
		/// are not converted.
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupCategoryEntity businessObject = new BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupCategoryEntity(dbSession);
			businessObject.UndoChanges();
			businessObject.GroupCategoryID = this._groupCategoryID;
			businessObject.GroupID = this._groupID;
			businessObject.CategoryID = this._categoryID;
			businessObject.ObjectIsDeleted = this._objectIsDeleted;
			businessObject.ObjectCreatedDateTime = this._objectCreatedDateTime;
			businessObject.ObjectCreatedUserID = this._objectCreatedUserID;
			businessObject.ObjectChangedDateTime = this._objectChangedDateTime;
			businessObject.ObjectChangedUserID = this._objectChangedUserID;
			return businessObject;
		}
		/// <summary>
		/// Compares all scalar fields, then the attached VOs through their own Equals, and finally
		/// the base class. Two null GroupIDs count as equal; null against a value returns false.
		/// Any object that is not a GroupCategoryVO, including null, returns false.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			GroupCategoryVO o = obj as GroupCategoryVO;
			if(o == null)
				return false;
			if( this._groupCategoryID != o._groupCategoryID)
				return false;
			if(this._groupID.HasValue != o._groupID.HasValue ||
				this._groupID.HasValue && this._groupID.Value != o._groupID.Value)
				return false; 
			if(this._categoryID.HasValue != o._categoryID.HasValue ||
				this._categoryID.HasValue && this._categoryID.Value != o._categoryID.Value)
				return false; 
			if( this._objectIsDeleted != o._objectIsDeleted)
				return false;
			if( this._objectCreatedDateTime != o._objectCreatedDateTime)
				return false;
			if( this._objectCreatedUserID != o._objectCreatedUserID)
				return false;
			if( this._objectChangedDateTime != o._objectChangedDateTime)
				return false;
			if( this._objectChangedUserID != o._objectChangedUserID)
				return false;
			// Both references null passes. One null and the other set fails, and two set
			// references must be Equal.
			if(this.CategoryObj == null && o.CategoryObj != null || 
				 this.CategoryObj != null && ( o.CategoryObj == null || (!this.CategoryObj.Equals(o.CategoryObj))))
				return false;
			if(this.GroupObj == null && o.GroupObj != null || 
				 this.GroupObj != null && ( o.GroupObj == null || (!this.GroupObj.Equals(o.GroupObj))))
				return false;
			return base.Equals(obj);
		}
	}
}
