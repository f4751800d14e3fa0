using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping
{
	///<summary>
	///<para>Jump</para> 
	/// <para>Resources\ImportExport\DataContractValueObject.cs.de.xslt</para>
	/// <para>IfdXmlFile: Modules/SkijumpingDbModel.xml</para>
	/// <para>IfdTableName: Jump</para>
	/// <para>NameSpace: BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping</para>
	/// <para>Class: JumpVO</para>
	/// <para>IsValueObject: true</para>
	/// <para>IsEntity: false</para>
	///</summary> 
	[DataContract(IsReference=true)]
	public class JumpVO : ImportExport.ValueObjects.AbstractVO
	{
		#region Attributes

		protected System.Guid _jumpID;
		protected string _name;
		protected string _title;
		private System.Collections.Generic.List<ExerciseParameterVO> _ExerciseParameterLstObj;
		#endregion //Attributes

		#region Constructors
			public JumpVO() : base()
			{

			}

		#endregion //Constructors

		#region Methods

		///<summary>
		/// <para>Gets the static DAC instance</para>
		///</summary>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{
		    return BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.JumpDAC.Instance;
		}// end public 

		#endregion //Methods

		#region Properties
		
		///<summary>
		/// <para>Jump ID</para>
		///</summary> 
		[DataMember]
		public System.Guid JumpID 
		{
			get { return _jumpID; }
			set { _jumpID = value; }
		}
		
		///<summary>
		/// <para>Internal name (without whitespace)</para>
		///</summary> 
		[DataMember]
		public string Name 
		{
			get { return _name; }
			set { _name = value; }
		}
		
		///<summary>
		/// <para>Title (displayed name)</para>
		///</summary> 
		[DataMember]
		public string Title 
		{
			get { return _title; }
			set { _title = value; }
		}
		
		///<summary>
		/// <para>1:N reference from ExerciseParameter</para>
		///</summary> 
		[DataMember]
		public System.Collections.Generic.List<ExerciseParameterVO> ExerciseParameterLstObj 
		{
			get
			{
				// Created on first read, so callers can add parameters without checking for null.
				if (_ExerciseParameterLstObj == null)
				{
					_ExerciseParameterLstObj = new System.Collections.Generic.List<ExerciseParameterVO>();
				}
				return _ExerciseParameterLstObj;
			}
			set { _ExerciseParameterLstObj = value; }
		}

		#endregion //Properties

		#region Overrided ImportExport.ValueObjects.AbstractVO methods
		///<summary>
		/// <para>Copies all attributes from the parameter to this object</para>
		///</summary>
		   ///<param name="abstractObj"></param>
		public override void CopyFrom(AbstractVO abstractObj) 
		{
			base.CopyFrom(abstractObj);
			// Throws InvalidCastException unless abstractObj is a JumpVO. The exercise parameter
			// list is not copied.
			BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpVO castObj = (BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpVO)abstractObj;
		
			this._jumpID = castObj.JumpID;
			this._name = castObj.Name;
			this._title = castObj.Title;
			}

		///<summary>
		/// <para>Copies all attributes from the parameter to this object</para>
		///</summary>
		///<param name="exportConfiguration">Configuration for exporting</param> 
		///<param name="abstractBusinessObjectObj">The "global" business object to copy from</param> 
		///<param name="includeDependingObjects">true: Also export all depending entities</param> 
		public override void CopyFrom(ExportConfiguration exportConfiguration, BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) 
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			// Throws InvalidCastException unless the business object is a JumpEntity.
			BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpEntity boCastObj = (BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpEntity)abstractBusinessObjectObj;
		
			this.JumpID = boCastObj.JumpID;
			this.Name = boCastObj.Name;
			this.Title = boCastObj.Title;
			}

		///<summary>
		/// <para>Writes the attributes of this object to the parameter</para>
		///</summary>
		///<param name="businessObject">The "global" business object to update</param>
		/// <returns>true - if at least one value was different</returns>
		public override bool UpdateAbstractBusinessObject(BrivoNor.Businessobjects.AbstractBusinessObject businessObject) 
		{
			bool wasUpdated = base.UpdateAbstractBusinessObject(businessObject);
			BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpEntity boCastObj = (BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpEntity)businessObject;
 		
			// Each field is compared before it is assigned, so the result reports whether the
			// entity held different values. After the first difference, || skips later
			// comparisons, but all assignments still happen.
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.JumpID, _jumpID));
            boCastObj.JumpID = _jumpID;
			
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.Name, _name));
            boCastObj.Name = _name;
			
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.Title, _title));
            boCastObj.Title = _title;
			// False only when the base and JumpID, Name and Title all already matched.
			return wasUpdated;
		}

		public override BrivoNor.Businessobjects.AbstractBusinessObject Import(BrivoNor.Datenbank.Database dbSession, BrivoNor.Trainingstimer.ImportExport.ValueObjects.ImportConfiguration importConfigurationObj, out bool wasImported) 
		{
				
				bool importDependingObjects = importConfigurationObj.ImportDependingObjects;
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are case-sensitive. Unknown names, including null, are handled by the base
			// class.
			switch(propertyName)
			{
				case "JumpID":
					return this.JumpID;
				case "Name":
					return this.Name;
				case "Title":
					return this.Title;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case "JumpID":
					// A null value throws NullReferenceException when unboxed. A value of any type
					// other than Guid throws InvalidCastException.
					this.JumpID = (System.Guid)value; break;
				case "Name":
					this.Name = (string)value; break;
				case "Title":
					this.Title = (string)value; break;
				default:
					base.SetPropertyValue(propertyName, value); break;
			}
		}
		
		///<summary>
		/// <para>Returns an EntityObject that represents the global object</para>
		///</summary>
		///<param name="dbSession">Database connection</param>
		/// <returns>an EntityObject that represents the global object</returns>
		public override BrivoNor.Businessobjects.AbstractBusinessObject ToAbstractBusinessObject(BrivoNor.Datenbank.Database dbSession) 
		{
		    BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpEntity entityObject = new BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpEntity(dbSession);
			// Called before the fields are set, so it cannot undo the values assigned below.
			entityObject.UndoChanges();
		
			entityObject.JumpID = this._jumpID;
			entityObject.Name = this._name;
			entityObject.Title = this._title;
			// Only JumpID, Name and Title are carried over. The exercise parameter list stays on
			// the value object.
			return entityObject;
		}
		#endregion // Overrided ImportExport.ValueObjects.AbstractVO methods

		#region Overridden Object methods

		///<summary>
		/// Test this instance for equality
		///</summary>
		///<param name="obj">the instance to compare</param>
		///<returns>true - if equal</returns>
		public override bool Equals(object obj)
		{
			BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpVO other;
		
			other = obj as BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpVO;
			if(other == null)
			{
				return false;
			}
			if(this._jumpID != other._jumpID)
			{
				return false;
			}
			// String != compares contents ordinally, so titles differing only in case are unequal.
			// Null equals only null.
			if(this._name != other._name)
			{
				return false;
			}
			if(this._title != other._title)
			{
				return false;
			}
			// Because the getter replaces null with an empty list, this effectively compares the
			// lists element by element in order. A list that was never set equals an empty one.
			if(this.ExerciseParameterLstObj == null && other.ExerciseParameterLstObj != null || this.ExerciseParameterLstObj != null && (other.ExerciseParameterLstObj == null || !this.ExerciseParameterLstObj.SequenceEqual(other.ExerciseParameterLstObj)))
			{
				return false;
			}
			// Reached only when all fields of this class match. The base class then makes the
			// final decision.
			return base.Equals(obj);
		}
		#endregion // Overridden Object methods

	}
}
