/*
 * Carries one calendar resource as a data-contract value object, extending CfgMenuActionVO and
 * reading and writing its inherited menu-action and audit fields directly. It copies from another
 * CalendarResourceVO or from a CalendarResourceEntity, writes those fields back to an entity while
 * reporting whether any differed, and can build a fresh entity from them. It also holds four
 * lazily created child lists, and none of the shown copy, import or entity methods fill them.
 * GetPropertyValue and SetPropertyValue expose the scalar fields by name, which is how
 * CalendarDayFreeTextVO reads CalendarResourceID after importing a resource. Equals compares every
 * field, the picture bytes and all four lists.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Drawing.Imaging;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Core;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;
using BrivoNor.BelmeVioCore;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	/// <summary>
	/// IsReference keeps shared instances single in the serialized graph, and the KnownType entries
	/// let the serializer accept PersonVO and SubGroupVO objects where a CalendarResourceVO is
	/// declared.
	/// </summary>
	[DataContract(IsReference=true)]
	[KnownType ( typeof ( PersonVO ) )]
	[KnownType ( typeof ( SubGroupVO ) )]
	public class CalendarResourceVO : CfgMenuActionVO
	{

		// Members
		protected Guid _calendarResourceID;
		protected int _resourceTypeID;
		/// <summary>
		/// LastUsedDateTime and FavorizedDateTime move only between value objects: the entity
		/// CopyFrom, UpdateAbstractBusinessObject and ToAbstractBusinessObject leave both out.
		/// </summary>
		protected Nullable<DateTime> _lastUsedDateTime;
		protected Nullable<DateTime> _favorizedDateTime;
		private List<CalendarDayFreeTextVO> _CalendarDayFreeTextLstObj;
		private List<PeriodVO> _PeriodLstObj;
		private List<PeriodAppointmentVO> _PeriodAppointmentLstObj;
		private List<TrainingModuleAppointmentVO> _TrainingModuleAppointmentLstObj;

		// Constructors
		public CalendarResourceVO() : base()
		{

		}

		// Methods
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return CalendarResourceDAC.Instance;
		}

		// Properties
		[DataMember]
		public Guid CalendarResourceID
		{
			get { return this._calendarResourceID; }
			set { this._calendarResourceID = value; }
		}

		[DataMember]
		public int ResourceTypeID
		{
			get { return this._resourceTypeID; }
			set { this._resourceTypeID = value; }
		}

		[DataMember]
		public Nullable<DateTime> LastUsedDateTime
		{
			get { return this._lastUsedDateTime; }
			set { this._lastUsedDateTime = value; }
		}

		[DataMember]
		public Nullable<DateTime> FavorizedDateTime
		{
			get { return this._favorizedDateTime; }
			set { this._favorizedDateTime = value; }
		}

		[DataMember]
		public List<CalendarDayFreeTextVO> CalendarDayFreeTextLstObj
		{
			// The getter replaces null with a new empty list, so reading the property never yields
			// null even after it is set to null.
			get { if (_CalendarDayFreeTextLstObj == null) _CalendarDayFreeTextLstObj = new List<CalendarDayFreeTextVO>(); return this._CalendarDayFreeTextLstObj; }
			set { this._CalendarDayFreeTextLstObj = value; }
		}

		[DataMember]
		public List<PeriodVO> PeriodLstObj
		{
			get { if (_PeriodLstObj == null) _PeriodLstObj = new List<PeriodVO>(); return this._PeriodLstObj; }
			set { this._PeriodLstObj = value; }
		}

		[DataMember]
		public List<PeriodAppointmentVO> PeriodAppointmentLstObj
		{
			get { if (_PeriodAppointmentLstObj == null) _PeriodAppointmentLstObj = new List<PeriodAppointmentVO>(); return this._PeriodAppointmentLstObj; }
			set { this._PeriodAppointmentLstObj = value; }
		}

		[DataMember]
		public List<TrainingModuleAppointmentVO> TrainingModuleAppointmentLstObj
		{
			get { if (_TrainingModuleAppointmentLstObj == null) _TrainingModuleAppointmentLstObj = new List<TrainingModuleAppointmentVO>(); return this._TrainingModuleAppointmentLstObj; }
			set { this._TrainingModuleAppointmentLstObj = value; }
		}

		// Methods
		public override void CopyFrom(AbstractVO abstractObj)
		{
			// The inherited fields are assigned again below from the source object, so their final
			// values come from these lines whatever the base copy did.
			base.CopyFrom(abstractObj);

			// An InvalidCastException is thrown if the source is not a CalendarResourceVO; the
			// four child lists are not copied.
			CalendarResourceVO obj = (CalendarResourceVO)abstractObj;
			_calendarResourceID = obj._calendarResourceID;
			_resourceTypeID = obj._resourceTypeID;
			_lastUsedDateTime = obj._lastUsedDateTime;
			_favorizedDateTime = obj._favorizedDateTime;
			_cfgMenuActionID = obj._cfgMenuActionID;
			_actionName = obj._actionName;
			_parameter = obj._parameter;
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
			// includeDependingObjects is only passed to the base; no child lists are filled from
			// the entity here.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

			// The cast fails for entities of any other type.
			CalendarResourceEntity entity = (CalendarResourceEntity)abstractBusinessObjectObj;
			_calendarResourceID = entity.CalendarResourceID;
			_resourceTypeID = entity.ResourceTypeID;
			_cfgMenuActionID = entity.CfgMenuActionID;
			_actionName = entity.ActionName;
			_parameter = entity.Parameter;
			_title = entity.Title;
			_picture = entity.Picture;
			_objectIsDeleted = entity.ObjectIsDeleted;
			_objectCreatedDateTime = entity.ObjectCreatedDateTime;
			_objectCreatedUserID = entity.ObjectCreatedUserID;
			_objectChangedDateTime = entity.ObjectChangedDateTime;
			_objectChangedUserID = entity.ObjectChangedUserID;
			

		}

		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool hasChanged = base.UpdateAbstractBusinessObject(businessObject);

			CalendarResourceEntity entity = (CalendarResourceEntity)businessObject;
			// Same pattern as in other value objects: || stops further comparisons once a change
			// is found, but every field is still assigned, twelve in total.
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.CalendarResourceID, _calendarResourceID);
			entity.CalendarResourceID = _calendarResourceID;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.ResourceTypeID, _resourceTypeID);
			entity.ResourceTypeID = _resourceTypeID;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.CfgMenuActionID, _cfgMenuActionID);
			entity.CfgMenuActionID = _cfgMenuActionID;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.ActionName, _actionName);
			entity.ActionName = _actionName;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.Parameter, _parameter);
			entity.Parameter = _parameter;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.Title, _title);
			entity.Title = _title;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.Picture, _picture);
			entity.Picture = _picture;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.ObjectIsDeleted, _objectIsDeleted);
			entity.ObjectIsDeleted = _objectIsDeleted;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.ObjectCreatedDateTime, _objectCreatedDateTime);
			entity.ObjectCreatedDateTime = _objectCreatedDateTime;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.ObjectCreatedUserID, _objectCreatedUserID);
			entity.ObjectCreatedUserID = _objectCreatedUserID;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.ObjectChangedDateTime, _objectChangedDateTime);
			entity.ObjectChangedDateTime = _objectChangedDateTime;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.ObjectChangedUserID, _objectChangedUserID);
			entity.ObjectChangedUserID = _objectChangedUserID;

			return hasChanged;
		}

		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// Unlike CalendarDayFreeTextVO, nothing dependent is imported first; the whole import
			// is left to the base.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		public override Object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "CalendarResourceID": return this.CalendarResourceID;
				case "ResourceTypeID": return this.ResourceTypeID;
				case "LastUsedDateTime": return this.LastUsedDateTime;
				case "FavorizedDateTime": return this.FavorizedDateTime;
				case "CfgMenuActionID": return this.CfgMenuActionID;
				case "ActionName": return this.ActionName;
				case "Parameter": return this.Parameter;
				case "Title": return this.Title;
				case "Picture": return this.Picture;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
			}

			// The child lists have no case here and are resolved by the base, as are unknown
			// names.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, Object value)
		{
			switch (propertyName)
			{
				case "CalendarResourceID": this.CalendarResourceID = (Guid)value; return;
				case "ResourceTypeID": this.ResourceTypeID = (int)value; return;
				// Only the two Nullable<DateTime> casts accept null; null for the Guid, int, bool
				// or DateTime cases throws on unboxing.
				case "LastUsedDateTime": this.LastUsedDateTime = (Nullable<DateTime>)value; return;
				case "FavorizedDateTime": this.FavorizedDateTime = (Nullable<DateTime>)value; return;
				case "CfgMenuActionID": this.CfgMenuActionID = (Guid)value; return;
				case "ActionName": this.ActionName = (string)value; return;
				case "Parameter": this.Parameter = (string)value; return;
				case "Title": this.Title = (string)value; return;
				// The array reference is stored as given, so the caller and this object share the
				// same byte array.
				case "Picture": this.Picture = (byte[])value; return;
				case "ObjectIsDeleted": this.ObjectIsDeleted = (bool)value; return;
				case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (DateTime)value; return;
				case "ObjectCreatedUserID": this.ObjectCreatedUserID = (Guid)value; return;
				case "ObjectChangedDateTime": this.ObjectChangedDateTime = (DateTime)value; return;
				case "ObjectChangedUserID": this.ObjectChangedUserID = (Guid)value; return;


			}

			// Names without a case, including the child lists, go to the base.
			base.SetPropertyValue(propertyName, value);
		}

		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			CalendarResourceEntity obj = new CalendarResourceEntity(dbSession);
			// The entity gets the twelve entity-backed fields below; the child lists and the two
			// date fields stay unset.
			obj.UndoChanges();

			obj.CalendarResourceID = _calendarResourceID;
			obj.ResourceTypeID = _resourceTypeID;
			obj.CfgMenuActionID = _cfgMenuActionID;
			obj.ActionName = _actionName;
			obj.Parameter = _parameter;
			obj.Title = _title;
			obj.Picture = _picture;
			obj.ObjectIsDeleted = _objectIsDeleted;
			obj.ObjectCreatedDateTime = _objectCreatedDateTime;
			obj.ObjectCreatedUserID = _objectCreatedUserID;
			obj.ObjectChangedDateTime = _objectChangedDateTime;
			obj.ObjectChangedUserID = _objectChangedUserID;

			return obj;
		}

		public override bool Equals(object obj)
		{
			var other = obj as CalendarResourceVO;
			if (other == null)
				return false;

			// Compare local properties
			if (this._calendarResourceID != other._calendarResourceID)
			return false;
			if (this._resourceTypeID != other._resourceTypeID)
			return false;
			// Nullable comparison treats two nulls as equal and a null against a value as
			// different.
			if (this._lastUsedDateTime != other._lastUsedDateTime)
			return false;
			if (this._favorizedDateTime != other._favorizedDateTime)
			return false;
			if (this._cfgMenuActionID != other._cfgMenuActionID)
			return false;
			if (this._actionName != other._actionName)
			return false;
			if (this._parameter != other._parameter)
			return false;
			if (this._title != other._title)
			return false;
			// Arrays are compared by content with SequenceEqual, because != on arrays would only
			// compare references; e.g. two separate arrays with bytes 1,2 are equal here.
			if ((this._picture == null && other._picture != null) || 
			(this._picture != null && (other._picture == null || !this._picture.SequenceEqual(other._picture))))
				return false;
			if (this._objectIsDeleted != other._objectIsDeleted)
			return false;
			if (this._objectCreatedDateTime != other._objectCreatedDateTime)
			return false;
			if (this._objectCreatedUserID != other._objectCreatedUserID)
			return false;
			if (this._objectChangedDateTime != other._objectChangedDateTime)
			return false;
			if (this._objectChangedUserID != other._objectChangedUserID)
			return false;

			// Compare VO lists references
			if ((this.CalendarDayFreeTextLstObj == null && other.CalendarDayFreeTextLstObj != null) || 
			(this.CalendarDayFreeTextLstObj != null && (other.CalendarDayFreeTextLstObj == null || 
			!this.CalendarDayFreeTextLstObj.SequenceEqual(other.CalendarDayFreeTextLstObj))))
				return false;
			if ((this.PeriodLstObj == null && other.PeriodLstObj != null) || 
			(this.PeriodLstObj != null && (other.PeriodLstObj == null || 
			!this.PeriodLstObj.SequenceEqual(other.PeriodLstObj))))
				return false;
			if ((this.PeriodAppointmentLstObj == null && other.PeriodAppointmentLstObj != null) || 
			(this.PeriodAppointmentLstObj != null && (other.PeriodAppointmentLstObj == null || 
			!this.PeriodAppointmentLstObj.SequenceEqual(other.PeriodAppointmentLstObj))))
				return false;
			if ((this.TrainingModuleAppointmentLstObj == null && other.TrainingModuleAppointmentLstObj != null) || 
			(this.TrainingModuleAppointmentLstObj != null && (other.TrainingModuleAppointmentLstObj == null || 
			!this.TrainingModuleAppointmentLstObj.SequenceEqual(other.TrainingModuleAppointmentLstObj))))
				return false;

			// The base comparison runs only after every field and list here matched.
			return base.Equals(obj);
		}
	} 
}
