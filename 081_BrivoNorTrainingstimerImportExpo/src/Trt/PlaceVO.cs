/*
 * Carries one place record (ID, optional country ID, zip code, name, deletion flag and
 * created/changed audit stamps) between the database entity and a serialized import/export form.
 * On export, CopyFrom(ExportConfiguration, ...) fills the fields from a PlaceEntity and can attach
 * a CountryVO that is reused through the export configuration's cache. On import, Import first
 * imports that country, takes its CountryID, then hands over to the base import.
 * UpdateAbstractBusinessObject and ToAbstractBusinessObject write the fields back to an entity,
 * and Get/SetPropertyValue give access by name before falling back to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.Runtime.Serialization;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so one CountryVO
    /// shared by several places is written once and referenced from each.
    /// </summary>
    [DataContractAttribute(IsReference = true)]
    public class PlaceVO : TrtBaseVO
    {
        // --- ATTRIBUTE ---
        protected Guid _placeID;
        /// <summary>
        /// Nullable because a place may have no country; null survives every copy, compare and
        /// import step below.
        /// </summary>
        protected Guid? _countryID;
        protected string _zipCode;
        protected string _name;
        /// <summary>
        /// The deletion flag and the four audit fields are only copied through here, never
        /// computed.
        /// </summary>
        protected bool _objectIsDeleted;
        protected DateTime _objectCreatedDateTime;
        protected Guid _objectCreatedUserID;
        protected DateTime _objectChangedDateTime;
        protected Guid _objectChangedUserID;

        // --- GENERATOR: Constructor ---
        // Constructor
        // Default-Constructor
        public PlaceVO()
            : base()
        {
        }

        // --- GENERATOR: BusinessObjectDAC ---
        // Return BusinessObjectDAC object
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // Returns whatever PlaceDAC.Instance holds instead of building a new access object per
            // call.
            return PlaceDAC.Instance;
        }

        // --- GENERATOR: Properties ---
        // Get-/Set-Method for "PlaceID"
        [DataMemberAttribute()]
        public Guid PlaceID
        {
            get { return _placeID; }
            set { _placeID = value; }
        }

        // Get-/Set-Method for "CountryID"
        [DataMemberAttribute()]
        public Guid? CountryID
        {
            get { return _countryID; }
            set { _countryID = value; }
        }

        // Get-/Set-Method for "ZipCode"
        [DataMemberAttribute()]
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }

        // Get-/Set-Method for "Name"
        [DataMemberAttribute()]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        // Get-/Set-Method for "ObjectIsDeleted"
        [DataMemberAttribute()]
        public bool ObjectIsDeleted
        {
            get { return _objectIsDeleted; }
            set { _objectIsDeleted = value; }
        }

        // Get-/Set-Method for "ObjectCreatedDateTime"
        [DataMemberAttribute()]
        public DateTime ObjectCreatedDateTime
        {
            get { return _objectCreatedDateTime; }
            set { _objectCreatedDateTime = value; }
        }

        // Get-/Set-Method for "ObjectCreatedUserID"
        [DataMemberAttribute()]
        public Guid ObjectCreatedUserID
        {
            get { return _objectCreatedUserID; }
            set { _objectCreatedUserID = value; }
        }

        // Get-/Set-Method for "ObjectChangedDateTime"
        [DataMemberAttribute()]
        public DateTime ObjectChangedDateTime
        {
            get { return _objectChangedDateTime; }
            set { _objectChangedDateTime = value; }
        }

        // Get-/Set-Method for "ObjectChangedUserID"
        [DataMemberAttribute()]
        public Guid ObjectChangedUserID
        {
            get { return _objectChangedUserID; }
            set { _objectChangedUserID = value; }
        }

        // --- GENERATOR: References ---
        [DataMemberAttribute()]
        public List<PersonVO> PersonLstObj
        {
            get
            {
                // The getter never returns null: reading it creates and stores an empty list. A
                // null assigned through the setter is replaced again on the next read. No method
                // in this class fills the list.
                if (_PersonLstObj == null) { _PersonLstObj = new List<PersonVO>(); }
                return _PersonLstObj;
            }
            set { _PersonLstObj = value; }
        }
        private List<PersonVO> _PersonLstObj;
        [DataMemberAttribute()]
        public CountryVO CountryObj
        {
            // Filled only by the export CopyFrom when depending objects are included; Import reads
            // it to bring the country in first.
            get { return _CountryObj; }
            set { _CountryObj = value; }
        }
        private CountryVO _CountryObj;

        // --- GENERATOR(ValueObjectAssigner.cs): CopyFrom() ---
        // CopyFrom()
        public override void CopyFrom(AbstractVO abstractObj)
        {
            // The following copies all Attributes
            base.CopyFrom(abstractObj);
            // Runs after the base copy, and the cast throws InvalidCastException if abstractObj is
            // not a PlaceVO. Only the scalar fields are copied; CountryObj and PersonLstObj keep
            // this object's own values.
            PlaceVO convertObj = (PlaceVO)abstractObj;
            _placeID = convertObj._placeID;
            _countryID = convertObj._countryID;
            _zipCode = convertObj._zipCode;
            _name = convertObj._name;
            _objectIsDeleted = convertObj._objectIsDeleted;
            _objectCreatedDateTime = convertObj._objectCreatedDateTime;
            _objectCreatedUserID = convertObj._objectCreatedUserID;
            _objectChangedDateTime = convertObj._objectChangedDateTime;
            _objectChangedUserID = convertObj._objectChangedUserID;
        }

        // --- GENERATOR(ValueObjectAssigner.cs): CopyFromBusinessObject() ---
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            // The following copies all properties
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            // Throws InvalidCastException unless the business object is a PlaceEntity.
            var convertObj = (PlaceEntity)abstractBusinessObjectObj;
            _placeID = convertObj.PlaceID;
            _countryID = convertObj.CountryID;
            _zipCode = convertObj.ZipCode;
            _name = convertObj.Name;
            _objectIsDeleted = convertObj.ObjectIsDeleted;
            _objectCreatedDateTime = convertObj.ObjectCreatedDateTime;
            _objectCreatedUserID = convertObj.ObjectCreatedUserID;
            _objectChangedDateTime = convertObj.ObjectChangedDateTime;
            _objectChangedUserID = convertObj.ObjectChangedUserID;
            // Without this flag only the CountryID key is exported and CountryObj is left as it
            // was.
            if (includeDependingObjects)
            {
                if (convertObj.CountryObj != null)
                {
                    Type tempObjectType = typeof(CountryVO);
                    // The cache is keyed by VO type and the country's primary key. Two places in
                    // the same country therefore get the same CountryVO instance instead of two
                    // copies.
                    AbstractVO tempDependingDataObject = exportConfiguration.GetExportedValueObject(tempObjectType, convertObj.CountryObj.PrimaryKey);
                    if (tempDependingDataObject == null)
                    {
                        var createdVoObj = new CountryVO();
                        createdVoObj.CopyFrom(exportConfiguration, convertObj.CountryObj, includeDependingObjects);
                        // Registering the new VO lets every later place with the same country key
                        // take the cached branch above.
                        exportConfiguration.AddExportedValueObject(tempObjectType, convertObj.CountryObj.PrimaryKey, createdVoObj);
                        tempDependingDataObject = createdVoObj;
                    }
                    CountryObj = (CountryVO)tempDependingDataObject;
                }
            }
        }

        // --- GENERATOR(ValueObjectAssigner.cs): UpdateBusinessObject() ---
        // UpdateBusinessObject()
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            // The following copies all attributes
            var oldObjectHasChanged = base.UpdateAbstractBusinessObject(businessObject);
            // Throws InvalidCastException unless the target is a PlaceEntity.
            var convertObj = (PlaceEntity)businessObject;
            // Each step records a difference before assigning. Once valueHasChanged is true, the
            // || short-circuits and skips later comparisons, but every assignment still runs.
            // Example: only Name differs, so the first three checks stay false, Name sets true,
            // and the remaining fields are assigned without comparing.
            var valueHasChanged = oldObjectHasChanged || !AbstractVO.objectsEqual(convertObj.PlaceID, _placeID);
            convertObj.PlaceID = _placeID;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.CountryID, _countryID);
            convertObj.CountryID = _countryID;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.ZipCode, _zipCode);
            convertObj.ZipCode = _zipCode;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.Name, _name);
            convertObj.Name = _name;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.ObjectIsDeleted, _objectIsDeleted);
            convertObj.ObjectIsDeleted = _objectIsDeleted;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.ObjectCreatedDateTime, _objectCreatedDateTime);
            convertObj.ObjectCreatedDateTime = _objectCreatedDateTime;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.ObjectCreatedUserID, _objectCreatedUserID);
            convertObj.ObjectCreatedUserID = _objectCreatedUserID;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.ObjectChangedDateTime, _objectChangedDateTime);
            convertObj.ObjectChangedDateTime = _objectChangedDateTime;
            valueHasChanged = valueHasChanged || !AbstractVO.objectsEqual(convertObj.ObjectChangedUserID, _objectChangedUserID);
            convertObj.ObjectChangedUserID = _objectChangedUserID;
            // True if the base part or any of these nine fields differed from the entity before
            // being overwritten.
            return valueHasChanged;
        }

        // --- GENERATOR(ValueObjectAssigner.cs): Import() ---
        // Import()
        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            // The country is imported before this place so that its persisted key is known before
            // the base import stores the place.
            if (importConfigurationObj.ImportDependingObjects)
            {
                if (CountryObj != null)
                {
                    // Import 1:1 or m:1 direction
                    // (Do not import 1:n direction. These already have a reference to this object and can correctly setup the relation.)
                    var tempPersistentObject = CountryObj.Import(dbSession, importConfigurationObj, out wasImported);
                    if (tempPersistentObject != null)
                    {
                        // Takes CountryID from the entity the import returned, not from the
                        // exported CountryVO, so the place points at that entity's key.
                        SetPropertyValue("CountryID", tempPersistentObject.GetPropertyValue("CountryID"));
                    }
                }
            }
            // The place itself is imported here, after any country ID has been replaced.
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        // --- GENERATOR: GetPropertyValue ---
        // **************************************************************
        // Method "GetPropertyValue"
        // **************************************************************
        public override object GetPropertyValue(string propertyName)
        {
            // Names are matched exactly and case-sensitively; any other name goes to the base
            // class. CountryObj can be read by name here, but PersonLstObj cannot.
            if (propertyName == "PlaceID") return PlaceID;
            if (propertyName == "CountryID") return CountryID;
            if (propertyName == "ZipCode") return ZipCode;
            if (propertyName == "Name") return Name;
            if (propertyName == "ObjectIsDeleted") return ObjectIsDeleted;
            if (propertyName == "ObjectCreatedDateTime") return ObjectCreatedDateTime;
            if (propertyName == "ObjectCreatedUserID") return ObjectCreatedUserID;
            if (propertyName == "ObjectChangedDateTime") return ObjectChangedDateTime;
            if (propertyName == "ObjectChangedUserID") return ObjectChangedUserID;
            if (propertyName == "CountryObj") return CountryObj;
            return base.GetPropertyValue(propertyName);
        }

        // --- GENERATOR: SetPropertyValue ---
        // **************************************************************
        // Method "SetPropertyValue"
        // **************************************************************
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Each cast unboxes, so value must be of exactly that type: a wrong type throws
            // InvalidCastException, and null throws NullReferenceException for the non-nullable
            // Guid, bool and DateTime properties. Only CountryID, ZipCode and Name accept null. No
            // branch handles CountryObj, so that name goes to the base class.
            if (propertyName == "PlaceID") { PlaceID = (Guid)value; return; }
            if (propertyName == "CountryID") { CountryID = (Guid?)value; return; }
            if (propertyName == "ZipCode") { ZipCode = (string)value; return; }
            if (propertyName == "Name") { Name = (string)value; return; }
            if (propertyName == "ObjectIsDeleted") { ObjectIsDeleted = (bool)value; return; }
            if (propertyName == "ObjectCreatedDateTime") { ObjectCreatedDateTime = (DateTime)value; return; }
            if (propertyName == "ObjectCreatedUserID") { ObjectCreatedUserID = (Guid)value; return; }
            if (propertyName == "ObjectChangedDateTime") { ObjectChangedDateTime = (DateTime)value; return; }
            if (propertyName == "ObjectChangedUserID") { ObjectChangedUserID = (Guid)value; return; }
            base.SetPropertyValue(propertyName, value);
        }

        // --- GENERATOR(ValueObjectAssigner.cs): ToAbstractBusinessObject() ---
        // ToAbstractBusinessObject()
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            // A fresh entity bound to the given session; this method does not load an existing
            // row.
            var createdObj = new PlaceEntity(dbSession);

            // values an setzen
            createdObj.UndoChanges();
            // All fields are assigned after UndoChanges. Only the CountryID key is set, never a
            // country or person object.
            createdObj.PlaceID = _placeID;
            createdObj.CountryID = _countryID;
            createdObj.ZipCode = _zipCode;
            createdObj.Name = _name;
            createdObj.ObjectIsDeleted = _objectIsDeleted;
            createdObj.ObjectCreatedDateTime = _objectCreatedDateTime;
            createdObj.ObjectCreatedUserID = _objectCreatedUserID;
            createdObj.ObjectChangedDateTime = _objectChangedDateTime;
            createdObj.ObjectChangedUserID = _objectChangedUserID;
            return createdObj;
        }

        // --- GENERATOR(ValueObjectComparer.cs): Equals() ---
        // Compares this object to another object
        public override bool Equals(object obj)
        {
            // cast vo to place obj
            var equalsObj = obj as PlaceVO;
            // Null or any object that is not a PlaceVO is unequal.
            if (equalsObj == null) { return false; }
            // Check for Attributes
            if (_placeID != equalsObj._placeID) { return false; }
            // Lifted comparison: two null CountryIDs are equal, and null against a value is
            // unequal.
            if (_countryID != equalsObj._countryID) { return false; }
            // String != compares content ordinally and case-sensitively, and two null strings are
            // equal.
            if (_zipCode != equalsObj._zipCode) { return false; }
            if (_name != equalsObj._name) { return false; }
            if (_objectIsDeleted != equalsObj._objectIsDeleted) { return false; }
            // DateTime equality compares ticks only, so equal instants with different Kind values
            // still count as equal.
            if (_objectCreatedDateTime != equalsObj._objectCreatedDateTime) { return false; }
            if (_objectCreatedUserID != equalsObj._objectCreatedUserID) { return false; }
            if (_objectChangedDateTime != equalsObj._objectChangedDateTime) { return false; }
            if (_objectChangedUserID != equalsObj._objectChangedUserID) { return false; }
            // Check for CountryObj
            if (CountryObj == null && equalsObj.CountryObj != null) { return false; }
            // Country VOs are compared recursively with CountryVO.Equals, not by reference.
            if (CountryObj != null && (equalsObj.CountryObj == null || !CountryObj.Equals(equalsObj.CountryObj))) { return false; }
            // Check for PersonLstObj
            if (PersonLstObj == null && equalsObj.PersonLstObj != null) { return false; }
            // SequenceEqual depends on order and uses PersonVO.Equals for each pair, so the same
            // persons in a different order are unequal.
            if (PersonLstObj != null && (equalsObj.PersonLstObj == null || !PersonLstObj.SequenceEqual(equalsObj.PersonLstObj))) { return false; }
            // The base comparison runs only after every field and reference here has matched.
            return base.Equals(obj);
        }
    }
}
