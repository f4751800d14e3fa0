/*
 * Holds one jump execution as a serializable value object with an ID, name, title, picture bytes
 * and sequence number, plus a list of exercise parameter value objects. The two CopyFrom overloads
 * fill it from another JumpExecutionVO or from a JumpExecutionEntity. UpdateAbstractBusinessObject
 * and ToAbstractBusinessObject write the same five fields back to an entity. GetPropertyValue and
 * SetPropertyValue reach those fields by name. None of these conversions touch the exercise
 * parameter list; only Equals reads it. Each override calls the base class first and then casts
 * its argument, so an argument of another type throws InvalidCastException after the base step has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping
{
	///<summary>
	///<para>JumpExecution</para> 
	/// <para>Resources\ImportExport\DataContractValueObject.cs.de.xslt</para>
	/// <para>IfdXmlFile: Modules/SkijumpingDbModel.xml</para>
	/// <para>IfdTableName: JumpExecution</para>
	/// <para>NameSpace: BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping</para>
	/// <para>Class: JumpExecutionVO</para>
	/// <para>IsValueObject: true</para>
	/// <para>IsEntity: false</para>
	///</summary> 
	[DataContract(IsReference=true)]
	public class JumpExecutionVO : ImportExport.ValueObjects.AbstractVO
	{
		#region Attributes

		protected System.Guid _jumpExecutionID;
		protected string _name;
		protected string _title;
		/// <summary>
		/// Every assignment in this class passes the array reference along and none clones it, so
		/// this object and its source or target entity end up sharing one array.
		/// </summary>
		protected byte[] _picture;
		/// <summary>
		/// A byte, so values range from 0 to 255. SetPropertyValue unboxes with (byte)value, which
		/// throws InvalidCastException unless the boxed value is exactly a byte; a boxed int 5
		/// fails.
		/// </summary>
		protected byte _sequernceNumber;
		/// <summary>
		/// Backing list for ExerciseParameterLstObj. It may hold null after the setter runs, but
		/// the getter replaces null with a new empty list.
		/// </summary>
		private System.Collections.Generic.List<ExerciseParameterVO> _ExerciseParameterLstObj;
		#endregion //Attributes

		#region Constructors
			public JumpExecutionVO() : base()
			{

			}

		#endregion //Constructors

		#region Methods

		///<summary>
		/// <para>Gets the static DAC instance</para>
		///</summary>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{
		    // Returns the shared Instance of JumpExecutionDAC rather than creating a data access
		    // object for each value object.
		    return BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC.JumpExecutionDAC.Instance;
		}// end public 

		#endregion //Methods

		#region Properties
		
		///<summary>
		/// <para>Jump Execution ID</para>
		///</summary> 
		[DataMember]
		public System.Guid JumpExecutionID 
		{
			get { return _jumpExecutionID; }
			set { _jumpExecutionID = value; }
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
		/// <para>Type: MEDIUMBLOB</para>
		///</summary> 
		[DataMember]
		public byte[] Picture 
		{
			get { return _picture; }
			set { _picture = value; }
		}
		
		///<summary>
		/// <para>For sorting in the database</para>
		///</summary> 
		[DataMember]
		public byte SequernceNumber 
		{
			get { return _sequernceNumber; }
			set { _sequernceNumber = value; }
		}
		
		///<summary>
		/// <para>1:N reference from ExerciseParameter</para>
		///</summary> 
		[DataMember]
		public System.Collections.Generic.List<ExerciseParameterVO> ExerciseParameterLstObj 
		{
			get
			{
				// Lazy creation means callers can add items to the list without a null check.
				// Assigning null through the setter only lasts until the next read.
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
			// The base copy runs before the cast, so base state has already changed by the time a
			// wrong argument type throws.
			base.CopyFrom(abstractObj);
			BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpExecutionVO castObj = (BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpExecutionVO)abstractObj;
		
			// Writes the fields directly instead of going through the properties, and leaves this
			// object's exercise parameter list as it was.
			this._jumpExecutionID = castObj.JumpExecutionID;
			this._name = castObj.Name;
			this._title = castObj.Title;
			this._picture = castObj.Picture;
			this._sequernceNumber = castObj.SequernceNumber;
			}

		///<summary>
		/// <para>Copies all attributes from the parameter to this object</para>
		///</summary>
		///<param name="exportConfiguration">Configuration for exporting</param> 
		///<param name="abstractBusinessObjectObj">The "global" business object to copy from</param> 
		///<param name="includeDependingObjects">true: Also export all depending entities</param> 
		public override void CopyFrom(ExportConfiguration exportConfiguration, BrivoNor.Businessobjects.AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) 
		{
			// Same order as the VO overload: base first, then the entity cast, then the five
			// scalar fields. includeDependingObjects is only handed to the base call.
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity boCastObj = (BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity)abstractBusinessObjectObj;
		
			this.JumpExecutionID = boCastObj.JumpExecutionID;
			this.Name = boCastObj.Name;
			this.Title = boCastObj.Title;
			this.Picture = boCastObj.Picture;
			this.SequernceNumber = boCastObj.SequernceNumber;
			}

		///<summary>
		/// <para>Writes the attributes of this object to the parameter</para>
		///</summary>
		///<param name="businessObject">The "global" business object to update</param>
		/// <returns>true - if at least one value was different</returns>
		public override bool UpdateAbstractBusinessObject(BrivoNor.Businessobjects.AbstractBusinessObject businessObject) 
		{
			bool wasUpdated = base.UpdateAbstractBusinessObject(businessObject);
			BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity boCastObj = (BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity)businessObject;
 		
			// Because || short-circuits, objectsEqual is skipped for every field after the first
			// difference, yet each assignment below still runs. For example, if Name differs,
			// Title is not compared but is still written, and the result stays true.
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.JumpExecutionID, _jumpExecutionID));
            boCastObj.JumpExecutionID = _jumpExecutionID;
			
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.Name, _name));
            boCastObj.Name = _name;
			
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.Title, _title));
            boCastObj.Title = _title;
			
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.Picture, _picture));
            boCastObj.Picture = _picture;
			
			wasUpdated = wasUpdated || (!objectsEqual(boCastObj.SequernceNumber, _sequernceNumber));
            boCastObj.SequernceNumber = _sequernceNumber;
			return wasUpdated;
		}

		public override BrivoNor.Businessobjects.AbstractBusinessObject Import(BrivoNor.Datenbank.Database dbSession, BrivoNor.Trainingstimer.ImportExport.ValueObjects.ImportConfiguration importConfigurationObj, out bool wasImported) 
		{
				
				bool importDependingObjects = importConfigurationObj.ImportDependingObjects;
			// Delegates the whole import to the base class, which sets wasImported.
			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and case-sensitively, so "name" does not match here and is
			// passed to the base class.
			switch(propertyName)
			{
				case "JumpExecutionID":
					return this.JumpExecutionID;
				case "Name":
					return this.Name;
				case "Title":
					return this.Title;
				case "Picture":
					return this.Picture;
				case "SequernceNumber":
					return this.SequernceNumber;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case "JumpExecutionID":
					// Unboxing a null value into Guid throws. The string and byte[] cases accept
					// null.
					this.JumpExecutionID = (System.Guid)value; break;
				case "Name":
					this.Name = (string)value; break;
				case "Title":
					this.Title = (string)value; break;
				case "Picture":
					this.Picture = (byte[])value; break;
				case "SequernceNumber":
					this.SequernceNumber = (byte)value; break;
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
		    // A new entity is built on the given session, and UndoChanges runs before the fields
		    // are assigned. The exercise parameter list is not transferred to it.
		    BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity entityObject = new BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.JumpExecutionEntity(dbSession);
			entityObject.UndoChanges();
		
			entityObject.JumpExecutionID = this._jumpExecutionID;
			entityObject.Name = this._name;
			entityObject.Title = this._title;
			entityObject.Picture = this._picture;
			entityObject.SequernceNumber = this._sequernceNumber;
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
			BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpExecutionVO other;
		
			other = obj as BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping.JumpExecutionVO;
			// as yields null both for a null argument and for any other type, so either case
			// returns false.
			if(other == null)
			{
				return false;
			}
			if(this._jumpExecutionID != other._jumpExecutionID)
			{
				return false;
			}
			// String != compares contents, so two null names count as equal and a null name
			// differs from an empty one.
			if(this._name != other._name)
			{
				return false;
			}
			if(this._title != other._title)
			{
				return false;
			}
			// Two null pictures are equal, and one null picture differs from any array. Otherwise
			// the arrays are compared byte by byte, so two separate arrays holding {1, 2} are
			// equal.
			if(this._picture == null && other._picture != null || this._picture != null && (other._picture == null || !this._picture.SequenceEqual(other._picture)))
			{
				return false;
			}
			if(this._sequernceNumber != other._sequernceNumber)
			{
				return false;
			}
			// Reading the property creates an empty list on either instance if none is set, so an
			// unset list equals an empty one. Items are compared in order using
			// ExerciseParameterVO's Equals.
			if(this.ExerciseParameterLstObj == null && other.ExerciseParameterLstObj != null || this.ExerciseParameterLstObj != null && (other.ExerciseParameterLstObj == null || !this.ExerciseParameterLstObj.SequenceEqual(other.ExerciseParameterLstObj)))
			{
				return false;
			}
			// The base comparison is reached only after every field in this class matches.
			return base.Equals(obj);
		}
		#endregion // Overridden Object methods

	}
}
