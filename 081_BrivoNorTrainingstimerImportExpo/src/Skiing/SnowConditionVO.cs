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
	public class SnowConditionVO : AbstractVO
	{
		protected Guid _snowConditionID;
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
		public SnowConditionVO() : base()
		{
		}
		#endregion

		#region Method: GetBusinessObjectDAC
		/// <summary>
		/// Ties this value object to the data access for snow condition records.
		/// </summary>
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return SnowConditionDAC.Instance;
		}
		#endregion

		#region Public properties

		[DataMember()]
		public Guid SnowConditionID
		{
			get { return _snowConditionID; }
			set 
			{ 
				_snowConditionID = value; 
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
			// Throws InvalidCastException if the argument is not a SnowConditionVO. The exercise
			// parameter list is not copied.
			SnowConditionVO objSnowConditionVO = (SnowConditionVO) abstractObj;
			_snowConditionID = objSnowConditionVO._snowConditionID;
			_name = objSnowConditionVO._name;
			_title = objSnowConditionVO._title;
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
			// The record must be a SnowConditionEntity, or the cast throws. Linked exercise
			// parameters are not copied here, whatever includeDependingObjects says.
			SnowConditionEntity Entity = (SnowConditionEntity) abstractBusinessObjectObj;
			_snowConditionID = Entity.SnowConditionID;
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
			SnowConditionEntity entity = (SnowConditionEntity)businessObject;
			blnChanged = blnChanged || (!objectsEqual(entity.SnowConditionID, _snowConditionID)); entity.SnowConditionID = _snowConditionID;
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
				case "SnowConditionID":
					return SnowConditionID;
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
				case "SnowConditionID":
					// A null value throws on unboxing to Guid, and a value of another type throws
					// InvalidCastException.
					SnowConditionID = (Guid)value;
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
		/// the type SnowConditionEntity. And returns it as AbstractBusinessObject object. 
		///</summary>
		///<param name="dbSession"></param>
		///<returns></returns>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			SnowConditionEntity objEntity = new SnowConditionEntity(dbSession);
			// Runs before the values are assigned, so it cannot discard them.
			objEntity.UndoChanges();
			objEntity.SnowConditionID = _snowConditionID;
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
			SnowConditionVO target = obj as SnowConditionVO;
			if(target == null) return false;
			if (this._snowConditionID != target._snowConditionID) return false;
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
