/*
 * A sub-category value object that carries a sub-category's data between export, data-contract
 * serialization and import. On export, CopyFrom reads the fields from a SubCategoryEntity and can
 * attach a shared CategoryVO from the export configuration's cache. On import, Import first
 * imports that category and adopts its CategoryID, then hands over to the base import.
 * UpdateAbstractBusinessObject writes the fields onto an existing entity and reports whether any
 * changed, and ToAbstractBusinessObject builds a new entity from them. GetPropertyValue and
 * SetPropertyValue give access by property name, and Equals compares every field plus the attached
 * category and exercise parameter list.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt 
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so one
    /// CategoryVO shared by several sub-categories is written once and referenced, instead of being
    /// duplicated in the output.
    /// </summary>
    [DataContract(IsReference = true)]
    public class SubCategoryVO : TrtBaseVO
    {
        #region Private variables
		protected Guid _subCategoryID;
		protected Guid _categoryID;
		protected string _name;
		protected Byte[] _picture;
		protected Decimal? _specificParameterMin;
		protected Decimal? _specificParameterMax;
		protected int? _qualityRating;
		protected Int32 _sequenceNumber;
		protected bool? _objectIsDeleted;
		protected DateTime? _objectCreatedDateTime;
		protected Guid? _objectCreatedUserID;
		protected DateTime? _objectChangedDateTime;
		protected Guid? _objectChangedUserID;
		protected string _titleDE;
		protected string _titleIT;
		protected string _titleEN;
		protected string _titleFR;
		protected string _descriptionDE;
		protected string _descriptionIT;
		protected string _descriptionEN;
		protected string _descriptionFR;

        /// <summary>
        /// Holds the exercise parameters attached to this sub-category. No method shown here fills
        /// it; it is set through the property or by deserialization.
        /// </summary>
        List<ExerciseParameterVO> _ExerciseParameterLstObj;
        /// <summary>
        /// Set by the export CopyFrom when depending objects are included, and read by Import to
        /// bring the category in before this object.
        /// </summary>
        CategoryVO _CategoryObj;
        #endregion

		[DataMember]
		public string Description
		{
			get { return "";}
			set { }
		}

        #region Constructors
        public SubCategoryVO() : base() { }
        #endregion

        #region GetBusinessObjectDAC
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return SubCategoryDAC.Instance;
        }
        #endregion

		#region Propertys
		[DataMember]
		public Guid SubCategoryID
		{
			get { return _subCategoryID; }
			set { _subCategoryID = value; }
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
		public Byte[] Picture
		{
			get { return _picture; }
			set { _picture = value; }
		}
		[DataMember]
		public Decimal? SpecificParameterMin
		{
			get { return _specificParameterMin; }
			set { _specificParameterMin = value; }
		}
		[DataMember]
		public Decimal? SpecificParameterMax
		{
			get { return _specificParameterMax; }
			set { _specificParameterMax = value; }
		}
		[DataMember]
		public int? QualityRating
		{
			get { return _qualityRating; }
			set { _qualityRating = value; }
		}
		[DataMember]
		public Int32 SequenceNumber
		{
			get { return _sequenceNumber; }
			set { _sequenceNumber = value; }
		}
		[DataMember]
		public bool? ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set { _objectIsDeleted = value; }
		}
		[DataMember]
		public DateTime? ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set { _objectCreatedDateTime = value; }
		}
		[DataMember]
		public Guid? ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set { _objectCreatedUserID = value; }
		}
		[DataMember]
		public DateTime? ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set { _objectChangedDateTime = value; }
		}
		[DataMember]
		public Guid? ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set { _objectChangedUserID = value; }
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
		[DataMember]
		public string DescriptionDE
		{
			get { return _descriptionDE; }
			set { _descriptionDE = value; }
		}
		[DataMember]
		public string DescriptionIT
		{
			get { return _descriptionIT; }
			set { _descriptionIT = value; }
		}
		[DataMember]
		public string DescriptionEN
		{
			get { return _descriptionEN; }
			set { _descriptionEN = value; }
		}
		[DataMember]
		public string DescriptionFR
		{
			get { return _descriptionFR; }
			set { _descriptionFR = value; }
		}
        [DataMember]
        public List<ExerciseParameterVO> ExerciseParameterLstObj 
        {
            // Creates an empty list on first read, so the getter never returns null, and even a
            // read-only access (as in Equals) leaves a list on the object.
            get { return _ExerciseParameterLstObj != null ? _ExerciseParameterLstObj : _ExerciseParameterLstObj = new List<ExerciseParameterVO>(); }
            set { _ExerciseParameterLstObj = value; }
        }
        [DataMember]
        public CategoryVO CategoryObj
        {
            get { return _CategoryObj; }
            set { _CategoryObj = value; }
        }
        #endregion
        
        #region Copy Methods
        /// <summary>
        /// Copies only the scalar fields; CategoryObj and ExerciseParameterLstObj keep their
        /// current values. The Picture array is copied by reference, so both objects then share one
        /// byte array.
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj)
        {
            base.CopyFrom(abstractObj);
 			
			// The argument must be a SubCategoryVO; any other AbstractVO makes the 'as' cast yield
			// null and the first field read below throws a NullReferenceException.
			SubCategoryVO abstractObjectLocal = abstractObj as SubCategoryVO;
			_subCategoryID = abstractObjectLocal._subCategoryID;
			_categoryID = abstractObjectLocal._categoryID;
			_name = abstractObjectLocal._name;
			_picture = abstractObjectLocal._picture;
			_specificParameterMin = abstractObjectLocal._specificParameterMin;
			_specificParameterMax = abstractObjectLocal._specificParameterMax;
			_qualityRating = abstractObjectLocal._qualityRating;
			_sequenceNumber = abstractObjectLocal._sequenceNumber;
			_objectIsDeleted = abstractObjectLocal._objectIsDeleted;
			_objectCreatedDateTime = abstractObjectLocal._objectCreatedDateTime;
			_objectCreatedUserID = abstractObjectLocal._objectCreatedUserID;
			_objectChangedDateTime = abstractObjectLocal._objectChangedDateTime;
			_objectChangedUserID = abstractObjectLocal._objectChangedUserID;
			_titleDE = abstractObjectLocal._titleDE;
			_titleIT = abstractObjectLocal._titleIT;
			_titleEN = abstractObjectLocal._titleEN;
			_titleFR = abstractObjectLocal._titleFR;
			_descriptionDE = abstractObjectLocal._descriptionDE;
			_descriptionIT = abstractObjectLocal._descriptionIT;
			_descriptionEN = abstractObjectLocal._descriptionEN;
			_descriptionFR = abstractObjectLocal._descriptionFR;
        }

        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            // The base copy runs first, so the fields set below replace anything the base may have
            // written under the same names.
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            
 			// Requires a SubCategoryEntity; another entity type gives null here and the first
 			// property read throws.
 			SubCategoryEntity abstractBusinessObjectLocal = abstractBusinessObjectObj as SubCategoryEntity;
			_subCategoryID = abstractBusinessObjectLocal.SubCategoryID;
			_categoryID = abstractBusinessObjectLocal.CategoryID;
			_name = abstractBusinessObjectLocal.Name;
			_picture = abstractBusinessObjectLocal.Picture;
			_specificParameterMin = abstractBusinessObjectLocal.SpecificParameterMin;
			_specificParameterMax = abstractBusinessObjectLocal.SpecificParameterMax;
			_qualityRating = abstractBusinessObjectLocal.QualityRating;
			_sequenceNumber = abstractBusinessObjectLocal.SequenceNumber;
			_objectIsDeleted = abstractBusinessObjectLocal.ObjectIsDeleted;
			_objectCreatedDateTime = abstractBusinessObjectLocal.ObjectCreatedDateTime;
			_objectCreatedUserID = abstractBusinessObjectLocal.ObjectCreatedUserID;
			_objectChangedDateTime = abstractBusinessObjectLocal.ObjectChangedDateTime;
			_objectChangedUserID = abstractBusinessObjectLocal.ObjectChangedUserID;
			_titleDE = abstractBusinessObjectLocal.TitleDE;
			_titleIT = abstractBusinessObjectLocal.TitleIT;
			_titleEN = abstractBusinessObjectLocal.TitleEN;
			_titleFR = abstractBusinessObjectLocal.TitleFR;
			_descriptionDE = abstractBusinessObjectLocal.DescriptionDE;
			_descriptionIT = abstractBusinessObjectLocal.DescriptionIT;
			_descriptionEN = abstractBusinessObjectLocal.DescriptionEN;
			_descriptionFR = abstractBusinessObjectLocal.DescriptionFR;

            // Depending objects are followed only on request, so a plain export leaves CategoryObj
            // untouched.
            if (includeDependingObjects && abstractBusinessObjectLocal.CategoryObj != null)
            {
                Type type = typeof(CategoryVO);
                // The export configuration caches exported value objects by type and primary key,
                // so every sub-category of one category ends up pointing to the same CategoryVO
                // instance.
                AbstractVO expValueObj = exportConfiguration.GetExportedValueObject(type, abstractBusinessObjectLocal.CategoryObj.PrimaryKey);
                if (expValueObj == null)
                {
                    // On a cache miss, the category is converted with the same
                    // includeDependingObjects flag, so its own dependents are followed too, and it
                    // is only cached after that copy finishes.
                    expValueObj = new CategoryVO();
                    expValueObj.CopyFrom(exportConfiguration, abstractBusinessObjectLocal.CategoryObj, includeDependingObjects);
                    
                    exportConfiguration.AddExportedValueObject(type, abstractBusinessObjectLocal.CategoryObj.PrimaryKey, expValueObj);
                }
                this._CategoryObj = (CategoryVO)expValueObj;
                
            }
        }
        #endregion
        
        #region Update Methods
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            // The base result is the starting value, so true from the base stays true whatever the
            // fields below do.
            bool objectToBeChanged = base.UpdateAbstractBusinessObject(businessObject);

            SubCategoryEntity businessObjectLocal = (SubCategoryEntity)businessObject;
			// Each field is compared before it is assigned, because after the assignment the
			// entity value always equals the VO value. The |= keeps any earlier true, so the
			// method returns true when at least one field differed. For example, if only TitleEN
			// changes from "Run" to "Sprint", that step alone turns the result to true.
			objectToBeChanged |= !objectsEqual(businessObjectLocal.SubCategoryID, _subCategoryID);
			businessObjectLocal.SubCategoryID = _subCategoryID;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.CategoryID, _categoryID);
			businessObjectLocal.CategoryID = _categoryID;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.Name, _name);
			businessObjectLocal.Name = _name;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.Picture, _picture);
			businessObjectLocal.Picture = _picture;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.SpecificParameterMin, _specificParameterMin);
			businessObjectLocal.SpecificParameterMin = _specificParameterMin;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.SpecificParameterMax, _specificParameterMax);
			businessObjectLocal.SpecificParameterMax = _specificParameterMax;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.QualityRating, _qualityRating);
			businessObjectLocal.QualityRating = _qualityRating;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.SequenceNumber, _sequenceNumber);
			businessObjectLocal.SequenceNumber = _sequenceNumber;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.ObjectIsDeleted, _objectIsDeleted);
			businessObjectLocal.ObjectIsDeleted = _objectIsDeleted;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.ObjectCreatedDateTime, _objectCreatedDateTime);
			businessObjectLocal.ObjectCreatedDateTime = _objectCreatedDateTime;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.ObjectCreatedUserID, _objectCreatedUserID);
			businessObjectLocal.ObjectCreatedUserID = _objectCreatedUserID;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.ObjectChangedDateTime, _objectChangedDateTime);
			businessObjectLocal.ObjectChangedDateTime = _objectChangedDateTime;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.ObjectChangedUserID, _objectChangedUserID);
			businessObjectLocal.ObjectChangedUserID = _objectChangedUserID;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.TitleDE, _titleDE);
			businessObjectLocal.TitleDE = _titleDE;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.TitleIT, _titleIT);
			businessObjectLocal.TitleIT = _titleIT;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.TitleEN, _titleEN);
			businessObjectLocal.TitleEN = _titleEN;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.TitleFR, _titleFR);
			businessObjectLocal.TitleFR = _titleFR;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.DescriptionDE, _descriptionDE);
			businessObjectLocal.DescriptionDE = _descriptionDE;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.DescriptionIT, _descriptionIT);
			businessObjectLocal.DescriptionIT = _descriptionIT;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.DescriptionEN, _descriptionEN);
			businessObjectLocal.DescriptionEN = _descriptionEN;
			objectToBeChanged |= !objectsEqual(businessObjectLocal.DescriptionFR, _descriptionFR);
			businessObjectLocal.DescriptionFR = _descriptionFR;
            
            return objectToBeChanged;
            
        }
                
        #endregion

        #region Import Methods
        /// <summary>
        /// The category must be imported before this object, because its database CategoryID is
        /// only known after that step and has to be in place before the base import writes this
        /// sub-category.
        /// </summary>
        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            if (importConfigurationObj.ImportDependingObjects && CategoryObj != null)
            {
                // wasImported is set here by the category import, but base.Import below assigns it
                // again, so the caller only sees the result for this sub-category.
                var categoryObj = CategoryObj.Import(dbSession, importConfigurationObj, out wasImported);
                if (categoryObj != null)
                {
                    // Copies the CategoryID reported by the imported category object into this VO,
                    // so the sub-category refers to the category row that the import produced.
                    // When the import returns null, the CategoryID from the export is kept.
                    SetPropertyValue("CategoryID", categoryObj.GetPropertyValue("CategoryID"));
                }
            }
            
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }        
        #endregion
        
        #region GetPropertyValue
        /// <summary>
        /// Names match the public property names exactly and are case-sensitive; any name not
        /// listed, including ExerciseParameterLstObj, is looked up by the base class.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch(propertyName)
            {
				case "SubCategoryID": return this.SubCategoryID;
				case "CategoryID": return this.CategoryID;
				case "Name": return this.Name;
				case "Picture": return this.Picture;
				case "SpecificParameterMin": return this.SpecificParameterMin;
				case "SpecificParameterMax": return this.SpecificParameterMax;
				case "QualityRating": return this.QualityRating;
				case "SequenceNumber": return this.SequenceNumber;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
				case "TitleDE": return this.TitleDE;
				case "TitleIT": return this.TitleIT;
				case "TitleEN": return this.TitleEN;
				case "TitleFR": return this.TitleFR;
				case "DescriptionDE": return this.DescriptionDE;
				case "DescriptionIT": return this.DescriptionIT;
				case "DescriptionEN": return this.DescriptionEN;
				case "DescriptionFR": return this.DescriptionFR;
				// CategoryObj can be read by name here, but SetPropertyValue has no case for it,
				// so setting it by name goes to the base class.
				case "CategoryObj": return this.CategoryObj;
            }    
            return base.GetPropertyValue(propertyName);
        }
        #endregion
        #region SetPropertyValue
        /// <summary>
        /// Each value is cast straight to the property type, so it must already be that exact boxed
        /// type. A boxed double for SpecificParameterMin throws InvalidCastException, while null is
        /// accepted for the nullable properties.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
				// Guid and Int32 are not nullable here, so passing null for SubCategoryID,
				// CategoryID or SequenceNumber throws when unboxing.
				case "SubCategoryID" : SubCategoryID = (Guid)value; break;
				case "CategoryID" : CategoryID = (Guid)value; break;
				case "Name" : Name = (string)value; break;
				case "Picture" : Picture = (Byte[])value; break;
				case "SpecificParameterMin" : SpecificParameterMin = (Decimal?)value; break;
				case "SpecificParameterMax" : SpecificParameterMax = (Decimal?)value; break;
				case "QualityRating" : QualityRating = (int?)value; break;
				case "SequenceNumber" : SequenceNumber = (Int32)value; break;
				case "ObjectIsDeleted" : ObjectIsDeleted = (bool?)value; break;
				case "ObjectCreatedDateTime" : ObjectCreatedDateTime = (DateTime?)value; break;
				case "ObjectCreatedUserID" : ObjectCreatedUserID = (Guid?)value; break;
				case "ObjectChangedDateTime" : ObjectChangedDateTime = (DateTime?)value; break;
				case "ObjectChangedUserID" : ObjectChangedUserID = (Guid?)value; break;
				case "TitleDE" : TitleDE = (string)value; break;
				case "TitleIT" : TitleIT = (string)value; break;
				case "TitleEN" : TitleEN = (string)value; break;
				case "TitleFR" : TitleFR = (string)value; break;
				case "DescriptionDE" : DescriptionDE = (string)value; break;
				case "DescriptionIT" : DescriptionIT = (string)value; break;
				case "DescriptionEN" : DescriptionEN = (string)value; break;
				case "DescriptionFR" : DescriptionFR = (string)value; break;
                default: base.SetPropertyValue(propertyName, value); break;
            }    
        }        
        #endregion
        
        #region ToAbstractBusinessObject
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            // Builds a new entity on the given session from the VO fields only; CategoryObj and
            // the exercise parameter list are not carried over.
            SubCategoryEntity objectToReturn = new SubCategoryEntity(dbSession);
			// UndoChanges is called on the fresh entity before any field is assigned, so whatever
			// it resets does not affect the values set below.
			objectToReturn.UndoChanges();
            
			objectToReturn.SubCategoryID = _subCategoryID;
			objectToReturn.CategoryID = _categoryID;
			objectToReturn.Name = _name;
			objectToReturn.Picture = _picture;
			objectToReturn.SpecificParameterMin = _specificParameterMin;
			objectToReturn.SpecificParameterMax = _specificParameterMax;
			objectToReturn.QualityRating = _qualityRating;
			objectToReturn.SequenceNumber = _sequenceNumber;
			objectToReturn.ObjectIsDeleted = _objectIsDeleted;
			objectToReturn.ObjectCreatedDateTime = _objectCreatedDateTime;
			objectToReturn.ObjectCreatedUserID = _objectCreatedUserID;
			objectToReturn.ObjectChangedDateTime = _objectChangedDateTime;
			objectToReturn.ObjectChangedUserID = _objectChangedUserID;
			objectToReturn.TitleDE = _titleDE;
			objectToReturn.TitleIT = _titleIT;
			objectToReturn.TitleEN = _titleEN;
			objectToReturn.TitleFR = _titleFR;
			objectToReturn.DescriptionDE = _descriptionDE;
			objectToReturn.DescriptionIT = _descriptionIT;
			objectToReturn.DescriptionEN = _descriptionEN;
			objectToReturn.DescriptionFR = _descriptionFR;

            return objectToReturn;
            
        }
                
        #endregion
        /// <summary>
        /// Two sub-categories are equal only if every field, the attached category and the
        /// parameter list match and the base comparison also agrees.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type makes the 'as' cast give null, which
            // returns false.
            SubCategoryVO target = obj as SubCategoryVO;
            if (target == null) { return false; }
            
			// Nullable fields compare with lifted operators, so two nulls count as equal and null
			// never equals a value. Strings compare by content.
			if (_subCategoryID != target._subCategoryID) { return false; };
			if (_categoryID != target._categoryID) { return false; };
			if (_name != target._name) { return false; };
			// Pictures compare byte by byte rather than by reference: two separate arrays {1,2}
			// and {1,2} are equal, while a null picture and an empty array are not.
			if (_picture == null && target._picture != null || _picture != null && (target._picture == null || !_picture.SequenceEqual(target._picture))) { return false; };
			if (_specificParameterMin != target._specificParameterMin) { return false; };
			if (_specificParameterMax != target._specificParameterMax) { return false; };
			if (_qualityRating != target._qualityRating) { return false; };
			if (_sequenceNumber != target._sequenceNumber) { return false; };
			if (_objectIsDeleted != target._objectIsDeleted) { return false; };
			if (_objectCreatedDateTime != target._objectCreatedDateTime) { return false; };
			if (_objectCreatedUserID != target._objectCreatedUserID) { return false; };
			if (_objectChangedDateTime != target._objectChangedDateTime) { return false; };
			if (_objectChangedUserID != target._objectChangedUserID) { return false; };
			if (_titleDE != target._titleDE) { return false; };
			if (_titleIT != target._titleIT) { return false; };
			if (_titleEN != target._titleEN) { return false; };
			if (_titleFR != target._titleFR) { return false; };
			if (_descriptionDE != target._descriptionDE) { return false; };
			if (_descriptionIT != target._descriptionIT) { return false; };
			if (_descriptionEN != target._descriptionEN) { return false; };
			if (_descriptionFR != target._descriptionFR) { return false; };
            
            // The categories are compared with their own Equals, so a difference in any category
            // field makes the sub-categories unequal.
            if (CategoryObj == null && target.CategoryObj != null || CategoryObj != null && (target.CategoryObj == null || !CategoryObj.Equals(target.CategoryObj))) {return false;}
            // Because the getter creates empty lists, the null branches cannot be taken. Both
            // lists are compared element by element, in order, with each ExerciseParameterVO's
            // Equals, so the same parameters in a different order make the objects unequal.
            if (ExerciseParameterLstObj == null && target.ExerciseParameterLstObj != null || ExerciseParameterLstObj != null && (target.ExerciseParameterLstObj == null || !ExerciseParameterLstObj.SequenceEqual(target.ExerciseParameterLstObj))) {return false;}
            // Runs last, after the cheaper field checks, so the base comparison only happens for
            // objects whose fields all match.
            return base.Equals(obj);
        }
    }
}
