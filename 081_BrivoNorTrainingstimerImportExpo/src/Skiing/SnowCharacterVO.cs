using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;
namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Skiing
{
	/// <summary>
	/// IsReference keeps object identity when serialized, so an entry reached through several links
	/// is written once and shared again on reading.
	/// </summary>
	[DataContract(IsReference = true)]
	public class SnowCharacterVO : AbstractVO
	{
		protected Guid _snowCharacterID;
		protected String _name;
		protected String _title;
		#region Navigation properties

		/// <summary>
		/// Filled lazily by the property getter below, so readers never see null through the
		/// property.
		/// </summary>
		private List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExerciseParameterVO> _ExerciseParameterLstObj;
		#endregion

		#region Construktor
		public SnowCharacterVO() : base()
		{
		}
		#endregion

		#region Method: GetBusinessObjectDAC
		/// <summary>
		/// Ties this value object to the data access for snow character records.
		/// </summary>
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return SnowCharacterDAC.Instance;
		}
		#endregion

		#region Public properties

		[DataMember()]
		public Guid SnowCharacterID
		{
			get { return _snowCharacterID; }
			set 
			{ 
				_snowCharacterID = value; 
			}
		}

		[DataMember()]
		public String Name
		{
			get { return _name; }
			set 
			{ 
				_name = value; 
			}
		}

		[DataMember()]
		public String Title
		{
			get { return _title; }
			set 
			{ 
				_title = value; 
			}
		}

		#region Navigation propertyengines

		[DataMember()]
		public List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExerciseParameterVO> ExerciseParameterLstObj
		{
			get
			{
				// Deserialization or the setter may leave the field null; an empty list is created
				// on first read.
				if (this._ExerciseParameterLstObj == null)
				{
					this._ExerciseParameterLstObj =  new List<BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt.ExerciseParameterVO>();
				}
				return this._ExerciseParameterLstObj;
			}
			set { this._ExerciseParameterLstObj = value; }
		}
		#endregion
		#endregion

		#region Method CopyFrom
		///<summary>
		///Copies the properties from the given object into this object.
		///</summary>
		///<param name="abstractObj"></param>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			// Throws InvalidCastException if the argument is not a SnowCharacterVO. The exercise
			// parameter list is not copied.
			SnowCharacterVO objSnowCharacterVO = (SnowCharacterVO) abstractObj;
			_snowCharacterID = objSnowCharacterVO._snowCharacterID;
			_name = objSnowCharacterVO._name;
			_title = objSnowCharacterVO._title;
		}
		#endregion

		#region Method CopyFrom
		///<summary>
		///Copies the properties from the given object into this object.
		///</summary>
		///<param name="abstractBusinessObjectObj"></param>
		///<param name="exportConfiguration"></param>
		///<param name="includeDependingObjects"></param>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			// The record must be a SnowCharacterEntity, or the cast throws. Linked exercise
			// parameters are not copied here, whatever includeDependingObjects says.
			SnowCharacterEntity Entity = (SnowCharacterEntity) abstractBusinessObjectObj;
			_snowCharacterID = Entity.SnowCharacterID;
			_name = Entity.Name;
			_title = Entity.Title;
		}
		#endregion

		#region UpdateAbstractBusinessObject
		///<summary>
		///Updates the given object of type AbstractBusinessObject.
		///</summary>
		///<param name="businessObject"></param>
		///<returns></returns>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			// Each field is compared before it is assigned, so the result reports whether anything
			// differed. Once a difference is found, the later comparisons are skipped, but every
			// assignment still runs.
			bool blnChanged = base.UpdateAbstractBusinessObject(businessObject);
			SnowCharacterEntity entity = (SnowCharacterEntity)businessObject;
			blnChanged = blnChanged || (!objectsEqual(entity.SnowCharacterID, _snowCharacterID)); entity.SnowCharacterID = _snowCharacterID;
			blnChanged = blnChanged || (!objectsEqual(entity.Name, _name)); entity.Name = _name;
			blnChanged = blnChanged || (!objectsEqual(entity.Title, _title)); entity.Title = _title;
			return blnChanged;
		}
		#endregion

		#region Import
		///<summary>
		///Imports the given AbstractBusinessObject object and returns it.
		///</summary>
		///<param name="dbSession"></param>
		///<param name="importConfigurationObj"></param>
		///<param name="wasImported"></param>
		///<returns></returns>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			// Depending objects get no separate handling here; the whole import is left to the
			// base class.
			bool importDependingObjects = importConfigurationObj.ImportDependingObjects;
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}
		#endregion

		#region GetPropertyValue
		///<summary>
		///Gets a property of this object by given property name. If the property does not
		/// exist for this object it returns 'null'. 
		///</summary>
		///<param name="propertyName"></param>
		///<returns></returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched case-sensitively. Any other name falls through to the base class.
			switch (propertyName)
			{
				case "SnowCharacterID":
					return SnowCharacterID;
				case "Name":
					return Name;
				case "Title":
					return Title;
			}
			return base.GetPropertyValue(propertyName);
		}
		#endregion

		#region SetPropertyValue
		///<summary>
		///Sets a property of this object by given property name to the given value.
		///</summary>
		///<param name="propertyName"></param>
		///<param name="value"></param>
		///<returns></returns>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "SnowCharacterID":
					// A null value throws on unboxing to Guid, and a value of another type throws
					// InvalidCastException.
					SnowCharacterID = (Guid)value;
					break;
				case "Name":
					Name = (String)value;
					break;
				case "Title":
					Title = (String)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion

		#region ToAbstractBusinessObject
		///<summary>
		///Transfers the property values of this object into a new created object of
		/// the type SnowCharacterEntity. And returns it as AbstractBusinessObject object. 
		///</summary>
		///<param name="dbSession"></param>
		///<returns></returns>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			SnowCharacterEntity objEntity = new SnowCharacterEntity(dbSession);
			// Runs before the values are assigned, so it cannot discard them.
			objEntity.UndoChanges();
			objEntity.SnowCharacterID = _snowCharacterID;
			objEntity.Name = _name;
			objEntity.Title = _title;
			return objEntity;
		}
		#endregion

		#region Equals
		///<summary>
		///Compares this this object to the object given by param obj and returns
		/// true if all properties of both objects have equal values.
		///</summary>
		///<param name="obj"></param>
		///<returns></returns>
		public override bool Equals(object obj)
		{
			SnowCharacterVO target = obj as SnowCharacterVO;
			if(target == null) return false;
			if (this._snowCharacterID != target._snowCharacterID) return false;
			// The string operator compares by ordinal value, and two nulls count as equal.
			if (this._name != target._name) return false;
			if (this._title != target._title) return false;
			// contains
			if ((this.ExerciseParameterLstObj == null && target.ExerciseParameterLstObj != null) ||  (this.ExerciseParameterLstObj != null && (target.ExerciseParameterLstObj == null || !this.ExerciseParameterLstObj.SequenceEqual(target.ExerciseParameterLstObj)))) { return false; }
			return base.Equals(obj);
		}
		#endregion
	}
}
