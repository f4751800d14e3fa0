/*
 * Serializable exercise value object that carries an exercise between an ExerciseEntity and an
 * export or import stream. On export, CopyFrom reads the entity's scalar fields and can attach a
 * CategoryVO, looked up through the ExportConfiguration so that each category is built only once.
 * On import, Import first imports the attached category and writes its key into CategoryID, then
 * hands off to the base class. GetPropertyValue and SetPropertyValue give string-keyed field
 * access; Import uses it to move the category key. Equals compares every field, the picture bytes,
 * the category and the parameter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
	/// <summary>
	/// IsReference makes DataContractSerializer keep object identity, so one CategoryVO shared by
	/// several exercises is written once and the other exercises refer back to it.
	/// </summary>
	[DataContract(IsReference = true)]
	public class ExerciseVO : TrtBaseVO
	{
		protected Guid _exerciseID;
		protected Guid _categoryID;
		protected string _name;
		protected byte[] _picture;
		protected Nullable<bool> _objectIsDeleted;
		protected DateTime _objectCreatedDateTime;
		protected Guid _objectCreatedUserID;
		protected DateTime _objectChangedDateTime;
		protected Guid _objectChangedUserID;
		/// <summary>
		/// Filled only through the public property; none of the CopyFrom overloads,
		/// ToAbstractBusinessObject or Import here touch it.
		/// </summary>
		private List<ExerciseParameterVO> _ExerciseParameterLstObj;
		private CategoryVO _CategoryObj;
		
		
		public ExerciseVO() : base()
		{
		}
		
		public override IBusinessObjectDAC GetBusinessObjectDAC()
		{
			return ExerciseDAC.Instance;
		}
		
		[DataMember]
		public Guid ExerciseID
		{
			get { return _exerciseID; }
			set { _exerciseID = value; }
		}
		
		[DataMember]
		public Guid CategoryID
		{
			get { return _categoryID; }
			set { _categoryID = value; }
		}
		
		[DataMember]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		[DataMember]
		public byte[] Picture
		{
			get { return _picture; }
			set { _picture = value; }
		}
		
		[DataMember]
		public Nullable<bool> ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set { _objectIsDeleted = value; }
		}
		
		[DataMember]
		public DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set { _objectCreatedDateTime = value; }
		}
		
		[DataMember]
		public Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set { _objectCreatedUserID = value; }
		}
		
		[DataMember]
		public DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set { _objectChangedDateTime = value; }
		}
		
		[DataMember]
		public Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set { _objectChangedUserID = value; }
		}
		
		[DataMember]
		public List<ExerciseParameterVO> ExerciseParameterLstObj
		{
			// The list is created on first read, so callers can add to it without a null check.
			get
			{
				// Because of this, two instances whose lists were never assigned both read as
				// empty lists, and Equals treats them as equal.
				if (_ExerciseParameterLstObj == null)
					_ExerciseParameterLstObj = new List<ExerciseParameterVO>();
				return _ExerciseParameterLstObj;
			}
			set { _ExerciseParameterLstObj = value; }
		}
		
		[DataMember]
		public CategoryVO CategoryObj
		{
			get { return _CategoryObj; }
			set { _CategoryObj = value; }
		}
		/// <summary>
		/// Copies only the scalar fields; CategoryObj and the parameter list are left as they were.
		/// The picture array reference is shared, so changing its bytes affects both objects. The
		/// cast throws InvalidCastException if abstractObj is not an ExerciseVO.
		/// </summary>
		public override void CopyFrom(AbstractVO abstractObj)
		{
			base.CopyFrom(abstractObj);
			
			ExerciseVO copyFromObj = (ExerciseVO)abstractObj;
			
			_exerciseID = copyFromObj._exerciseID;
			_categoryID = copyFromObj._categoryID;
			_name = copyFromObj._name;
			_picture = copyFromObj._picture;
			_objectIsDeleted = copyFromObj._objectIsDeleted;
			_objectCreatedDateTime = copyFromObj._objectCreatedDateTime;
			_objectCreatedUserID = copyFromObj._objectCreatedUserID;
			_objectChangedDateTime = copyFromObj._objectChangedDateTime;
			_objectChangedUserID = copyFromObj._objectChangedUserID;
		}
		
		
		public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
		{
			base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
			
			// The cast throws InvalidCastException if the business object is not an
			// ExerciseEntity.
			ExerciseEntity copyFromObj = (ExerciseEntity) abstractBusinessObjectObj;
			
			_exerciseID = copyFromObj.ExerciseID;
			_categoryID = copyFromObj.CategoryID;
			_name = copyFromObj.Name;
			_picture = copyFromObj.Picture;
			_objectIsDeleted = copyFromObj.ObjectIsDeleted;
			_objectCreatedDateTime = copyFromObj.ObjectCreatedDateTime;
			_objectCreatedUserID = copyFromObj.ObjectCreatedUserID;
			_objectChangedDateTime = copyFromObj.ObjectChangedDateTime;
			_objectChangedUserID = copyFromObj.ObjectChangedUserID;
			
			// The category is exported only when depending objects are requested and the entity
			// has one. For example, if two exercises share category key K, the first call builds a
			// CategoryVO and registers it under (CategoryVO, K), and the second gets that same
			// instance back.
			if (includeDependingObjects && copyFromObj.CategoryObj != null)
			{
				Type exportedValueObjectType = typeof(CategoryVO);
				AbstractVO exportedValueObj = exportConfiguration.GetExportedValueObject(exportedValueObjectType, copyFromObj.CategoryObj.PrimaryKey);
				if (exportedValueObj == null)
				{
					CategoryVO valueObj = new CategoryVO();
					// includeDependingObjects is passed on, so the category's own dependents are
					// exported the same way.
					valueObj.CopyFrom (exportConfiguration, copyFromObj.CategoryObj, includeDependingObjects);
					// Registration happens only after the category has been filled.
					exportConfiguration.AddExportedValueObject(exportedValueObjectType, copyFromObj.CategoryObj.PrimaryKey, valueObj);
					exportedValueObj = valueObj;
				}
				CategoryObj = (CategoryVO)exportedValueObj;
			}
		}
		
		/// <summary>
		/// Writes every scalar field into the entity and reports whether any of them differed, or
		/// whether the base update reported a change. Once returnValue is true, the || skips the
		/// remaining objectsEqual calls, but every assignment still runs. For example, if only Name
		/// differs, the result is true and all fields are overwritten.
		/// </summary>
		public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
		{
			bool returnValue = base.UpdateAbstractBusinessObject(businessObject);
			
			ExerciseEntity updateObject = (ExerciseEntity)businessObject;
			
			returnValue = returnValue || !objectsEqual(updateObject.ExerciseID, _exerciseID);
			updateObject.ExerciseID = _exerciseID;
			returnValue = returnValue || !objectsEqual(updateObject.CategoryID, _categoryID);
			updateObject.CategoryID = _categoryID;
			returnValue = returnValue || !objectsEqual(updateObject.Name, _name);
			updateObject.Name = _name;
			returnValue = returnValue || !objectsEqual(updateObject.Picture, _picture);
			updateObject.Picture = _picture;
			returnValue = returnValue || !objectsEqual(updateObject.ObjectIsDeleted, _objectIsDeleted);
			updateObject.ObjectIsDeleted = _objectIsDeleted;
			returnValue = returnValue || !objectsEqual(updateObject.ObjectCreatedDateTime, _objectCreatedDateTime);
			updateObject.ObjectCreatedDateTime = _objectCreatedDateTime;
			returnValue = returnValue || !objectsEqual(updateObject.ObjectCreatedUserID, _objectCreatedUserID);
			updateObject.ObjectCreatedUserID = _objectCreatedUserID;
			returnValue = returnValue || !objectsEqual(updateObject.ObjectChangedDateTime, _objectChangedDateTime);
			updateObject.ObjectChangedDateTime = _objectChangedDateTime;
			returnValue = returnValue || !objectsEqual(updateObject.ObjectChangedUserID, _objectChangedUserID);
			updateObject.ObjectChangedUserID = _objectChangedUserID;
			
			return returnValue;
		}
		
		/// <summary>
		/// The category is imported first so that CategoryID can be set to the key of the category
		/// as it exists after import, which may differ from the exported value.
		/// </summary>
		public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
		{
			if (importConfigurationObj.ImportDependingObjects && CategoryObj != null)
			{
				// The wasImported value set here is overwritten by the base.Import call below, so
				// the caller sees only the exercise's own result.
				AbstractBusinessObject dependingBusinessObject = CategoryObj.Import(dbSession, importConfigurationObj, out wasImported);
				if (dependingBusinessObject != null)
				{
					// If the category import returns null, CategoryID keeps the exported value.
					SetPropertyValue("CategoryID", dependingBusinessObject.GetPropertyValue("CategoryID"));
				}
			}
			return base.Import (dbSession, importConfigurationObj, out wasImported);
		}
		
		
		/// <summary>
		/// Names are case-sensitive and must match the property names exactly; any other name is
		/// passed to the base class.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
			case "ExerciseID":
				return this.ExerciseID;
			case "CategoryID":
				return this.CategoryID;
			case "Name":
				return this.Name;
			case "Picture":
				return this.Picture;
			case "ObjectIsDeleted":
				return this.ObjectIsDeleted;
			case "ObjectCreatedDateTime":
				return this.ObjectCreatedDateTime;
			case "ObjectCreatedUserID":
				return this.ObjectCreatedUserID;
			case "ObjectChangedDateTime":
				return this.ObjectChangedDateTime;
			case "ObjectChangedUserID":
				return this.ObjectChangedUserID;
			case "CategoryObj":
				return this.CategoryObj;
			default:
				return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// The casts unbox value types, so passing null for a Guid or DateTime name throws
		/// NullReferenceException, and a wrongly typed value throws InvalidCastException. There is
		/// no CategoryObj case here, so that name goes to the base class.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
			case "ExerciseID":
				this.ExerciseID = (Guid)value;
				break;
			case "CategoryID":
				this.CategoryID = (Guid)value;
				break;
			case "Name":
				this.Name = (string)value;
				break;
			case "Picture":
				this.Picture = (byte[])value;
				break;
			case "ObjectIsDeleted":
				this.ObjectIsDeleted = (Nullable<bool>)value;
				break;
			case "ObjectCreatedDateTime":
				this.ObjectCreatedDateTime = (DateTime)value;
				break;
			case "ObjectCreatedUserID":
				this.ObjectCreatedUserID = (Guid)value;
				break;
			case "ObjectChangedDateTime":
				this.ObjectChangedDateTime = (DateTime)value;
				break;
			case "ObjectChangedUserID":
				this.ObjectChangedUserID = (Guid)value;
				break;
			default:
				base.SetPropertyValue(propertyName, value);
				break;
			}
		}
		
		/// <summary>
		/// Builds a fresh entity bound to dbSession from the scalar fields only; no category or
		/// parameters are attached to it.
		/// </summary>
		public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
		{
			ExerciseEntity newObject = new ExerciseEntity(dbSession);
			newObject.UndoChanges();
			
			newObject.ExerciseID = _exerciseID;
			newObject.CategoryID = _categoryID;
			newObject.Name = _name;
			newObject.Picture = _picture;
			newObject.ObjectIsDeleted = _objectIsDeleted;
			newObject.ObjectCreatedDateTime = _objectCreatedDateTime;
			newObject.ObjectCreatedUserID = _objectCreatedUserID;
			newObject.ObjectChangedDateTime = _objectChangedDateTime;
			newObject.ObjectChangedUserID = _objectChangedUserID;
			
			return newObject;
		}
		
		/// <summary>
		/// Compares field by field, returns false at the first mismatch and asks the base class
		/// only when all fields here match.
		/// </summary>
		public override bool Equals(object obj)
		{
			ExerciseVO valueObj = obj as ExerciseVO;
			if (valueObj == null)
				return false;
			if(!(_exerciseID.Equals(valueObj._exerciseID)))
				return false;
			if(!(_categoryID.Equals(valueObj._categoryID)))
				return false;
			// The name is compared by value with string ==, so two nulls are equal but a null and
			// an empty string are not.
			if(!(_name == valueObj._name))
				return false;
			// The picture is compared by content through SequenceEqual. Two nulls are equal; a
			// null and an empty array are not.
			if((_picture == null && valueObj._picture != null) || (_picture != null && (valueObj._picture == null || !_picture.SequenceEqual(valueObj._picture))))
				return false;
			if(!(_objectIsDeleted == valueObj._objectIsDeleted))
				return false;
			if(!(_objectCreatedDateTime.Equals(valueObj._objectCreatedDateTime)))
				return false;
			if(!(_objectCreatedUserID.Equals(valueObj._objectCreatedUserID)))
				return false;
			if(!(_objectChangedDateTime.Equals(valueObj._objectChangedDateTime)))
				return false;
			if(!(_objectChangedUserID.Equals(valueObj._objectChangedUserID)))
				return false;
			// The category is compared with CategoryVO.Equals, so the check recurses into the
			// category's own fields.
			if((CategoryObj == null && valueObj.CategoryObj != null) || (CategoryObj != null && (valueObj.CategoryObj == null || !CategoryObj.Equals(valueObj.CategoryObj))))
				return false;
			// SequenceEqual uses ExerciseParameterVO.Equals on each element in order, so the same
			// parameters in a different order make the exercises unequal.
			if((ExerciseParameterLstObj == null && valueObj.ExerciseParameterLstObj != null) || (ExerciseParameterLstObj != null && (valueObj.ExerciseParameterLstObj == null || !ExerciseParameterLstObj.SequenceEqual(valueObj.ExerciseParameterLstObj))))
				return false;
			return base.Equals(obj);
		}
	}
}
