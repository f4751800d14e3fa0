/*
 * Data-contract value object for one value unit description: an ID, a From/To integer pair, a
 * name, an integer colour and four titles. It moves data between itself and
 * ValueUnitDescriptionEntity in three ways: the entity overload of CopyFrom fills it,
 * UpdateAbstractBusinessObject writes into an existing entity and reports changes, and
 * ToAbstractBusinessObject builds a new entity. The four titles travel only between value objects,
 * through CopyFrom(AbstractVO), serialisation, access by name and Equals; none of the entity
 * methods read or write them. Property names that GetPropertyValue and SetPropertyValue do not
 * recognise go to the base class.
 */
using System;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    using global::System.Runtime.Serialization;
    using global::BrivoNor.Datenbank;
    using global::BrivoNor.Businessobjects;
    using global::BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using global::BrivoNor.Trainingstimer.BusinessObjects.DAC;
    using global::BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

    /// <summary>
    /// Value object with all Data of ValueUnitDescription object 
    /// </summary>
    [DataContract(IsReference = true)]
	public class ValueUnitDescriptionVO  : AbstractVO
	{
		#region attributes
		
		/// <summary>
		/// Fields are protected so CopyFrom(AbstractVO) can read them straight from another
		/// instance.
		/// </summary>
		protected int _valueUnitDesriptionID;
		protected int _valueFrom;
		protected int _valueTo;
		protected string _name;
		protected int _color;
		protected string _titleDE;
		protected string _titleIT;
		protected string _titleEN;
		protected string _titleFR;
		
		#endregion

		#region constructor

		public ValueUnitDescriptionVO() : base ()
		{

		}
		#endregion

		#region methods
		
		/// <summary>
		/// Returns ValueUnitDescriptionDAC.Instance as the data-access object for this type.
		/// </summary>
		public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return ValueUnitDescriptionDAC.Instance;
		}

		#endregion

		#region properties

		/// <summary>
		/// Each [DataMember] property puts its field into the serialised contract; all nine fields
		/// are included.
		/// </summary>
		[DataMember]
		public int ValueUnitDesriptionID
		{
			get { return _valueUnitDesriptionID; }
			set { _valueUnitDesriptionID = value; }
		}
		[DataMember]
		public int ValueFrom
		{
			get { return _valueFrom; }
			set { _valueFrom = value; }
		}
		[DataMember]
		public int ValueTo
		{
			get { return _valueTo; }
			set { _valueTo = value; }
		}
		[DataMember]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		[DataMember]
		public int Color
		{
			get { return _color; }
			set { _color = value; }
		}
		[DataMember]
		public string TitleDE
		{
			get { return _titleDE; }
			set { _titleDE = value; }
		}
		[DataMember]
		public string TitleIT
		{
			get { return _titleIT; }
			set { _titleIT = value; }
		}
		[DataMember]
		public string TitleEN
		{
			get { return _titleEN; }
			set { _titleEN = value; }
		}
		[DataMember]
		public string TitleFR
		{
			get { return _titleFR; }
			set { _titleFR = value; }
		}

		#endregion

		#region synchronization: CopyFrom, UpdateAbstractBusinessObject, Import, etc.

		/// <summary>
		/// Runs the base copy first, then casts. A non-null argument of another VO type makes the
		/// cast throw InvalidCastException. All nine fields, titles included, are copied.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			
			ValueUnitDescriptionVO valueObj = (ValueUnitDescriptionVO)abstractObj;
			_valueUnitDesriptionID = valueObj._valueUnitDesriptionID;
			_valueFrom = valueObj._valueFrom;
			_valueTo = valueObj._valueTo;
			_name = valueObj._name;
			_color = valueObj._color;
			_titleDE = valueObj._titleDE;
			_titleIT = valueObj._titleIT;
			_titleEN = valueObj._titleEN;
			_titleFR = valueObj._titleFR;
		}

		/// <summary>
		/// Copies only ID, range, name and colour from the entity, so the four title fields keep
		/// whatever values they already held. includeDependingObjects is used only by the base
		/// call.
		/// </summary>
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			
			ValueUnitDescriptionEntity entityObj = (ValueUnitDescriptionEntity)abstractBusinessObjectObj;
			_valueUnitDesriptionID = entityObj.ValueUnitDesriptionID;
			_valueFrom = entityObj.ValueFrom;
			_valueTo = entityObj.ValueTo;
			_name = entityObj.Name;
			_color = entityObj.Color;
		}

		/// <summary>
		/// hasChanged starts from the base result. Each of the five fields is compared before it is
		/// assigned, so the result reflects the entity's old values. Example: entity ValueTo 10 and
		/// this ValueTo 20 gives true and leaves ValueTo at 20.
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool hasChanged = base.UpdateAbstractBusinessObject(businessObject);
			
			ValueUnitDescriptionEntity entityObj = (ValueUnitDescriptionEntity)businessObject;
			// Every field is assigned whether or not an earlier one differed, so the entity always
			// ends up matching all five values.
			hasChanged |= !objectsEqual(entityObj.ValueUnitDesriptionID, _valueUnitDesriptionID);
			entityObj.ValueUnitDesriptionID = _valueUnitDesriptionID;
			hasChanged |= !objectsEqual(entityObj.ValueFrom, _valueFrom);
			entityObj.ValueFrom = _valueFrom;
			hasChanged |= !objectsEqual(entityObj.ValueTo, _valueTo);
			entityObj.ValueTo = _valueTo;
			hasChanged |= !objectsEqual(entityObj.Name, _name);
			entityObj.Name = _name;
			hasChanged |= !objectsEqual(entityObj.Color, _color);
			entityObj.Color = _color;
			
			return hasChanged;
		}

		/// <summary>
		/// The result and wasImported come entirely from the base Import.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			bool importDependingObjects = importConfigurationObj.ImportDependingObjects;

			return base.Import(dbSession, importConfigurationObj, out wasImported);
		}

		/// <summary>
		/// Names must match exactly, including the spelling ValueUnitDesriptionID. Integer values
		/// come back boxed.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "ValueUnitDesriptionID":
					return ValueUnitDesriptionID;
				case "ValueFrom":
					return ValueFrom;
				case "ValueTo":
					return ValueTo;
				case "Name":
					return Name;
				case "Color":
					return Color;
				case "TitleDE":
					return TitleDE;
				case "TitleIT":
					return TitleIT;
				case "TitleEN":
					return TitleEN;
				case "TitleFR":
					return TitleFR;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Integer cases unbox, so a null value throws NullReferenceException and a boxed long
		/// throws InvalidCastException; string cases accept null.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ValueUnitDesriptionID":
					ValueUnitDesriptionID = (int)value;
					break;
				case "ValueFrom":
					ValueFrom = (int)value;
					break;
				case "ValueTo":
					ValueTo = (int)value;
					break;
				case "Name":
					Name = (string)value;
					break;
				case "Color":
					Color = (int)value;
					break;
				case "TitleDE":
					TitleDE = (string)value;
					break;
				case "TitleIT":
					TitleIT = (string)value;
					break;
				case "TitleEN":
					TitleEN = (string)value;
					break;
				case "TitleFR":
					TitleFR = (string)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

		/// <summary>
		/// Creates a new entity bound to dbSession and calls UndoChanges before the five
		/// assignments, so those assignments come after it. Titles are not set on the entity.
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			ValueUnitDescriptionEntity entityObj = new ValueUnitDescriptionEntity(dbSession);
			entityObj.UndoChanges();
			entityObj.ValueUnitDesriptionID = _valueUnitDesriptionID;
			entityObj.ValueFrom = _valueFrom;
			entityObj.ValueTo = _valueTo;
			entityObj.Name = _name;
			entityObj.Color = _color;
			return entityObj;
		}

		#endregion

		/// <summary>
		/// Any differing field returns false at once. Strings compare by value through the string
		/// operator, so two null titles match. Only when all nine fields agree does base.Equals
		/// give the final answer.
		/// </summary>
		public override bool Equals(Object obj) 
		{
			ValueUnitDescriptionVO valueObj = obj as ValueUnitDescriptionVO;
			if (valueObj == null)
			{
				return false;
			}
            if (this._valueUnitDesriptionID != valueObj._valueUnitDesriptionID) return false;
            if (this._valueFrom != valueObj._valueFrom) return false;
            if (this._valueTo != valueObj._valueTo) return false;
            if (this._name != valueObj._name) return false;
            if (this._color != valueObj._color) return false;
            if (this._titleDE != valueObj._titleDE) return false;
            if (this._titleIT != valueObj._titleIT) return false;
            if (this._titleEN != valueObj._titleEN) return false;
            if (this._titleFR != valueObj._titleFR) return false;

			return base.Equals(obj);
		}
	}
}
