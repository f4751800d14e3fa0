/*
 * Carries one calendar day free-text record as a data-contract value object for import and export,
 * mirroring CalendarDayFreeTextEntity field by field. On export it fills itself from an entity
 * and, when requested, attaches the referenced CalendarResourceVO, reusing one already registered
 * in the export configuration under the same primary key. On import it first imports that
 * resource, copies the resulting CalendarResourceID into itself by name, and only then runs the
 * base import. UpdateAbstractBusinessObject and ToAbstractBusinessObject write the four scalar
 * fields back to an entity, and Equals compares them plus the attached resource.
 */
using System;
using System.Runtime.Serialization;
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
using BrivoNor.Trainingstimer.ImportExport;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	/// <summary>
	/// IsReference=true makes the DataContractSerializer keep object identity, so a
	/// CalendarResourceVO shared by several free texts is written once and referenced elsewhere.
	/// </summary>
	[DataContract(IsReference=true)]
	public class CalendarDayFreeTextVO : AbstractVO
	{

		// Members
		protected Guid _calendarDayFreeTextID;
		protected Guid _calendarResourceID;
		protected DateTime _date;
		protected string _text;
		/// <summary>
		/// Filled only by the entity CopyFrom when depending objects are included; the VO-to-VO
		/// CopyFrom, SetPropertyValue and ToAbstractBusinessObject never touch it.
		/// </summary>
		private CalendarResourceVO _CalendarResourceObj;

		// Constructors
		public CalendarDayFreeTextVO() : base()
		{

		}

		// Methods
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return CalendarDayFreeTextDAC.Instance;
		}

		// Properties
		[DataMember]
		public Guid CalendarDayFreeTextID
		{
			get { return this._calendarDayFreeTextID; }
			set { this._calendarDayFreeTextID = value; }
		}

		[DataMember]
		public Guid CalendarResourceID
		{
			get { return this._calendarResourceID; }
			set { this._calendarResourceID = value; }
		}

		[DataMember]
		public DateTime Date
		{
			get { return this._date; }
			set { this._date = value; }
		}

		[DataMember]
		public string Text
		{
			get { return this._text; }
			set { this._text = value; }
		}

		[DataMember]
		public CalendarResourceVO CalendarResourceObj
		{
			get { return this._CalendarResourceObj; }
			set { this._CalendarResourceObj = value; }
		}

		// Methods
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);

			// The cast throws InvalidCastException for any other VO type; the attached resource is
			// not copied, so this object keeps its own.
			CalendarDayFreeTextVO obj = (CalendarDayFreeTextVO)abstractObj;
			_calendarDayFreeTextID = obj._calendarDayFreeTextID;
			_calendarResourceID = obj._calendarResourceID;
			_date = obj._date;
			_text = obj._text;

		}

		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

			CalendarDayFreeTextEntity entity = (CalendarDayFreeTextEntity)abstractBusinessObjectObj;
			_calendarDayFreeTextID = entity.CalendarDayFreeTextID;
			_calendarResourceID = entity.CalendarResourceID;
			_date = entity.Date;
			_text = entity.Text;
			

			// Without includeDependingObjects, or with no resource on the entity,
			// CalendarResourceObj keeps whatever value it had before.
			if (includeDependingObjects && entity.CalendarResourceObj != null)
			{
				Type valueObjectType = typeof(CalendarResourceVO);

				// Looking up by primary key first lets every free text of the same resource share
				// one CalendarResourceVO instance in the exported graph.
				AbstractVO obj = exportConfiguration.GetExportedValueObject(valueObjectType, entity.CalendarResourceObj.PrimaryKey);
				if (obj == null)
				{
					CalendarResourceVO valueObject = new CalendarResourceVO();
					valueObject.CopyFrom(exportConfiguration, entity.CalendarResourceObj, includeDependingObjects);
					// Registration happens after the copy, so the cache only ever hands out fully
					// populated resource objects.
					exportConfiguration.AddExportedValueObject(valueObjectType, entity.CalendarResourceObj.PrimaryKey, valueObject);
					obj = valueObject;
				}

				this.CalendarResourceObj = (CalendarResourceVO)obj;
			}
		}

		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool hasChanged = base.UpdateAbstractBusinessObject(businessObject);

			CalendarDayFreeTextEntity entity = (CalendarDayFreeTextEntity)businessObject;
			// Because of ||, once hasChanged is true the remaining comparisons are skipped, but
			// every assignment still runs; e.g. base false, IDs equal, Date different gives true
			// and Text is still written.
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.CalendarDayFreeTextID, _calendarDayFreeTextID);
			entity.CalendarDayFreeTextID = _calendarDayFreeTextID;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.CalendarResourceID, _calendarResourceID);
			entity.CalendarResourceID = _calendarResourceID;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.Date, _date);
			entity.Date = _date;
			hasChanged = hasChanged || !AbstractVO.objectsEqual(entity.Text, _text);
			entity.Text = _text;

			return hasChanged;
		}

		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			if (importConfigurationObj.ImportDependingObjects && CalendarResourceObj != null)
			{
				// The resource's wasImported value is overwritten by the base.Import call below,
				// so the caller only sees the result for this free text.
				AbstractBusinessObject importObj = CalendarResourceObj.Import(dbSession, importConfigurationObj, out wasImported);

				if (importObj != null)
				{
					// This points CalendarResourceID at the key of the imported resource; if the
					// import returns null, the ID from the export is kept.
					this.SetPropertyValue("CalendarResourceID", importObj.GetPropertyValue("CalendarResourceID"));
				}
			}

			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		public override Object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "CalendarDayFreeTextID": return this.CalendarDayFreeTextID;
				case "CalendarResourceID": return this.CalendarResourceID;
				case "Date": return this.Date;
				case "Text": return this.Text;
				case "CalendarResourceObj": return this.CalendarResourceObj;
			}

			// Names not handled here, including unknown ones, go to the base class.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, Object value)
		{
			switch (propertyName)
			{
				// Unboxing null or a value of another type to Guid or DateTime throws;
				// CalendarResourceObj has no case here and goes to the base.
				case "CalendarDayFreeTextID": this.CalendarDayFreeTextID = (Guid)value; return;
				case "CalendarResourceID": this.CalendarResourceID = (Guid)value; return;
				case "Date": this.Date = (DateTime)value; return;
				case "Text": this.Text = (string)value; return;


			}

			base.SetPropertyValue(propertyName, value);
		}

		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			CalendarDayFreeTextEntity obj = new CalendarDayFreeTextEntity(dbSession);
			obj.UndoChanges();

			obj.CalendarDayFreeTextID = _calendarDayFreeTextID;
			obj.CalendarResourceID = _calendarResourceID;
			obj.Date = _date;
			obj.Text = _text;

			// Only the resource ID is set on the entity, not the attached CalendarResourceVO.
			return obj;
		}

		public override bool Equals(object obj)
		{
			// Null and objects of any other type are never equal to this one.
			var other = obj as CalendarDayFreeTextVO;
			if (other == null)
				return false;

			// Compare local properties
			if (this._calendarDayFreeTextID != other._calendarDayFreeTextID)
			return false;
			if (this._calendarResourceID != other._calendarResourceID)
			return false;
			if (this._date != other._date)
			return false;
			// String != compares content, and two null texts count as equal.
			if (this._text != other._text)
			return false;

			// Compare VO references
			if ((this.CalendarResourceObj == null && other.CalendarResourceObj != null)
			 || (this.CalendarResourceObj != null && (other.CalendarResourceObj == null || 
			!this.CalendarResourceObj.Equals(other.CalendarResourceObj))))
				return false;

			// Inherited state is compared last, after all local checks pass.
			return base.Equals(obj);
		}
	} 
}
