/*
 * Carries one category record between the database entity layer and a serializable form used for
 * export and import. On export, the fields are filled from a CategoryEntity. When asked, a
 * ComputationTypeVO is also attached, and it is shared through the export configuration's
 * registry. On import, the computation type is brought into the target database first, then the
 * foreign key is rewritten, and then the base class stores the category. Further methods copy the
 * same field set back onto entities and read or write fields by name for generic code, and
 * equality compares every field, the picture bytes, the computation type and all related lists.
 */
namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
   using System.Collections.Generic;
   using BrivoNor;
   using BrivoNor.Datenbank;
   using BrivoNor.Businessobjects;
   using System.Runtime.Serialization;
   using BrivoNor.Trainingstimer.BusinessObjects.Entities;
   using BrivoNor.Trainingstimer.BusinessObjects.DAC;

   /// <summary>
   /// With IsReference set, the data contract serializer writes each instance once and refers to it
   /// by id afterwards. So a ComputationTypeVO shared by several categories, or a cycle among
   /// related value objects, is still one object after a round trip.
   /// </summary>
   [DataContract(IsReference = true)]
   public  class CategoryVO : TrtBaseVO
   {

      /// <summary>
      /// These fields are moved or compared one by one in both CopyFrom overloads,
      /// UpdateAbstractBusinessObject, ToAbstractBusinessObject, Equals and both by-name switches.
      /// A new column has to be added to each of those places, or it is silently dropped on that
      /// path.
      /// </summary>
      protected System.Guid _categoryID;
      /// <summary>
      /// Null means no computation type is linked. Import may overwrite this value with the key
      /// that the computation type received in the target database.
      /// </summary>
      protected System.Nullable<int> _computationTypeID;
      protected bool _isSportSpecific;
      protected string _name;
      protected int _color;
      protected string _assemblyName;
      /// <summary>
      /// The array is held by reference. CopyFrom, UpdateAbstractBusinessObject and
      /// ToAbstractBusinessObject hand on the same array instance, so changing its bytes in place
      /// changes every holder.
      /// </summary>
      protected byte[] _picture;
      protected bool _objectIsDeleted;
      protected System.DateTime _objectCreatedDateTime;
      protected System.Guid _objectCreatedUserID;
      protected System.DateTime _objectChangedDateTime;
      protected System.Guid _objectChangedUserID;
      protected string _titleDE;
      protected string _titleIT;
      protected string _titleEN;
      protected string _titleFR;
      protected string _descriptionDE;
      protected string _descriptionIT;
      protected string _descriptionEN;
      protected string _descriptionFR;
      /// <summary>
      /// None of the copy, update or conversion methods in this class fill or transfer the related
      /// lists, but Equals compares all of them.
      /// </summary>
      private System.Collections.Generic.List<ExerciseVO> _ExerciseLstObj;
      private System.Collections.Generic.List<GroupCategoryVO> _GroupCategoryLstObj;
      private System.Collections.Generic.List<SubCategoryVO> _SubCategoryLstObj;
      private System.Collections.Generic.List<TrainingModuleVO> _TrainingModuleLstObj;
      private System.Collections.Generic.List<CategoryExecutionVO> _CategoryExecutionLstObj;
      /// <summary>
      /// Filled by the export CopyFrom when depending objects are included, or by deserialization.
      /// Import reads it to bring the computation type in before the category itself.
      /// </summary>
      private ComputationTypeVO _ComputationTypeObj;

      [DataMember]
      public string Description
      {
         get
         {
            return "";
         }
         set { }
      }

      public CategoryVO()
      {
      }

      /// <summary>
      /// Returns the shared CategoryDAC instance, so every category value object uses the same
      /// data-access object.
      /// </summary>
      public override IBusinessObjectDAC GetBusinessObjectDAC()
      {
         return CategoryDAC.Instance;
      }

      [DataMember]
      public System.Guid CategoryID
      {
         get { return _categoryID; }
         set { this._categoryID = value; }
      }

      [DataMember]
      public System.Nullable<int> ComputationTypeID
      {
         get { return _computationTypeID; }
         set { this._computationTypeID = value; }
      }

      [DataMember]
      public bool IsSportSpecific
      {
         get { return _isSportSpecific; }
         set { this._isSportSpecific = value; }
      }

      [DataMember]
      public string Name
      {
         get { return _name; }
         set { this._name = value; }
      }
      [DataMember]
      public int Color
      {
         get { return _color; }
         set { this._color = value; }
      }

      [DataMember]
      public string AssemblyName
      {
         get { return _assemblyName; }
         set { this._assemblyName = value; }
      }

      [DataMember]
      public byte[] Picture
      {
         get { return _picture; }
         set { this._picture = value; }
      }

      [DataMember]
      public bool ObjectIsDeleted
      {
         get { return _objectIsDeleted; }
         set { this._objectIsDeleted = value; }
      }

      [DataMember]
      public System.DateTime ObjectCreatedDateTime
      {
         get { return _objectCreatedDateTime; }
         set { this._objectCreatedDateTime = value; }
      }

      [DataMember]
      public System.Guid ObjectCreatedUserID
      {
         get { return _objectCreatedUserID; }
         set { this._objectCreatedUserID = value; }
      }

      [DataMember]
      public System.DateTime ObjectChangedDateTime
      {
         get { return _objectChangedDateTime; }
         set { this._objectChangedDateTime = value; }
      }

      [DataMember]
      public System.Guid ObjectChangedUserID
      {
         get { return _objectChangedUserID; }
         set { this._objectChangedUserID = value; }
      }

      [DataMember]
      public string TitleDE
      {
         get { return _titleDE; }
         set { this._titleDE = value; }
      }

      [DataMember]
      public string TitleIT
      {
         get { return _titleIT; }
         set { this._titleIT = value; }
      }

      [DataMember]
      public string TitleEN
      {
         get { return _titleEN; }
         set { this._titleEN = value; }
      }

      [DataMember]
      public string TitleFR
      {
         get { return _titleFR; }
         set { this._titleFR = value; }
      }

      [DataMember]
      public string DescriptionDE
      {
         get { return _descriptionDE; }
         set { this._descriptionDE = value; }
      }

      [DataMember]
      public string DescriptionIT
      {
         get { return _descriptionIT; }
         set { this._descriptionIT = value; }
      }

      [DataMember]
      public string DescriptionEN
      {
         get { return _descriptionEN; }
         set { this._descriptionEN = value; }
      }

      [DataMember]
      public string DescriptionFR
      {
         get { return _descriptionFR; }
         set { this._descriptionFR = value; }
      }

      

      /// <summary>
      /// Gets/sets the related ExerciseLst as list. If not initialized or no values available, the objects list is empty.
      /// </summary>
      [DataMember]
      public System.Collections.Generic.List<ExerciseVO> ExerciseLstObj
      {
         // Creates and keeps an empty list on first read, so callers can add items without a null
         // check. Assigning null through the setter only makes the next read create a fresh empty
         // list.
         get 
         { 
            if (_ExerciseLstObj == null) {
               _ExerciseLstObj = new System.Collections.Generic.List<ExerciseVO>();
            }
            return _ExerciseLstObj;
         }
         set { _ExerciseLstObj = value; }
      }

      /// <summary>
      /// Gets/sets the related GroupCategoryLst as list. If not initialized or no values available, the objects list is empty.
      /// </summary>
      [DataMember]
      public System.Collections.Generic.List<GroupCategoryVO> GroupCategoryLstObj
      {
         // Same lazy creation as ExerciseLstObj: a read through this property never yields null.
         get 
         { 
            if (_GroupCategoryLstObj == null) {
               _GroupCategoryLstObj = new System.Collections.Generic.List<GroupCategoryVO>();
            }
            return _GroupCategoryLstObj;
         }
         set { _GroupCategoryLstObj = value; }
      }

      /// <summary>
      /// Gets/sets the related SubCategoryLst as list. If not initialized or no values available, the objects list is empty.
      /// </summary>
      [DataMember]
      public System.Collections.Generic.List<SubCategoryVO> SubCategoryLstObj
      {
         // Lazily created like the other lists. Equals reads it through this getter, which is what
         // makes an unset list compare like an empty one.
         get 
         { 
            if (_SubCategoryLstObj == null) {
               _SubCategoryLstObj = new System.Collections.Generic.List<SubCategoryVO>();
            }
            return _SubCategoryLstObj;
         }
         set { _SubCategoryLstObj = value; }
      }

      /// <summary>
      /// Gets/sets the related TrainingModuleLst as list. If not initialized or no values available, the objects list is empty.
      /// </summary>
      [DataMember]
      public System.Collections.Generic.List<TrainingModuleVO> TrainingModuleLstObj
      {
         // Lazily created on read. Adding to the returned list changes this object's state,
         // because the same instance is kept.
         get 
         { 
            if (_TrainingModuleLstObj == null) {
               _TrainingModuleLstObj = new System.Collections.Generic.List<TrainingModuleVO>();
            }
            return _TrainingModuleLstObj;
         }
         set { _TrainingModuleLstObj = value; }
      }

      /// <summary>
      /// Gets/sets the related CategoryExecutionLst as list. If not initialized or no values available, the objects list is empty.
      /// </summary>
      [DataMember]
      public System.Collections.Generic.List<CategoryExecutionVO> CategoryExecutionLstObj
      {
         // Lazily created on read, like the other relation lists.
         get 
         { 
            if (_CategoryExecutionLstObj == null) {
               _CategoryExecutionLstObj = new System.Collections.Generic.List<CategoryExecutionVO>();
            }
            return _CategoryExecutionLstObj;
         }
         set { _CategoryExecutionLstObj = value; }
      }

      /// <summary>
      /// Unlike the lists, this is not created on demand. Null means no computation type is
      /// attached, and both Import and Equals test for that.
      /// </summary>
      [DataMember]
      public ComputationTypeVO ComputationTypeObj
      {
         get { return _ComputationTypeObj;}
         set {_ComputationTypeObj = value;}
      }

      /// <summary>
      /// Copies from another value object, with the base part first. The cast throws
      /// InvalidCastException if the argument is not a CategoryVO. Only scalar fields are taken, so
      /// this instance keeps its own lists and ComputationTypeObj, and the Picture array becomes
      /// shared between both objects.
      /// </summary>
      public override void CopyFrom(AbstractVO abstractObj)
      {
         base.CopyFrom(abstractObj);
         CategoryVO obj = (CategoryVO) abstractObj;
         _categoryID = obj._categoryID;
         _computationTypeID = obj._computationTypeID;
         _isSportSpecific = obj._isSportSpecific;
         _name = obj._name;
         _color = obj._color;
         _assemblyName = obj._assemblyName;
         _picture = obj._picture;
         _objectIsDeleted = obj._objectIsDeleted;
         _objectCreatedDateTime = obj._objectCreatedDateTime;
         _objectCreatedUserID = obj._objectCreatedUserID;
         _objectChangedDateTime = obj._objectChangedDateTime;
         _objectChangedUserID = obj._objectChangedUserID;
         _titleDE = obj._titleDE;
         _titleIT = obj._titleIT;
         _titleEN = obj._titleEN;
         _titleFR = obj._titleFR;
         _descriptionDE = obj._descriptionDE;
         _descriptionIT = obj._descriptionIT;
         _descriptionEN = obj._descriptionEN;
         _descriptionFR = obj._descriptionFR;
      }

      /// <summary>
      /// Export path: the base part is copied first, then every column is read from the entity. The
      /// relation lists are not filled here. Only the computation type is resolved, and only when
      /// includeDependingObjects is true.
      /// </summary>
      public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
      {
         base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
         CategoryEntity entity = (CategoryEntity) abstractBusinessObjectObj;
         _categoryID = entity.CategoryID;
         _computationTypeID = entity.ComputationTypeID;
         _isSportSpecific = entity.IsSportSpecific;
         _name = entity.Name;
         _color = entity.Color;
         _assemblyName = entity.AssemblyName;
         _picture = entity.Picture;
         _objectIsDeleted = entity.ObjectIsDeleted;
         _objectCreatedDateTime = entity.ObjectCreatedDateTime;
         _objectCreatedUserID = entity.ObjectCreatedUserID;
         _objectChangedDateTime = entity.ObjectChangedDateTime;
         _objectChangedUserID = entity.ObjectChangedUserID;
         _titleDE = entity.TitleDE;
         _titleIT = entity.TitleIT;
         _titleEN = entity.TitleEN;
         _titleFR = entity.TitleFR;
         _descriptionDE = entity.DescriptionDE;
         _descriptionIT = entity.DescriptionIT;
         _descriptionEN = entity.DescriptionEN;
         _descriptionFR = entity.DescriptionFR;
         // The registry in exportConfiguration keeps one VO per type and primary key. For example,
         // categories A and B both reference computation type key 7. A creates the VO and
         // registers it under (ComputationTypeVO, 7), and B finds it. Both then point to one
         // instance, which the serializer writes once.
         if (includeDependingObjects && entity.ComputationTypeObj != null) {
            System.Type type = typeof(ComputationTypeVO);
            AbstractVO dependentVO = exportConfiguration.GetExportedValueObject(type, entity.ComputationTypeObj.PrimaryKey);
            if (dependentVO == null) {
               ComputationTypeVO vo = new ComputationTypeVO();
               // The same includeDependingObjects flag is passed on, so the computation type's own
               // export also runs with dependencies enabled.
               vo.CopyFrom(exportConfiguration, entity.ComputationTypeObj, includeDependingObjects);
               // The new VO is registered only after its own CopyFrom has returned. Later lookups
               // with the same key then receive the fully filled instance.
               exportConfiguration.AddExportedValueObject(type, entity.ComputationTypeObj.PrimaryKey, vo);
               dependentVO = vo;
            }
            ComputationTypeObj = (ComputationTypeVO) dependentVO;
         }
      }

      /// <summary>
      /// Writes every scalar field onto the entity and reports whether any of them differed,
      /// combined with the base result. Because || short-circuits, once changed is true the
      /// remaining comparisons are skipped, but every assignment still runs. For example, if base
      /// returns false and only TitleEN differs, changed stays false through TitleIT, turns true at
      /// TitleEN, and stays true.
      /// </summary>
      public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
      {
         bool changed = base.UpdateAbstractBusinessObject(businessObject);
         CategoryEntity entity = (CategoryEntity) businessObject;
         changed = changed || !AbstractVO.objectsEqual(entity.CategoryID, _categoryID);
         entity.CategoryID = _categoryID;
         changed = changed || !AbstractVO.objectsEqual(entity.ComputationTypeID, _computationTypeID);
         entity.ComputationTypeID = _computationTypeID;
         changed = changed || !AbstractVO.objectsEqual(entity.IsSportSpecific, _isSportSpecific);
         entity.IsSportSpecific = _isSportSpecific;
         changed = changed || !AbstractVO.objectsEqual(entity.Name, _name);
         entity.Name = _name;
         changed = changed || !AbstractVO.objectsEqual(entity.Color, _color);
         entity.Color = _color;
         changed = changed || !AbstractVO.objectsEqual(entity.AssemblyName, _assemblyName);
         entity.AssemblyName = _assemblyName;
         // Picture is passed to objectsEqual as an array. Whether two different arrays with equal
         // bytes count as equal depends on that helper. The entity then receives this object's
         // array instance itself.
         changed = changed || !AbstractVO.objectsEqual(entity.Picture, _picture);
         entity.Picture = _picture;
         changed = changed || !AbstractVO.objectsEqual(entity.ObjectIsDeleted, _objectIsDeleted);
         entity.ObjectIsDeleted = _objectIsDeleted;
         changed = changed || !AbstractVO.objectsEqual(entity.ObjectCreatedDateTime, _objectCreatedDateTime);
         entity.ObjectCreatedDateTime = _objectCreatedDateTime;
         changed = changed || !AbstractVO.objectsEqual(entity.ObjectCreatedUserID, _objectCreatedUserID);
         entity.ObjectCreatedUserID = _objectCreatedUserID;
         changed = changed || !AbstractVO.objectsEqual(entity.ObjectChangedDateTime, _objectChangedDateTime);
         entity.ObjectChangedDateTime = _objectChangedDateTime;
         changed = changed || !AbstractVO.objectsEqual(entity.ObjectChangedUserID, _objectChangedUserID);
         entity.ObjectChangedUserID = _objectChangedUserID;
         changed = changed || !AbstractVO.objectsEqual(entity.TitleDE, _titleDE);
         entity.TitleDE = _titleDE;
         changed = changed || !AbstractVO.objectsEqual(entity.TitleIT, _titleIT);
         entity.TitleIT = _titleIT;
         changed = changed || !AbstractVO.objectsEqual(entity.TitleEN, _titleEN);
         entity.TitleEN = _titleEN;
         changed = changed || !AbstractVO.objectsEqual(entity.TitleFR, _titleFR);
         entity.TitleFR = _titleFR;
         changed = changed || !AbstractVO.objectsEqual(entity.DescriptionDE, _descriptionDE);
         entity.DescriptionDE = _descriptionDE;
         changed = changed || !AbstractVO.objectsEqual(entity.DescriptionIT, _descriptionIT);
         entity.DescriptionIT = _descriptionIT;
         changed = changed || !AbstractVO.objectsEqual(entity.DescriptionEN, _descriptionEN);
         entity.DescriptionEN = _descriptionEN;
         changed = changed || !AbstractVO.objectsEqual(entity.DescriptionFR, _descriptionFR);
         entity.DescriptionFR = _descriptionFR;
         return changed;
      }
       
      
      /// <summary>
      /// Order matters here. The computation type is imported first so that its key in the target
      /// database is known. That key is written into ComputationTypeID before base.Import stores
      /// the category, so the foreign key points at the imported row. If the dependency import
      /// returns null, the exported ComputationTypeID is kept.
      /// </summary>
      public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
      {
         if (importConfigurationObj.ImportDependingObjects && ComputationTypeObj != null) {
            // The wasImported value set by this call is overwritten by the base.Import call below.
            // Callers therefore only learn the category's own outcome.
            AbstractBusinessObject importedObject = ComputationTypeObj.Import(dbSession, importConfigurationObj, out wasImported);
            if (importedObject != null) {
               // The key is passed through SetPropertyValue, whose cast to Nullable<int> needs
               // either a boxed int or null. A key of any other boxed type throws
               // InvalidCastException.
               SetPropertyValue("ComputationTypeID", importedObject.GetPropertyValue("ComputationTypeID"));
            }
         }
         return base.Import(dbSession, importConfigurationObj, out wasImported);
      }

      /// <summary>
      /// Maps a property name to its current value, boxing value types. ComputationTypeObj can be
      /// read by name here, but the relation lists cannot. Names not listed in the switch are
      /// passed to the base class.
      /// </summary>
      public override object GetPropertyValue(string propertyName)
      {
         switch (propertyName) {
            case "CategoryID":
               return CategoryID;
            case "ComputationTypeID":
               return ComputationTypeID;
            case "IsSportSpecific":
               return IsSportSpecific;
            case "Name":
               return Name;
            case "Color":
               return Color;
            case "AssemblyName":
               return AssemblyName;
            case "Picture":
               return Picture;
            case "ObjectIsDeleted":
               return ObjectIsDeleted;
            case "ObjectCreatedDateTime":
               return ObjectCreatedDateTime;
            case "ObjectCreatedUserID":
               return ObjectCreatedUserID;
            case "ObjectChangedDateTime":
               return ObjectChangedDateTime;
            case "ObjectChangedUserID":
               return ObjectChangedUserID;
            case "TitleDE":
               return TitleDE;
            case "TitleIT":
               return TitleIT;
            case "TitleEN":
               return TitleEN;
            case "TitleFR":
               return TitleFR;
            case "DescriptionDE":
               return DescriptionDE;
            case "DescriptionIT":
               return DescriptionIT;
            case "DescriptionEN":
               return DescriptionEN;
            case "DescriptionFR":
               return DescriptionFR;
            case "ComputationTypeObj":
               return ComputationTypeObj;
         }
         return base.GetPropertyValue(propertyName);
      }
      
      /// <summary>
      /// Each cast must match the exact boxed type. For example, SetPropertyValue("Color", 5L)
      /// throws InvalidCastException, because a boxed long cannot be unboxed to int. Null works for
      /// the string fields, Picture and ComputationTypeID, but throws NullReferenceException for
      /// the Guid, bool, DateTime and int fields. ComputationTypeObj has no case here and falls
      /// through to the base class.
      /// </summary>
      public override void SetPropertyValue(string propertyName, object value)
      {
         switch (propertyName) {
            case "CategoryID":
               this.CategoryID = (System.Guid) value;
               break;
            case "ComputationTypeID":
               this.ComputationTypeID = (System.Nullable<int>) value;
               break;
            case "IsSportSpecific":
               this.IsSportSpecific = (bool) value;
               break;
            case "Name":
               this.Name = (string) value;
               break;
            case "Color":
               this.Color = (int) value;
               break;
            case "AssemblyName":
               this.AssemblyName = (string) value;
               break;
            case "Picture":
               this.Picture = (byte[]) value;
               break;
            case "ObjectIsDeleted":
               this.ObjectIsDeleted = (bool) value;
               break;
            case "ObjectCreatedDateTime":
               this.ObjectCreatedDateTime = (System.DateTime) value;
               break;
            case "ObjectCreatedUserID":
               this.ObjectCreatedUserID = (System.Guid) value;
               break;
            case "ObjectChangedDateTime":
               this.ObjectChangedDateTime = (System.DateTime) value;
               break;
            case "ObjectChangedUserID":
               this.ObjectChangedUserID = (System.Guid) value;
               break;
            case "TitleDE":
               this.TitleDE = (string) value;
               break;
            case "TitleIT":
               this.TitleIT = (string) value;
               break;
            case "TitleEN":
               this.TitleEN = (string) value;
               break;
            case "TitleFR":
               this.TitleFR = (string) value;
               break;
            case "DescriptionDE":
               this.DescriptionDE = (string) value;
               break;
            case "DescriptionIT":
               this.DescriptionIT = (string) value;
               break;
            case "DescriptionEN":
               this.DescriptionEN = (string) value;
               break;
            case "DescriptionFR":
               this.DescriptionFR = (string) value;
               break;
            default:
               base.SetPropertyValue(propertyName, value);
               break;
         }
      }

      /// <summary>
      /// Builds a new CategoryEntity bound to dbSession from this object's scalar fields.
      /// ComputationTypeObj and the relation lists are not carried over.
      /// </summary>
      public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
      {
         CategoryEntity businessObject = new CategoryEntity(dbSession);
         // UndoChanges runs on the fresh entity before any value is assigned, so all copied values
         // are applied after it.
         businessObject.UndoChanges();
         businessObject.CategoryID = _categoryID;
         businessObject.ComputationTypeID = _computationTypeID;
         businessObject.IsSportSpecific = _isSportSpecific;
         businessObject.Name = _name;
         businessObject.Color = _color;
         businessObject.AssemblyName = _assemblyName;
         businessObject.Picture = _picture;
         businessObject.ObjectIsDeleted = _objectIsDeleted;
         businessObject.ObjectCreatedDateTime = _objectCreatedDateTime;
         businessObject.ObjectCreatedUserID = _objectCreatedUserID;
         businessObject.ObjectChangedDateTime = _objectChangedDateTime;
         businessObject.ObjectChangedUserID = _objectChangedUserID;
         businessObject.TitleDE = _titleDE;
         businessObject.TitleIT = _titleIT;
         businessObject.TitleEN = _titleEN;
         businessObject.TitleFR = _titleFR;
         businessObject.DescriptionDE = _descriptionDE;
         businessObject.DescriptionIT = _descriptionIT;
         businessObject.DescriptionEN = _descriptionEN;
         businessObject.DescriptionFR = _descriptionFR;
         return businessObject;
      }

      /// <summary>
      /// Structural equality that returns false at the first difference and ends with base.Equals.
      /// Strings are compared by value with ==, and DateTime values with != compare their ticks
      /// without looking at Kind.
      /// </summary>
      public override bool Equals(object obj) {
         CategoryVO other = obj as CategoryVO;
         if (other == null) {
            return false;
         }
         if (_categoryID != other._categoryID) {
            return false;
         }
         if (_computationTypeID != other._computationTypeID) {
            return false;
         }
         if (_isSportSpecific != other._isSportSpecific) {
            return false;
         }
         if (_name != other._name) {
            return false;
         }
         if (_color != other._color) {
            return false;
         }
         if (_assemblyName != other._assemblyName) {
            return false;
         }
         // Picture is compared by content. Two distinct arrays holding {1, 2} count as equal. A
         // null picture equals only another null picture.
         if ((_picture == null && other._picture != null)
            || (_picture != null && (other._picture == null || !System.Linq.Enumerable.SequenceEqual(_picture, other._picture)))) {
            return false;
         }
         if (_objectIsDeleted != other._objectIsDeleted) {
            return false;
         }
         if (_objectCreatedDateTime != other._objectCreatedDateTime) {
            return false;
         }
         if (_objectCreatedUserID != other._objectCreatedUserID) {
            return false;
         }
         if (_objectChangedDateTime != other._objectChangedDateTime) {
            return false;
         }
         if (_objectChangedUserID != other._objectChangedUserID) {
            return false;
         }
         if (_titleDE != other._titleDE) {
            return false;
         }
         if (_titleIT != other._titleIT) {
            return false;
         }
         if (_titleEN != other._titleEN) {
            return false;
         }
         if (_titleFR != other._titleFR) {
            return false;
         }
         if (_descriptionDE != other._descriptionDE) {
            return false;
         }
         if (_descriptionIT != other._descriptionIT) {
            return false;
         }
         if (_descriptionEN != other._descriptionEN) {
            return false;
         }
         if (_descriptionFR != other._descriptionFR) {
            return false;
         }
         // The attached computation type is compared through its own Equals, so equality reaches
         // into the dependency as well.
         if ((ComputationTypeObj == null && other.ComputationTypeObj != null)
            || (ComputationTypeObj != null && (other.ComputationTypeObj == null || !ComputationTypeObj.Equals(other.ComputationTypeObj)))) {
            return false;
         }
         // Reading the lists through their getters creates empty lists on both objects when they
         // are unset. As a result, an unset list equals an empty one, and calling Equals can
         // allocate lists on both instances. SequenceEqual checks element order, so [a, b] does
         // not equal [b, a].
         if ((ExerciseLstObj == null && other.ExerciseLstObj != null)
            || (ExerciseLstObj != null && (other.ExerciseLstObj == null || !System.Linq.Enumerable.SequenceEqual(ExerciseLstObj, other.ExerciseLstObj)))) {
            return false;
         }
         if ((GroupCategoryLstObj == null && other.GroupCategoryLstObj != null)
            || (GroupCategoryLstObj != null && (other.GroupCategoryLstObj == null || !System.Linq.Enumerable.SequenceEqual(GroupCategoryLstObj, other.GroupCategoryLstObj)))) {
            return false;
         }
         if ((SubCategoryLstObj == null && other.SubCategoryLstObj != null)
            || (SubCategoryLstObj != null && (other.SubCategoryLstObj == null || !System.Linq.Enumerable.SequenceEqual(SubCategoryLstObj, other.SubCategoryLstObj)))) {
            return false;
         }
         if ((TrainingModuleLstObj == null && other.TrainingModuleLstObj != null)
            || (TrainingModuleLstObj != null && (other.TrainingModuleLstObj == null || !System.Linq.Enumerable.SequenceEqual(TrainingModuleLstObj, other.TrainingModuleLstObj)))) {
            return false;
         }
         if ((CategoryExecutionLstObj == null && other.CategoryExecutionLstObj != null)
            || (CategoryExecutionLstObj != null && (other.CategoryExecutionLstObj == null || !System.Linq.Enumerable.SequenceEqual(CategoryExecutionLstObj, other.CategoryExecutionLstObj)))) {
            return false;
         }
         // The base comparison runs only after every field of this class has matched. It receives
         // the original argument, not the cast one.
         return base.Equals(obj);
      }
   }             
}
