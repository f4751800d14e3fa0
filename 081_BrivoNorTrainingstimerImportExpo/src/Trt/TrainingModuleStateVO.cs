/*
 * Carries one training module state, an integer key with a name, between TrainingModuleStateEntity
 * and the export and import format. The export CopyFrom copies both fields from the entity.
 * UpdateAbstractBusinessObject writes them back and reports whether either differed, and
 * ToAbstractBusinessObject builds a new entity from them. Import defers to the base import, and
 * Equals also compares the appointment list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	[DataContract(IsReference = true)]
	public class TrainingModuleStateVO : TrtBaseVO
	{
		
		protected	int			_trainingModuleStateID;
		protected	string		_name	= null;
		
		
		/// <summary>
		/// Filled lazily by the getter. No method in this class fills it, but it is serialized and
		/// takes part in Equals.
		/// </summary>
		private	List<TrainingModuleAppointmentVO>	_TrainingModuleAppointmentLstObj;
		
		
		
		
		
		
		
		public	TrainingModuleStateVO() : base()
		{}
		
		
		
		
		
		
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return (IBusinessObjectDAC)TrainingModuleStateDAC.Instance;
		}
		
		
		
		[DataMember]
		public	int			TrainingModuleStateID
		{
			get	{	return this._trainingModuleStateID;		}
			set	{	this._trainingModuleStateID	= value;	}
		}

		[DataMember]
		public	string		Name
		{
			get	{	return this._name;		}
			set	{	this._name	= value;	}
		}

		
		[DataMember]
		public	List<TrainingModuleAppointmentVO> TrainingModuleAppointmentLstObj
		{
			// Never returns null: if the field is unset or null, a new empty list is stored and
			// returned.
			get
			{
				if (this._TrainingModuleAppointmentLstObj == null)
				{
					this._TrainingModuleAppointmentLstObj = new List<TrainingModuleAppointmentVO>();
				}
				return this._TrainingModuleAppointmentLstObj;
			}
			set	{	this._TrainingModuleAppointmentLstObj	= value;	}
		}
		
		
		
		/// <summary>
		/// Copies only the key and the name; the appointment list on this instance is left as it
		/// was.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			TrainingModuleStateVO typedObj			= (TrainingModuleStateVO)abstractObj;
			
			_trainingModuleStateID	= typedObj._trainingModuleStateID;
			_name	= typedObj._name;
		}
		
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			TrainingModuleStateEntity typedEntity = (TrainingModuleStateEntity)abstractBusinessObjectObj;
			_trainingModuleStateID	= typedEntity.TrainingModuleStateID;
			_name	= typedEntity.Name;
			
		}
		
		/// <summary>
		/// Both fields are compared and then written unconditionally. Example: if the entity's Name
		/// is "Open" and this object's is "Closed", the method returns true and the entity's Name
		/// becomes "Closed".
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool hasChange = base.UpdateAbstractBusinessObject(businessObject);
			TrainingModuleStateEntity typedEntity = (TrainingModuleStateEntity)businessObject;
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.TrainingModuleStateID, this._trainingModuleStateID)); typedEntity.TrainingModuleStateID	= (this._trainingModuleStateID);
			hasChange |= (!AbstractVO.objectsEqual(typedEntity.Name, this._name)); typedEntity.Name	= (this._name);
			return hasChange;
		}

		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			if (importConfigurationObj.ImportDependingObjects)
			{
			}
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}
		
		#region Reflection

		// Get value of specified property
		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				case "TrainingModuleStateID":	return this.TrainingModuleStateID;
				case "Name":	return this.Name;
				default:					return base.GetPropertyValue(propertyName);
			}
		}

		// Set value for specified property
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				// The value must be a boxed int; anything else, including null, makes the unboxing
				// throw.
				case "TrainingModuleStateID":	this.TrainingModuleStateID = (int)value; break;
				case "Name":	this.Name = (string)value; break;
				default:						base.SetPropertyValue(propertyName, value); break;
			}
		}
		#endregion
	
		
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			// UndoChanges runs on the new entity before the key and name are set, so it cannot
			// reset them. The appointment list is not carried over.
			var businessObject			= new TrainingModuleStateEntity(dbSession);
			businessObject.UndoChanges();
			
			businessObject.TrainingModuleStateID	= this._trainingModuleStateID;
			businessObject.Name	= this._name;
			
			return businessObject;
		}

		
		#region Equals

		public override bool Equals(object obj)
		{
			TrainingModuleStateVO obj2 = obj as TrainingModuleStateVO;
			if (obj2 == null)
			{
				return false;
			}
			if (this._trainingModuleStateID != obj2._trainingModuleStateID)
			{
				return false;
			}
			if (this._name != obj2._name)
			{
				return false;
			}
			// The getter never returns null, so a list set to null equals an empty one.
			// SequenceEqual compares the appointments in order using each one's Equals.
			if (this.TrainingModuleAppointmentLstObj == null && obj2.TrainingModuleAppointmentLstObj != null || this.TrainingModuleAppointmentLstObj != null && (obj2.TrainingModuleAppointmentLstObj == null || !this.TrainingModuleAppointmentLstObj.SequenceEqual(obj2.TrainingModuleAppointmentLstObj)))
			{
				return false;
			}
			return base.Equals(obj);
		}
		#endregion
	}
}
