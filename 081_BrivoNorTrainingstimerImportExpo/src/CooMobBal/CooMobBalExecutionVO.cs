/*
 * A serializable value object mirroring an execution entity. It carries an ID, a name and a title,
 * plus an exercise parameter list that is only serialized and compared here. CopyFrom fills the
 * object from another VO or from the entity. UpdateAbstractBusinessObject writes the fields back
 * to an entity and reports whether any changed, and ToAbstractBusinessObject builds a fresh
 * entity. GetPropertyValue and SetPropertyValue give access to the three scalar fields by name,
 * passing every other name on to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;

using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal
{
	/// <summary>
	/// IsReference makes the serializer keep object identity, so a VO reached twice in one graph is
	/// written once and then referenced.
	/// </summary>
	[DataContract(IsReference = true)]
	public class CooMobBalExecutionVO : AbstractVO
	{
		protected Guid _cooMobBalExecutionID;
		protected String _name;
		protected String _title;
		
				/// <summary>
				/// Backing field for a list that no CopyFrom, update or entity conversion in this
				/// class fills or reads.
				/// </summary>
				private List<ExerciseParameterVO> _ExerciseParameterLstObj;
				
		public CooMobBalExecutionVO()
		{ }

		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return CooMobBalExecutionDAC.Instance;
		}

		[DataMember()]
		public Guid CooMobBalExecutionID
		{
			get { return this._cooMobBalExecutionID; }
			
			set
			{
				this._cooMobBalExecutionID = value;
			}
		}
		
		[DataMember()]
		public String Name
		{
			get { return this._name; }
			
			set
			{
				this._name = value;
			}
		}
		
		[DataMember()]
		public String Title
		{
			get { return this._title; }
			
			set
			{
				this._title = value;
			}
		}
		
				/// <summary>
				/// The getter creates an empty list on first read, so callers never get null, even
				/// right after the setter was given null.
				/// </summary>
				[DataMember()]
		public List<ExerciseParameterVO> ExerciseParameterLstObj
		{
			get
			{
				if (this._ExerciseParameterLstObj == null) {
				this._ExerciseParameterLstObj = new List<ExerciseParameterVO>();
				}
				return this._ExerciseParameterLstObj;
			}
			
			set
			{
				this._ExerciseParameterLstObj = value;
			}
		}
		
			

		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);

			// The cast throws InvalidCastException when the argument is another VO type; the
			// parameter list is left untouched.
			CooMobBalExecutionVO cooMobBalExecutionVO = (CooMobBalExecutionVO)abstractObj;
			this._cooMobBalExecutionID = cooMobBalExecutionVO._cooMobBalExecutionID;
			this._name = cooMobBalExecutionVO._name;
			this._title = cooMobBalExecutionVO._title;
		}

		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

			// The entity overload likewise copies only the three scalar fields;
			// includeDependingObjects is only handed to the base class here.
			CooMobBalExecutionEntity cooMobBalExecutionEntity = (CooMobBalExecutionEntity)abstractBusinessObjectObj;
			this._cooMobBalExecutionID = cooMobBalExecutionEntity.CooMobBalExecutionID;
			this._name = cooMobBalExecutionEntity.Name;
			this._title = cooMobBalExecutionEntity.Title;
		}

		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool changed = base.UpdateAbstractBusinessObject(businessObject);

			CooMobBalExecutionEntity cooMobBalExecutionEntity = (CooMobBalExecutionEntity)businessObject;
			// Each field is compared before it is overwritten and the results are OR-ed together.
			// If only Name differs ("A" on the entity, "B" here), the result is still true.
			changed |= !AbstractVO.objectsEqual(cooMobBalExecutionEntity.CooMobBalExecutionID, this._cooMobBalExecutionID);
			cooMobBalExecutionEntity.CooMobBalExecutionID = this._cooMobBalExecutionID;
			changed |= !AbstractVO.objectsEqual(cooMobBalExecutionEntity.Name, this._name);
			cooMobBalExecutionEntity.Name = this._name;
			changed |= !AbstractVO.objectsEqual(cooMobBalExecutionEntity.Title, this._title);
			cooMobBalExecutionEntity.Title = this._title;

			return changed;
		}

		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			if (importConfigurationObj.ImportDependingObjects)
			{
			}

			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName) {
			case "CooMobBalExecutionID":	return this.CooMobBalExecutionID;
			case "Name":	return this.Name;
			case "Title":	return this.Title;
			}

			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{			switch (propertyName) {
			// Unboxing requires a boxed Guid; passing null or any other type throws.
			case "CooMobBalExecutionID": this.CooMobBalExecutionID = (Guid)value; return;
			case "Name": this.Name = (String)value; return;
			case "Title": this.Title = (String)value; return;
			}

			base.SetPropertyValue(propertyName, value);
		}

		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			// The new entity is bound to the given session, and its fields are set directly from
			// this VO's backing fields.
			CooMobBalExecutionEntity cooMobBalExecutionEntity = new CooMobBalExecutionEntity(dbSession);
			((AbstractBusinessObject)cooMobBalExecutionEntity).UndoChanges();
			cooMobBalExecutionEntity.CooMobBalExecutionID = this._cooMobBalExecutionID;
			cooMobBalExecutionEntity.Name = this._name;
			cooMobBalExecutionEntity.Title = this._title;
			return cooMobBalExecutionEntity;

		}

		public override bool Equals(object obj)
		{
			CooMobBalExecutionVO cooMobBalExecutionVO = obj as CooMobBalExecutionVO;
			if (cooMobBalExecutionVO == null) { return false; }
			if (this._cooMobBalExecutionID != cooMobBalExecutionVO._cooMobBalExecutionID) { return false; }
			if (this._name != cooMobBalExecutionVO._name) { return false; }
			if (this._title != cooMobBalExecutionVO._title) { return false; }
			
		// The getter never yields null, so this reduces to SequenceEqual, which is order-sensitive
		// and uses each element's Equals. For example, [a, b] does not equal [b, a].
		if ((this.ExerciseParameterLstObj == null && cooMobBalExecutionVO.ExerciseParameterLstObj != null) || (this.ExerciseParameterLstObj != null && (cooMobBalExecutionVO.ExerciseParameterLstObj == null || !this.ExerciseParameterLstObj.SequenceEqual(cooMobBalExecutionVO.ExerciseParameterLstObj)))) { return false; }
		
			// The base class has the final say once all of this class's fields match.
			return base.Equals(obj);
		}
	}
}
